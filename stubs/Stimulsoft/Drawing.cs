// Stands in for the Stimulsoft report engine: the drawing types the report templates set
// (geometry, brushes, borders, text options). They only carry values; nothing is drawn.
using System;
using System.Drawing;
using System.Drawing.Text;

namespace Stimulsoft.Base.Drawing
{
	public struct RectangleD
	{
		public double X, Y, Width, Height;

		public RectangleD(double x, double y, double width, double height)
		{
			X = x; Y = y; Width = width; Height = height;
		}
	}

	public struct SizeD
	{
		public double Width, Height;

		public SizeD(double width, double height)
		{
			Width = width; Height = height;
		}
	}

	public abstract class StiBrush
	{
	}

	public class StiSolidBrush : StiBrush
	{
		public Color Color;

		public StiSolidBrush(Color color)
		{
			Color = color;
		}
	}

	public class StiEmptyBrush : StiBrush
	{
	}

	[Flags]
	public enum StiBorderSides { None = 0, Top = 1, Left = 2, Right = 4, Bottom = 8, All = 15 }

	public enum StiPenStyle { Solid, Double, None }

	public enum StiTextHorAlignment { Left, Center, Right }

	public enum StiVertAlignment { Top, Center, Bottom }

	public enum StiCapStyle { None }

	public class StiBorder
	{
		public StiBorderSides Side;
		public Color Color;
		public double Size;
		public StiPenStyle Style;

		/// <summary>
		/// Shadow and topmost arguments are dropped here; Stimulsoft's border keeps them.
		/// </summary>
		public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiBrush shadowBrush, bool topmost)
		{
			Side = side; Color = color; Size = size; Style = style;
		}
	}

	public class StiAdvancedBorder : StiBorder
	{
		/// <summary>
		/// Only the top side's settings are kept, and they apply to all sides; Stimulsoft keeps
		/// each side apart.
		/// </summary>
		public StiAdvancedBorder(Color topColor, double topSize, StiPenStyle topStyle, Color bottomColor, double bottomSize, StiPenStyle bottomStyle,
			Color leftColor, double leftSize, StiPenStyle leftStyle, Color rightColor, double rightSize, StiPenStyle rightStyle,
			bool dropShadow, double shadowSize, StiBrush shadowBrush, bool topmost)
			: base(StiBorderSides.All, topColor, topSize, topStyle, dropShadow, shadowSize, shadowBrush, topmost)
		{
		}
	}

	public class StiTextOptions
	{
		public bool RightToLeft, LineLimit, WordWrap;

		/// <summary>
		/// Angle, hotkey prefix and trimming are dropped here, unlike Stimulsoft.
		/// </summary>
		public StiTextOptions(bool rightToLeft, bool lineLimit, bool wordWrap, float angle, HotkeyPrefix hotkeyPrefix, StringTrimming trimming)
		{
			RightToLeft = rightToLeft; LineLimit = lineLimit; WordWrap = wordWrap;
		}
	}

	public class StiCap
	{
		public StiCapStyle Style;

		public StiCap(int width, StiCapStyle style, int height, bool fill, Color color)
		{
			Style = style;
		}
	}
}
