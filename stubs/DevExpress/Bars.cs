// Stand-in for the DevExpress WinForms suite: menus, tool bars and status bar (XtraBars).
// BarManager turns its Bars into a MenuStrip (MainMenu), ToolStrips and a StatusStrip (StatusBar) on its Form;
// each BarItem raises ItemClick from its strip items and passes later Caption/Enabled changes on to them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
	public enum BarDockStyle { None, Top, Bottom }
	public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph }
	public enum BarStaticItemSize { None, Content }

	[Flags]
	public enum BarLinkUserDefines { None = 0, PaintStyle = 2 }

	[Flags]
	public enum BarCanDockStyle { None = 0, Bottom = 16 }

	/// <summary>
	/// Carries no data, unlike DevExpress, whose ItemClickEventArgs gives the clicked Item and
	/// Link. Handlers here get the BarItem only as sender.
	/// </summary>
	public class ItemClickEventArgs : EventArgs
	{
		internal ItemClickEventArgs() { }
	}

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class BarItemAppearance
	{
		public BarItemAppearance() { Normal = new AppearanceObject(); }
		public AppearanceObject Normal { get; private set; }
	}

	public class BarItemImageOptions
	{
		public int ImageIndex { get; set; } = -1;
	}

	public class BarAppearance
	{
		public BarAppearance() { Normal = new AppearanceObject(); }
		public AppearanceObject Normal { get; private set; }
	}

	public class BarOptions
	{
		public bool AllowQuickCustomization { get; set; }
		public bool DrawDragBorder { get; set; }
		public bool UseWholeRow { get; set; }
		public bool MultiLine { get; set; }
	}

	public abstract class BarItem : Component
	{
		private string caption = string.Empty;
		private bool enabled = true;
		internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

		protected BarItem()
		{
			ImageOptions = new BarItemImageOptions();
			ItemAppearance = new BarItemAppearance();
		}

		public string Caption
		{
			get { return caption; }
			set
			{
				caption = value ?? string.Empty;
				foreach (ToolStripItem v in Views) v.Text = caption;
			}
		}

		public bool Enabled
		{
			get { return enabled; }
			set
			{
				enabled = value;
				foreach (ToolStripItem v in Views) v.Enabled = value;
			}
		}

		public int Id { get; set; }
		public string Name { get; set; }
		public string Hint { get; set; }
		public string Description { get; set; }
		public BarItemPaintStyle PaintStyle { get; set; }
		public BarItemImageOptions ImageOptions { get; private set; }
		public BarItemAppearance ItemAppearance { get; private set; }

		public event ItemClickEventHandler ItemClick;

		internal void RaiseItemClick()
		{
			if (ItemClick != null) ItemClick(this, new ItemClickEventArgs());
		}
	}

	public class BarButtonItem : BarItem
	{
	}

	public class BarSubItem : BarItem
	{
		public BarSubItem() { LinksPersistInfo = new LinksInfo(); }
		public LinksInfo LinksPersistInfo { get; private set; }
	}

	public class BarStaticItem : BarItem
	{
		public BorderStyles Border { get; set; }
		public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
		public int Width { get; set; }
		public Size Size { get; set; }
		public StringAlignment TextAlignment { get; set; }
	}

	/// <summary>An editor in a bar; the code's one instance has no editor, so nothing is shown for it.</summary>
	public class BarEditItem : BarItem
	{
		public RepositoryItem Edit { get; set; }
	}

	public class LinkPersistInfo
	{
		public LinkPersistInfo(BarItem item)
		{
			Item = item;
			Visible = true;
		}

		public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item)
		{
			UserDefine = userDefine;
			PaintStyle = paintStyle;
		}

		/// <summary>
		/// The caption, mostRecentlyUsed, width and keyTip arguments are dropped here. DevExpress
		/// keeps them on the link, so a link caption never overrides the item's Caption in this
		/// stub.
		/// </summary>
		public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, string keyTip, BarItemPaintStyle paintStyle)
			: this(userDefine, item, paintStyle)
		{
			BeginGroup = beginGroup;
			Visible = visible;
		}

		public BarItem Item { get; private set; }
		public BarLinkUserDefines UserDefine { get; private set; }
		public BarItemPaintStyle PaintStyle { get; private set; }
		public bool BeginGroup { get; private set; }
		public bool Visible { get; private set; }
	}

	public class LinksInfo : List<LinkPersistInfo>
	{
	}

	/// <summary>
	/// Build reads only Text, DockRow, DockCol, DockStyle and the links. OptionsBar, CanDockStyle
	/// and BarAppearance change nothing here, whereas DevExpress honours them.
	/// </summary>
	public class Bar
	{
		public Bar()
		{
			OptionsBar = new BarOptions();
			LinksPersistInfo = new LinksInfo();
			BarAppearance = new BarAppearance();
		}

		public string BarName { get; set; }
		public string Text { get; set; }
		public BarCanDockStyle CanDockStyle { get; set; }
		public int DockCol { get; set; }
		public int DockRow { get; set; }
		public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
		public BarOptions OptionsBar { get; private set; }
		public LinksInfo LinksPersistInfo { get; private set; }
		public BarAppearance BarAppearance { get; private set; }
	}

	public class Bars : List<Bar>
	{
	}

	public class BarItems : List<BarItem>
	{
	}

	public class BarDockControls : List<BarDockControl>
	{
	}

	/// <summary>Strip host at one side of the form; the BarManager puts the strips of that side into it.</summary>
	public class BarDockControl : Panel
	{
		public BarDockControl() { Appearance = new AppearanceObject(); }

		public BarManager Manager { get; set; }
		public AppearanceObject Appearance { get; private set; }
	}

	public class BarManager : Component, ISupportInitialize
	{
		private enum LinkKind { Menu, Tool, Status }

		private bool built;

		public BarManager(IContainer container)
		{
			Bars = new Bars();
			Items = new BarItems();
			DockControls = new BarDockControls();
			if (container != null) container.Add(this);
		}

		public Bars Bars { get; private set; }
		public BarItems Items { get; private set; }
		public BarDockControls DockControls { get; private set; }
		public Control Form { get; set; }
		public object Images { get; set; }
		public int MaxItemId { get; set; }
		public Bar MainMenu { get; set; }
		public Bar StatusBar { get; set; }

		/// <summary>
		/// Empty here, and the strips are built once, at the first EndInit that finds Form set.
		/// Bars or links added afterwards never show, unlike DevExpress, which keeps its bars live.
		/// Only later Caption and Enabled changes reach the strips.
		/// </summary>
		public void BeginInit() { }

		public void EndInit()
		{
			Build();
		}

		/// <summary>Creates the strips for the bars and adds them to the dock controls (or the form).</summary>
		private void Build()
		{
			if (built || Form == null) return;
			built = true;
			List<Bar> bars = new List<Bar>(Bars);
			if (MainMenu != null && !bars.Contains(MainMenu)) bars.Add(MainMenu);
			if (StatusBar != null && !bars.Contains(StatusBar)) bars.Add(StatusBar);
			bars.Sort((a, b) => a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));

			List<ToolStrip> top = new List<ToolStrip>(), bottom = new List<ToolStrip>();
			foreach (Bar bar in bars)
			{
				ToolStrip strip;
				LinkKind kind;
				if (bar == MainMenu) { strip = new MenuStrip(); kind = LinkKind.Menu; }
				else if (bar == StatusBar) { strip = new StatusStrip { SizingGrip = false }; kind = LinkKind.Status; }
				else { strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden }; kind = LinkKind.Tool; }
				strip.Text = bar.Text;
				foreach (LinkPersistInfo link in bar.LinksPersistInfo) AddLink(strip.Items, link, kind);
				(bar.DockStyle == BarDockStyle.Bottom ? bottom : top).Add(strip);
			}
			Place(top, DockStyle.Top);
			Place(bottom, DockStyle.Bottom);
		}

		private void Place(List<ToolStrip> strips, DockStyle side)
		{
			if (strips.Count == 0) return;
			Control host = Form;
			foreach (BarDockControl dc in DockControls) if (dc.Dock == side) host = dc;
			// Docked controls added later are placed first, so the first row is added last.
			int height = 0;
			host.SuspendLayout();
			for (int i = strips.Count - 1; i >= 0; i--)
			{
				ToolStrip strip = side == DockStyle.Top ? strips[i] : strips[strips.Count - 1 - i];
				strip.Dock = side;
				host.Controls.Add(strip);
				height += strip.Height;
			}
			host.ResumeLayout(true);
			if (host != Form) host.Height = height;
		}

		private void AddLink(ToolStripItemCollection target, LinkPersistInfo link, LinkKind kind)
		{
			BarItem item = link.Item;
			if (item == null || item is BarEditItem) return;
			if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());

			ToolStripItem view;
			BarSubItem sub = item as BarSubItem;
			BarStaticItem stat = item as BarStaticItem;
			if (sub != null)
			{
				ToolStripDropDownItem drop = kind == LinkKind.Menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
				foreach (LinkPersistInfo child in sub.LinksPersistInfo) AddLink(drop.DropDownItems, child, LinkKind.Menu);
				view = drop;
			}
			else if (stat != null)
			{
				ToolStripLabel label = kind == LinkKind.Status ? new ToolStripStatusLabel() : new ToolStripLabel();
				if (stat.AutoSize == BarStaticItemSize.None && stat.Width > 0)
				{
					label.AutoSize = false;
					label.Width = stat.Width;
					// The width is a minimum: a caption wider in this machine's fonts sizes itself.
					label.TextChanged += delegate
					{
						label.AutoSize = TextRenderer.MeasureText(label.Text, label.Font).Width > stat.Width;
						if (!label.AutoSize) label.Width = stat.Width;
					};
				}
				label.TextAlign = stat.TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight
					: stat.TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
				view = label;
			}
			else if (kind == LinkKind.Menu)
			{
				view = new ToolStripMenuItem();
				view.Click += delegate { item.RaiseItemClick(); };
			}
			else
			{
				view = new ToolStripButton();
				view.Click += delegate { item.RaiseItemClick(); };
			}

			AppearanceObject look = item.ItemAppearance.Normal;
			if (look.Font != null && look.Options.UseFont) view.Font = look.Font;
			if (!look.ForeColor.IsEmpty && look.Options.UseForeColor) view.ForeColor = look.ForeColor;
			view.Text = item.Caption;
			view.Enabled = item.Enabled;
			view.Visible = link.Visible;
			view.ToolTipText = string.IsNullOrEmpty(item.Hint) ? item.Caption : item.Hint;
			// Only a System.Windows.Forms ImageList gives images here. DevExpress also accepts its
			// own image collections, which this stub shows without any image.
			ImageList images = Images as ImageList;
			int index = item.ImageOptions.ImageIndex;
			if (images != null && index >= 0 && index < images.Images.Count) view.Image = images.Images[index];
			BarItemPaintStyle style = (link.UserDefine & BarLinkUserDefines.PaintStyle) != 0 ? link.PaintStyle : item.PaintStyle;
			if (kind == LinkKind.Menu || stat != null) view.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
			else if (style == BarItemPaintStyle.Caption) view.DisplayStyle = ToolStripItemDisplayStyle.Text;
			else if (style == BarItemPaintStyle.CaptionGlyph || view.Image == null) view.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
			else view.DisplayStyle = ToolStripItemDisplayStyle.Image;
			item.Views.Add(view);
			target.Add(view);
		}
	}
}
