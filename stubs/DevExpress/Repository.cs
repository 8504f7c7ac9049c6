// Stand-in for the DevExpress WinForms suite: editor settings (RepositoryItem*), editor buttons, masks.
// Settings are kept here and read by the owning control (Editors.cs) or grid column (Grid.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
	public enum MaskType { None, Numeric, DateTimeAdvancingCaret, RegEx }

	public class MaskProperties
	{
		public string EditMask { get; set; }
		public MaskType MaskType { get; set; }
		public bool ShowPlaceHolders { get; set; }
		public bool UseMaskAsDisplayFormat { get; set; }
		public bool BeepOnError { get; set; }

		/// <summary>Display format of a numeric mask ("n0" -> "N0"), or null.</summary>
		internal string NumericFormat
		{
			get
			{
				if (MaskType != MaskType.Numeric || string.IsNullOrEmpty(EditMask)) return null;
				return EditMask.ToUpperInvariant();
			}
		}

		/// <summary>Whether text typed by the user fits the mask (digits for RegEx \d masks, a number for Numeric).</summary>
		internal bool Accepts(string text)
		{
			if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(EditMask)) return true;
			if (MaskType == MaskType.RegEx)
				return System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + EditMask + ")$");
			if (MaskType == MaskType.Numeric)
			{
				int decimals = 0;
				// Unlike the DevExpress mask engine, which reads a numeric mask as a .NET format
				// and uses the culture's separators, this stub reads everything after the first
				// character as a decimal count and takes '.' and ',' as fixed; "n2" accepts
				// "1,234.56" and rejects "1234.567".
				if (EditMask.Length > 1) int.TryParse(EditMask.Substring(1), out decimals);
				string pattern = @"^-?[0-9,]*" + (decimals > 0 ? @"(\.[0-9]{0," + decimals + "})?" : "") + "$";
				return System.Text.RegularExpressions.Regex.IsMatch(text, pattern);
			}
			// Other mask types, such as DateTimeAdvancingCaret, accept any text here, while the
			// DevExpress editor limits input to the mask.
			return true;
		}
	}
}

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines { Glyph, Combo }
	public enum BorderStyles { Default, NoBorder, Simple, Flat }
	public enum TextEditStyles { Standard, DisableTextEditor }
	public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }

	public class EditorButton
	{
		public EditorButton() { }
		/// <summary>
		/// The kind argument is ignored; DevExpress keeps it in the button's Kind property, which
		/// this stub lacks.
		/// </summary>
		public EditorButton(ButtonPredefines kind) { }
	}

	public class EditorButtonCollection : List<EditorButton>
	{
	}

	public class LookUpColumnInfo
	{
		public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
		public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
		public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
			: this(fieldName, caption) { Width = width; Visible = visible; }
		public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
			: this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { }

		public string FieldName { get; set; }
		public string Caption { get; set; }
		public int Width { get; set; }
		public bool Visible { get; set; } = true;
	}

	public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
	{
	}

	public class RadioGroupItem
	{
		public RadioGroupItem(object value, string description) { Value = value; Description = description; }
		public object Value { get; set; }
		public string Description { get; set; }
	}

	/// <summary>Items of a RadioGroup; the control builds one radio button per item.</summary>
	public class RadioGroupItemCollection : List<RadioGroupItem>
	{
		internal event EventHandler Changed;

		/// <summary>
		/// Only AddRange raises Changed; items added through Add, Insert or Remove do not reach the
		/// control until a later AddRange, unlike DevExpress, where any change to the collection
		/// updates the radio group.
		/// </summary>
		public new void AddRange(IEnumerable<RadioGroupItem> items)
		{
			base.AddRange(items);
			if (Changed != null) Changed(this, EventArgs.Empty);
		}
	}

	/// <summary>Items of a ComboBoxEdit: forwards to the owning ComboBox.</summary>
	public class ComboBoxItemCollection
	{
		internal System.Windows.Forms.ComboBox Owner;
		private readonly List<object> pending = new List<object>();

		public int Add(object item)
		{
			if (Owner == null) { pending.Add(item); return pending.Count - 1; }
			return Owner.Items.Add(item);
		}

		internal void Attach(System.Windows.Forms.ComboBox owner)
		{
			Owner = owner;
			foreach (object o in pending) owner.Items.Add(o);
			pending.Clear();
		}
	}

	public class ChangingEventArgs : CancelEventArgs
	{
		public ChangingEventArgs(object newValue) { NewValue = newValue; }
		public object NewValue { get; private set; }
	}

	public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
	/// <summary>Editor settings; an editor's Properties or a grid column's ColumnEdit.</summary>
	public class RepositoryItem : Component, ISupportInitialize
	{
		private bool readOnly;

		public RepositoryItem()
		{
			Appearance = new AppearanceObject(a => OnChanged());
			AppearanceFocused = new AppearanceObject();
		}

		public AppearanceObject Appearance { get; private set; }
		public AppearanceObject AppearanceFocused { get; private set; }
		public bool AutoHeight { get; set; }
		public string Name { get; set; }
		public BorderStyles BorderStyle { get; set; }
		public bool AllowFocused { get; set; } = true;
		public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }

		/// <summary>Raised by the editor (or the grid's cell editor) on every change of its value.</summary>
		public event EventHandler EditValueChanged;

		/// <summary>The settings changed; the owning editor re-applies them.</summary>
		internal event EventHandler Changed;

		internal void OnChanged()
		{
			if (Changed != null) Changed(this, EventArgs.Empty);
		}

		internal void RaiseEditValueChanged(object sender)
		{
			if (EditValueChanged != null) EditValueChanged(sender, EventArgs.Empty);
		}

		public void BeginInit() { }
		public void EndInit() { OnChanged(); }
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
		private int maxLength;

		public RepositoryItemTextEdit() { Mask = new MaskProperties(); }

		public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
		public MaskProperties Mask { get; private set; }
		public DefaultBoolean AllowNullInput { get; set; }
		public string NullText { get; set; }
	}

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		private TextEditStyles textEditStyle;

		public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); }

		public EditorButtonCollection Buttons { get; private set; }
		public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
	}

	public class RepositoryItemPopupBase : RepositoryItemButtonEdit
	{
		public RepositoryItemPopupBase() { AppearanceDropDown = new AppearanceObject(); }
		public AppearanceObject AppearanceDropDown { get; private set; }
	}

	public class RepositoryItemComboBox : RepositoryItemPopupBase
	{
		private bool sorted;

		public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); }

		public ComboBoxItemCollection Items { get; private set; }
		public bool Sorted { get { return sorted; } set { sorted = value; OnChanged(); } }
	}

	public class RepositoryItemDateEdit : RepositoryItemPopupBase
	{
		public RepositoryItemDateEdit()
		{
			VistaTimeProperties = new RepositoryItemButtonEdit();
			CalendarTimeProperties = new RepositoryItemButtonEdit();
		}

		public RepositoryItemButtonEdit VistaTimeProperties { get; private set; }
		public RepositoryItemButtonEdit CalendarTimeProperties { get; private set; }
	}

	public class RepositoryItemCalcEdit : RepositoryItemPopupBase
	{
		public bool ShowCloseButton { get; set; }
	}

	public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
	{
		private object dataSource;
		private string displayMember, valueMember;

		public RepositoryItemLookUpEdit()
		{
			Columns = new LookUpColumnInfoCollection();
			AppearanceDropDownHeader = new AppearanceObject();
		}

		public object DataSource { get { return dataSource; } set { dataSource = value; OnDataChanged(); } }
		public string DisplayMember { get { return displayMember; } set { displayMember = value; OnDataChanged(); } }
		public string ValueMember { get { return valueMember; } set { valueMember = value; OnDataChanged(); } }
		public LookUpColumnInfoCollection Columns { get; private set; }
		public AppearanceObject AppearanceDropDownHeader { get; private set; }
		public int DropDownRows { get; set; }
		public bool ShowFooter { get; set; }
		public bool ShowHeader { get; set; }

		/// <summary>DataSource, DisplayMember or ValueMember changed: the LookUpEdit refills its list.</summary>
		internal event EventHandler DataChanged;

		private void OnDataChanged()
		{
			if (DataChanged != null) DataChanged(this, EventArgs.Empty);
		}
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		private string caption;

		public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
	}

	public class RepositoryItemPictureEdit : RepositoryItem
	{
	}

	public class RepositoryItemRadioGroup : RepositoryItem
	{
		public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); }

		public RadioGroupItemCollection Items { get; private set; }
		public RadioItemHorzAlignment ItemHorzAlignment { get; set; }
	}

	public class RepositoryItemCollection : List<RepositoryItem>
	{
	}
}
