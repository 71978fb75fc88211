using System;
using System.Windows.Forms;
using ZALTADOR.General.Utils;

namespace ToolStripExample
{
	/// <summary>
	/// A window with two tagged tool strips whose layout is loaded from the file named on the
	/// command line when it opens, and saved there when it closes.
	/// </summary>
	class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Form form = new Form();
			form.Text = "ToolStripStateManager: " + args[0];
			ToolStripContainer container = new ToolStripContainer();
			container.Dock = DockStyle.Fill;
			form.Controls.Add(container);
			foreach (string tag in new string[] { "File", "Edit" })
			{
				ToolStrip toolStrip = new ToolStrip();
				toolStrip.Tag = tag;
				toolStrip.Items.Add(tag + " strip");
				container.TopToolStripPanel.Controls.Add(toolStrip);
			}

			ToolStripStateManager manager = new ToolStripStateManager(args[0], container);
			form.Shown += delegate { manager.Load(); };
			form.FormClosing += delegate { manager.Save(); };
			Application.Run(form);
		}
	}
}
