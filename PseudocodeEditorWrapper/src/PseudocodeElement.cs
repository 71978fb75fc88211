/*
 * Models one line of pseudocode in an editor, tied to the CodeElement it edits, with its line
 * number, closing-tag line, suspect flags and a pseudo type string. Changing LineNumber raises
 * LineNumChange with the old and new values, so listeners can follow an element as lines move.
 * Setting FormattedText writes the trimmed text back into the CodeElement while keeping that
 * element's leading and trailing whitespace. Several permission and query properties derive their
 * answers from the CodeElement, falling back to false or an empty string when it is null.
 */
using System;
using System.Collections;
using RALMEFEN.i2Doc.DesignElementTypes;
using RALMEFEN.i2Doc.DesignModel;

namespace PseudocodeEditorWrapper
{
	public delegate void LineNumChangeHandler(object sender, LineNumChangeArgs e);

	public class LineNumChangeArgs
	{
		private int oldLine; 
		private int newLine; 

		public LineNumChangeArgs(int pOldLine, int pNewLine)
		{
			oldLine=pOldLine;
			newLine=pNewLine;
		}

		public int OldLine{
			get{return oldLine;}
		}

		public int NewLine{
			get{return newLine;}
		}
	}

	public class PseudocodeElement
	{		

		//EVENTS
		public event LineNumChangeHandler LineNumChange;

		// ATTRIBUTES
		private Guid	iD;
		private bool	containsKeyword; 
		private int		lineNumber; 
		private int     endTagLineNum;
		private bool	containsEndTag;
		private bool    editableEndTag; 
		private string  formattedText; 
		private bool	isDisplayedAsSuspect; 
		private bool    isDisplayedAsSemanticallySuspect ; 
		private string  pseudoType; 
		private CodeElement codeElement = null; 
		private ArrayList childPseudoElementList = new ArrayList(); 

		/// <summary>
		/// This is the default Pseudo Element. The pseudoElement created from the code element model
		/// is done so somewhere else, not using this constructor. 
		/// </summary>
		public PseudocodeElement()
		{			
			// The default constructor and the line-number constructor both start endTagLineNum at
			// -10, while the other constructors take the caller's value.
			iD = Guid.NewGuid();
			codeElement = new CodeElement();
			endTagLineNum = -10; 
		}

		public PseudocodeElement(CodeElement pCodeElement, int pLineNumber,  int pEndTagLineNum, string pPseudoType)
		{
			this.iD = Guid.NewGuid() ; 
			this.containsKeyword = false; 			
			this.containsEndTag = false; 
			this.lineNumber = pLineNumber; 
			this.endTagLineNum = pEndTagLineNum; 
			this.editableEndTag = false; 
			this.formattedText = ""; 
			this.isDisplayedAsSuspect = false; 
			this.isDisplayedAsSemanticallySuspect = false; 
			this.pseudoType = pPseudoType; 
			this.codeElement = pCodeElement;
		}

		// Constructor used to deserialize
		public PseudocodeElement(Guid pID, CodeElement pCodeElement, int pLineNumber,  int pEndTagLineNum, string pPseudoType, bool pIsDisplayedAsSuspect, bool pIsDisplayedAsSemanticallySuspect)
		{
			// Reuses the stored ID instead of generating one, so an element keeps its identity
			// across a save and reload.
			this.iD = pID ; 
			this.containsKeyword = false; 			
			this.containsEndTag = false; 
			this.lineNumber = pLineNumber; 
			this.endTagLineNum = pEndTagLineNum; 
			this.editableEndTag = false; 
			this.formattedText = ""; 
			this.isDisplayedAsSuspect = pIsDisplayedAsSuspect; 
			this.isDisplayedAsSemanticallySuspect = pIsDisplayedAsSemanticallySuspect; 
			this.pseudoType = pPseudoType; 
			this.codeElement = pCodeElement;
		}



