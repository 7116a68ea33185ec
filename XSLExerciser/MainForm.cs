using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO;
using System.Text;

namespace XSLExerciser
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		private string m_strXMLPath;
		private string m_strXSLPath;
		private string m_strOutPath;
		private System.Windows.Forms.Button cmdXForm;
		private System.Windows.Forms.Button cmdView;
		private System.Windows.Forms.Button cmdExit;
		private System.Windows.Forms.OpenFileDialog ofdXML;
		private System.Windows.Forms.OpenFileDialog ofdXSL;
		private System.Windows.Forms.SaveFileDialog sfdOut;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button cmdBrowseXML;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblXMLPath;
		private System.Windows.Forms.Button cmdBrowseXSL;
		private System.Windows.Forms.Label lblXSLPath;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.RadioButton btnAsBrowser;
		private System.Windows.Forms.RadioButton btnAsText;
		private System.Windows.Forms.CheckBox optSave;
		private System.Windows.Forms.Button cmdBrowseOut;
		private System.Windows.Forms.Label lblOutPath;
		private System.Windows.Forms.Label lblResults;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private string m_strXMLOutput;
		private XPathDocument m_objXMLDoc;
		private MemoryStream m_stmOutput;

		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//Initialize members
			m_strXMLPath = "";
			m_strXSLPath = "";
			// Paths start empty rather than null so the Length test before saving cannot throw.
			m_strOutPath = "";
			m_strXMLOutput = "";

			m_objXMLDoc = null;
			m_stmOutput = null;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// A single-threaded apartment is needed for the ActiveX browser control and the common
			// file dialogs.
			Application.Run(new MainForm());
		}

		private void cmdBrowseXML_Click(object sender, System.EventArgs e)
		{
			//Show dialog and record file path. Enable/ disable controls as necessary
			try
			{
				if(ofdXML.ShowDialog() == DialogResult.OK)
				{
					// Stylesheet browsing opens only after an XML file is picked, and Transform
					// only after a stylesheet, so the order is XML, then stylesheet, then
					// transform. Cancelling a dialog leaves the earlier path and control state
					// unchanged.
					lblXSLPath.Enabled = cmdBrowseXSL.Enabled = true;
					m_strXMLPath = lblXMLPath.Text = ofdXML.FileName;
					lblResults.ForeColor = System.Drawing.SystemColors.ControlText;
					lblResults.Text = "XML file path recorded, now select stylesheet";
				}
			}
			catch(System.Exception ex)
			{
				//Unexpected behavior encountered. Inform user of problem
				lblResults.ForeColor = System.Drawing.Color.Red;
				lblResults.Text = "Unable to record XML document file path";
				MessageBox.Show(ex.Message, "XSLExerciser Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void cmdBrowseXSL_Click(object sender, System.EventArgs e)
		{
			//Show dialog and record file path. Enable/ disable controls as necessary
			try
			{
				if(ofdXSL.ShowDialog() == DialogResult.OK)
				{
					cmdXForm.Enabled = true;
					m_strXSLPath = lblXSLPath.Text = ofdXSL.FileName;
					lblResults.ForeColor = System.Drawing.SystemColors.ControlText;
					lblResults.Text = "Stylesheet file path recorded, now transform";
				}
			}
			catch(System.Exception ex)
			{
				//Unexpected behavior encountered. Inform user of problem
				lblResults.ForeColor = System.Drawing.Color.Red;
				lblResults.Text = "Unable to record stylesheet file path";
				MessageBox.Show(ex.Message, "XSLExerciser Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void optSave_CheckedChanged(object sender, System.EventArgs e)
		{
			//Enable or disable output controls depending on checkbox status
			lblOutPath.Enabled = cmdBrowseOut.Enabled = optSave.Checked;
		}

		private void cmdBrowseOut_Click(object sender, System.EventArgs e)
		{
			//Show dialog and record file path
			try
			{
				if(sfdOut.ShowDialog() == DialogResult.OK)
					m_strOutPath = lblOutPath.Text = sfdOut.FileName;
			}
			catch(System.Exception ex)
			{
				//Unexpected behavior encountered. Inform user of problem
				lblResults.ForeColor = System.Drawing.Color.Red;
				lblResults.Text = "Unable to record output XML file path";
				MessageBox.Show(ex.Message, "XSLExerciser Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Each run replaces the stored document, stream and output text. If it fails before the
		/// output string is set, View keeps showing the previous result, and cmdView stays as it
		/// was.
		/// </summary>
		private void cmdXForm_Click(object sender, System.EventArgs e)
		{
			//Perform transformation with XslTransform
			try
			{
				//Create and load required objects
				m_objXMLDoc = new XPathDocument(m_strXMLPath);
				
				XslTransform myXslTrans = new XslTransform();
				myXslTrans.Load(m_strXSLPath);
				
				m_stmOutput = new MemoryStream();
				// The same encoding must decode the bytes below, or the string would not match
				// what the writer produced.
				UTF8Encoding utf8 = new UTF8Encoding();
				XmlTextWriter myWriter = new XmlTextWriter(m_stmOutput, utf8);
				
				//Transform and put results into string variable
				myXslTrans.Transform(m_objXMLDoc, null, myWriter);
				// ToArray copies the whole buffer whatever the current position is, so no rewind
				// is needed before building the string.
				m_strXMLOutput = utf8.GetString(m_stmOutput.ToArray());
				
				//If user requested save of output, use StreamReader and StreamWriter to
				//write the xml to file
				if(optSave.Checked && m_strOutPath.Length > 0)
				{
					FileStream fStream = new FileStream(m_strOutPath, FileMode.Create);

					// The writer left the position at the end of the stream. Without this rewind,
					// ReadToEnd returns nothing and the file gets only a line break.
					m_stmOutput.Position = 0;
					TextReader tSource = new StreamReader(m_stmOutput);
					TextWriter tDest = new StreamWriter(fStream);

					tDest.WriteLine(tSource.ReadToEnd());
					tDest.Flush();
					fStream.Close();
				}

				//Enable user control of output view and reconfigure other controls
				m_stmOutput.Close();
				cmdView.Enabled = true;
				lblResults.ForeColor = System.Drawing.SystemColors.ControlText;
				lblResults.Text = "Transformation successful, now click View";
			}
			catch(System.Exception ex)
			{
				//Unexpected behavior encountered. Inform user of problem
				lblResults.ForeColor = System.Drawing.Color.Red;
				lblResults.Text = "Transformation Unsuccessful";
				MessageBox.Show(ex.Message, "XSLExerciser Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Shows the text kept from the last successful transform. Both viewers are modal, so the
		/// main form waits until they close.
		/// </summary>
		private void cmdView_Click(object sender, System.EventArgs e)
		{
			//Display output in a browser or in a standard window(text only)
			if(btnAsText.Checked)
			{
				ViewStringForm vformOut = new ViewStringForm();
				vformOut.XMLOutput = m_strXMLOutput;
				vformOut.ShowDialog();
			}
			else
			{
				ViewBrowserForm vformOut = new ViewBrowserForm();
				vformOut.XMLOutput = m_strXMLOutput;
				vformOut.ShowDialog();
			}
		}

		private void cmdExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}
	}
}
