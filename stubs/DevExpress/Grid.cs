// Stand-in for the DevExpress WinForms suite: the data grid (XtraGrid).
// GridControl is a DataGridView bound through the form's BindingContext, so the CurrencyManager the code takes
// with the same (DataSource, DataMember) follows the grid's current row. GridView is the controller that holds
// the column model and options and applies them to the DataGridView. The new-item row and the footer are small
// controls placed just above and below the grid (Mono's DataGridView cannot add rows to a bound list itself).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
	public enum ColumnSortMode { Default, Value }

	public class ViewRepositoryCollection : List<BaseView>
	{
	}

	/// <summary>
	/// The grid: a DataGridView bound to DataSource/DataMember through the form's BindingContext. A view with a
	/// new-item row gets a one-row strip (NewItemRow) placed above the grid, which shows the column headers and
	/// adds its row to the list when the user leaves it.
	/// </summary>
	public class GridControl : DataGridView
	{
		/// <summary>Row handle of the new-item row.</summary>
		internal const int NewItemRowHandle = -2147483647;

		private BaseView mainView;
		private DataGridView editingGrid;
		private Control editor;
		private RepositoryItem editorItem;
		private GridFooter footer;
		private NewItemRow newRow;
		private bool newRowFocused;
		private DataView sortedList;

		public GridControl()
		{
			AutoGenerateColumns = false;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToResizeRows = false;
			MultiSelect = false;
			RowHeadersWidth = 24;
			BackgroundColor = SystemColors.Window;
			ViewCollection = new ViewRepositoryCollection();
			RepositoryItems = new RepositoryItemCollection();
			DataError += OnGridDataError;
		}

		public BaseView MainView
		{
			get { return mainView; }
			set
			{
				mainView = value;
				if (value != null && value.GridControl != this) value.GridControl = this;
			}
		}

		/// <summary>The view that has the focus: the main view (the code takes it `as GridView`).</summary>
		public BaseView FocusedView { get { return mainView; } }
		public ViewRepositoryCollection ViewCollection { get; private set; }
		public RepositoryItemCollection RepositoryItems { get; private set; }
		public object MenuManager { get; set; }

		private GridView View { get { return mainView as GridView; } }

		private CurrencyManager Manager
		{
			get
			{
				if (DataSource == null || BindingContext == null) return null;
				try { return (CurrencyManager)BindingContext[DataSource, DataMember ?? string.Empty]; }
				catch (ArgumentException) { return null; }
			}
		}

		#region Column model
		/// <summary>Makes the DataGridView's columns and options match the view's.</summary>
		internal void Sync(GridView view)
		{
			GridOptionsBehavior behavior = view.OptionsBehavior;
			ReadOnly = !behavior.Editable;
			SelectionMode = !behavior.Editable || view.FocusRectStyle == DrawFocusRectStyle.RowFocus ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
			AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
			AllowUserToResizeColumns = view.OptionsCustomization.AllowColumnResizing;
			AllowUserToOrderColumns = view.OptionsCustomization.AllowColumnMoving;
			if (view.Appearance.Row.Font != null && view.Appearance.Row.Options.UseFont) DefaultCellStyle.Font = view.Appearance.Row.Font;

			List<DataGridViewColumn> wanted = new List<DataGridViewColumn>();
			foreach (GridColumn gc in view.Columns) wanted.Add(gc.GridViewColumn);
			bool same = Columns.Count == wanted.Count;
			for (int i = 0; same && i < wanted.Count; i++) same = Columns[i] == wanted[i];
			if (!same)
			{
				if (IsCurrentCellInEditMode) EndEdit();
				Columns.Clear();
				Columns.AddRange(wanted.ToArray());
			}

			List<GridColumn> order = new List<GridColumn>();
			foreach (GridColumn gc in view.Columns)
			{
				DataGridViewColumn c = gc.GridViewColumn;
				if (c.DataPropertyName != (gc.FieldName ?? string.Empty)) c.DataPropertyName = gc.FieldName;
				if (c.Name != (gc.Name ?? string.Empty)) c.Name = gc.Name;
				c.HeaderText = gc.Caption ?? gc.FieldName;
				if (c.Visible != gc.Visible) c.Visible = gc.Visible;
				c.FillWeight = Math.Max(1, gc.Width);
				if (AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None && c.Width != Math.Max(5, gc.Width)) c.Width = Math.Max(5, gc.Width);
				c.SortMode = gc.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
				if (!ReadOnly) c.ReadOnly = IsReadOnly(gc);
				RepositoryItemTextEdit edit = gc.ColumnEdit as RepositoryItemTextEdit;
				if (edit != null && edit.Mask.NumericFormat != null)
				{
					if (edit.Mask.UseMaskAsDisplayFormat) c.DefaultCellStyle.Format = edit.Mask.NumericFormat;
					c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}
				if (gc.AppearanceCell.Font != null && gc.AppearanceCell.Options.UseFont) c.DefaultCellStyle.Font = gc.AppearanceCell.Font;
				order.Add(gc);
			}
			// Display order: visible columns by VisibleIndex (ties in collection order), hidden ones after.
			List<GridColumn> sorted = new List<GridColumn>(order);
			sorted.Sort((a, b) =>
			{
				int ka = a.Visible ? a.VisibleIndex : int.MaxValue, kb = b.Visible ? b.VisibleIndex : int.MaxValue;
				return ka != kb ? ka.CompareTo(kb) : order.IndexOf(a).CompareTo(order.IndexOf(b));
			});
			for (int i = 0; i < sorted.Count; i++)
				if (sorted[i].GridViewColumn.DisplayIndex != i) sorted[i].GridViewColumn.DisplayIndex = i;

			SyncNewRow();
			UpdateFooter();
			ApplySort();
		}

		private static bool IsReadOnly(GridColumn gc)
		{
			return !gc.OptionsColumn.AllowEdit || !gc.OptionsColumn.AllowFocus || (gc.ColumnEdit != null && gc.ColumnEdit.ReadOnly);
		}

		internal GridColumn ColumnOf(DataGridViewColumn c)
		{
			GridView view = View;
			if (view == null || c == null) return null;
			if (c.DataGridView == newRow && c.Index < view.Columns.Count) return view.Columns[c.Index];
			foreach (GridColumn gc in view.Columns) if (gc.GridViewColumn == c) return gc;
			return null;
		}

		/// <summary>Sorts the bound list (the CurrencyManager's DataView) by the view's SortInfo.</summary>
		internal void ApplySort()
		{
			// Sorting here writes SortInfo into the bound DataView's Sort, so the data source
			// itself is reordered, and only DataView lists are sorted at all; DevExpress sorts
			// inside the view and leaves the data source's order alone.
			GridView view = View;
			if (view == null || view.SortInfo.Count == 0) return;
			CurrencyManager cm = Manager;
			DataView dv = cm != null ? cm.List as DataView : null;
			if (dv == null) return;
			List<string> parts = new List<string>();
			foreach (GridColumnSortInfo s in view.SortInfo)
			{
				if (s.Column == null || s.SortOrder == ColumnSortOrder.None || !dv.Table.Columns.Contains(s.Column.FieldName)) continue;
				parts.Add("[" + s.Column.FieldName + "]" + (s.SortOrder == ColumnSortOrder.Descending ? " DESC" : string.Empty));
			}
			string sort = string.Join(", ", parts.ToArray());
			if (dv.Sort != sort) dv.Sort = sort;
			if (sortedList != dv)
			{
				if (sortedList != null) sortedList.ListChanged -= OnSortedListChanged;
				sortedList = dv;
				dv.ListChanged += OnSortedListChanged;
			}
		}

		/// <summary>
		/// A row whose sort value changes moves in the list; the current row keeps its place the way .NET's
		/// CurrencyManager keeps it (the focused row stays on its record), which Mono's leaves undone.
		/// </summary>
		private void OnSortedListChanged(object sender, ListChangedEventArgs e)
		{
			CurrencyManager cm = Manager;
			if (e.ListChangedType != ListChangedType.ItemMoved || cm == null || cm.List != sender) return;
			if (cm.Position == e.OldIndex) cm.Position = e.NewIndex;
			else if (cm.Position == e.NewIndex) cm.Position = e.OldIndex;
		}

		protected override void OnDataSourceChanged(EventArgs e)
		{
			base.OnDataSourceChanged(e);
			// Column editors set up after their column's last change (e.g. the last column's mask) take effect here.
			GridView view = View;
			if (view != null && !view.Initializing) Sync(view);
			ApplySort();
			UpdateFooter();
		}

		protected override void OnDataMemberChanged(EventArgs e)
		{
			base.OnDataMemberChanged(e);
			ApplySort();
			UpdateFooter();
		}

		protected override void OnBindingContextChanged(EventArgs e)
		{
			base.OnBindingContextChanged(e);
			ApplySort();
		}
		#endregion

		#region Row and cell access
		/// <summary>Grid row of the focused cell, or the new-item row's handle while that row has the focus.</summary>
		internal int FocusedRowHandle
		{
			// A grid row handle here is the row's current display position, which moves when the
			// list is re-sorted. In DevExpress, a data row's handle stays with its record's index
			// in the data source.
			get { return newRowFocused && newRowShown ? NewItemRowHandle : CurrentCellAddress.Y; }
		}

		/// <summary>The grid that has the focused cell: this one or the new-item row.</summary>
		internal DataGridView FocusedGrid
		{
			get { return newRowFocused && newRowShown ? (DataGridView)newRow : this; }
		}

		internal object GetCellValue(int rowHandle, string fieldName, GridColumn column)
		{
			if (rowHandle == NewItemRowHandle)
			{
				int i = newRow != null && column != null ? column.GridViewColumn.Index : -1;
				if (i < 0 || i >= newRow.Columns.Count) return null;
				object nv = newRow.Rows[0].Cells[i].Value;
				return nv is DBNull ? null : nv;
			}
			if (rowHandle < 0 || rowHandle >= Rows.Count) return null;
			DataRowView drv = Rows[rowHandle].DataBoundItem as DataRowView;
			if (drv != null && fieldName != null && drv.Row.Table.Columns.Contains(fieldName))
			{
				object v = drv[fieldName];
				return v is DBNull ? null : v;
			}
			if (column != null && column.GridViewColumn.DataGridView == this) return Rows[rowHandle].Cells[column.GridViewColumn.Index].Value;
			return null;
		}

		internal void SetCellValue(int rowHandle, GridColumn column, object value)
		{
			if (column == null) return;
			if (rowHandle == NewItemRowHandle)
			{
				int i = newRow != null ? column.GridViewColumn.Index : -1;
				if (i >= 0 && i < newRow.Columns.Count) newRow.Rows[0].Cells[i].Value = value;
				return;
			}
			if (rowHandle < 0 || rowHandle >= Rows.Count) return;
			DataRowView drv = Rows[rowHandle].DataBoundItem as DataRowView;
			if (drv != null && column.FieldName != null && drv.Row.Table.Columns.Contains(column.FieldName))
			{
				drv[column.FieldName] = ConvertTo(value, drv.Row.Table.Columns[column.FieldName].DataType);
				InvalidateRow(rowHandle);
				UpdateFooter();
			}
			else if (column.GridViewColumn.DataGridView == this)
			{
				Rows[rowHandle].Cells[column.GridViewColumn.Index].Value = value;
			}
		}

		private static object ConvertTo(object value, Type type)
		{
			if (value == null || value is DBNull) return DBNull.Value;
			string s = value as string;
			if (s != null && type != typeof(string))
			{
				if (s.Trim().Length == 0) return DBNull.Value;
				if (IsNumeric(type)) return Convert.ChangeType(decimal.Parse(s, NumberStyles.Number, CultureInfo.CurrentCulture), type, CultureInfo.CurrentCulture);
			}
			return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
		}

		private static bool IsNumeric(Type t)
		{
			return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte);
		}
		#endregion

		#region Events passed on to the view (from this grid and from the new-item row)
		protected override void OnEnter(EventArgs e)
		{
			newRowFocused = false;
			base.OnEnter(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (mainView != null) mainView.RaiseKeyDown(e);
			if (!e.Handled) base.OnKeyDown(e);
		}

		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			base.OnCellBeginEdit(e);
			if (!e.Cancel && !ShowingEditor()) e.Cancel = true;
		}

		/// <summary>Raises the view's ShowingEditor; false = the editor must not open.</summary>
		private bool ShowingEditor()
		{
			GridView view = View;
			if (view == null) return true;
			CancelEventArgs args = new CancelEventArgs();
			view.RaiseShowingEditor(args);
			return !args.Cancel;
		}

		protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
		{
			base.OnEditingControlShowing(e);
			Hook(this, e.Control);
		}

		protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
		{
			Unhook();
			base.OnCellEndEdit(e);
			UpdateFooter();
		}

		/// <summary>Follows the cell editor of a grid: its text changes raise the column's ColumnEdit.EditValueChanged.</summary>
		private void Hook(DataGridView grid, Control control)
		{
			Unhook();
			GridColumn gc = grid.CurrentCell != null ? ColumnOf(grid.CurrentCell.OwningColumn) : null;
			editingGrid = grid;
			editor = control;
			editorItem = gc != null ? gc.ColumnEdit : null;
			editor.TextChanged += EditorTextChanged;
			editor.KeyPress += EditorKeyPress;
		}

		private void Unhook()
		{
			if (editor == null) return;
			editor.TextChanged -= EditorTextChanged;
			editor.KeyPress -= EditorKeyPress;
			editor = null;
			editorItem = null;
			editingGrid = null;
		}

		/// <summary>The in-place editor of the focused cell, while one is open.</summary>
		internal Control ActiveEditor
		{
			// Gives the DataGridView's editing control, a plain WinForms control, while
			// DevExpress's ActiveEditor is its own BaseEdit in-place editor.
			get { return FocusedGrid.EditingControl; }
		}

		private void EditorTextChanged(object sender, EventArgs e)
		{
			if (editorItem != null && editingGrid != null && editingGrid.IsCurrentCellInEditMode) editorItem.RaiseEditValueChanged(sender);
		}

		/// <summary>A numeric mask on the column's editor lets only numbers be typed.</summary>
		private void EditorKeyPress(object sender, KeyPressEventArgs e)
		{
			RepositoryItemTextEdit edit = editorItem as RepositoryItemTextEdit;
			if (edit == null || edit.Mask.MaskType != MaskType.Numeric) return;
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && ".,-".IndexOf(e.KeyChar) < 0) e.Handled = true;
		}

		protected override void OnCellParsing(DataGridViewCellParsingEventArgs e)
		{
			base.OnCellParsing(e);
			string s = e.Value as string;
			if (e.ParsingApplied || s == null || e.DesiredType == null || !IsNumeric(e.DesiredType)) return;
			decimal d;
			if (s.Trim().Length == 0)
			{
				e.Value = DBNull.Value;
				e.ParsingApplied = true;
			}
			else if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
			{
				e.Value = Convert.ChangeType(d, e.DesiredType, CultureInfo.CurrentCulture);
				e.ParsingApplied = true;
			}
		}

		/// <summary>A value or commit error (e.g. a unique or not-null constraint) goes to the view's InvalidRowException.</summary>
		private void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.Cancel = true;
			ExceptionMode mode = RowError(e.Exception);
			e.ThrowException = mode == ExceptionMode.ThrowException;
			if (mode == ExceptionMode.Ignore) BeginInvoke(new MethodInvoker(CancelRow));
		}

		/// <summary>Moving to another row commits the current one; a constraint error there goes to InvalidRowException.</summary>
		protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
		{
			try
			{
				return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
			}
			catch (DataException ex)
			{
				ExceptionMode mode = RowError(ex);
				if (mode == ExceptionMode.ThrowException) throw;
				if (mode == ExceptionMode.Ignore) BeginInvoke(new MethodInvoker(CancelRow));
				return false;
			}
		}

		/// <summary>Raises InvalidRowException; shows the error when the handler leaves ExceptionMode at DisplayError.</summary>
		private ExceptionMode RowError(Exception ex)
		{
			InvalidRowExceptionEventArgs args = new InvalidRowExceptionEventArgs(ex);
			GridView view = View;
			if (view != null) view.RaiseInvalidRowException(args);
			if (args.ExceptionMode == ExceptionMode.DisplayError)
				MessageBox.Show(FindForm(), args.ErrorText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			return args.ExceptionMode;
		}

		/// <summary>Drops the changes of the current row (ExceptionMode.Ignore).</summary>
		private void CancelRow()
		{
			CurrencyManager cm = Manager;
			CancelEdit();
			if (cm != null) cm.CancelCurrentEdit();
			Refresh();
		}
		#endregion

		#region New-item row
		/// <summary>Creates, shows or hides the new-item row and keeps its columns like the grid's.</summary>
		private void SyncNewRow()
		{
			GridView view = View;
			bool wanted = view != null && view.OptionsBehavior.Editable && view.OptionsView.NewItemRowPosition != NewItemRowPosition.None
				&& view.OptionsBehavior.AllowAddRows != DefaultBoolean.False;
			if (wanted && newRow == null) newRow = new NewItemRow(this);
			if (newRow == null) return;
			ColumnHeadersVisible = !wanted;
			newRow.Visible = newRowShown = wanted;
			if (!wanted) { LayoutDecorations(); return; }
			if (newRow.IsCurrentCellInEditMode) newRow.EndEdit();
			while (newRow.Columns.Count > Columns.Count) newRow.Columns.RemoveAt(newRow.Columns.Count - 1);
			while (newRow.Columns.Count < Columns.Count) newRow.Columns.Add(new DataGridViewTextBoxColumn());
			if (newRow.Rows.Count == 0 && newRow.Columns.Count > 0) newRow.Rows.Add();
			for (int i = 0; i < Columns.Count; i++)
			{
				DataGridViewColumn c = Columns[i], n = newRow.Columns[i];
				n.Name = c.Name;
				n.HeaderText = c.HeaderText;
				n.Visible = c.Visible;
				n.SortMode = DataGridViewColumnSortMode.NotSortable;
				n.ReadOnly = c.ReadOnly;
				n.DefaultCellStyle = c.DefaultCellStyle;
			}
			for (int i = 0; i < Columns.Count; i++) newRow.Columns[i].DisplayIndex = Columns[i].DisplayIndex;
			LayoutNewRow();
		}

		/// <summary>The new-item row takes the grid's column widths and horizontal scroll position.</summary>
		private void LayoutNewRow()
		{
			if (!newRowShown) return;
			newRow.RowHeadersWidth = RowHeadersWidth;
			newRow.RowTemplate.Height = RowTemplate.Height;
			for (int i = 0; i < Columns.Count && i < newRow.Columns.Count; i++) newRow.Columns[i].Width = Math.Max(5, Columns[i].Width);
			ScrollNewRow();
			LayoutDecorations();
		}

		/// <summary>The new-item row scrolls sideways with the grid (as far as its own width allows).</summary>
		private void ScrollNewRow()
		{
			if (!newRowShown) return;
			try { newRow.HorizontalScrollingOffset = HorizontalScrollingOffset; }
			catch (ArgumentOutOfRangeException) { }
		}

		private int topApplied, bottomApplied;
		private bool newRowShown, footerShown;

		/// <summary>
		/// Puts the new-item row above and the footer below the grid, in the grid's parent and inside the rectangle
		/// the designer gave the grid (the grid gives up that room).
		/// </summary>
		private void LayoutDecorations()
		{
			if (Parent == null) return;
			int topH = newRowShown ? newRow.ColumnHeadersHeight + RowTemplate.Height + 3 : 0;
			int bottomH = footerShown ? RowTemplate.Height + 4 : 0;
			if (topH != topApplied || bottomH != bottomApplied)
			{
				int dTop = topH - topApplied, dBottom = bottomH - bottomApplied;
				topApplied = topH;
				bottomApplied = bottomH;
				Bounds = new Rectangle(Left, Top + dTop, Width, Math.Max(20, Height - dTop - dBottom));
			}
			if (newRowShown) Place(newRow, new Rectangle(Left, Top - topH, Width, topH));
			if (footerShown) Place(footer, new Rectangle(Left, Bottom, Width, bottomH));
		}

		private void Place(Control c, Rectangle bounds)
		{
			if (c.Parent != Parent)
			{
				if (c.Parent != null) c.Parent.Controls.Remove(c);
				Parent.Controls.Add(c);
			}
			c.Bounds = bounds;
		}

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			LayoutDecorations();
		}

		protected override void OnLocationChanged(EventArgs e)
		{
			base.OnLocationChanged(e);
			LayoutDecorations();
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			LayoutDecorations();
		}

		/// <summary>Closes the in-place editor of the focused cell; its value goes to the row.</summary>
		internal void CloseEditor()
		{
			if (FocusedGrid.IsCurrentCellInEditMode) FocusedGrid.EndEdit();
		}

		/// <summary>Commits the focused row (the new-item row or a grid row); false when the row is refused.</summary>
		internal bool UpdateCurrentRow()
		{
			if (newRowFocused && newRowShown) return CommitNewRow();
			CurrencyManager cm = Manager;
			if (cm == null) return true;
			try
			{
				cm.EndCurrentEdit();
				return true;
			}
			catch (DataException ex)
			{
				ExceptionMode mode = RowError(ex);
				if (mode == ExceptionMode.ThrowException) throw;
				if (mode == ExceptionMode.Ignore) CancelRow();
				return false;
			}
		}

		/// <summary>Adds the new-item row's values to the list as a new row; errors go to InvalidRowException (false).</summary>
		private bool CommitNewRow()
		{
			if (newRow == null || newRow.Rows.Count == 0) return true;
			if (newRow.IsCurrentCellInEditMode) newRow.EndEdit();
			GridView view = View;
			CurrencyManager cm = Manager;
			DataGridViewRow row = newRow.Rows[0];
			bool any = false;
			foreach (DataGridViewCell c in row.Cells) if (c.Value != null && !(c.Value is DBNull) && Convert.ToString(c.Value).Length > 0) any = true;
			if (!any || view == null || cm == null) return true;
			try
			{
				cm.AddNew();
				DataRowView drv = (DataRowView)cm.Current;
				for (int i = 0; i < row.Cells.Count && i < view.Columns.Count; i++)
				{
					string field = view.Columns[i].FieldName;
					object v = row.Cells[i].Value;
					if (field == null || v == null || !drv.Row.Table.Columns.Contains(field)) continue;
					drv[field] = ConvertTo(v, drv.Row.Table.Columns[field].DataType);
				}
				cm.EndCurrentEdit();
				// Mono's DataGridView is left with a stray row after an AddNew; rebuild its rows.
				cm.Refresh();
			}
			catch (Exception ex)
			{
				if (!(ex is DataException || ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException)) throw;
				cm.CancelCurrentEdit();
				cm.Refresh();
				ExceptionMode mode = RowError(ex);
				if (mode == ExceptionMode.ThrowException) throw;
				if (mode != ExceptionMode.Ignore) return false;
			}
			foreach (DataGridViewCell c in row.Cells) c.Value = null;
			UpdateFooter();
			return true;
		}

		/// <summary>One-row grid above the GridControl for typing a new row; shows the column headers.</summary>
		private class NewItemRow : DataGridView
		{
			private readonly GridControl grid;

			public NewItemRow(GridControl grid)
			{
				this.grid = grid;
				AllowUserToAddRows = false;
				AllowUserToDeleteRows = false;
				AllowUserToResizeRows = false;
				AllowUserToResizeColumns = false;
				MultiSelect = false;
				ScrollBars = ScrollBars.None;
				BackgroundColor = SystemColors.Window;
				ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				TabIndex = grid.TabIndex;
			}

			/// <summary>The grid places this row; the container's auto-scaling must not move it again.</summary>
			protected override void ScaleControl(SizeF factor, BoundsSpecified specified) { }

			protected override void OnEnter(EventArgs e)
			{
				grid.newRowFocused = true;
				base.OnEnter(e);
			}

			protected override void OnLeave(EventArgs e)
			{
				base.OnLeave(e);
				grid.CommitNewRow();
			}

			protected override void OnKeyDown(KeyEventArgs e)
			{
				if (grid.mainView != null) grid.mainView.RaiseKeyDown(e);
				if (e.Handled) return;
				if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
				{
					e.Handled = true;
					grid.CommitNewRow();
					return;
				}
				base.OnKeyDown(e);
			}

			protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
			{
				grid.newRowFocused = true;
				base.OnCellBeginEdit(e);
				if (!e.Cancel && !grid.ShowingEditor()) e.Cancel = true;
			}

			protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
			{
				base.OnEditingControlShowing(e);
				grid.Hook(this, e.Control);
			}

			protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
			{
				grid.Unhook();
				base.OnCellEndEdit(e);
			}
		}
		#endregion

		#region Footer
		/// <summary>Shows or refreshes the footer (column summaries) below the grid when the view asks for it.</summary>
		internal void UpdateFooter()
		{
			GridView view = View;
			bool show = view != null && view.OptionsView.ShowFooter;
			if (footer == null && !show) return;
			if (footer == null) footer = new GridFooter(this);
			footer.Visible = footerShown = show;
			LayoutDecorations();
			footer.Invalidate();
		}

		protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
		{
			base.OnColumnWidthChanged(e);
			if (footer != null) footer.Invalidate();
			if (newRow != null && e.Column.Index < newRow.Columns.Count) newRow.Columns[e.Column.Index].Width = e.Column.Width;
		}

		protected override void OnScroll(ScrollEventArgs e)
		{
			base.OnScroll(e);
			if (footer != null) footer.Invalidate();
			if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll) ScrollNewRow();
		}

		protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
		{
			base.OnRowsAdded(e);
			if (footer != null) footer.Invalidate();
		}

		protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
		{
			base.OnRowsRemoved(e);
			if (footer != null) footer.Invalidate();
		}

		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			base.OnCellValueChanged(e);
			if (footer != null) footer.Invalidate();
		}

		/// <summary>The summary text of a column: the sum of its values, or its DisplayFormat for Custom.</summary>
		internal string SummaryText(GridColumn gc)
		{
			GridColumnSummaryItem s = gc.SummaryItem;
			// Only Sum is calculated here. Custom shows DisplayFormat as literal text without
			// raising CustomSummaryCalculate, and Count, Min, Max and Average give empty text,
			// unlike DevExpress, which computes each of these summary types.
			if (s.SummaryType == SummaryItemType.Custom) return s.DisplayFormat ?? string.Empty;
			if (s.SummaryType != SummaryItemType.Sum) return string.Empty;
			decimal sum = 0;
			for (int i = 0; i < Rows.Count; i++)
			{
				object v = GetCellValue(i, gc.FieldName, gc);
				if (v == null || v is DBNull || v is string && ((string)v).Length == 0) continue;
				try { sum += Convert.ToDecimal(v, CultureInfo.CurrentCulture); }
				catch (FormatException) { }
				catch (InvalidCastException) { }
			}
			return string.Format(CultureInfo.CurrentCulture, string.IsNullOrEmpty(s.DisplayFormat) ? "{0}" : s.DisplayFormat, sum);
		}

		/// <summary>Footer below the grid: one summary cell under each visible column.</summary>
		private class GridFooter : Control
		{
			private readonly GridControl grid;

			public GridFooter(GridControl grid)
			{
				this.grid = grid;
				SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
				BackColor = SystemColors.Control;
			}

			/// <summary>The grid places the footer; the container's auto-scaling must not move it again.</summary>
			protected override void ScaleControl(SizeF factor, BoundsSpecified specified) { }

			protected override void OnPaint(PaintEventArgs e)
			{
				base.OnPaint(e);
				e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
				GridView view = grid.View;
				if (view == null) return;
				foreach (GridColumn gc in view.Columns)
				{
					DataGridViewColumn c = gc.GridViewColumn;
					if (c.DataGridView != grid || !c.Visible) continue;
					Rectangle r = grid.GetColumnDisplayRectangle(c.Index, true);
					if (r.Width <= 0) continue;
					string text = grid.SummaryText(gc);
					if (text.Length == 0) continue;
					Rectangle cell = new Rectangle(r.Left, 2, r.Width - 1, Height - 4);
					TextRenderer.DrawText(e.Graphics, text, grid.Font, cell, ForeColor,
						TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis);
				}
			}
		}
		#endregion
	}
}

