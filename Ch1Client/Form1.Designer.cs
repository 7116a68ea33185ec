namespace Ch1Client
{
	partial class Form1
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.myName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.myValue = new System.Windows.Forms.TextBox();
			this.Put = new System.Windows.Forms.Button();
			this.Get = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = "Name";
			// 
			// myName
			// 
			this.myName.Location = new System.Drawing.Point(72, 16);
			this.myName.Name = "myName";
			this.myName.Size = new System.Drawing.Size(184, 20);
			this.myName.TabIndex = 1;
			this.myName.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = "Value";
			// 
			// myValue
			// 
			this.myValue.Location = new System.Drawing.Point(72, 48);
			this.myValue.Name = "myValue";
			this.myValue.Size = new System.Drawing.Size(184, 20);
			this.myValue.TabIndex = 3;
			this.myValue.Text = "";
			// 
			// Put
			// 
			this.Put.Location = new System.Drawing.Point(16, 88);
			this.Put.Name = "Put";
			this.Put.TabIndex = 4;
			this.Put.Text = "Put";
			this.Put.Click += new System.EventHandler(this.Put_Click);
			// 
			// Get
			// 
			this.Get.Location = new System.Drawing.Point(96, 88);
			this.Get.Name = "Get";
			this.Get.TabIndex = 5;
			this.Get.Text = "Get";
			this.Get.Click += new System.EventHandler(this.Get_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(176, 88);
			this.button2.Name = "button2";
			this.button2.TabIndex = 6;
			this.button2.Text = "button2";
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(272, 125);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
					this.button2,
					this.Get,
					this.Put,
					this.myValue,
					this.label2,
					this.myName,
					this.label1});
			this.Name = "Form1";
			this.Text = "Form1";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
