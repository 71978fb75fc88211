/*
 * Checks that clipboard round trips return equal data: a two-element CodeElementList keeps its
 * order and text, and a Copier keeps its type. ExtensibleData is checked without the clipboard for
 * a repeated key and a missing one.
 */
using System.Windows.Forms;
using ClipboardManager;
using RALMEFEN.i2Doc.DesignModel;
using Xunit;

namespace Tests
{
    public class ClipboardTests
    {
        /// <summary>
        /// Stores the data under the format's name, kept after exit, and reads it back by that same
        /// name.
        /// </summary>
        static object ThroughClipboard(DataFormats.Format format, object data)
        {
            Clipboard.SetDataObject(new DataObject(format.Name, data), true);
            return Clipboard.GetDataObject().GetData(format.Name);
        }

        [Fact]
        public void CodeElementListComesBackFromTheClipboard()
        {
            CodeElementList list = new CodeElementList();
            foreach (string text in new string[] { "a = 1", "b = 2" })
            {
                CodeElement codeElement = new CodeElement();
                codeElement.Text = text;
                list.Add(codeElement);
            }

            CodeElementList back = (CodeElementList)ThroughClipboard(CodeElementList.Format, list);
            Assert.Equal(2, back.Count);
            Assert.Equal("a = 1", back.GetChildAt(0).Text);
            Assert.Equal("b = 2", back.GetChildAt(1).Text);
            // Indexes past either end are expected to give null rather than throw.
            Assert.Null(back.GetChildAt(2));
            Assert.Null(back.GetChildAt(-1));
        }

        [Fact]
        public void CopierComesBackAndExtensibleDataKeepsTheFirstValue()
        {
            Copier back = (Copier)ThroughClipboard(Copier.Format, new Copier(Copier.CopierTypes.FlowChartDrawer));
            Assert.Equal(Copier.CopierTypes.FlowChartDrawer, back.CopierType);

            ExtensibleData data = new ExtensibleData();
            data.AddData("key", "first");
            // A second AddData with an existing key is expected to keep the first value and leave
            // the count at one.
            data.AddData("key", "second");
            Assert.Equal("first", data.GetData("key"));
            Assert.Equal(1, data.Count());
            Assert.Null(data.GetData("missing"));
        }
    }
}
