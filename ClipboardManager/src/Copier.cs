/*
 * Records which of two editor kinds a copied item belongs to, in a serializable object, and
 * exposes one shared custom clipboard format that is registered by name the first time it is read.
 */
using System;
using System.Windows.Forms;


namespace ClipboardManager
{
	[Serializable()]
	public class Copier
	{
		private static DataFormats.Format format=null;

		public enum CopierTypes
		{
			PseudocodeEditor,
			FlowChartDrawer,
		};
	
		public Copier(CopierTypes type)
		{
			this.copierType=type;
		}
		public CopierTypes CopierType
		{
			get
			{
				return this.copierType;
			}
			set
			{
				this.copierType=value;
			}
		}
		public static DataFormats.Format Format
		{
			get
			{
				// The format is registered on first read and cached in the static field, so later
				// reads return the same object.
				if(format==null)
				{
					format=DataFormats.GetFormat("SEDA TEMPLATES COPIER");
				}
				return format;
			}
		}
		private CopierTypes copierType;

	}
}
