/*
 * Runs Calculator's Form1 on a single-threaded apartment thread and types sums by clicking the
 * buttons whose texts are the keys, reading the display after each run of keys. Each test pins one
 * rule of the key logic: chaining from a result, negating, replacing or running a pending
 * operator, memory, and the messages the display shows in place of a box; one test sends the sums
 * through the web proxy.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calculator.com.bralavia.dotnet;
using Xunit;
using static Tests.ExerciserDriver;

namespace Tests
{
    // Calculator's Form1, driven through its buttons and menu; keys are the buttons' texts.
    // Remote mode calls the SimpleCalc stand-in on the web host; the test host has no Calculator
    // config, so the test gives the form its proxy, with the stand-in's URL, before the first sum.
    [Collection("Exercisers")]
    public class CalculatorTests
    {
        static string Press(Form form, string keys)
        {
            // Keys are separated by single spaces, so "1 2" types twelve; Single throws if no
            // button or more than one has that text, and the empty list asserts that the click
            // opened no modal window.
            foreach (string key in keys.Split(' '))
                Assert.Empty(Click(form.Controls.OfType<Button>().Single(b => b.Text == key)));
            return Field<TextBox>(form, "txtDisplay").Text;
        }

        static void Calc(System.Action<Form> body)
        {
            OnSta(() =>
            {
                var form = new Calculator.Form1();
                form.Show();
                body(form);
                form.Close();
            });
        }

        [Fact]
        public void LocalSumsChainNegateAndClear()
        {
            Calc(form =>
            {
                Assert.Equal("12", Press(form, "7 + 5 ="));
                Assert.Equal("24", Press(form, "* 2 ="));
                Assert.Equal("-24", Press(form, "+/-"));
                Assert.Equal("0", Press(form, "C"));
            });
        }

        [Fact]
        public void RemoteSumsComeFromTheServiceAndAFailureShowsTheErrorBox()
        {
            Calc(form =>
            {
                // The menu switches the form to remote mode first; the proxy is then written into
                // the private field m_pxyCalc with the service's URL on this host.
                Field<MenuItem>(form, "mnuRemote").PerformClick();
                var proxy = new SimpleCalc { Url = "http://localhost/SimpleCalc/SimpleCalc.asmx" };
                form.GetType().GetField("m_pxyCalc", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, proxy);
                Assert.Equal("12", Press(form, "7 + 5 ="));
                Assert.Equal("24", Press(form, "* 2 ="));
                Assert.Equal("-6", Press(form, "- 3 0 ="));
                Assert.Equal("-2", Press(form, "/ 3 ="));
                // Pointing the proxy at port 1 is expected to make the next execute fail; that
                // button is clicked through Click rather than Press so the single error box is
                // captured, and the display keeps the operand 4.
                proxy.Url = "http://localhost:1/SimpleCalc/SimpleCalc.asmx";
                Press(form, "+ 4");
                Assert.Equal(new[] { "Calculator Error" }, Click(Field<Button>(form, "cmdExecute")));
                Assert.Equal("4", Field<TextBox>(form, "txtDisplay").Text);
            });
        }

        [Fact]
        public void ADigitAfterAResultStartsANewCalculation()
        {
            Calc(form =>
            {
                Press(form, "2 * 3 =");
                // After 2 * 3 = shows 6, the digit 4 replaces the display instead of appending to
                // it, and + 1 = gives 5, so the 6 is dropped.
                Assert.Equal("4", Press(form, "4"));
                Assert.Equal("5", Press(form, "+ 1 ="));
            });
        }

        [Fact]
        public void NegateFlipsXThenYThenTheResult()
        {
            Calc(form =>
            {
                // Negating while typing flips the sign and later digits still append, so 1 2 +/- 3
                // shows -123; then -123 + -2 = -125, and the negated result 125 feeds the next
                // sum.
                Assert.Equal("-123", Press(form, "1 2 +/- 3"));
                Assert.Equal("-2", Press(form, "+ 2 +/-"));
                Assert.Equal("-125", Press(form, "="));
                Assert.Equal("125", Press(form, "+/-"));
                Assert.Equal("250", Press(form, "* 2 ="));
            });
        }

        [Fact]
        public void ASecondOperatorRunsThePendingOneOrTakesItsPlace()
        {
            Calc(form =>
            {
                Assert.Equal("12", Press(form, "7 + 5 *"));
                Assert.Equal("24", Press(form, "2 ="));
                // A second operator with nothing typed replaces the first, so 8 + - 3 = computes 8
                // - 3.
                Assert.Equal("5", Press(form, "8 + - 3 ="));
            });
        }

        [Fact]
        public void NegateAndMemoryWithNothingTypedChangeNothing()
        {
            Calc(form =>
            {
                Assert.Equal("0", Press(form, "+/- M+"));
                // With * pending and no second operand typed, +/- and M+ leave the display at 4,
                // and 2 = then gives 8, not -8.
                Assert.Equal("4", Press(form, "4 * +/- M+"));
                Assert.Equal("8", Press(form, "2 ="));
            });
        }

        [Fact]
        public void MemoryKeepsTheTypedOperandUntilCleared()
        {
            Calc(form =>
            {
                Assert.Equal("12", Press(form, "1 2 M+ C MR"));
                Assert.Equal("24", Press(form, "+ MR ="));
                Assert.Equal("0", Press(form, "MC C MR"));
            });
        }

        [Fact]
        public void DivideByZeroShowsTheErrorAndStartsOver()
        {
            Calc(form =>
            {
                Assert.Equal("***Divide by zero error***", Press(form, "8 / 0 ="));
                Assert.Equal("3", Press(form, "6 / 2 ="));
            });
        }

        [Fact]
        public void OperatorBeforeANumberAsksForOneAndIsNotTaken()
        {
            Calc(form =>
            {
                Assert.Equal("***Enter a number first!***", Press(form, "*"));
                Assert.Equal("4", Press(form, "4 ="));
                Assert.Equal("6", Press(form, "+ 2 ="));
            });
        }
    }
}
