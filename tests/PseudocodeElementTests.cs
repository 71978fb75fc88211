/*
 * Checks how a PseudocodeElement maps onto its CodeElement. Edits to the formatted text keep the
 * code text's outer whitespace, and a line-number change fires once per real change. Copy shares
 * the code element and child list, and the flags follow PseudoType and the code element's fields.
 */
using System.Collections.Generic;
using PseudocodeEditorWrapper;
using RALMEFEN.i2Doc.DesignElementTypes;
using RALMEFEN.i2Doc.DesignModel;
using Xunit;

namespace Tests
{
	public class PseudocodeElementTests
	{
		[Fact]
		public void FormattedTextKeepsTheCodeTextsOuterWhitespace()
		{
			CodeElement codeElement = new CodeElement();
			codeElement.Text = "  x = 1\n";
			PseudocodeElement element = new PseudocodeElement(codeElement, 1, -10, "");

			// Worked case: the code text "  x = 1\n" has two leading spaces and a trailing
			// newline. Setting " y = 2 " is expected to give "  y = 2\n", the trimmed core inside
			// the old whitespace, while FormattedText returns exactly what was set.
			element.FormattedText = " y = 2 ";
			Assert.Equal(" y = 2 ", element.FormattedText);
			Assert.Equal("  y = 2\n", codeElement.Text);

			codeElement.Text = "y = 2\n";
			// The code text now has no leading whitespace, so the four leading spaces given here
			// are dropped as well.
			element.FormattedText = "    y = 2\n";
			Assert.Equal("y = 2\n", codeElement.Text);
		}

		[Fact]
		public void LineNumberChangesAreRaisedOnceAndCopySharesTheCodeElement()
		{
			PseudocodeElement element = new PseudocodeElement(3);
			Assert.Equal(ElementType.AssignmentOperation, element.CodeElement.Type);
			List<LineNumChangeArgs> changes = new List<LineNumChangeArgs>();
			element.LineNumChange += delegate(object sender, LineNumChangeArgs e) { changes.Add(e); };

			element.LineNumber = 7;
			// Setting the same number again must raise nothing.
			element.LineNumber = 7;
			Assert.Single(changes);
			Assert.Equal(3, changes[0].OldLine);
			Assert.Equal(7, changes[0].NewLine);

			PseudocodeElement copy = element.Copy(new PseudocodeElement(), false);
			Assert.Same(element.CodeElement, copy.CodeElement);
			Assert.Same(element.ChildPseudoElementList, copy.ChildPseudoElementList);
			Assert.Equal(7, copy.LineNumber);
			Assert.NotEqual(element.ID, copy.ID);
			// Copy with false gives the copy a new ID; with true it keeps the source's ID.
			Assert.Equal(element.ID, element.Copy(new PseudocodeElement(), true).ID);
		}

		[Fact]
		public void FlagsFollowThePseudoTypeAndTheCodeElement()
		{
			CodeElement codeElement = new CodeElement();
			PseudocodeElement element = new PseudocodeElement(codeElement, 1, -10, "");
			Assert.False(element.ContainsKeyword);
			Assert.False(element.ReadOnlyText);
			Assert.False(element.IsCodeSpecific);
			Assert.Equal("", element.CodeSpecificType);
			Assert.False(element.HasCode);
			Assert.False(element.HasNotes);

			element.PseudoType = "IF";
			codeElement.CodeSpecificType = "C#";
			codeElement.Code = " \t\n";
			Assert.True(element.ContainsKeyword);
			Assert.True(element.ReadOnlyText);
			Assert.True(element.IsCodeSpecific);
			Assert.Equal("C#", element.CodeSpecificType);
			Assert.False(element.HasCode);

			codeElement.Code = "x = 1;";
			codeElement.Comments.Add(new CommentLine());
			Assert.True(element.HasCode);
			Assert.True(element.HasNotes);
		}
	}
}
