/*
 * Sends three kinds of data on a round trip through the Windows clipboard and prints what is read
 * back: a CodeElementList built from the command-line arguments, a Copier and an ExtensibleData
 * holding the argument count. Each object is stored and fetched under the Name of its own class's
 * Format.
 */
using System;
using System.Windows.Forms;
using ClipboardManager;
using RALMEFEN.i2Doc.DesignModel;

namespace ClipboardExample
{
    /// <summary>
    /// Puts a CodeElementList of the command-line arguments, a Copier and an ExtensibleData on the
    /// clipboard, each under its own format, and prints what comes back.
    /// </summary>
    class Program
    {
        static object ThroughClipboard(DataFormats.Format format, object data)
        {
            // Passing true keeps the data on the clipboard after the program exits, and the read
            // on the next line asks for the same format name, so it returns the object stored
            // under that name.
            Clipboard.SetDataObject(new DataObject(format.Name, data), true);
            return Clipboard.GetDataObject().GetData(format.Name);
        }

        /// <summary>
        /// Clipboard calls need a single-threaded apartment thread, so Main must keep this
        /// attribute.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            CodeElementList list = new CodeElementList();
            foreach (string text in args)
            {
                CodeElement codeElement = new CodeElement();
                codeElement.Text = text;
                list.Add(codeElement);
            }
            CodeElementList listBack = (CodeElementList)ThroughClipboard(CodeElementList.Format, list);
            for (int i = 0; i < listBack.Count; i++)
                Console.WriteLine(CodeElementList.Format.Name + " [" + i + "]: " + listBack.GetChildAt(i).Text);

            Copier copierBack = (Copier)ThroughClipboard(Copier.Format, new Copier(Copier.CopierTypes.PseudocodeEditor));
            Console.WriteLine(Copier.Format.Name + ": " + copierBack.CopierType);

            ExtensibleData data = new ExtensibleData();
            data.AddData("Count", args.Length + "");
            ExtensibleData dataBack = (ExtensibleData)ThroughClipboard(ExtensibleData.Format, data);
            foreach (string key in dataBack.GetKeys())
                Console.WriteLine(ExtensibleData.Format.Name + ": " + key + " = " + dataBack.GetData(key));
        }
    }
}
