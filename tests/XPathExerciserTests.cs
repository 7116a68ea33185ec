/*
 * Tests the XPath form by opening books.xml through the Browse button, typing into the query box
 * and clicking Query, then reading the form's private controls by field name. OpenBooks and Query
 * are the two steps each test chains. Query returns the texts of the tree's top-level nodes and
 * hands back through boxes whatever Click reports for the query click. The collection attribute
 * keeps these tests from running in parallel with others in the Exercisers collection.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using XPathExerciser;
using Xunit;
using static Tests.ExerciserDriver;

namespace Tests
{
    // XPathExerciser's frmMain, driven through its buttons: Browse answers the file dialog
    // with tests/exercisers/books.xml, Query runs the query box's text.
    [Collection("Exercisers")]
    public class XPathExerciserTests
    {
        static readonly string Books = Data("books.xml");

        static frmMain OpenBooks()
        {
            var form = new frmMain();
            form.Show();
            Click(Field<Button>(form, "cmdBrowse"), FileName(Books));
            return form;
        }

        static string[] Query(frmMain form, string query, out string[] boxes)
        {
            Field<TextBox>(form, "txtQuery").Text = query;
            boxes = Click(Field<Button>(form, "cmdQuery")).ToArray();
            return Field<TreeView>(form, "tvwNodeSet").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void BrowseShowsTheFileAndQueryFillsTheTree()
        {
            OnSta(() =>
            {
                var form = OpenBooks();
                Assert.Equal(Books, Field<Label>(form, "lblXMLDoc").Text);
                // The browser control's first child holds the raw file text, compared with the
                // same file read straight from disk.
                Assert.Equal(File.ReadAllText(Books), Field<Control>(form, "AxWebBrowser1").Controls[0].Text);
                Assert.True(Field<TextBox>(form, "txtQuery").Enabled && Field<Button>(form, "cmdQuery").Enabled);

                Query(form, "//book", out string[] boxes);
                Assert.Empty(boxes);
                // All matches hang under one top-level context node, one child per book element.
                TreeNode context = Field<TreeView>(form, "tvwNodeSet").Nodes.Cast<TreeNode>().Single();
                Assert.Equal("(Context node)", context.Text);
                Assert.Equal(new[] { "book", "book" }, context.Nodes.Cast<TreeNode>().Select(n => n.Text));
                TreeNode book = context.Nodes[0];
                Assert.Equal(new[] { "id{1}", "title", "{note}" }, book.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("{First}", book.Nodes[1].Nodes.Cast<TreeNode>().Single().Text);
                form.Close();
            });
        }

        [Fact]
        public void QueryThatDoesNotParseShowsTheErrorBoxAndOnlyTheErrorNode()
        {
            OnSta(() =>
            {
                var form = OpenBooks();
                // A successful query first fills the tree, so the next assert shows the error
                // replacing those earlier results.
                Query(form, "//title", out _);
                string[] tree = Query(form, "//[", out string[] boxes);
                Assert.Equal(new[] { "XPath Exerciser Error" }, boxes);
                Assert.Equal(new[] { "***Error executing XPath query..." }, tree);
                form.Close();
            });
        }

        [Fact]
        public void EmptyQueryLeavesTheTreeAsItWas()
        {
            OnSta(() =>
            {
                var form = OpenBooks();
                Query(form, "//title", out _);
                TreeNode before = Field<TreeView>(form, "tvwNodeSet").Nodes[0];
                Query(form, "", out string[] boxes);
                Assert.Empty(boxes);
                // Same instance, not just equal text: the empty query did not rebuild the tree,
                // and the node keeps its two title matches.
                Assert.Same(before, Field<TreeView>(form, "tvwNodeSet").Nodes.Cast<TreeNode>().Single());
                Assert.Equal(2, before.Nodes.Count);
                form.Close();
            });
        }
    }
}
