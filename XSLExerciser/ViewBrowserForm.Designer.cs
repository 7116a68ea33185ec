namespace XSLExerciser
{
	partial class ViewBrowserForm
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
			this.cmdDone = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
			this.SuspendLayout();
			// 
			// axWebBrowser1
			// 
			this.axWebBrowser1.Enabled = true;
			this.axWebBrowser1.Location = new System.Drawing.Point(8, 8);
			this.axWebBrowser1.Name = "axWebBrowser1";
			this.axWebBrowser1.Size = new System.Drawing.Size(528, 320);
			this.axWebBrowser1.TabIndex = 0;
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
			// ViewBrowserForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(544, 368);
			this.Controls.Add(this.cmdDone);
			this.Controls.Add(this.axWebBrowser1);
			this.Name = "ViewBrowserForm";
			this.Text = "Transformation Output";
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