namespace DevExpress.XtraGrid.Views.Base
{
	public class InvalidRowExceptionEventArgs : EventArgs
	{
		internal InvalidRowExceptionEventArgs(Exception exception)
		{
			Exception = exception;
			ErrorText = exception != null ? exception.Message : string.Empty;
			ExceptionMode = ExceptionMode.DisplayError;
		}

		public Exception Exception { get; private set; }
		public string ErrorText { get; set; }
		public ExceptionMode ExceptionMode { get; set; }
	}

	public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

	public class BaseView : Component, ISupportInitialize
	{
		private GridControl gridControl;
		internal bool Initializing;

		public string Name { get; set; }

		public GridControl GridControl
		{
			get { return gridControl; }
			set
			{
				gridControl = value;
				if (value != null && value.MainView != this) value.MainView = this;
				OnChanged();
			}
		}

		/// <summary>The in-place editor of the focused cell while it is being edited, else null.</summary>
		public Control ActiveEditor { get { return gridControl != null ? gridControl.ActiveEditor : null; } }

		public event KeyEventHandler KeyDown;

		internal void RaiseKeyDown(KeyEventArgs e)
		{
			if (KeyDown != null) KeyDown(this, e);
		}

		internal virtual void OnChanged() { }

		public void BeginInit() { Initializing = true; }

