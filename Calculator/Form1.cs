namespace Calculator
{
	using System;
	using System.Windows.Forms;
	using Calculator.com.bralavia.dotnet;

	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region Private Data Members

		/// <summary>
		/// Calc support members
		/// </summary>
		long		m_lAccumulator;
		/// <summary>
		/// Operands are kept as typed text, so each digit is appended and the text is parsed only
		/// when an operation runs.
		/// </summary>
		string		m_strX;
		string		m_strY;
		long		m_lMem;
		bool		m_bRegValid;	// true if data entered into X or Y

		/// <summary>
		/// Calculator actions and states
		/// </summary>
		bool		m_bLocal;
		/// <summary>
		/// None means no operator is pending. Execute, DisplayRegister and cmdNegate branch on it.
		/// </summary>
		enum eAction
		{
			None = 0, Add, Sub, Mul, Div
		}
		/// <summary>
		/// ArgX means the first operand is being typed. ArgY means an operator has been chosen, or
		/// a result is showing after Execute.
		/// </summary>
		enum eState
		{
			ArgX = 0, ArgY
		}
		eAction		m_eAction;
		eState		m_eState;

		/// <summary>
		/// Web service pointer
		/// </summary>
		SimpleCalc	m_pxyCalc;

		private System.Windows.Forms.TextBox txtDisplay;
		private System.Windows.Forms.Button cmdMPlus;
		private System.Windows.Forms.Button cmdMClr;
		private System.Windows.Forms.Button cmdMRecall;
		private System.Windows.Forms.Button cmdSeven;
		private System.Windows.Forms.Button cmdEight;
		private System.Windows.Forms.Button cmdNine;
		private System.Windows.Forms.Button cmdFour;
		private System.Windows.Forms.Button cmdFive;
		private System.Windows.Forms.Button cmdSix;
		private System.Windows.Forms.Button cmdOne;
		private System.Windows.Forms.Button cmdTwo;
		private System.Windows.Forms.Button cmdThree;
		private System.Windows.Forms.Button cmdZero;
		private System.Windows.Forms.Button cmdNegate;
		private System.Windows.Forms.Button cmdDivide;
		private System.Windows.Forms.Button cmdMultiply;
		private System.Windows.Forms.Button cmdSubtract;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.Button cmdExecute;
		private System.Windows.Forms.Button cmdClear;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem mnuExit;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem mnuLocal;
		private System.Windows.Forms.MenuItem mnuRemote;
		private System.ComponentModel.Container components = null;

		#endregion


		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Clear writes to txtDisplay, so it must run after InitializeComponent.
			Clear();
			m_lMem = 0;
			m_bLocal = true;
			// The proxy is created on the first remote calculation and then reused.
			m_pxyCalc = null;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Calculator Methods

		/// <summary>
		/// Main entry point of the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		private void cmdZero_Click(object sender, System.EventArgs e)
		{
			DisplayRegister(0);
		}

		private void cmdOne_Click(object sender, System.EventArgs e)
		{
			DisplayRegister(1);
		}

		private void cmdTwo_Click(object sender, System.EventArgs e)
		{
			DisplayRegister(2);
		}

		private void cmdThree_Click(object sender, System.EventArgs e)
		{
			DisplayRegister(3);
		}

		private void cmdFour_Click(object sender, System.EventArgs e)
		{
			DisplayRegister(4);
		}

		private void cmdFive_Click(object sender, System.EventArgs e)
		{
			DisplayRegister(5);
		}

		private void cmdSix_Click(object sender, System.EventArgs e)
		{
			DisplayRegister(6);
		}

		private void cmdSeven_Click(object sender, System.EventArgs e)
		{
			DisplayRegister(7);
		}

		private void cmdEight_Click(object sender, System.EventArgs e)
		{
			DisplayRegister(8);
		}

		private void cmdNine_Click(object sender, System.EventArgs e)
		{
			DisplayRegister(9);
		}

		private void cmdNegate_Click(object sender, System.EventArgs e)
		{
			long lVal = 0;
			// With no digit typed yet there is no operand to negate.
			if (false == m_bRegValid && (eState.ArgX == m_eState || eAction.None != m_eAction))
				return;
			// Negation computes 0 - value and stores the text back, so later digits follow the
			// sign: "12" becomes "-12", and a 3 then gives "-123".
			if (eState.ArgX == m_eState)
			{
				lVal -= Convert.ToInt64(m_strX, 10);
				m_strX = Convert.ToString(lVal, 10);
			}
			else if (eAction.None != m_eAction)
			{
				lVal -= Convert.ToInt64(m_strY, 10);
				m_strY = Convert.ToString(lVal, 10);
			}
			else
			{
				// This branch is ArgY with no pending operator, so the shown result in the
				// accumulator is negated.
				lVal -= m_lAccumulator;
				m_lAccumulator = lVal;
			}
			txtDisplay.Text = Convert.ToString(lVal, 10);
		}

		private void cmdDivide_Click(object sender, System.EventArgs e)
		{
			SetOp(eAction.Div);
		}

		private void cmdMultiply_Click(object sender, System.EventArgs e)
		{
			SetOp(eAction.Mul);
		}

		private void cmdSubtract_Click(object sender, System.EventArgs e)
		{
			SetOp(eAction.Sub);
		}

		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			SetOp(eAction.Add);
		}

		private void cmdClear_Click(object sender, System.EventArgs e)
		{
			Clear();
		}

		private void cmdMPlus_Click(object sender, System.EventArgs e)
		{
			// Memory stores the operand being typed, not the accumulator, and keeps its value
			// while none is typed.
			if (false == m_bRegValid)
				return;
			if (eState.ArgX == m_eState)
				m_lMem = Convert.ToInt64(m_strX, 10);
			else
				m_lMem = Convert.ToInt64(m_strY, 10);
		}

		private void cmdMClr_Click(object sender, System.EventArgs e)
		{
			m_lMem = 0;
		}

		private void cmdMRecall_Click(object sender, System.EventArgs e)
		{
			// The recalled value goes through DisplayRegister, so it is appended to the current
			// text: X "12" with memory 5 becomes "125".
			DisplayRegister(m_lMem);
		}

		private void cmdExecute_Click(object sender, System.EventArgs e)
		{
			// Nothing runs until an operator is chosen. Setting the action back to None afterwards
			// marks the display as a finished result.
			if (eState.ArgY == m_eState && eAction.None != m_eAction)
			{
				Invoke();
				m_eAction = eAction.None;
			}
		}

		private void SetOp(eAction action)
		{
			if (eState.ArgX == m_eState)
			{
				// The first operator needs a typed number. m_bRegValid is set only by
				// DisplayRegister.
				if (false == m_bRegValid)
				{
					txtDisplay.Text = "***Enter a number first!***";
					return;
				}
				m_eState = eState.ArgY;
				m_eAction = action;
				m_bRegValid = false;
			}
			else
			{
				// With an operator pending, a typed Y runs it first, as equals would: 7 + 5 ×
				// makes X "12". Without a Y the new operator only takes the pending one's place.
				if (eAction.None != m_eAction)
				{
					if (false == m_bRegValid)
					{
						m_eAction = action;
						return;
					}
					// A failed run keeps the operation pending; a divide by zero has started over.
					if (false == Invoke() || eState.ArgX == m_eState)
						return;
				}
				// Chaining uses the accumulator as the new X. After 7 + 5 = 12, pressing × makes X
				// "12" and waits for Y.
				m_strX = Convert.ToString(m_lAccumulator, 10);
				m_strY = "";
				m_eAction = action;
				m_bRegValid = false;
			}
		}

		private void Clear()
		{
			m_eAction = eAction.None;
			m_eState = eState.ArgX;
			m_strX = m_strY = "";
			m_lAccumulator = 0;
			txtDisplay.Text = "0";
			m_bRegValid = false;
		}

		private void DisplayRegister(long lNum)
		{
			if (eState.ArgX == m_eState)
			{
				m_strX += Convert.ToString(lNum, 10);
				txtDisplay.Text = m_strX;
			}
			else if (eAction.None != m_eAction)
			{
				m_strY += Convert.ToString(lNum, 10);
				txtDisplay.Text = m_strY;
			}
			else
			{
				// A digit after a finished result starts a new calculation with that digit as X.
				m_strX = Convert.ToString(lNum, 10);
				m_strY = "";
				m_eState = eState.ArgX;
				txtDisplay.Text = m_strX;
			}
			m_bRegValid = true;
		}

		#endregion

		#region Calculator Service Methods

		private bool Invoke()
		{
			// Turn on the hourglass
			Cursor.Current = Cursors.WaitCursor;

			bool	bRet = true;
			try
			{
				// If we don't have a web service pointer then get one
				if (false == m_bLocal && m_pxyCalc == null)
				{
					m_pxyCalc = new SimpleCalc();
				}

				// Get the 'X' and 'Y' arguments
				long	lArgX = Convert.ToInt64(m_strX, 10);
				long	lArgY = Convert.ToInt64(m_strY, 10);

				// Perform the calculator operation
				switch (m_eAction)
				{
					case eAction.Add:
						if (m_bLocal)
							m_lAccumulator = lArgX + lArgY;
						else
							m_lAccumulator = m_pxyCalc.Add(lArgX, lArgY);
						break;
					case eAction.Sub:
						if (m_bLocal)
							m_lAccumulator = lArgX - lArgY;
						else
							m_lAccumulator = m_pxyCalc.Subtract(lArgX, lArgY);
						break;
					case eAction.Mul:
						if (m_bLocal)
							m_lAccumulator = lArgX * lArgY;
						else
							m_lAccumulator = m_pxyCalc.Multiply(lArgX, lArgY);
						break;
					case eAction.Div:
						// Can't divide by zero
						if (lArgY != 0)
						{
							if (m_bLocal)
								m_lAccumulator = lArgX / lArgY;
							else
								m_lAccumulator = m_pxyCalc.Divide(lArgX, lArgY);
						}
						else
						{
							// Clear resets the state, then the message replaces its "0". This
							// early return skips the ResetCursor below, so the cursor is restored
							// here, and it returns true.
							Clear();
							txtDisplay.Text = "***Divide by zero error***";
							ResetCursor();
							return bRet;
						}
						break;
					default:
						m_lAccumulator = 0;
						break;
				}
				// Display the result of the operation
				txtDisplay.Text = Convert.ToString(m_lAccumulator, 10);
			}
			catch (Exception ex)
			{
				// Parse errors and service faults both land here. The accumulator keeps its
				// previous value; Execute still clears the action, a chained operator keeps it.
				MessageBox.Show(ex.Message, "Calculator Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				bRet = false;
			}

			// Turn the hourglass back off
			ResetCursor();

			return bRet;
		}

		private void ResetCursor()
		{
			Cursor.Current = Cursors.Default;
		}

		#endregion

		#region Menu Selections

		private void mnuLocal_Click(object sender, System.EventArgs e)
		{
			// The check marks are kept in step with m_bLocal.
			mnuLocal.Checked = m_bLocal = true;
			mnuRemote.Checked = false;
		}

		private void mnuRemote_Click(object sender, System.EventArgs e)
		{
			mnuLocal.Checked = m_bLocal = false;
			mnuRemote.Checked = true;
		}

		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}

		#endregion
	}
}
