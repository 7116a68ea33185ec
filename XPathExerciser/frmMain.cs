using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using Microsoft.VisualBasic;

/****************************************************************************/
/*** Class: XPathExerciser::frmMain                                       ***/
/*** Description: Main form for XPath Exerciser project.  Contains UI     ***/
/***              code for selecting an XML document, running an XPath    ***/
/***              query against the selected document, and then           ***/
/***              outputting the results.                                 ***/
/****************************************************************************/
namespace XPathExerciser
{
	public class frmMain : System.Windows.Forms.Form
	{
		//shared variables
		private		string				m_strXMLDoc;
		private		XPathNavigator		m_objXPathNav;

		#region " Windows Form Designer generated code "


		internal System.Windows.Forms.TreeView  tvwNodeSet;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Button cmdQuery;
		internal System.Windows.Forms.TextBox txtQuery;
		internal System.Windows.Forms.GroupBox GroupBox2;
		internal AxSHDocVw.AxWebBrowser AxWebBrowser1;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Button cmdBrowse;
		internal System.Windows.Forms.Label lblXMLDoc;
		internal System.Windows.Forms.GroupBox GroupBox1;

		public frmMain()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Button cmdExit;
		internal System.Windows.Forms.ImageList imlNodeSet;
		internal System.Windows.Forms.OpenFileDialog ofdXMLDoc;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.lblXMLDoc = new System.Windows.Forms.Label();
			this.cmdBrowse = new System.Windows.Forms.Button();
			this.Label7 = new System.Windows.Forms.Label();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.txtQuery = new System.Windows.Forms.TextBox();
			this.cmdQuery = new System.Windows.Forms.Button();
			this.Label4 = new System.Windows.Forms.Label();
			this.tvwNodeSet = new System.Windows.Forms.TreeView();
			this.imlNodeSet = new System.Windows.Forms.ImageList(this.components);
			this.cmdExit = new System.Windows.Forms.Button();
			this.ofdXMLDoc = new System.Windows.Forms.OpenFileDialog();
			this.AxWebBrowser1 = new AxSHDocVw.AxWebBrowser();
			this.GroupBox1.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AxWebBrowser1)).BeginInit();
			this.SuspendLayout();
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.AxWebBrowser1,
																					this.lblXMLDoc,
																					this.cmdBrowse,
																					this.Label7});
			this.GroupBox1.Location = new System.Drawing.Point(8, 8);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(544, 248);
			this.GroupBox1.TabIndex = 11;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "XML Document";
			// 
			// lblXMLDoc
			// 
			this.lblXMLDoc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblXMLDoc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblXMLDoc.Location = new System.Drawing.Point(8, 24);
			this.lblXMLDoc.Name = "lblXMLDoc";
			this.lblXMLDoc.Size = new System.Drawing.Size(440, 24);
			this.lblXMLDoc.TabIndex = 1;
			this.lblXMLDoc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cmdBrowse
			// 
			this.cmdBrowse.Location = new System.Drawing.Point(456, 24);
			this.cmdBrowse.Name = "cmdBrowse";
			this.cmdBrowse.Size = new System.Drawing.Size(80, 24);
			this.cmdBrowse.TabIndex = 2;
			this.cmdBrowse.Text = "Browse";
			this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
			// 
			// Label7
			// 
			this.Label7.Location = new System.Drawing.Point(8, 56);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(200, 24);
			this.Label7.TabIndex = 3;
			this.Label7.Text = "XML Document Contents:";
			// 
			// GroupBox2
			// 
			this.GroupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.txtQuery,
																					this.cmdQuery,
																					this.Label4,
																					this.tvwNodeSet});
			this.GroupBox2.Location = new System.Drawing.Point(8, 264);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(544, 240);
			this.GroupBox2.TabIndex = 12;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "XPath Query";
			// 
			// txtQuery
			// 
			this.txtQuery.Enabled = false;
			this.txtQuery.Location = new System.Drawing.Point(8, 24);
			this.txtQuery.Name = "txtQuery";
			this.txtQuery.Size = new System.Drawing.Size(440, 22);
			this.txtQuery.TabIndex = 6;
			this.txtQuery.Text = "";
			// 
			// cmdQuery
			// 
			this.cmdQuery.Enabled = false;
			this.cmdQuery.Location = new System.Drawing.Point(456, 24);
			this.cmdQuery.Name = "cmdQuery";
			this.cmdQuery.Size = new System.Drawing.Size(80, 24);
			this.cmdQuery.TabIndex = 7;
			this.cmdQuery.Text = "Query";
			this.cmdQuery.Click += new System.EventHandler(this.cmdQuery_Click);
			// 
			// Label4
			// 
			this.Label4.Location = new System.Drawing.Point(8, 56);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(168, 24);
			this.Label4.TabIndex = 8;
			this.Label4.Text = "Nodeset:";
			// 
			// tvwNodeSet
			// 
			this.tvwNodeSet.ImageList = this.imlNodeSet;
			this.tvwNodeSet.Location = new System.Drawing.Point(8, 80);
			this.tvwNodeSet.Name = "tvwNodeSet";
			this.tvwNodeSet.Size = new System.Drawing.Size(528, 152);
			this.tvwNodeSet.TabIndex = 9;
			// 
			// imlNodeSet
			// 
			this.imlNodeSet.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imlNodeSet.ImageSize = new System.Drawing.Size(16, 16);
			this.imlNodeSet.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlNodeSet.ImageStream")));
			this.imlNodeSet.TransparentColor = System.Drawing.Color.Yellow;
			// 
			// cmdExit
			// 
			this.cmdExit.Location = new System.Drawing.Point(472, 512);
			this.cmdExit.Name = "cmdExit";
			this.cmdExit.Size = new System.Drawing.Size(80, 24);
			this.cmdExit.TabIndex = 10;
			this.cmdExit.Text = "Exit";
			this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
			// 
			// ofdXMLDoc
			// 
			this.ofdXMLDoc.DefaultExt = "xml";
			this.ofdXMLDoc.Filter = "XML Files (*.xml)|*.xml|Text Files (*.txt)|*.txt|All Files (*.*)|*.*||";
			this.ofdXMLDoc.Title = "Open XML File:";
			// 
			// AxWebBrowser1
			// 
			this.AxWebBrowser1.ContainingControl = this;
			this.AxWebBrowser1.Enabled = true;
			this.AxWebBrowser1.Location = new System.Drawing.Point(8, 80);
			this.AxWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("AxWebBrowser1.OcxState")));
			this.AxWebBrowser1.Size = new System.Drawing.Size(528, 160);
			this.AxWebBrowser1.TabIndex = 4;
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(566, 550);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.GroupBox2,
																		  this.GroupBox1,
																		  this.cmdExit});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmMain";
			this.Text = ".NET XPath Exerciser";
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.AxWebBrowser1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region " Main Subroutine "
		
		/// <summary>
		/// The embedded WebBrowser ActiveX control needs a single-threaded apartment.
		/// </summary>
		[STAThread()]
		public static void Main()
		{
			Application.Run(new frmMain());
		}
		
		#endregion

		#region " Event Handlers "

		/*************************************************************/
		/*** Function: cmdExit_Click()                             ***/
		/*** Description: Terminates the program.                  ***/
		/*************************************************************/
		private void cmdExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/*************************************************************/
		/*** Function: cmdBrowse_Click()                           ***/
		/*** Description: Executes a browse operation for an XML   ***/
		/***              document.                                ***/
		/*************************************************************/
		private void cmdBrowse_Click(object sender, System.EventArgs e)
		{
			XPathDocument		objXPathDoc;
			
			try
			{	
				if (ofdXMLDoc.ShowDialog() == DialogResult.OK)
				{
					m_strXMLDoc = ofdXMLDoc.FileName;
					lblXMLDoc.Text = m_strXMLDoc;

					// Missing.Value fills the optional COM arguments of Navigate that are not
					// used.
					object objMissing = System.Reflection.Missing.Value;
					AxWebBrowser1.Navigate(m_strXMLDoc, 
										   ref objMissing,
										   ref objMissing,
										   ref objMissing,
										   ref objMissing);

					// The query controls stay disabled until a file has been chosen, so a query
					// never runs before one is picked; a file that fails to load disables them again.
					cmdQuery.Enabled = true;
					txtQuery.Enabled = true;

					XmlReaderSettings objSettings = new XmlReaderSettings();
					// DTDs are parsed so internal entities and default attributes apply, but with
					// a null resolver no external DTD or entity is loaded.
					objSettings.DtdProcessing = DtdProcessing.Parse;
					objSettings.XmlResolver = null;
					using (System.IO.FileStream objStream = System.IO.File.OpenRead(m_strXMLDoc))
					using (XmlReader objReader = XmlReader.Create(objStream, objSettings))
					{
						// XPathDocument reads the whole document into memory, so the stream and
						// reader can be closed as soon as it is built.
						objXPathDoc = new XPathDocument(objReader);
					}
					m_objXPathNav = objXPathDoc.CreateNavigator();
				}
			}
			catch (Exception objErrExc)
			{
				// No query runs against the previous document while the new file is shown.
				cmdQuery.Enabled = false;
				txtQuery.Enabled = false;
				Interaction.MsgBox(objErrExc.Message, MsgBoxStyle.Critical, "XPath Exerciser Error");
			}			  
		}

		/*************************************************************/
		/*** Function: cmdQuery_Click()                            ***/
		/*** Description: Executes the specified XPath Query       ***/
		/***              against the currently selected document. ***/
		/*************************************************************/
		private void cmdQuery_Click(object sender, System.EventArgs e)
		{			
			try
			{							
				// An empty query is ignored and the tree is left unchanged.
				if (txtQuery.Text.Length >= 1)
				{
					XPathNodeIterator objNodeItr = m_objXPathNav.Select(txtQuery.Text);
					if (objNodeItr == null)
					{
						tvwNodeSet.Nodes.Add("No nodes returned from XPath query...");
					} 
					else 
					{ 
						FillNodesetTree(objNodeItr); 
					}	
				}
			}
			catch (Exception objErrExc)
			{
				//This catches errors associated with the XPath query.
				Interaction.MsgBox(objErrExc.Message, MsgBoxStyle.Critical, "XPath Exerciser Error");
				// Clear first so the error marker is the only entry in the tree.
				tvwNodeSet.Nodes.Clear();
				tvwNodeSet.Nodes.Add(new TreeNode("***Error executing XPath query...",6,6));
                
			}
		}

		#endregion

		#region " Routines "
		
		/*************************************************************/
		/*** Function: FillNodesetTree()                           ***/
		/*** Input: objNodeItr                                     ***/
		/*** Description:  This routine is used to parse the       ***/
		/***              node set that is passed in and fill the  ***/
		/***              nodeset treeview with the parsed elements***/
		/*************************************************************/
		
		private void FillNodesetTree(XPathNodeIterator objNodeItr)
		{			
			TreeNode		nodParent;
		
			// Clear before BeginUpdate; every BeginUpdate must be matched by the EndUpdate below,
			// or the tree stops repainting.
			tvwNodeSet.Nodes.Clear();
			tvwNodeSet.BeginUpdate();
		
			// One top node groups all matches, so a query with no matches still shows this single
			// entry.
			nodParent = new TreeNode("(Context node)",6,6);
			tvwNodeSet.Nodes.Add(nodParent);	

			// MoveNext must be called before Current is read; an empty node set skips the loop.
			while (objNodeItr.MoveNext())
			{
				AddTreeNode(objNodeItr.Current, nodParent);
			}

			tvwNodeSet.EndUpdate();
		}
		
		/*************************************************************/
		/*** Function: AddTreeNode()                               ***/
		/*** Description:                                          ***/
		/**          Adds a node to the treeview control and all of ***/
		/**          its children to that control.                  ***/
		/*************************************************************/
		
		private void AddTreeNode(XPathNavigator objCurrXMLNode, TreeNode nodParent)
		{
			TreeNode			nodCurr;
			XPathNavigator		objNavCurr;

			try
			{
				//Add the passed-in XML Node to the Treeview control.

				switch(objCurrXMLNode.NodeType)
				{
					// Text, comment and attribute nodes are leaves, so each is added and the
					// method returns without walking children or attributes.
					case XPathNodeType.Text:

						// Image indices used by this tree: 0 element or other, 1 root, 2 text, 3
						// attribute, 4 comment, 6 marker or error.
						nodParent.Nodes.Add(new TreeNode(objCurrXMLNode.Name + "{" + objCurrXMLNode.Value + "}",2,2));
					
						return;
			
						
					case XPathNodeType.Comment:
						
						nodParent.Nodes.Add(new TreeNode(objCurrXMLNode.Name + "{" + objCurrXMLNode.Value + "}",4,4));
						
						return;
					case XPathNodeType.Attribute:
						
						nodParent.Nodes.Add(new TreeNode(objCurrXMLNode.Name + "{" + objCurrXMLNode.Value + "}",3,3));

						return;

					// The root node has no name, so it gets a fixed label.
					case XPathNodeType.Root:
						
						nodCurr = new TreeNode("{root}", 1,1);

						break;
					// Elements and any node type not listed above are shown by name and then
					// walked for their attributes and children.
					default:
						
						nodCurr = new TreeNode(objCurrXMLNode.Name,0,0);

						break;
			 	}

				nodParent.Nodes.Add(nodCurr);

				//If the node is an object (as opposed to an attribute or text),
				//see if it contains child nodes and attributes.  If so, recursively
				//call the tree node adding routine to add and create additional
				//child nodes.

				if (objCurrXMLNode.HasAttributes)
				{
					// Clone so that moving through the attributes leaves the caller's navigator
					// where it was, because the child walk below still starts from it.
					objNavCurr = objCurrXMLNode.Clone();
					objNavCurr.MoveToFirstAttribute();
					AddTreeNode(objNavCurr, nodCurr);

					while (objNavCurr.MoveToNextAttribute())
					{
						AddTreeNode(objNavCurr, nodCurr);	
					}
				}

				//Attempt to move to first child node.
				objNavCurr = objCurrXMLNode.Clone();
				if (objNavCurr.HasChildren)
				{
					objNavCurr.MoveToFirstChild();
					AddTreeNode(objNavCurr, nodCurr);

					// MoveToNext walks the siblings of the first child, so every child of nodCurr
					// is added in document order, and each one recurses into its own subtree.
					while (objNavCurr.MoveToNext())
					{
						AddTreeNode(objNavCurr, nodCurr);
					}
				}
			}
			catch (Exception objErrExc)
			{
				//This catches any errors related to adding nodes to the tree.
				Interaction.MsgBox(objErrExc.Message, MsgBoxStyle.Critical, "XPath Exerciser Error");
				tvwNodeSet.Nodes.Clear();
				tvwNodeSet.Nodes.Add(new TreeNode("***Error executing XPath query...",6,6));
				
			}
		}
		#endregion
	}
}
