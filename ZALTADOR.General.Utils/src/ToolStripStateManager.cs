/*
 * Saves and restores which panel of a ToolStripContainer each tracked ToolStrip sits in, and its
 * position there, using an XML file. The constructor collects the strips found in the four panels,
 * and AddToolStrip can track more. Save writes one ToolStrip element per tracked strip with tag,
 * panel, x and y attributes. Load reads those elements back, finds the tracked strip whose Tag
 * matches the saved tag text, then moves the strip into the named panel and sets its location.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using System.Security;

namespace ZALTADOR.General.Utils {
	public class ToolStripStateManager {
		String filename;
		ToolStripContainer toolStripContainer;
		List<ToolStrip> toolStrips;

		#region " Constructors ====================================================== "

		/// <summary>
		/// The strip list is a snapshot taken here, so strips placed in the panels later are only
		/// saved or restored if passed to AddToolStrip; every control in the four panels is cast to
		/// ToolStrip.
		/// </summary>
		public ToolStripStateManager(String f,ToolStripContainer tsc) {
			filename = f;
			toolStripContainer = tsc;

			toolStrips = new List<ToolStrip>();
			foreach( ToolStrip toolStrip in toolStripContainer.TopToolStripPanel.Controls )
				toolStrips.Add(toolStrip);
			foreach( ToolStrip toolStrip in toolStripContainer.BottomToolStripPanel.Controls )
				toolStrips.Add(toolStrip);
			foreach( ToolStrip toolStrip in toolStripContainer.LeftToolStripPanel.Controls )
				toolStrips.Add(toolStrip);
			foreach( ToolStrip toolStrip in toolStripContainer.RightToolStripPanel.Controls )
				toolStrips.Add(toolStrip);
		}

		#endregion

		#region " Methods =========================================================== "

		/// <summary>
		/// There is no duplicate check, so a strip added twice is written twice by Save.
		/// </summary>
		public void AddToolStrip(ToolStrip toolStrip) {
			toolStrips.Add(toolStrip);
		}

		public void Save() {
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("ToolStrips");

			foreach( ToolStrip toolStrip in toolStrips) {
				XmlElement element = doc.CreateElement("ToolStrip");
				XmlAttribute tagAttribute = doc.CreateAttribute("tag");
				// A null Tag becomes "" and any other Tag becomes its ToString text, so a Tag of 5
				// is saved as "5" but Load never matches it, because "5".Equals(5) is false.
				tagAttribute.Value = toolStrip.Tag + "";
				element.Attributes.Append(tagAttribute);

				bool inTopPanel = toolStripContainer.TopToolStripPanel.Contains(toolStrip);
				bool inBottomPanel = toolStripContainer.BottomToolStripPanel.Contains(toolStrip);
				bool inLeftPanel = toolStripContainer.LeftToolStripPanel.Contains(toolStrip);
				bool inRightPanel = toolStripContainer.RightToolStripPanel.Contains(toolStrip);

				XmlAttribute panelAttribute = doc.CreateAttribute("panel");
				// A strip in none of the four panels keeps an empty panel value, which Load skips.
				if( inTopPanel )
					panelAttribute.Value = "top";
				else if( inBottomPanel )
					panelAttribute.Value = "bottom";
				else if( inLeftPanel )
					panelAttribute.Value = "left";
				else if( inRightPanel )
					panelAttribute.Value = "right";
				element.Attributes.Append(panelAttribute);

				XmlAttribute leftAttribute = doc.CreateAttribute("x");
				// Left and Top are relative to the strip's current panel, which is how Load
				// applies them again.
				leftAttribute.Value = toolStrip.Left + "";
				element.Attributes.Append(leftAttribute);

				XmlAttribute topAttribute = doc.CreateAttribute("y");
				topAttribute.Value = toolStrip.Top + "";
				element.Attributes.Append(topAttribute);

				root.AppendChild(element);
			}

			doc.AppendChild(root);
			try {
				// Only XmlException is caught here, so file-system errors from Save reach the
				// caller.
				doc.Save(filename);
			}
			catch( XmlException ) { /* swallow */ }
		}

		public void Load() {
			XmlDocument doc = new XmlDocument();
			try {
				doc.Load(filename);
				XmlNode root = doc.SelectSingleNode("/ToolStrips");

				if( root != null ) {
					XmlNodeList elements = root.SelectNodes("ToolStrip");
					foreach( XmlNode element in elements ) {
						XmlAttribute tagAttribute = element.Attributes["tag"];
						XmlAttribute panelAttribute = element.Attributes["panel"];
						XmlAttribute xAttribute = element.Attributes["x"];
						XmlAttribute yAttribute = element.Attributes["y"];
						// An element that lacks any of the four attributes is ignored.
						if( tagAttribute != null && panelAttribute != null && xAttribute != null && yAttribute != null ) {
							ToolStrip toolStrip = GetToolStripByTag(tagAttribute.Value);
							if( toolStrip != null ) {
								int x = 0, y = 0;
								// A value that fails to parse leaves 0, so x="abc" puts the strip
								// at the panel's left edge.
								int.TryParse(xAttribute.Value, out x);
								int.TryParse(yAttribute.Value, out y);

								if( panelAttribute.Value.ToLower().Equals("top") )
									toolStripContainer.TopToolStripPanel.Controls.Add(toolStrip);
								else if( panelAttribute.Value.ToLower().Equals("bottom") )
									toolStripContainer.BottomToolStripPanel.Controls.Add(toolStrip);
								else if( panelAttribute.Value.ToLower().Equals("left") )
									toolStripContainer.LeftToolStripPanel.Controls.Add(toolStrip);
								else if( panelAttribute.Value.ToLower().Equals("right") )
									toolStripContainer.RightToolStripPanel.Controls.Add(toolStrip);
								else
									continue;
								// Controls.Add leaves a strip that is already in the panel where it
								// is, so its saved position is set here.
								toolStrip.Location = new System.Drawing.Point(x, y);
							}
						}
					}
				}
			}
			catch( XmlException ) { /* swallow */ }
			catch( ArgumentException ) { /* swallow */ }
			catch( PathTooLongException ) { /* swallow */ }
			catch( DirectoryNotFoundException ) { /* swallow */ }
			catch( IOException ) { /* swallow */ }
			catch( UnauthorizedAccessException ) { /* swallow */ }
			catch (NotSupportedException) { /* swallow */ }
			catch( SecurityException ) { /* swallow */ }
		}

		#region " Private ============================================================ "

		/// <summary>
		/// Returns the first tracked strip that matches, so when two strips share a tag, both saved
		/// entries move that first strip. A blank or whitespace-only tag matches a strip whose Tag
		/// is null.
		/// </summary>
		private ToolStrip GetToolStripByTag(String tag) {
			foreach( ToolStrip toolStrip in toolStrips ) {
				if( tag.Equals(toolStrip.Tag) || (tag.Trim().Length == 0 && toolStrip.Tag == null) )
					return toolStrip;
			}
			return null;
		}

		#endregion

		#endregion
	}
}
