using System;

namespace RALMEFEN.i2Doc.DesignModel
{
	/// <summary>
	/// Base of every element of the design model; the listeners and sinks pass parents as this type.
	/// </summary>
	[Serializable]
	public class DesignModelElement
	{
	}

	public class Solution : DesignModelElement { }
	public class Project : DesignModelElement { }
	public class CodeFile : DesignModelElement { }
	public class Namespace : DesignModelElement { }
	public class Class : DesignModelElement { }
	public class Struct : DesignModelElement { }
	public class Interface : DesignModelElement { }
	public class Enum : DesignModelElement { }
	public class EnumValue : DesignModelElement { }
	public class Procedure : DesignModelElement { }
	public class Parameter : DesignModelElement { }
	public class Property : DesignModelElement { }
	public class Attribute : DesignModelElement { }
	public class CodeLine : DesignModelElement { }

	[Serializable]
	public class CommentLine : DesignModelElement { }
}
