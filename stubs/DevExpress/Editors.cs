// Stand-in for the DevExpress WinForms suite: the editors, labels, buttons, panels and the form base (XtraEditors),
// each a plain System.Windows.Forms control with the DevExpress members the RPGT code uses.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public enum ImageLocation { Default, MiddleLeft }
	public enum RadioItemHorzAlignment { Center, Near }

	public class FormIconOptions
	{
		private readonly Form owner;
		internal FormIconOptions(Form owner) { this.owner = owner; }
		public Icon Icon { get { return owner.Icon; } set { owner.Icon = value; } }
	}

	public class XtraForm : Form
	{
		public XtraForm()
		{
			Appearance = new AppearanceObject(a => a.ApplyTo(this));
			IconOptions = new FormIconOptions(this);
		}

		public AppearanceObject Appearance { get; private set; }
		public FormIconOptions IconOptions { get; private set; }
	}

	/// <summary>EnterMoveNextControl: Enter is swallowed and the focus moves to the next control.</summary>
	internal static class EnterKey
	{
		internal static void MoveNext(Control c, KeyEventArgs e, bool forward)
		{
			e.SuppressKeyPress = true;
			e.Handled = true;
			Form f = c.FindForm();
			if (f != null) f.SelectNextControl(c, forward, true, true, true);
		}
	}

	/// <summary>Single-line editor over a TextBox: Text is the value; Properties.MaxLength/Mask restrict the input.</summary>
	public class TextEdit : TextBox
	{
		private readonly RepositoryItemTextEdit properties;
		private string lastText = string.Empty;
		private bool reverting;

		public TextEdit() : this(new RepositoryItemTextEdit()) { }

		internal TextEdit(RepositoryItemTextEdit properties)
		{
			this.properties = properties;
			properties.Changed += delegate { ApplyProperties(); };
		}

		public RepositoryItemTextEdit Properties { get { return properties; } }
		public bool EnterMoveNextControl { get; set; }

		private string toolTip;
		public string ToolTip { get { return toolTip; } set { toolTip = value; Tips.Set(this, value); } }

		public virtual object EditValue
		{
			get { return Text; }
			set { Text = value == null ? string.Empty : Convert.ToString(value); }
		}

		public event EventHandler EditValueChanged;
		public event ChangingEventHandler EditValueChanging;

		protected virtual void ApplyProperties()
		{
			// DevExpress treats a MaxLength of 0 as no limit. Here it becomes the TextBox default
			// of 32767 characters.
			MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
			ReadOnly = properties.ReadOnly;
			properties.Appearance.ApplyTo(this);
		}

		/// <summary>The value EditValueChanging reports for a text.</summary>
		internal virtual object ValueOf(string text)
		{
			return text;
		}

		/// <summary>Whether text typed by the user is allowed (the mask).</summary>
		internal virtual bool AcceptsInput(string text)
		{
			return properties.Mask.Accepts(text);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (properties == null) { base.OnTextChanged(e); return; }
			if (reverting) return;
			string text = Text;
			if (Focused && !AcceptsInput(text)) { Revert(text); return; }
			if (EditValueChanging != null)
			{
				ChangingEventArgs args = new ChangingEventArgs(ValueOf(text));
				EditValueChanging(this, args);
				if (args.Cancel) { Revert(text); return; }
			}
			lastText = text;
			base.OnTextChanged(e);
			if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
		}

		private void Revert(string rejected)
		{
			int caret = SelectionStart - (rejected.Length - lastText.Length);
			reverting = true;
			try { Text = lastText; }
			finally { reverting = false; }
			SelectionStart = Math.Max(0, Math.Min(caret, lastText.Length));
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !(Multiline && AcceptsReturn)) { EnterKey.MoveNext(this, e, !e.Shift); return; }
			base.OnKeyDown(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			// A numeric mask used as display format shows the number formatted ("1234" -> "1,234").
			string format = properties.Mask.NumericFormat;
			decimal d;
			if (format != null && properties.Mask.UseMaskAsDisplayFormat && Text.Length > 0 &&
				decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
				Text = d.ToString(format, CultureInfo.CurrentCulture);
		}
	}

	public class MemoEdit : TextEdit
	{
		public MemoEdit() : base(new RepositoryItemMemoEdit())
		{
			Multiline = true;
			AcceptsReturn = true;
			ScrollBars = ScrollBars.Vertical;
		}

		public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
	}

	/// <summary>Numeric editor: Text holds the number, Value is it as decimal (empty = 0).</summary>
	public class CalcEdit : TextEdit
	{
		public CalcEdit() : base(new RepositoryItemCalcEdit())
		{
			TextAlign = HorizontalAlignment.Right;
		}

		public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

		public decimal Value
		{
			get
			{
				decimal d;
				return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m;
			}
			set
			{
				string format = Properties.Mask.NumericFormat;
				Text = format != null ? value.ToString(format, CultureInfo.CurrentCulture) : value.ToString(CultureInfo.CurrentCulture);
			}
		}

		internal override object ValueOf(string text)
		{
			if (text.Length == 0) return 0m;
			decimal d;
			if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return d;
			return text;
		}

		internal override bool AcceptsInput(string text)
		{
			if (Properties.Mask.MaskType == MaskType.None)
				return System.Text.RegularExpressions.Regex.IsMatch(text, @"^-?[0-9,]*(\.[0-9]*)?$");
			return base.AcceptsInput(text);
		}
	}

	/// <summary>Date editor: empty text = EditValue null = DateTime.MinValue; a button opens a calendar.</summary>
	public class DateEdit : TextEdit
	{
		/// <summary>
		/// Dates always show as dd/MM/yyyy in this stub. DevExpress's DateEdit uses the current
		/// culture's short date pattern by default.
		/// </summary>
		private const string DisplayFormat = "dd/MM/yyyy";
		private static readonly string[] InputFormats = { "dd/MM/yyyy", "d/M/yyyy", "d/M/yy", "dd-MM-yyyy", "d-M-yyyy", "dd-MMM-yyyy", "d-MMM-yyyy", "d MMM yyyy", "dd MMM yyyy", "yyyy-MM-dd", "d.M.yyyy" };

		public DateEdit() : base(new RepositoryItemDateEdit())
		{
			Button drop = new Button();
			drop.Text = "\u25BC";
			drop.Font = new Font(FontFamily.GenericSansSerif, 6f);
			drop.Dock = DockStyle.Right;
			drop.Width = 17;
			drop.Cursor = Cursors.Default;
			drop.TabStop = false;
			drop.Click += delegate { ShowCalendar(); };
			Controls.Add(drop);
		}

		public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

		public DateTime DateTime
		{
			get
			{
				DateTime d;
				return TryParse(Text, out d) ? d : DateTime.MinValue;
			}
			set { Text = value == DateTime.MinValue ? string.Empty : value.ToString(DisplayFormat, CultureInfo.InvariantCulture); }
		}

		public override object EditValue
		{
			get
			{
				DateTime d;
				return TryParse(Text, out d) ? (object)d : null;
			}
			set
			{
				if (value == null || value is DBNull) Text = string.Empty;
				else if (value is DateTime) DateTime = (DateTime)value;
				else Text = Convert.ToString(value);
			}
		}

		internal override object ValueOf(string text)
		{
			DateTime d;
			return TryParse(text, out d) ? (object)d : null;
		}

		internal override bool AcceptsInput(string text)
		{
			return true;
		}

		private static bool TryParse(string text, out DateTime d)
		{
			d = DateTime.MinValue;
			if (string.IsNullOrEmpty(text) || text.Trim().Length == 0) return false;
			return DateTime.TryParseExact(text.Trim(), InputFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)
				|| DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d);
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			DateTime d;
			if (TryParse(Text, out d)) DateTime = d;
			else Text = string.Empty;
		}

		private void ShowCalendar()
		{
			if (ReadOnly || !Enabled) return;
			MonthCalendar cal = new MonthCalendar();
			cal.MaxSelectionCount = 1;
			DateTime current = DateTime;
			if (current != DateTime.MinValue) cal.SetDate(current);
			ToolStripControlHost host = new ToolStripControlHost(cal);
			host.Margin = Padding.Empty;
			host.Padding = Padding.Empty;
			ToolStripDropDown drop = new ToolStripDropDown();
			drop.Padding = Padding.Empty;
			drop.Items.Add(host);
			cal.DateChanged += delegate(object s, DateRangeEventArgs ev) { DateTime = ev.Start.Date; };
			cal.DateSelected += delegate(object s, DateRangeEventArgs ev)
			{
				DateTime = ev.Start.Date;
				drop.Close();
				Focus();
			};
			drop.Closed += delegate { drop.Dispose(); };
			drop.Show(this, new Point(0, Height));
		}
	}

	/// <summary>Combo box over a ComboBox; TextEditStyle DisableTextEditor = pick from the list only.</summary>
	public class ComboBoxEdit : ComboBox
	{
		private readonly RepositoryItemComboBox properties = new RepositoryItemComboBox();
		private string raisedText = string.Empty;

		public ComboBoxEdit()
		{
			properties.Items.Attach(this);
			properties.Changed += delegate { ApplyProperties(); };
		}

		public RepositoryItemComboBox Properties { get { return properties; } }
		public bool EnterMoveNextControl { get; set; }

		public event EventHandler EditValueChanged;

		private void ApplyProperties()
		{
			ComboBoxStyle style = properties.TextEditStyle == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
			if (DropDownStyle != style) DropDownStyle = style;
			MaxLength = properties.MaxLength;
			if (Sorted != properties.Sorted) Sorted = properties.Sorted;
			properties.Appearance.ApplyTo(this);
		}

		public override string Text
		{
			get { return base.Text; }
			set
			{
				// With DisableTextEditor, a text that matches no item clears the selection and
				// shows nothing. DevExpress's ComboBoxEdit keeps and shows a value that is not
				// among its Items.
				if (DropDownStyle == ComboBoxStyle.DropDownList)
					SelectedIndex = string.IsNullOrEmpty(value) ? -1 : FindStringExact(value);
				else
					base.Text = value;
			}
		}

		private void RaiseEditValueChanged()
		{
			string text = base.Text;
			if (text == raisedText) return;
			raisedText = text;
			if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			RaiseEditValueChanged();
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			RaiseEditValueChanged();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !DroppedDown) { EnterKey.MoveNext(this, e, true); return; }
			base.OnKeyDown(e);
		}
	}

	/// <summary>
	/// Drop-down list filled from Properties.DataSource: shows DisplayMember, EditValue is ValueMember of the
	/// selected row, ItemIndex its position. Fills its own items, so it works before the form has a BindingContext.
	/// </summary>
	public class LookUpEdit : ComboBox
	{
		private readonly RepositoryItemLookUpEdit properties = new RepositoryItemLookUpEdit();
		private IList rows;
		private PropertyDescriptor valueProperty;
		private object pendingValue;
		private bool hasPendingValue;

		public LookUpEdit()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			properties.DataChanged += delegate { Fill(); };
			properties.Changed += delegate { properties.Appearance.ApplyTo(this); };
		}

		public RepositoryItemLookUpEdit Properties { get { return properties; } }
		public bool EnterMoveNextControl { get; set; }

		public event EventHandler EditValueChanged;

		public int ItemIndex
		{
			get { return SelectedIndex; }
			set
			{
				hasPendingValue = false;
				SelectedIndex = value >= 0 && value < Items.Count ? value : -1;
			}
		}

		public object EditValue
		{
			get
			{
				if (SelectedIndex >= 0 && valueProperty != null)
				{
					object v = valueProperty.GetValue(rows[SelectedIndex]);
					return v is DBNull ? null : v;
				}
				return hasPendingValue ? pendingValue : null;
			}
			set
			{
				pendingValue = value;
				hasPendingValue = true;
				SelectByValue();
			}
		}

		public override string Text
		{
			get { return SelectedIndex >= 0 ? GetItemText(SelectedItem) : string.Empty; }
			set { base.Text = value; }
		}

		private void SelectByValue()
		{
			int found = -1;
			if (rows != null && valueProperty != null && pendingValue != null)
			{
				for (int i = 0; i < rows.Count; i++)
				{
					object v = valueProperty.GetValue(rows[i]);
					if (Equals(v, pendingValue) || (v != null && !(v is DBNull) && Convert.ToString(v, CultureInfo.InvariantCulture) == Convert.ToString(pendingValue, CultureInfo.InvariantCulture)))
					{
						found = i;
						break;
					}
				}
			}
			if (found >= 0) hasPendingValue = false;
			SelectedIndex = found;
		}

		private void Fill()
		{
			object keep = EditValue;
			bool keepIt = keep != null;
			BeginUpdate();
			try
			{
				Items.Clear();
				rows = null;
				valueProperty = null;
				object source = properties.DataSource;
				IList list = source is IListSource ? ((IListSource)source).GetList() : source as IList;
				if (list == null) return;
				PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
				PropertyDescriptor display = string.IsNullOrEmpty(properties.DisplayMember) ? null : props.Find(properties.DisplayMember, true);
				valueProperty = string.IsNullOrEmpty(properties.ValueMember) ? null : props.Find(properties.ValueMember, true);
				rows = list;
				foreach (object row in list)
				{
					// Only the DisplayMember value is shown, as one string per row. DevExpress's
					// LookUpEdit pops up a list with columns instead.
					object text = display != null ? display.GetValue(row) : row;
					Items.Add(text == null || text is DBNull ? string.Empty : Convert.ToString(text));
				}
			}
			finally
			{
				EndUpdate();
			}
			if (keepIt)
			{
				pendingValue = keep;
				hasPendingValue = true;
				SelectByValue();
			}
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !DroppedDown) { EnterKey.MoveNext(this, e, true); return; }
			base.OnKeyDown(e);
		}
	}

	/// <summary>Check box whose changes (click or code) go through a cancelable EditValueChanging.</summary>
	public class CheckEdit : CheckBox
	{
		private readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();

		public CheckEdit()
		{
			AutoCheck = false;
			properties.Changed += delegate
			{
				Text = properties.Caption;
				properties.Appearance.ApplyTo(this);
			};
		}

		public RepositoryItemCheckEdit Properties { get { return properties; } }
		public object MenuManager { get; set; }

		private string toolTip;
		public string ToolTip { get { return toolTip; } set { toolTip = value; Tips.Set(this, value); } }

		public event ChangingEventHandler EditValueChanging;

		public new bool Checked
		{
			get { return base.Checked; }
			set
			{
				if (value == base.Checked) return;
				if (EditValueChanging != null)
				{
					ChangingEventArgs args = new ChangingEventArgs(value);
					EditValueChanging(this, args);
					if (args.Cancel) return;
				}
				base.Checked = value;
			}
		}

		protected override void OnClick(EventArgs e)
		{
			if (!properties.ReadOnly) Checked = !Checked;
			base.OnClick(e);
		}
	}

	/// <summary>Image box; EditValue is the image (an Image or its bytes).</summary>
	public class PictureEdit : PictureBox
	{
		private readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();
		private object editValue;

		public PictureEdit()
		{
			SizeMode = PictureBoxSizeMode.CenterImage;
		}

		public RepositoryItemPictureEdit Properties { get { return properties; } }
		public object MenuManager { get; set; }

		private string toolTip;
		public string ToolTip { get { return toolTip; } set { toolTip = value; Tips.Set(this, value); } }

		public object EditValue
		{
			get { return editValue; }
			set
			{
				editValue = value;
				if (value is Image) Image = (Image)value;
				else if (value is byte[]) Image = Image.FromStream(new System.IO.MemoryStream((byte[])value));
				else Image = null;
			}
		}
	}

	/// <summary>Panel with one radio button per Properties.Items entry, laid out side by side.</summary>
	public class RadioGroup : Panel
	{
		private readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();
		private int selectedIndex = -1;
		private object editValue;
		private bool setting;

		public RadioGroup()
		{
			properties.Items.Changed += delegate { Rebuild(); };
			properties.Changed += delegate { properties.Appearance.ApplyTo(this); };
		}

		public RepositoryItemRadioGroup Properties { get { return properties; } }

		public event EventHandler SelectedIndexChanged;

		public object EditValue
		{
			get { return selectedIndex >= 0 ? properties.Items[selectedIndex].Value : editValue; }
			set
			{
				editValue = value;
				SelectedIndex = properties.Items.FindIndex(i => Equals(i.Value, value));
			}
		}

		public int SelectedIndex
		{
			get { return selectedIndex; }
			set
			{
				if (value < -1 || value >= properties.Items.Count) value = -1;
				setting = true;
				try
				{
					for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
				}
				finally
				{
					setting = false;
				}
				SetSelected(value);
			}
		}

		private void SetSelected(int index)
		{
			if (index == selectedIndex) return;
			selectedIndex = index;
			if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
		}

		private void Rebuild()
		{
			SuspendLayout();
			Controls.Clear();
			for (int i = 0; i < properties.Items.Count; i++)
			{
				RadioButton rb = new RadioButton();
				rb.Text = properties.Items[i].Description;
				rb.AutoSize = false;
				rb.TabStop = i == 0;
				int index = i;
				rb.CheckedChanged += delegate
				{
					if (!setting && rb.Checked) SetSelected(index);
				};
				Controls.Add(rb);
			}
			ResumeLayout(false);
			LayoutButtons();
			selectedIndex = -1;
			SelectedIndex = properties.Items.FindIndex(i => Equals(i.Value, editValue));
		}

		private void LayoutButtons()
		{
			int n = Controls.Count;
			if (n == 0) return;
			int w = Math.Max(1, ClientSize.Width / n);
			for (int i = 0; i < n; i++) Controls[i].Bounds = new Rectangle(i * w + 2, 0, w - 2, ClientSize.Height);
		}

		protected override void OnResize(EventArgs eventargs)
		{
			base.OnResize(eventargs);
			LayoutButtons();
		}
	}

	public class LabelControl : Label
	{
		public LabelControl()
		{
			AutoSize = true;
			Appearance = new AppearanceObject(a => a.ApplyTo(this));
		}

		public AppearanceObject Appearance { get; private set; }

		private string toolTip;
		public string ToolTip { get { return toolTip; } set { toolTip = value; Tips.Set(this, value); } }
	}

	public class SimpleButtonImageOptions
	{
		private readonly Button owner;
		private ImageLocation location;

		internal SimpleButtonImageOptions(Button owner) { this.owner = owner; }

		/// <summary>
		/// Only a System.Windows.Forms ImageList is kept here. Any other image source, which
		/// DevExpress also accepts, becomes null.
		/// </summary>
		public object ImageList { get { return owner.ImageList; } set { owner.ImageList = value as ImageList; } }
		public int ImageIndex { get { return owner.ImageIndex; } set { owner.ImageIndex = value; } }

		public ImageLocation Location
		{
			get { return location; }
			set
			{
				location = value;
				if (value == ImageLocation.MiddleLeft)
				{
					owner.ImageAlign = ContentAlignment.MiddleLeft;
					owner.TextImageRelation = TextImageRelation.ImageBeforeText;
				}
			}
		}
	}

	public class SimpleButton : Button
	{
		private SuperToolTip superTip;
		private string toolTip;

		public SimpleButton()
		{
			Appearance = new AppearanceObject(a => a.ApplyTo(this));
			ImageOptions = new SimpleButtonImageOptions(this);
		}

		public AppearanceObject Appearance { get; private set; }
		public SimpleButtonImageOptions ImageOptions { get; private set; }
		public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; Tips.Set(this, value == null ? null : value.ToText()); } }
		public string ToolTip { get { return toolTip; } set { toolTip = value; Tips.Set(this, value); } }
	}

	/// <summary>Captioned container over a GroupBox; ShowCaption=false hides the caption.</summary>
	public class GroupControl : GroupBox, ISupportInitialize
	{
		private string caption = string.Empty;
		private bool showCaption = true;

		public GroupControl()
		{
			Appearance = new AppearanceObject();
			AppearanceCaption = new AppearanceObject();
		}

		public AppearanceObject Appearance { get; private set; }
		public AppearanceObject AppearanceCaption { get; private set; }

		public bool ShowCaption
		{
			get { return showCaption; }
			set { showCaption = value; base.Text = value ? caption : string.Empty; }
		}

		public override string Text
		{
			get { return base.Text; }
			set { caption = value ?? string.Empty; base.Text = showCaption ? caption : string.Empty; }
		}

		public void BeginInit() { }
		public void EndInit() { }
	}

	public class PanelControl : Panel, ISupportInitialize
	{
		private BorderStyles borderStyle;

		public PanelControl()
		{
			Appearance = new AppearanceObject();
			base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		}

		public AppearanceObject Appearance { get; private set; }

		public new BorderStyles BorderStyle
		{
			get { return borderStyle; }
			set
			{
				borderStyle = value;
				// Every style except NoBorder draws the same single-line border here, whereas
				// DevExpress draws each style differently.
				base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
			}
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
