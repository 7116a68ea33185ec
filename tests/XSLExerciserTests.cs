/*
 * Drives the XSL form through its XML, XSL, transform, save and view buttons, answering each file
 * dialog with a path from Data or a temp file, and reads results from the form's private controls
 * by field name. Choose picks the XML before the stylesheet because the stylesheet button stays
 * disabled until an XML file is chosen. View opens the view form through the View button; from
 * inside the callback it reads whichever control shows the output, then clicks Done. Tests check
 * the enablement chain, the saved output file, and that a failed transform leaves earlier output
 * viewable.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using XSLExerciser;
using Xunit;
using static Tests.ExerciserDriver;

namespace Tests
{
    // XSLExerciser's MainForm, driven through its buttons; the file dialogs are answered with
    // tests/exercisers/books.xml and its stylesheets.
    [Collection("Exercisers")]
    public class XSLExerciserTests
    {
        /// <summary>
        /// Expected transform of books.xml by titles.xsl; the second title holds a non-ASCII
        /// letter, so each comparison also checks that it comes through unchanged.
        /// </summary>
        const string Output = "<titles><t>First</t><t>Deuxième</t></titles>";

        static MainForm Open()
        {
            var form = new MainForm();
            form.Show();
            return form;
        }

        static Button Button(Form form, string name)
        {
            return Field<Button>(form, name);
        }

        static void Choose(MainForm form, string xsl)
        {
            Click(Button(form, "cmdBrowseXML"), FileName(Data("books.xml")));
            Click(Button(form, "cmdBrowseXSL"), FileName(Data(xsl)));
        }

        static string Results(MainForm form)
        {
            return Field<Label>(form, "lblResults").Text;
        }

        /// <summary>Clicks View and returns the text the view form shows, then clicks its Done.</summary>
        static string View(MainForm form)
        {
            string shown = null;
            Click(Button(form, "cmdView"), view =>
            {
                Control box;
                // The view form's type follows the text or browser choice made on the main form.
                if (view is ViewBrowserForm)
                {
                    // The form loads the page when activated; with no window manager nothing
                    // activates it, so the test does.
                    typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { EventArgs.Empty });
                    // As in the XPath tests, the browser control's first child carries the shown
                    // text.
                    box = Field<Control>(view, "axWebBrowser1").Controls[0];
                }
                else
                    box = Field<TextBox>(view, "txtXMLOutput");
                shown = box.Text;
                // Done is clicked only after the text is read, from inside the callback that Click
                // runs for the opened form.
                Button(view, "cmdDone").PerformClick();
            });
            return shown;
        }

        [Fact]
        public void TransformThenViewAsTextAndAsBrowser()
        {
            OnSta(() =>
            {
                var form = Open();
                Choose(form, "titles.xsl");
                // An empty result from Click means the transform raised no dialog.
                Assert.Empty(Click(Button(form, "cmdXForm")));
                Assert.Equal("Transformation successful, now click View", Results(form));
                Assert.Equal(Output, View(form));
                Field<RadioButton>(form, "btnAsBrowser").Checked = true;
                Assert.Equal(Output, View(form));
                form.Close();
            });
        }

        [Fact]
        public void EachStepEnablesTheNext()
        {
            OnSta(() =>
            {
                var form = Open();
                Func<string, bool> on = name => Field<Control>(form, name).Enabled;
                Assert.False(on("cmdBrowseXSL") || on("lblXSLPath") || on("cmdXForm") || on("cmdView"));
                Assert.True(Field<RadioButton>(form, "btnAsText").Checked);
                Assert.False(Field<RadioButton>(form, "btnAsBrowser").Checked);

                Click(Button(form, "cmdBrowseXML"), FileName(Data("books.xml")));
                Assert.True(on("cmdBrowseXSL") && on("lblXSLPath"));
                Assert.False(on("cmdXForm"));
                Click(Button(form, "cmdBrowseXSL"), FileName(Data("titles.xsl")));
                Assert.True(on("cmdXForm"));
                Assert.False(on("cmdView"));
                Click(Button(form, "cmdXForm"));
                Assert.True(on("cmdView"));
                form.Close();
            });
        }

        [Fact]
        public void SaveOnWritesTheOutputFileAndSaveOffWritesNone()
        {
            // A fresh GUID name in the temp folder keeps this file apart from any other.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            OnSta(() =>
            {
                var form = Open();
                Choose(form, "titles.xsl");
                var save = Field<CheckBox>(form, "optSave");
                Assert.False(Field<Label>(form, "lblOutPath").Enabled || Button(form, "cmdBrowseOut").Enabled);
                save.Checked = true;
                Assert.True(Field<Label>(form, "lblOutPath").Enabled && Button(form, "cmdBrowseOut").Enabled);
                Click(Button(form, "cmdBrowseOut"), FileName(path));
                Assert.Equal(path, Field<Label>(form, "lblOutPath").Text);
                Click(Button(form, "cmdXForm"));
                // The saved file holds Output plus one trailing newline, unlike the view, which
                // shows it without.
                Assert.Equal(Output + Environment.NewLine, File.ReadAllText(path));

                // Deleting before the second transform lets the final File.Exists check prove that
                // save-off wrote nothing.
                File.Delete(path);
                save.Checked = false;
                Assert.False(Field<Label>(form, "lblOutPath").Enabled || Button(form, "cmdBrowseOut").Enabled);
                Click(Button(form, "cmdXForm"));
                Assert.False(File.Exists(path));
                form.Close();
            });
        }

        [Fact]
        public void FailedTransformKeepsThePreviousOutput()
        {
            OnSta(() =>
            {
                var form = Open();
                Choose(form, "titles.xsl");
                Click(Button(form, "cmdXForm"));
                // bad.xsl replaces the working stylesheet after one successful transform, so the
                // failed run has earlier output to keep.
                Click(Button(form, "cmdBrowseXSL"), FileName(Data("bad.xsl")));
                Assert.Equal(new[] { "XSLExerciser Error" }, Click(Button(form, "cmdXForm")));
                Assert.Equal("Transformation Unsuccessful", Results(form));
                // View stays enabled and shows the first transform's output, not an empty or
                // partial result.
                Assert.True(Button(form, "cmdView").Enabled);
                Assert.Equal(Output, View(form));
                form.Close();
            });
        }
    }
}
