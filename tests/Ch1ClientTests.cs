using System;
using System.Windows.Forms;
using Xunit;
using static Tests.ExerciserDriver;

namespace Tests
{
    // Ch1Client's Form1 against the Persistence stand-in on the web host. Get's message box is
    // read (Mono's message box keeps its text in msgbox_text) and closed by the driver.
    [Collection("Exercisers")]
    public class Ch1ClientTests
    {
        [Fact]
        public void PutClearsTheFieldsAndGetShowsEachNamesValue()
        {
            OnSta(() =>
            {
                var form = new Ch1Client.Form1();
                form.Show();
                var name = Field<TextBox>(form, "myName");
                var value = Field<TextBox>(form, "myValue");
                string first = Guid.NewGuid().ToString(), second = Guid.NewGuid().ToString();
                foreach (string n in new[] { first, second })
                {
                    name.Text = n;
                    value.Text = "value of " + n;
                    Click(Field<Button>(form, "Put"));
                    Assert.Equal("", name.Text + value.Text);
                }
                foreach (string n in new[] { second, first })
                {
                    string shown = null;
                    name.Text = n;
                    Click(Field<Button>(form, "Get"), box => { shown = Field<string>(box, "msgbox_text"); box.Close(); });
                    Assert.Equal("value of " + n, shown);
                }
                form.Close();
            });
        }
    }
}
