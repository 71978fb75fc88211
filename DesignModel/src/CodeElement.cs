using System;
using System.Collections.Generic;

namespace RALMEFEN.i2Doc.DesignModel
{
	/// <summary>
	/// One element of code with its pseudocode text. Serializable, with the comment lines it
	/// holds, so that a list of them can be carried across the clipboard.
	/// </summary>
	[Serializable]
	public class CodeElement : DesignModelElement
	{
		private string type = "";
		private string text = "";
		private string code = "";
		private string codeSpecificType = "";
		private bool isSuspect;
		private bool isSemanticallySuspect;
		private List<CommentLine> comments = new List<CommentLine>();

		public CodeElement()
		{
		}

		public string Type
		{
			get { return type; }
			set { type = value; }
		}

		public string Text
		{
			get { return text; }
			set { text = value; }
		}

		public string Code
		{
			get { return code; }
			set { code = value; }
		}

		public string CodeSpecificType
		{
			get { return codeSpecificType; }
			set { codeSpecificType = value; }
		}

		public bool IsCodeSpecific
		{
			get { return !String.IsNullOrEmpty(codeSpecificType); }
		}

		public bool IsSuspect
		{
			get { return isSuspect; }
			set { isSuspect = value; }
		}

		public bool IsSemanticallySuspect
		{
			get { return isSemanticallySuspect; }
			set { isSemanticallySuspect = value; }
		}

		public List<CommentLine> Comments
		{
			get { return comments; }
		}

		public int CommentCount
		{
			get { return comments.Count; }
		}
	}
}
