/*
 * Wraps a CodeElement holding the first argument in a PseudocodeElement and listens for its
 * line-number changes. It then sets a line number and the second argument as formatted text, and
 * prints the code element's text and the element.
 */
using System;
using PseudocodeEditorWrapper;
using RALMEFEN.i2Doc.DesignModel;

namespace PseudocodeElementExample
{
	/// <summary>
	/// Edits a code element's text through a PseudocodeElement: PseudocodeElementExample.exe
	/// "code text" "new formatted text".
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.WriteLine("Usage: PseudocodeElementExample.exe \"code text\" \"new formatted text\"");
				return;
			}
			CodeElement codeElement = new CodeElement();
			codeElement.Text = args[0];
			PseudocodeElement element = new PseudocodeElement(codeElement, 1, -10, "");
			element.LineNumChange += new LineNumChangeHandler(OnLineNumChange);

			// The handler is attached before this assignment so that this change reaches
			// OnLineNumChange.
			element.LineNumber = 5;
			element.FormattedText = args[1];
			Console.WriteLine("Code element text: \"" + codeElement.Text + "\"");
			element.print();
		}

		static void OnLineNumChange(object sender, LineNumChangeArgs e)
		{
			Console.WriteLine("Line number changed from " + e.OldLine + " to " + e.NewLine);
		}
	}
}
