// Stands in for the Stimulsoft report engine: the report components (pages, bands, texts,
// images, lines), their events and text formats. The component tree is what StiReport.Render
// walks; the values only matter where they change the rendered text.
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report
{
	public class StiBase
	{
		public string Name { get; set; }
	}
}

namespace Stimulsoft.Report.Events
{
	public class StiGetValueEventArgs : EventArgs
	{
		public object Value { get; set; }
		public bool StoreToPrinted { get; set; }
	}

	public delegate void StiGetValueEventHandler(object sender, StiGetValueEventArgs e);

	public class StiFilterEventArgs : EventArgs
	{
		public bool Value { get; set; } = true;
	}

	public delegate void StiFilterEventHandler(object sender, StiFilterEventArgs e);

	public class StiValueEventArgs : EventArgs
	{
		public object Value { get; set; }
	}

	public delegate void StiValueEventHandler(object sender, StiValueEventArgs e);
}

namespace Stimulsoft.Report.Components
{
	public delegate string StiGetValue(StiComponent sender);

	public interface IStiBrush
	{
		StiBrush Brush { get; set; }
	}

	public interface IStiTextBrush
	{
		StiBrush TextBrush { get; set; }
	}

	public class StiInteraction
	{
	}

	public class StiIndicator
	{
	}

	[Flags]
	public enum StiRestrictions { None = 0, AllowMove = 1, AllowResize = 2, AllowSelect = 4, AllowChange = 8 }

	public enum StiDockStyle { None, Fill }

	public enum StiSystemTextType { None, Expression, DataColumn, SystemVariables, AutomaticValue }

	public enum StiTextQuality { Standard, Typographic }

	[Flags]
	public enum StiConditionPermissions
	{
		None = 0, Font = 1, FontSize = 2, FontStyleBold = 4, FontStyleItalic = 8, FontStyleUnderline = 16,
		FontStyleStrikeout = 32, TextColor = 64, BackColor = 128, All = 255
	}

	public class StiMargins
	{
		public double Left, Right, Top, Bottom;

		public StiMargins(double left, double right, double top, double bottom)
		{
			Left = left; Right = right; Top = top; Bottom = bottom;
		}
	}

	public class StiWatermark
	{
		public StiBrush TextBrush { get; set; }
		public Font Font { get; set; }
		public Image Image { get; set; }
	}

	public class StiComponentsCollection : CollectionBase
	{
		public StiComponent this[int index] { get { return (StiComponent)List[index]; } }

		/// <summary>
		/// Add and AddRange only store the component and leave its Parent as the caller set it,
		/// where Stimulsoft's collection sets Parent to the container that owns it.
		/// </summary>
		public void Add(StiComponent component)
		{
			List.Add(component);
		}

		public void AddRange(StiComponent[] components)
		{
			foreach (StiComponent component in components)
				List.Add(component);
		}
	}

	public class StiComponent : StiBase
	{
		public RectangleD ClientRectangle { get; set; }
		public StiContainer Parent { get; set; }
		public StiPage Page { get; set; }
		public StiReport Report { get; set; }
		public StiDockStyle DockStyle { get; set; }
		public StiInteraction Interaction { get; set; }
		public StiRestrictions Restrictions { get; set; }
		public bool CanGrow { get; set; }
		public bool CanShrink { get; set; }
		public bool Enabled { get; set; } = true;
		public bool Locked { get; set; }
		public string Guid { get; set; }

		public event EventHandler BeforePrint;

		internal void InvokeBeforePrint()
		{
			if (BeforePrint != null)
				BeforePrint(this, EventArgs.Empty);
		}
	}

	public class StiContainer : StiComponent, IStiBrush
	{
		private readonly StiComponentsCollection components = new StiComponentsCollection();

		public StiBorder Border { get; set; }
		public StiBrush Brush { get; set; }
		public StiComponentsCollection Components { get { return components; } }
	}

