using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZALTADOR.General.Utils;

namespace Tests
{
	public class ToolStripStateManagerTests
	{
		[Fact]
		public void LoadPutsAStripBackInItsSavedPanelAndPosition()
		{
			string file = Path.GetTempFileName();
			using (Form form = new Form())
			{
				ToolStripContainer container = new ToolStripContainer();
				container.Dock = DockStyle.Fill;
				form.Controls.Add(container);
				ToolStrip strip = new ToolStrip();
				strip.Tag = "edit";
				strip.Items.Add("Edit");
				container.TopToolStripPanel.Controls.Add(strip);
				// Shown and pumped so the panel has laid the strip out before its Location is set
				// and saved.
				form.Show();
				Application.DoEvents();
				strip.Location = new Point(40, 0);
				ToolStripStateManager manager = new ToolStripStateManager(file, container);
				manager.Save();

				// Moves the strip to another panel and position, so the asserts below show Load
				// restored both.
				container.LeftToolStripPanel.Controls.Add(strip);
				strip.Location = new Point(0, 60);
				manager.Load();
				Assert.True(container.TopToolStripPanel.Contains(strip));
				Assert.Equal(new Point(40, 0), strip.Location);
			}
			File.Delete(file);
		}
	}
}
