namespace XSLExerciser
{
	partial class MainForm
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmdXForm = new System.Windows.Forms.Button();
			this.cmdView = new System.Windows.Forms.Button();
			this.cmdExit = new System.Windows.Forms.Button();
			this.ofdXML = new System.Windows.Forms.OpenFileDialog();
			this.ofdXSL = new System.Windows.Forms.OpenFileDialog();
			this.sfdOut = new System.Windows.Forms.SaveFileDialog();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmdBrowseXSL = new System.Windows.Forms.Button();
			this.lblXSLPath = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cmdBrowseXML = new System.Windows.Forms.Button();
			this.lblXMLPath = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnAsBrowser = new System.Windows.Forms.RadioButton();
			this.btnAsText = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.cmdBrowseOut = new System.Windows.Forms.Button();
			this.lblOutPath = new System.Windows.Forms.Label();
			this.optSave = new System.Windows.Forms.CheckBox();
			this.lblResults = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdXForm
			// 
			this.cmdXForm.Enabled = false;
			this.cmdXForm.Location = new System.Drawing.Point(224, 296);
			this.cmdXForm.Name = "cmdXForm";
			this.cmdXForm.Size = new System.Drawing.Size(80, 24);
			this.cmdXForm.TabIndex = 3;
			this.cmdXForm.Text = "Transform";
			this.cmdXForm.Click += new System.EventHandler(this.cmdXForm_Click);
			// 
			// cmdView
			// 
			this.cmdView.Enabled = false;
			this.cmdView.Location = new System.Drawing.Point(308, 296);
			this.cmdView.Name = "cmdView";
			this.cmdView.Size = new System.Drawing.Size(80, 24);
			this.cmdView.TabIndex = 4;
			this.cmdView.Text = "View";
			this.cmdView.Click += new System.EventHandler(this.cmdView_Click);
			// 
			// cmdExit
			// 
			this.cmdExit.Location = new System.Drawing.Point(392, 296);
			this.cmdExit.Name = "cmdExit";
			this.cmdExit.Size = new System.Drawing.Size(80, 24);
			this.cmdExit.TabIndex = 5;
			this.cmdExit.Text = "Exit";
			this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
			// 
			// ofdXML
			// 
			this.ofdXML.DefaultExt = "xml";
			this.ofdXML.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
			this.ofdXML.Title = "Open XML File:";
			// 
			// ofdXSL
			// 
			this.ofdXSL.DefaultExt = "xsl";
			this.ofdXSL.Filter = "XSL Stylesheets (*.xsl;*.xslt)|*.xsl;*.xslt|All Files (*.*)|*.*";
			this.ofdXSL.Title = "Open XSL Stylesheet:";
			// 
			// sfdOut
			// 
			this.sfdOut.DefaultExt = "xml";
			this.sfdOut.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
			this.sfdOut.Title = "Save Output As:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cmdBrowseXSL);
			this.groupBox1.Controls.Add(this.lblXSLPath);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cmdBrowseXML);
			this.groupBox1.Controls.Add(this.lblXMLPath);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(464, 120);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Input";
			// 
			// cmdBrowseXSL
			// 
			this.cmdBrowseXSL.Enabled = false;
			this.cmdBrowseXSL.Location = new System.Drawing.Point(376, 86);
			this.cmdBrowseXSL.Name = "cmdBrowseXSL";
			this.cmdBrowseXSL.Size = new System.Drawing.Size(80, 24);
			this.cmdBrowseXSL.TabIndex = 5;
			this.cmdBrowseXSL.Text = "Browse";
			this.cmdBrowseXSL.Click += new System.EventHandler(this.cmdBrowseXSL_Click);
			// 
			// lblXSLPath
			// 
			this.lblXSLPath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblXSLPath.Enabled = false;
			this.lblXSLPath.Location = new System.Drawing.Point(8, 86);
			this.lblXSLPath.Name = "lblXSLPath";
			this.lblXSLPath.Size = new System.Drawing.Size(360, 24);
			this.lblXSLPath.TabIndex = 4;
			this.lblXSLPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 68);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(200, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "XSL Stylesheet:";
			// 
			// cmdBrowseXML
			// 
			this.cmdBrowseXML.Location = new System.Drawing.Point(376, 36);
			this.cmdBrowseXML.Name = "cmdBrowseXML";
			this.cmdBrowseXML.Size = new System.Drawing.Size(80, 24);
			this.cmdBrowseXML.TabIndex = 2;
			this.cmdBrowseXML.Text = "Browse";
			this.cmdBrowseXML.Click += new System.EventHandler(this.cmdBrowseXML_Click);
			// 
			// lblXMLPath
			// 
			this.lblXMLPath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblXMLPath.Location = new System.Drawing.Point(8, 36);
			this.lblXMLPath.Name = "lblXMLPath";
			this.lblXMLPath.Size = new System.Drawing.Size(360, 24);
			this.lblXMLPath.TabIndex = 1;
			this.lblXMLPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "XML Document:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnAsBrowser);
			this.groupBox2.Controls.Add(this.btnAsText);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.cmdBrowseOut);
			this.groupBox2.Controls.Add(this.lblOutPath);
			this.groupBox2.Controls.Add(this.optSave);
			this.groupBox2.Location = new System.Drawing.Point(8, 136);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(464, 120);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Output";
			// 
			// btnAsBrowser
			// 
			this.btnAsBrowser.Location = new System.Drawing.Point(224, 88);
			this.btnAsBrowser.Name = "btnAsBrowser";
			this.btnAsBrowser.Size = new System.Drawing.Size(104, 24);
			this.btnAsBrowser.TabIndex = 5;
			this.btnAsBrowser.Text = "as browser";
			// 
			// btnAsText
			// 
			this.btnAsText.Checked = true;
			this.btnAsText.Location = new System.Drawing.Point(112, 88);
			this.btnAsText.Name = "btnAsText";
			this.btnAsText.Size = new System.Drawing.Size(104, 24);
			this.btnAsText.TabIndex = 4;
			this.btnAsText.TabStop = true;
			this.btnAsText.Text = "as text";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 92);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 16);
			this.label4.TabIndex = 3;
			this.label4.Text = "View output:";
			// 
			// cmdBrowseOut
			// 
			this.cmdBrowseOut.Enabled = false;
			this.cmdBrowseOut.Location = new System.Drawing.Point(376, 48);
			this.cmdBrowseOut.Name = "cmdBrowseOut";
			this.cmdBrowseOut.Size = new System.Drawing.Size(80, 24);
			this.cmdBrowseOut.TabIndex = 2;
			this.cmdBrowseOut.Text = "Browse";
			this.cmdBrowseOut.Click += new System.EventHandler(this.cmdBrowseOut_Click);
			// 
			// lblOutPath
			// 
			this.lblOutPath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblOutPath.Enabled = false;
			this.lblOutPath.Location = new System.Drawing.Point(8, 48);
			this.lblOutPath.Name = "lblOutPath";
			this.lblOutPath.Size = new System.Drawing.Size(360, 24);
			this.lblOutPath.TabIndex = 1;
			this.lblOutPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// optSave
			// 
			this.optSave.Location = new System.Drawing.Point(8, 20);
			this.optSave.Name = "optSave";
			this.optSave.Size = new System.Drawing.Size(240, 24);
			this.optSave.TabIndex = 0;
			this.optSave.Text = "Save output to file";
			this.optSave.CheckedChanged += new System.EventHandler(this.optSave_CheckedChanged);
			// 
			// lblResults
			// 
			this.lblResults.Location = new System.Drawing.Point(8, 264);
			this.lblResults.Name = "lblResults";
			this.lblResults.Size = new System.Drawing.Size(464, 24);
			this.lblResults.TabIndex = 2;
			this.lblResults.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(480, 328);
			this.Controls.Add(this.lblResults);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cmdExit);
			this.Controls.Add(this.cmdView);
			this.Controls.Add(this.cmdXForm);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Text = "XSL Exerciser";
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
