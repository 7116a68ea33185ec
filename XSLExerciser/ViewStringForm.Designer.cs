namespace XSLExerciser
{
	partial class ViewStringForm
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtXMLOutput = new System.Windows.Forms.TextBox();
			this.cmdDone = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtXMLOutput
			// 
			this.txtXMLOutput.Location = new System.Drawing.Point(8, 8);
			this.txtXMLOutput.Multiline = true;
			this.txtXMLOutput.Name = "txtXMLOutput";
			this.txtXMLOutput.ReadOnly = true;
			this.txtXMLOutput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtXMLOutput.Size = new System.Drawing.Size(528, 320);
			this.txtXMLOutput.TabIndex = 0;
			this.txtXMLOutput.Text = "";
			this.txtXMLOutput.WordWrap = false;
			// 
			// cmdDone
			// 
			this.cmdDone.Location = new System.Drawing.Point(456, 336);
			this.cmdDone.Name = "cmdDone";
			this.cmdDone.Size = new System.Drawing.Size(80, 24);
			this.cmdDone.TabIndex = 1;
			this.cmdDone.Text = "Done";
			this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
			// 
			// ViewStringForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(544, 368);
			this.Controls.Add(this.cmdDone);
			this.Controls.Add(this.txtXMLOutput);
			this.Name = "ViewStringForm";
			this.Text = "Transformation Output";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