	public class StiPage : StiContainer
	{
		public StiMargins Margins { get; set; }
		public StiWatermark Watermark { get; set; }
		public PaperKind PaperSize { get; set; }
		public double PageHeight { get; set; }
		public double PageWidth { get; set; }
		public string ExcelSheetValue { get; set; }
	}

	public class StiPanel : StiContainer
	{
	}

	public class StiBand : StiContainer
	{
	}

	public class StiDataBand : StiBand
	{
		public StiComponent MasterComponent { get; set; }
		public string BusinessObjectGuid { get; set; }
		public string DataRelationName { get; set; }
		public string DataSourceName { get; set; }
		public string[] Sort { get; set; }

		/// <summary>Raised per data row; e.Value = false leaves the row out.</summary>
		public event StiFilterEventHandler GetFilter;

		internal bool InvokeGetFilter()
		{
			StiFilterEventArgs e = new StiFilterEventArgs();
			if (GetFilter != null)
				GetFilter(this, e);
			return e.Value;
		}
	}

	public class StiChildBand : StiBand
	{
		public bool NewPageAfter { get; set; }
		public bool PrintAtBottom { get; set; }
	}

	public class StiHeaderBand : StiBand
	{
	}

	public class StiFooterBand : StiBand
	{
		public bool PrintAtBottom { get; set; }
	}

	public class StiGroupHeaderBand : StiBand
	{
		/// <summary>The group's value; the header prints at the first row and whenever it changes.</summary>
		public event StiValueEventHandler GetValue;

		internal object InvokeGetValue()
		{
			StiValueEventArgs e = new StiValueEventArgs();
			if (GetValue != null)
				GetValue(this, e);
			return e.Value;
		}
	}

	public class StiSimpleText : StiComponent
	{
		internal StiGetValue EndGetValue;

		public event StiGetValueEventHandler GetValue;

		/// <summary>The stored printed instances of this text are evaluated again with getValue once the render ends.</summary>
		public void SetText(StiGetValue getValue)
		{
			EndGetValue = getValue;
		}

		internal StiGetValueEventArgs InvokeGetValue()
		{
			StiGetValueEventArgs e = new StiGetValueEventArgs();
			if (GetValue != null)
				GetValue(this, e);
			return e;
		}
	}

	public class StiText : StiSimpleText, IStiBrush, IStiTextBrush
	{
		public StiBorder Border { get; set; }
		public StiBrush Brush { get; set; }
		public StiBrush TextBrush { get; set; }
		public StiTextHorAlignment HorAlignment { get; set; }
		public StiVertAlignment VertAlignment { get; set; }
		public StiTextOptions TextOptions { get; set; }
		public StiIndicator Indicator { get; set; }
		public StiMargins Margins { get; set; }
		public StiSystemTextType Type { get; set; }
		public StiTextQuality TextQuality { get; set; }
		public StiFormatService TextFormat { get; set; }
		public Font Font { get; set; }
		public bool WordWrap { get; set; }
	}

	public class StiTextInCells : StiText
	{
		public bool ContinuousText { get; set; }
		public double CellHeight { get; set; }
		public double CellWidth { get; set; }
		public double VertSpacing { get; set; }
	}

	public class StiView : StiComponent, IStiBrush
	{
		public StiBorder Border { get; set; }
		public StiBrush Brush { get; set; }
		public bool Stretch { get; set; }
	}

	public class StiImage : StiView
	{
		public StiMargins Margins { get; set; }
		public Image Image { get; set; }
	}

	public class StiLinePrimitive : StiComponent
	{
		public StiPenStyle Style { get; set; }
		public Color Color { get; set; }
	}

	public class StiHorizontalLinePrimitive : StiLinePrimitive
	{
		public StiCap StartCap { get; set; }
		public StiCap EndCap { get; set; }
	}

