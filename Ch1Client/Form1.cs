using System;
using System.ComponentModel;
using System.Windows.Forms;



namespace Ch1Client
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button Get;
		private System.Windows.Forms.TextBox myName;
		private System.Windows.Forms.TextBox myValue;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button Put;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		private void Get_Click(object sender, System.EventArgs e)
		{
			// Each click builds a new proxy, which takes the default Url from its constructor.
			localhost.Persistence p = new localhost.Persistence();
			
			// The call runs on the UI thread, so the form stops responding until the service
			// answers.
			MessageBox.Show(p.Get(myName.Text));
		}

		private void Put_Click(object sender, System.EventArgs e)
		{
			localhost.Persistence p = new localhost.Persistence();
			p.Put(myName.Text, myValue.Text);
			
			// The fields are cleared only after Put returns; if the call throws, the typed name
			// and value stay.
			myName.Clear();
			myValue.Clear();
		}
	}
}
