/*
 * Static helpers that apply the shared font, toolbar layout and column widths to a control passed
 * in; each acts once and tracks no later changes.
 */
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;

namespace ValdaLor.Classes
{
	public static class ControlTools
	{
		public static Font GetSoftwareFont()
		{
			return Utils.DisplayData.SoftwareFont;
		}

		public static void SetFormFont(Form form)
		{
			form.Font = GetSoftwareFont();
		}

		/// <summary>
		/// Small toolbar images, with the text beside them.
		/// </summary>
		public static void SetToolStripImage(ToolStrip toolStrip)
		{
			toolStrip.ImageScalingSize = new Size(16, 16);
			// Only the items present now are changed; items added later keep their own layout.
			foreach (ToolStripItem item in toolStrip.Items)
				item.TextImageRelation = TextImageRelation.ImageBeforeText;
		}

		public static void ListAutoSizeColumns(ListView list)
		{
			list.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
		}
	}
}