		public PseudocodeElement(int pLineNumber)
		{
			iD = Guid.NewGuid() ; 
			containsKeyword = false; 			
			containsEndTag = false; 
			lineNumber = pLineNumber; 
			endTagLineNum = -10; 
			editableEndTag = false; 
			formattedText = ""; 
			isDisplayedAsSuspect = false; 
			isDisplayedAsSemanticallySuspect = false; 
			// With an empty pseudoType, ContainsKeyword reports false for elements built here, and
			// the fresh CodeElement is typed as an assignment.
			pseudoType = ""; 
			codeElement = new CodeElement(); 
			codeElement.Type = ElementType.AssignmentOperation; 
		}

		/// <summary>
		/// Fills the caller's instance rather than allocating one, and returns it. The CodeElement
		/// and the child list are shared by reference, so changes to either through the copy show
		/// in the source. Event subscribers are not carried over, and the ID is kept only when
		/// copyId is true.
		/// </summary>
		public PseudocodeElement Copy(PseudocodeElement newCopy, bool copyId)
		{
			newCopy.pseudoType = this.pseudoType; 			
			newCopy.containsKeyword = this.containsKeyword; 			
			newCopy.lineNumber = this.lineNumber; 
			newCopy.formattedText = this.formattedText; 
			newCopy.containsEndTag = this.containsEndTag; 
			newCopy.editableEndTag = this.editableEndTag;
			newCopy.endTagLineNum = this.endTagLineNum; 
			newCopy.isDisplayedAsSemanticallySuspect = this.isDisplayedAsSemanticallySuspect; 
			newCopy.isDisplayedAsSuspect = this.isDisplayedAsSuspect; 
			newCopy.codeElement = this.codeElement; 
			newCopy.childPseudoElementList = this.childPseudoElementList; 

			if (copyId)
			{
				newCopy.iD = this.iD; 
			}
			return newCopy;
		}

		protected virtual void OnLineNumChange(LineNumChangeArgs lineNumChangeArgs)
		{
			// With no subscribers the event is null, and nothing is raised.
			if (LineNumChange != null)
				LineNumChange(this, lineNumChangeArgs);
		}

		// PROPERTIES
		public bool IsDisplayedAsSuspect
		{
			get { return isDisplayedAsSuspect; }
			set { isDisplayedAsSuspect = value; }
		}
		public CodeElement CodeElement
		{
			get { return codeElement; }
			set { codeElement = value; }
		}

		public ArrayList ChildPseudoElementList
		{
			get { return childPseudoElementList; }
			set { childPseudoElementList = value; }
		}

		public bool EditableEndTag
		{
			get { return editableEndTag; }
			set { editableEndTag = value; }
		}

		public bool ContainsEndTag
		{
			get { return containsEndTag; }
			set { containsEndTag = value; }
		}

		public int EndTagLineNum
		{
			get { return endTagLineNum; }
			set { endTagLineNum = value; }
		}

		public bool ContainsKeyword
		{
			get
			{
				// The getter recomputes the flag from pseudoType and overwrites the stored field,
				// so a value given to the setter is replaced on the next read; any non-empty
				// pseudoType gives true.
				if (pseudoType != "")
				{
					containsKeyword = true;
				}
				else
				{
					containsKeyword = false; 
				}
				return containsKeyword;
			}
			set 
			{
				containsKeyword = value; 
			}
		}

		public int LineNumber
		{
			get { return lineNumber; }
			set 
			{
				// The event fires only on a real change: moving from 5 to 7 raises (5, 7), while
				// setting 5 again raises nothing. Constructors and Copy write the field directly,
				// so they raise no event.
				if (lineNumber	!= value)
				{
					int oldLine= lineNumber;
					lineNumber = value;
					OnLineNumChange(new LineNumChangeArgs(oldLine, lineNumber));
				}
			}
		}

		/// <summary>
		/// Sets the display text alone, without the write-back into the CodeElement that
		/// FormattedText performs.
		/// </summary>
		public string FormattedTextBare
		{
			get{ return formattedText;}
			set { formattedText = value; } 
		}