		public void EndInit()
		{
			Initializing = false;
			OnChanged();
		}
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public enum DrawFocusRectStyle { None, CellFocus, RowFocus }
	public enum NewItemRowPosition { None, Top }

	/// <summary>Base of the option groups: a change re-applies the view to its grid.</summary>
	public class ViewOptionsBase
	{
		internal Action Changed;

		protected void OnChanged()
		{
			if (Changed != null) Changed();
		}
	}

	public class GridOptionsCustomization : ViewOptionsBase
	{
		private bool allowColumnMoving = true, allowColumnResizing = true;

		/// <summary>
		/// AllowFilter and AllowGroup are stored but never read and start as false here; in
		/// DevExpress they default to true and let the user filter and group by columns.
		/// </summary>
		public bool AllowFilter { get; set; }
		public bool AllowGroup { get; set; }
		public bool AllowColumnMoving { get { return allowColumnMoving; } set { allowColumnMoving = value; OnChanged(); } }
		public bool AllowColumnResizing { get { return allowColumnResizing; } set { allowColumnResizing = value; OnChanged(); } }
	}

	public class GridOptionsView : ViewOptionsBase
	{
		private bool columnAutoWidth = true, showFooter;
		private NewItemRowPosition newItemRowPosition;

		/// <summary>
		/// ShowGroupPanel is stored but never read, so no group panel appears; DevExpress shows the
		/// group panel by default.
		/// </summary>
		public bool ShowGroupPanel { get; set; }
		public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; OnChanged(); } }
		public NewItemRowPosition NewItemRowPosition { get { return newItemRowPosition; } set { newItemRowPosition = value; OnChanged(); } }
		public bool ShowFooter { get { return showFooter; } set { showFooter = value; OnChanged(); } }
	}

	public class GridOptionsSelection : ViewOptionsBase
	{
		public bool EnableAppearanceFocusedCell { get; set; }
	}

	public class GridOptionsBehavior : ViewOptionsBase
	{
		private bool editable = true;
		private DefaultBoolean allowAddRows, allowDeleteRows;

		public bool Editable { get { return editable; } set { editable = value; OnChanged(); } }
		public DefaultBoolean AllowAddRows { get { return allowAddRows; } set { allowAddRows = value; OnChanged(); } }
		/// <summary>
		/// AllowDeleteRows raises a change, but Sync never reads it and the grid keeps
		/// AllowUserToDeleteRows off, unlike DevExpress, where it decides whether the user may
		/// delete rows.
		/// </summary>
		public DefaultBoolean AllowDeleteRows { get { return allowDeleteRows; } set { allowDeleteRows = value; OnChanged(); } }
	}

	public class GridOptionsDetail : ViewOptionsBase
	{
		public bool EnableDetailToolTip { get; set; }
	}

	public class GridViewAppearances
	{
		public GridViewAppearances() { Row = new AppearanceObject(); }
		public AppearanceObject Row { get; private set; }
	}

	public class GridView : BaseView
	{
		private DrawFocusRectStyle focusRectStyle = DrawFocusRectStyle.CellFocus;

		public GridView()
		{
			Columns = new GridColumnCollection(this);
			SortInfo = new GridColumnSortInfoCollection(this);
			OptionsCustomization = new GridOptionsCustomization { Changed = OnChanged };
			OptionsView = new GridOptionsView { Changed = OnChanged };
			OptionsSelection = new GridOptionsSelection { Changed = OnChanged };
			OptionsBehavior = new GridOptionsBehavior { Changed = OnChanged };
			OptionsDetail = new GridOptionsDetail { Changed = OnChanged };
			Appearance = new GridViewAppearances();
		}

		public GridColumnCollection Columns { get; private set; }
		public GridColumnSortInfoCollection SortInfo { get; private set; }
		public GridOptionsCustomization OptionsCustomization { get; private set; }
		public GridOptionsView OptionsView { get; private set; }
		public GridOptionsSelection OptionsSelection { get; private set; }
		public GridOptionsBehavior OptionsBehavior { get; private set; }
		public GridOptionsDetail OptionsDetail { get; private set; }
		public GridViewAppearances Appearance { get; private set; }

		public DrawFocusRectStyle FocusRectStyle
		{
			get { return focusRectStyle; }
			set { focusRectStyle = value; OnChanged(); }
		}

		/// <summary>Index of the grid row that has the focus (-1: none).</summary>
		public int FocusedRowHandle
		{
			// With no grid or no current cell this gives -1, where DevExpress gives
			// GridControl.InvalidRowHandle (int.MinValue).
			get { return GridControl != null ? GridControl.FocusedRowHandle : -1; }
		}

		public GridColumn FocusedColumn
		{
			get
			{
				GridControl g = GridControl;
				DataGridView focused = g != null ? g.FocusedGrid : null;
				return focused != null && focused.CurrentCell != null ? g.ColumnOf(focused.CurrentCell.OwningColumn) : null;
			}
		}

		public object GetRowCellValue(int rowHandle, GridColumn column)
		{
			if (column == null || GridControl == null) return null;
			return GridControl.GetCellValue(rowHandle, column.FieldName, column);
		}

		public object GetRowCellValue(int rowHandle, string fieldName)
		{
			if (GridControl == null) return null;
			return GridControl.GetCellValue(rowHandle, fieldName, Columns[fieldName]);
		}

		public void SetRowCellValue(int rowHandle, GridColumn column, object value)
		{
			if (GridControl != null) GridControl.SetCellValue(rowHandle, column, value);
		}

		public void CloseEditor()
		{
			if (GridControl != null) GridControl.CloseEditor();
		}

		public bool UpdateCurrentRow()
		{
			return GridControl == null || GridControl.UpdateCurrentRow();
		}

		public event CancelEventHandler ShowingEditor;
		public event InvalidRowExceptionEventHandler InvalidRowException;

		internal void RaiseShowingEditor(CancelEventArgs e)
		{
			if (ShowingEditor != null) ShowingEditor(this, e);
		}

		internal void RaiseInvalidRowException(InvalidRowExceptionEventArgs e)
		{
			if (InvalidRowException != null) InvalidRowException(this, e);
		}

		internal override void OnChanged()
		{
			if (!Initializing && GridControl != null && GridControl.MainView == this) GridControl.Sync(this);
		}
	}
}