	public static class StiConditionHelper
	{
		/// <summary>Gives the text the parts of font that permissions allow.</summary>
		public static void ApplyFont(object sender, Font font, StiConditionPermissions permissions)
		{
			StiText text = sender as StiText;
			if (text == null || font == null)
				return;
			Font current = text.Font ?? font;
			string family = (permissions & StiConditionPermissions.Font) != 0 ? font.FontFamily.Name : current.FontFamily.Name;
			float size = (permissions & StiConditionPermissions.FontSize) != 0 ? font.Size : current.Size;
			FontStyle style = current.Style;
			style = Take(style, font.Style, FontStyle.Bold, permissions & StiConditionPermissions.FontStyleBold);
			style = Take(style, font.Style, FontStyle.Italic, permissions & StiConditionPermissions.FontStyleItalic);
			style = Take(style, font.Style, FontStyle.Underline, permissions & StiConditionPermissions.FontStyleUnderline);
			style = Take(style, font.Style, FontStyle.Strikeout, permissions & StiConditionPermissions.FontStyleStrikeout);
			text.Font = new Font(family, size, style);
		}

		private static FontStyle Take(FontStyle style, FontStyle from, FontStyle bit, StiConditionPermissions allowed)
		{
			if (allowed == 0)
				return style;
			return (style & ~bit) | (from & bit);
		}
	}
}

namespace Stimulsoft.Report.Components.TextFormats
{
	public abstract class StiFormatService
	{
		protected NumberFormatInfo NumberFormat;
		protected string Spec;
		protected string NullDisplay;

		/// <summary>Numbers are formatted, null shows NullDisplay, anything else prints as it is.</summary>
		public string Format(object value)
		{
			if (value == null || value is DBNull)
				return NullDisplay;
			TypeCode code = Type.GetTypeCode(value.GetType());
			if (code < TypeCode.SByte || code > TypeCode.Decimal)
				return value.ToString();
			return Convert.ToDecimal(value).ToString(Spec, NumberFormat);
		}
	}

	public class StiNumberFormatService : StiFormatService
	{
		public StiNumberFormatService(int negativePattern, string decimalSeparator, int decimalDigits, string groupSeparator, int groupSize,
			bool useGroupSeparator, bool useLocalSetting, string nullDisplay)
		{
			NumberFormat = (NumberFormatInfo)(useLocalSetting ? CultureInfo.CurrentCulture.NumberFormat : CultureInfo.InvariantCulture.NumberFormat).Clone();
			if (!useLocalSetting)
			{
				NumberFormat.NumberDecimalSeparator = decimalSeparator;
				NumberFormat.NumberGroupSeparator = groupSeparator;
				NumberFormat.NumberGroupSizes = new int[] { groupSize };
				NumberFormat.NumberNegativePattern = negativePattern;
			}
			if (!useGroupSeparator)
				NumberFormat.NumberGroupSeparator = "";
			Spec = "N" + decimalDigits;
			NullDisplay = nullDisplay;
		}
	}

	public class StiCurrencyFormatService : StiFormatService
	{
		public StiCurrencyFormatService(int positivePattern, int negativePattern, string decimalSeparator, int decimalDigits, string groupSeparator,
			int groupSize, string symbol, bool useGroupSeparator, bool useLocalSetting, string nullDisplay)
		{
			NumberFormat = (NumberFormatInfo)(useLocalSetting ? CultureInfo.CurrentCulture.NumberFormat : CultureInfo.InvariantCulture.NumberFormat).Clone();
			if (!useLocalSetting)
			{
				NumberFormat.CurrencyDecimalSeparator = decimalSeparator;
				NumberFormat.CurrencyGroupSeparator = groupSeparator;
				NumberFormat.CurrencyGroupSizes = new int[] { groupSize };
				NumberFormat.CurrencyPositivePattern = positivePattern;
				NumberFormat.CurrencyNegativePattern = negativePattern;
				NumberFormat.CurrencySymbol = symbol;
			}
			if (!useGroupSeparator)
				NumberFormat.CurrencyGroupSeparator = "";
			Spec = "C" + decimalDigits;
			NullDisplay = nullDisplay;
		}
	}
}
