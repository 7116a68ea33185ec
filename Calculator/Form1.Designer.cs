namespace Calculator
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
			this.components = new System.ComponentModel.Container();
			this.txtDisplay = new System.Windows.Forms.TextBox();
			this.cmdMClr = new System.Windows.Forms.Button();
			this.cmdMRecall = new System.Windows.Forms.Button();
			this.cmdMPlus = new System.Windows.Forms.Button();
			this.cmdClear = new System.Windows.Forms.Button();
			this.cmdSeven = new System.Windows.Forms.Button();
			this.cmdEight = new System.Windows.Forms.Button();
			this.cmdNine = new System.Windows.Forms.Button();
			this.cmdDivide = new System.Windows.Forms.Button();
			this.cmdFour = new System.Windows.Forms.Button();
			this.cmdFive = new System.Windows.Forms.Button();
			this.cmdSix = new System.Windows.Forms.Button();
			this.cmdMultiply = new System.Windows.Forms.Button();
			this.cmdOne = new System.Windows.Forms.Button();
			this.cmdTwo = new System.Windows.Forms.Button();
			this.cmdThree = new System.Windows.Forms.Button();
			this.cmdSubtract = new System.Windows.Forms.Button();
			this.cmdZero = new System.Windows.Forms.Button();
			this.cmdNegate = new System.Windows.Forms.Button();
			this.cmdExecute = new System.Windows.Forms.Button();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuExit = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mnuLocal = new System.Windows.Forms.MenuItem();
			this.mnuRemote = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// txtDisplay
			// 
			this.txtDisplay.Location = new System.Drawing.Point(8, 8);
			this.txtDisplay.Name = "txtDisplay";
			this.txtDisplay.ReadOnly = true;
			this.txtDisplay.Size = new System.Drawing.Size(216, 20);
			this.txtDisplay.TabIndex = 0;
			this.txtDisplay.Text = "0";
			this.txtDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cmdMClr
			// 
			this.cmdMClr.Location = new System.Drawing.Point(8, 40);
			this.cmdMClr.Name = "cmdMClr";
			this.cmdMClr.Size = new System.Drawing.Size(48, 32);
			this.cmdMClr.TabIndex = 1;
			this.cmdMClr.Text = "MC";
			this.cmdMClr.Click += new System.EventHandler(this.cmdMClr_Click);
			// 
			// cmdMRecall
			// 
			this.cmdMRecall.Location = new System.Drawing.Point(64, 40);
			this.cmdMRecall.Name = "cmdMRecall";
			this.cmdMRecall.Size = new System.Drawing.Size(48, 32);
			this.cmdMRecall.TabIndex = 2;
			this.cmdMRecall.Text = "MR";
			this.cmdMRecall.Click += new System.EventHandler(this.cmdMRecall_Click);
			// 
			// cmdMPlus
			// 
			this.cmdMPlus.Location = new System.Drawing.Point(120, 40);
			this.cmdMPlus.Name = "cmdMPlus";
			this.cmdMPlus.Size = new System.Drawing.Size(48, 32);
			this.cmdMPlus.TabIndex = 3;
			this.cmdMPlus.Text = "M+";
			this.cmdMPlus.Click += new System.EventHandler(this.cmdMPlus_Click);
			// 
			// cmdClear
			// 
			this.cmdClear.Location = new System.Drawing.Point(176, 40);
			this.cmdClear.Name = "cmdClear";
			this.cmdClear.Size = new System.Drawing.Size(48, 32);
			this.cmdClear.TabIndex = 4;
			this.cmdClear.Text = "C";
			this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
			// 
			// cmdSeven
			// 
			this.cmdSeven.Location = new System.Drawing.Point(8, 80);
			this.cmdSeven.Name = "cmdSeven";
			this.cmdSeven.Size = new System.Drawing.Size(48, 32);
			this.cmdSeven.TabIndex = 5;
			this.cmdSeven.Text = "7";
			this.cmdSeven.Click += new System.EventHandler(this.cmdSeven_Click);
			// 
			// cmdEight
			// 
			this.cmdEight.Location = new System.Drawing.Point(64, 80);
			this.cmdEight.Name = "cmdEight";
			this.cmdEight.Size = new System.Drawing.Size(48, 32);
			this.cmdEight.TabIndex = 6;
			this.cmdEight.Text = "8";
			this.cmdEight.Click += new System.EventHandler(this.cmdEight_Click);
			// 
			// cmdNine
			// 
			this.cmdNine.Location = new System.Drawing.Point(120, 80);
			this.cmdNine.Name = "cmdNine";
			this.cmdNine.Size = new System.Drawing.Size(48, 32);
			this.cmdNine.TabIndex = 7;
			this.cmdNine.Text = "9";
			this.cmdNine.Click += new System.EventHandler(this.cmdNine_Click);
			// 
			// cmdDivide
			// 
			this.cmdDivide.Location = new System.Drawing.Point(176, 80);
			this.cmdDivide.Name = "cmdDivide";
			this.cmdDivide.Size = new System.Drawing.Size(48, 32);
			this.cmdDivide.TabIndex = 8;
			this.cmdDivide.Text = "/";
			this.cmdDivide.Click += new System.EventHandler(this.cmdDivide_Click);
			// 
			// cmdFour
			// 
			this.cmdFour.Location = new System.Drawing.Point(8, 120);
			this.cmdFour.Name = "cmdFour";
			this.cmdFour.Size = new System.Drawing.Size(48, 32);
			this.cmdFour.TabIndex = 9;
			this.cmdFour.Text = "4";
			this.cmdFour.Click += new System.EventHandler(this.cmdFour_Click);
			// 
			// cmdFive
			// 
			this.cmdFive.Location = new System.Drawing.Point(64, 120);
			this.cmdFive.Name = "cmdFive";
			this.cmdFive.Size = new System.Drawing.Size(48, 32);
			this.cmdFive.TabIndex = 10;
			this.cmdFive.Text = "5";
			this.cmdFive.Click += new System.EventHandler(this.cmdFive_Click);
			// 
			// cmdSix
			// 
			this.cmdSix.Location = new System.Drawing.Point(120, 120);
			this.cmdSix.Name = "cmdSix";
			this.cmdSix.Size = new System.Drawing.Size(48, 32);
			this.cmdSix.TabIndex = 11;
			this.cmdSix.Text = "6";
			this.cmdSix.Click += new System.EventHandler(this.cmdSix_Click);
			// 
			// cmdMultiply
			// 
			this.cmdMultiply.Location = new System.Drawing.Point(176, 120);
			this.cmdMultiply.Name = "cmdMultiply";
			this.cmdMultiply.Size = new System.Drawing.Size(48, 32);
			this.cmdMultiply.TabIndex = 12;
			this.cmdMultiply.Text = "*";
			this.cmdMultiply.Click += new System.EventHandler(this.cmdMultiply_Click);
			// 
			// cmdOne
			// 
			this.cmdOne.Location = new System.Drawing.Point(8, 160);
			this.cmdOne.Name = "cmdOne";
			this.cmdOne.Size = new System.Drawing.Size(48, 32);
			this.cmdOne.TabIndex = 13;
			this.cmdOne.Text = "1";
			this.cmdOne.Click += new System.EventHandler(this.cmdOne_Click);
			// 
			// cmdTwo
			// 
			this.cmdTwo.Location = new System.Drawing.Point(64, 160);
			this.cmdTwo.Name = "cmdTwo";
			this.cmdTwo.Size = new System.Drawing.Size(48, 32);
			this.cmdTwo.TabIndex = 14;
			this.cmdTwo.Text = "2";
			this.cmdTwo.Click += new System.EventHandler(this.cmdTwo_Click);
			// 
			// cmdThree
			// 
			this.cmdThree.Location = new System.Drawing.Point(120, 160);
			this.cmdThree.Name = "cmdThree";
			this.cmdThree.Size = new System.Drawing.Size(48, 32);
			this.cmdThree.TabIndex = 15;
			this.cmdThree.Text = "3";
			this.cmdThree.Click += new System.EventHandler(this.cmdThree_Click);
			// 
			// cmdSubtract
			// 
			this.cmdSubtract.Location = new System.Drawing.Point(176, 160);
			this.cmdSubtract.Name = "cmdSubtract";
			this.cmdSubtract.Size = new System.Drawing.Size(48, 32);
			this.cmdSubtract.TabIndex = 16;
			this.cmdSubtract.Text = "-";
			this.cmdSubtract.Click += new System.EventHandler(this.cmdSubtract_Click);
			// 
			// cmdZero
			// 
			this.cmdZero.Location = new System.Drawing.Point(8, 200);
			this.cmdZero.Name = "cmdZero";
			this.cmdZero.Size = new System.Drawing.Size(48, 32);
			this.cmdZero.TabIndex = 17;
			this.cmdZero.Text = "0";
			this.cmdZero.Click += new System.EventHandler(this.cmdZero_Click);
			// 
			// cmdNegate
			// 
			this.cmdNegate.Location = new System.Drawing.Point(64, 200);
			this.cmdNegate.Name = "cmdNegate";
			this.cmdNegate.Size = new System.Drawing.Size(48, 32);
			this.cmdNegate.TabIndex = 18;
			this.cmdNegate.Text = "+/-";
			this.cmdNegate.Click += new System.EventHandler(this.cmdNegate_Click);
			// 
			// cmdExecute
			// 
			this.cmdExecute.Location = new System.Drawing.Point(120, 200);
			this.cmdExecute.Name = "cmdExecute";
			this.cmdExecute.Size = new System.Drawing.Size(48, 32);
			this.cmdExecute.TabIndex = 19;
			this.cmdExecute.Text = "=";
			this.cmdExecute.Click += new System.EventHandler(this.cmdExecute_Click);
			// 
			// cmdAdd
			// 
			this.cmdAdd.Location = new System.Drawing.Point(176, 200);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(48, 32);
			this.cmdAdd.TabIndex = 20;
			this.cmdAdd.Text = "+";
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
					this.menuItem1,
					this.menuItem2});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
					this.mnuExit});
			this.menuItem1.Text = "&File";
			// 
			// mnuExit
			// 
			this.mnuExit.Index = 0;
			this.mnuExit.Text = "E&xit";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
					this.menuItem3});
			this.menuItem2.Text = "&Options";
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 0;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
					this.mnuLocal,
					this.mnuRemote});
			this.menuItem3.Text = "&Calculate";
			// 
			// mnuLocal
			// 
			this.mnuLocal.Checked = true;
			this.mnuLocal.Index = 0;
			this.mnuLocal.RadioCheck = true;
			this.mnuLocal.Text = "&Local";
			this.mnuLocal.Click += new System.EventHandler(this.mnuLocal_Click);
			// 
			// mnuRemote
			// 
			this.mnuRemote.Index = 1;
			this.mnuRemote.RadioCheck = true;
			this.mnuRemote.Text = "&Remote";
			this.mnuRemote.Click += new System.EventHandler(this.mnuRemote_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(232, 240);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
					this.cmdAdd,
					this.cmdExecute,
					this.cmdNegate,
					this.cmdZero,
					this.cmdSubtract,
					this.cmdThree,
					this.cmdTwo,
					this.cmdOne,
					this.cmdMultiply,
					this.cmdSix,
					this.cmdFive,
					this.cmdFour,
					this.cmdDivide,
					this.cmdNine,
					this.cmdEight,
					this.cmdSeven,
					this.cmdClear,
					this.cmdMPlus,
					this.cmdMRecall,
					this.cmdMClr,
					this.txtDisplay});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.Text = "Calculator";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