namespace DevExpress.XtraGrid.Columns
{
	public class OptionsColumn
	{
		private readonly GridColumn owner;
		private bool allowEdit = true, allowFocus = true, tabStop = true;
		private DefaultBoolean allowSort = DefaultBoolean.Default;

		internal OptionsColumn(GridColumn owner) { this.owner = owner; }

		public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; owner.OnChanged(); } }
		public bool AllowFocus { get { return allowFocus; } set { allowFocus = value; owner.OnChanged(); } }
		/// <summary>
		/// TabStop raises a change, but Sync never reads it, so Tab still stops on the column; in
		/// DevExpress, false makes Tab skip the column.
		/// </summary>
		public bool TabStop { get { return tabStop; } set { tabStop = value; owner.OnChanged(); } }
		public DefaultBoolean AllowSort { get { return allowSort; } set { allowSort = value; owner.OnChanged(); } }
	}

	public class OptionsColumnFilter
	{
		public bool AllowAutoFilter { get; set; }
		public bool AllowFilter { get; set; }
	}

	public class GridColumnSummaryItem
	{
		private readonly GridColumn owner;
		private SummaryItemType summaryType = SummaryItemType.None;
		private string displayFormat;

		internal GridColumnSummaryItem(GridColumn owner) { this.owner = owner; }

		public SummaryItemType SummaryType { get { return summaryType; } set { summaryType = value; owner.OnChanged(); } }
		public string DisplayFormat { get { return displayFormat; } set { displayFormat = value; owner.OnChanged(); } }
	}

	/// <summary>A column of a GridView, shown as a DataGridViewTextBoxColumn bound to FieldName.</summary>
	public class GridColumn : Component
	{
		private string fieldName, caption, name;
		private int visibleIndex = -1, width = 75;
		private RepositoryItem columnEdit;
		internal GridView View;
		internal readonly DataGridViewTextBoxColumn GridViewColumn = new DataGridViewTextBoxColumn();

		public GridColumn()
		{
			OptionsColumn = new OptionsColumn(this);
			OptionsFilter = new OptionsColumnFilter();
			SummaryItem = new GridColumnSummaryItem(this);
			AppearanceCell = new AppearanceObject(a => OnChanged());
		}

		public string FieldName { get { return fieldName; } set { fieldName = value; OnChanged(); } }
		public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
		public string Name { get { return name; } set { name = value; OnChanged(); } }
		public int Width { get { return width; } set { width = value; OnChanged(); } }
		public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; OnChanged(); } }
		/// <summary>
		/// SortMode is stored but never read here; in DevExpress it chooses whether the column
		/// sorts by value or by display text.
		/// </summary>
		public ColumnSortMode SortMode { get; set; }
		public OptionsColumn OptionsColumn { get; private set; }
		public OptionsColumnFilter OptionsFilter { get; private set; }
		public GridColumnSummaryItem SummaryItem { get; private set; }
		public AppearanceObject AppearanceCell { get; private set; }

		/// <summary>Shown or not; showing a hidden column puts it after the visible ones.</summary>
		public bool Visible
		{
			get { return visibleIndex >= 0; }
			set
			{
				if (value == Visible) return;
				visibleIndex = value ? (View != null ? View.Columns.VisibleCount : 0) : -1;
				OnChanged();
			}
		}

		/// <summary>Position among the visible columns; -1 hides the column.</summary>
		public int VisibleIndex
		{
			get { return visibleIndex; }
			set { visibleIndex = value < 0 ? -1 : value; OnChanged(); }
		}

		internal void OnChanged()
		{
			if (View != null) View.OnChanged();
		}
	}

	public class GridColumnSortInfo
	{
		public GridColumnSortInfo(GridColumn column, DevExpress.Data.ColumnSortOrder sortOrder)
		{
			Column = column;
			SortOrder = sortOrder;
		}

		public GridColumn Column { get; private set; }
		public DevExpress.Data.ColumnSortOrder SortOrder { get; private set; }
	}

	public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
	{
		private readonly GridView view;

		internal GridColumnSortInfoCollection(GridView view) { this.view = view; }

		/// <summary>
		/// Only AddRange re-applies the sort here; Add, Remove and Clear come straight from
		/// List&lt;T&gt; and leave the grid as it was, whereas DevExpress re-sorts on any change to
		/// SortInfo.
		/// </summary>
		public new void AddRange(IEnumerable<GridColumnSortInfo> items)
		{
			base.AddRange(items);
			view.OnChanged();
		}
	}

	/// <summary>Columns of a GridView: by position, or by field name.</summary>
	public class GridColumnCollection : IEnumerable<GridColumn>
	{
		private readonly GridView view;
		private readonly List<GridColumn> list = new List<GridColumn>();

		internal GridColumnCollection(GridView view) { this.view = view; }

		public int Count { get { return list.Count; } }

		public GridColumn this[int index] { get { return list[index]; } }

		public GridColumn this[string fieldName]
		{
			get
			{
				foreach (GridColumn c in list) if (c.FieldName == fieldName) return c;
				foreach (GridColumn c in list) if (c.Name == fieldName) return c;
				return null;
			}
		}

		internal int VisibleCount
		{
			get
			{
				int n = 0;
				foreach (GridColumn c in list) if (c.Visible) n++;
				return n;
			}
		}

		public void AddRange(GridColumn[] columns)
		{
			foreach (GridColumn c in columns)
			{
				c.View = view;
				list.Add(c);
			}
			view.OnChanged();
		}

		public void Clear()
		{
			foreach (GridColumn c in list) c.View = null;
			list.Clear();
			view.OnChanged();
		}

		public IEnumerator<GridColumn> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
	}
}