		public string FormattedText
		{
			get{ return formattedText;}
			set 
			{ 				
				formattedText =  value; 
				if(this.codeElement != null)
				{
					if(this.codeElement.Text != formattedText.TrimStart())
					{
						// Collects the run of whitespace at the start of the current Text, then
						// the run at its end, so only the content between them is replaced. For
						// Text "  x = 1\n" and value "y = 2", the result is "  y = 2\n". If Text
						// is all whitespace, such as "   ", both runs hold all of it, giving "   y
						// = 2   ".
						string strPreUnchangedBuffer ="";
						foreach ( char c in this.codeElement.Text)
						if (Char.IsWhiteSpace(c))
							strPreUnchangedBuffer = strPreUnchangedBuffer + c; 
						else 
							break;
					
						string strPostUnchangedBuffer = "";
						for(int i= this.codeElement.Text.Length -1 ; i>=0; i--)
						if (Char.IsWhiteSpace(this.codeElement.Text[i]))
							strPostUnchangedBuffer =this.codeElement.Text[i] + strPostUnchangedBuffer; 
						else 
							break;

						this.codeElement.Text= strPreUnchangedBuffer + formattedText.Trim() + strPostUnchangedBuffer;
					}
				}						
			}
		}

		public bool IsDisplayedAsSemanticallySuspect
		{
			get{ return isDisplayedAsSemanticallySuspect;}
			set { isDisplayedAsSemanticallySuspect = value;} 
		}

		public string PseudoType
		{
			get{ return pseudoType;}
			set { pseudoType = value;} 
		}

		public Guid ID 
		{
			get{ return iD;}
		}

		public bool IsLineNumChangeAssignedEventHandler
		{
			get
			{
				if (LineNumChange == null)
					return false;
				else
					return true;
			}
		}
		
		public bool IsCodeSpecific
		{
			get
			{
				// A null CodeElement counts as not code specific, and CodeSpecificType then
				// returns an empty string.
				if (this.codeElement != null)
				{
					return this.codeElement.IsCodeSpecific; 
				}
				return false; 				
			}
		}

		public string CodeSpecificType
		{
			get
			{
				if (this.codeElement != null)
				{
					if (this.codeElement.IsCodeSpecific)
					{
						return this.codeElement.CodeSpecificType		;
					}
				}
				return "" ; 
			}
		}
		
		public bool ReadOnlyText
		{			
			get
			{
				// Text is read-only exactly when the CodeElement is code specific.
				if (this.codeElement != null)
				{
					if (this.codeElement.IsCodeSpecific)
					{
						return true ; 
					}
				}
				return false; 
			}

		}

		public bool DeleteAllowed
		{			
			get
			{
				// Both branches return true, so deletion is allowed whatever ReadOnlyText reports.
				if (this.ReadOnlyText == false)
				{
					return true; 
				}
				return true;
			}

		}

		public bool TagMovementAllowed
		{			
			get
			{				
				return true; 
			}

		}

		public bool RefactorAllowed
		{
			get
			{				
				return true; 
			}

		}

		public bool LinkingAllowed
		{
			get
			{				
				return true; 
			}

		}

		public bool HasCode 
		{
			get
			{
				if (codeElement != null)
				{
					// Code made only of whitespace counts as having no code.
					return (codeElement.Code.Trim().Length > 0);
				}
				return false;
			}

		}

		public bool HasNotes 
		{
			get
			{
				// Any comment on the CodeElement counts as a note.
				return (codeElement.CommentCount >  0);	
			}
		}

		public void print()
		{
			// Writes the element's state to the console, mixing its own fields with flags read
			// from the CodeElement.
			Console.WriteLine( "---- Printing Pseudocode Element--------"); 
			Console.WriteLine("PseudoType: " +  PseudoType ); 			
			Console.WriteLine("lineNumberNew: " + lineNumber ); 
			Console.WriteLine("ContainsEndTag: " + containsEndTag);
			Console.WriteLine("EndTagLineNum Now " + endTagLineNum ); 
			Console.WriteLine("Line number in Element: " + CodeElement.IsSemanticallySuspect); 
			Console.WriteLine("is semanticallySuspect the pseudoelement: " + IsDisplayedAsSemanticallySuspect ); 
			Console.WriteLine("is suspect  the pseudoelement: " + IsDisplayedAsSuspect ); 
			Console.WriteLine("Element is suspect : " + CodeElement.IsSuspect );

		}
	}
}
