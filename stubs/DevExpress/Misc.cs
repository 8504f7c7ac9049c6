// Stand-in for the DevExpress WinForms suite: appearance helpers, tool tips, shared enums, look-and-feel.
// Built on System.Windows.Forms; only the members the RPGT code uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public enum DefaultBoolean { True, False, Default }
	/// <summary>
	/// HorzAlignment and VertAlignment lack the Near/Far and Top/Bottom members of the DevExpress
	/// enums, so Center is 1 here rather than 2.
	/// </summary>
	public enum HorzAlignment { Default, Center }
	public enum VertAlignment { Default, Center }
	public enum FormatType { None }

	public class AppearanceOptions
	{
		private readonly AppearanceObject owner;
		private bool useFont, useForeColor, useBackColor;

		internal AppearanceOptions(AppearanceObject owner) { this.owner = owner; }

		public bool UseFont { get { return useFont; } set { useFont = value; owner.OnChanged(); } }
		public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; owner.OnChanged(); } }
		public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; owner.OnChanged(); } }
		public bool UseTextOptions { get; set; }
		public bool UseBorderColor { get; set; }
	}

	public class TextOptions
	{
		public HorzAlignment HAlignment { get; set; }
		public VertAlignment VAlignment { get; set; }
	}

	/// <summary>Fonts and colours; when an owning control is attached, used values are copied to it.</summary>
	public class AppearanceObject
	{
		private Font font;
		private Color foreColor = Color.Empty, backColor = Color.Empty;
		private readonly Action<AppearanceObject> changed;

		public AppearanceObject() : this(null) { }

		internal AppearanceObject(Action<AppearanceObject> changed)
		{
			this.changed = changed;
			Options = new AppearanceOptions(this);
			TextOptions = new TextOptions();
		}

		public AppearanceOptions Options { get; private set; }
		public TextOptions TextOptions { get; private set; }
		public Font Font { get { return font; } set { font = value; OnChanged(); } }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
		public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
		public Color BorderColor { get; set; }

		internal void OnChanged()
		{
			if (changed != null) changed(this);
		}

		/// <summary>Copies the font and colours this appearance uses to a control.</summary>
		internal void ApplyTo(Control c)
		{
			if (c == null) return;
			if (font != null && Options.UseFont) c.Font = font;
			if (!foreColor.IsEmpty && Options.UseForeColor) c.ForeColor = foreColor;
			if (!backColor.IsEmpty && Options.UseBackColor) c.BackColor = backColor;
		}
	}

	public class ToolTipItem
	{
		public string Text { get; set; }
	}

	public class ToolTipItemCollection : List<ToolTipItem>
	{
	}

	public class SuperToolTip
	{
		public SuperToolTip() { Items = new ToolTipItemCollection(); }
		public ToolTipItemCollection Items { get; private set; }

		internal string ToText()
		{
			List<string> lines = new List<string>();
			foreach (ToolTipItem i in Items) if (!string.IsNullOrEmpty(i.Text)) lines.Add(i.Text);
			return string.Join(Environment.NewLine, lines.ToArray());
		}
	}

	/// <summary>One shared WinForms ToolTip that shows the ToolTip/SuperTip strings of the stand-in controls.</summary>
	internal static class Tips
	{
		private static ToolTip tip;

		internal static void Set(Control c, string text)
		{
			if (tip == null) tip = new ToolTip();
			tip.SetToolTip(c, text);
		}
	}
}

namespace DevExpress.Data
{
	public enum ColumnSortOrder { None, Ascending, Descending }
	/// <summary>
	/// Only Sum, Custom and None exist here; DevExpress also defines Min, Max, Count and Average.
	/// </summary>
	public enum SummaryItemType { Sum, Custom, None }
}

namespace DevExpress.Data.Filtering
{
	internal class CriteriaOperator { }
}

namespace DevExpress.Skins
{
	internal class SkinManager { }
}

namespace DevExpress.XtraPrinting
{
	internal class PrintingSystem { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
	internal class DXErrorProvider { }
}

namespace DevExpress.LookAndFeel
{
	public enum SkinStyle { DevExpress }

	/// <summary>Skin selection: only stored, the stand-in draws plain WinForms controls.</summary>
	public class UserLookAndFeel
	{
		private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

		public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

		public SkinStyle Style { get; private set; }

		public void SetSkinStyle(SkinStyle style)
		{
			Style = style;
		}
	}
}
