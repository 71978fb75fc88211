namespace RALMEFEN.i2Doc.DesignElementTypes
{
	/// <summary>
	/// Type names given to CodeElement.Type.
	/// </summary>
	public class ElementType
	{
		public const string AssignmentOperation = "AssignmentOperation";
	}
}
