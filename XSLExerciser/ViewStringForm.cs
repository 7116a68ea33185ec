using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace XSLExerciser
{
	/// <summary>
	/// Summary description for ViewStringForm.
	/// </summary>
	public partial class ViewStringForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtXMLOutput;
		private System.Windows.Forms.Button cmdDone;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ViewStringForm()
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
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Reads and writes the text box directly, so a value set before ShowDialog is what the
		/// user sees once the form opens.
		/// </summary>
		public string XMLOutput
		{
			get
			{
				return txtXMLOutput.Text;
			}
			set
			{
				txtXMLOutput.Text = value;
			}
		}

		/// <summary>
		/// Closing the modal form returns control to the caller's ShowDialog.
		/// </summary>
		private void cmdDone_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
