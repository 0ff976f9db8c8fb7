// Stands in for DevExpress.XtraGrid (GridControl, GridView, GridColumn, the level tree): each GridView
// drives a DataGridView built from its designer Columns; the GridControl shows its MainView and, for a
// level tree, the detail view of the focused master row below it. A row handle is the row's index
// in the bound list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Only the detail view of the focused master row is shown, docked below the main view, whereas
    /// DevExpress expands detail views inside the master grid under each expanded row.
    /// </summary>
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
    }

    public class GridLevelTree
    {
        internal GridLevelTree(GridControl owner) { Nodes.Changed = owner.Arrange; }
        public OwnedCollection<GridLevelNode> Nodes { get; } = new OwnedCollection<GridLevelNode>();
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue, NewItemRowHandle = int.MinValue + 1;
        BaseView mainView;
        object dataSource;
        readonly Panel detailPanel = new Panel { Dock = DockStyle.Bottom };
        readonly Label detailCaption = new Label { Dock = DockStyle.Top, Height = 18 };
        readonly Splitter splitter = new Splitter { Dock = DockStyle.Bottom };

        public GridControl()
        {
            LevelTree = new GridLevelTree(this);
            detailPanel.Controls.Add(detailCaption);
        }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; (mainView as GridView)?.Bind(value); }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null) value.GridControl = this;
                Arrange();
                (mainView as GridView)?.Bind(dataSource);
            }
        }

        public OwnedCollection<RepositoryItem> RepositoryItems { get; } = new OwnedCollection<RepositoryItem>();
        public OwnedCollection<BaseView> ViewCollection { get; } = new OwnedCollection<BaseView>();
        public GridLevelTree LevelTree { get; }

        internal GridView DetailTemplate => LevelTree.Nodes.Select(n => n.LevelTemplate).OfType<GridView>().FirstOrDefault();

        internal void Arrange()
        {
            SuspendLayout();
            Controls.Clear();
            if (mainView is GridView main)
            {
                Controls.Add(main.Grid);
                Controls.Add(main.NewRowBar);
            }
            var detail = DetailTemplate;
            if (detail != null)
            {
                detailPanel.Controls.Add(detail.Grid);
                detail.Grid.BringToFront();
                Controls.Add(splitter);
                Controls.Add(detailPanel);
            }
            ResumeLayout();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            detailPanel.Height = Height / 2;
        }

        internal void SetDetailCaption(string caption) => detailCaption.Text = caption;
        internal void RaiseKeyDown(KeyEventArgs e) => OnKeyDown(e);
        internal void RaiseClick(EventArgs e) => OnClick(e);
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        /// <summary>
        /// Only AllowEdit and ReadOnly are read in this stub; AllowFocus, AllowGroup, AllowMove,
        /// AllowSort and FixedWidth have no effect, unlike DevExpress, where they control focusing,
        /// grouping, moving, sorting and resizing of the column.
        /// </summary>
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>Shown when Visible, in VisibleIndex order; Width is its share of the grid's width.</summary>
    public class GridColumn
    {
        string caption;
        bool visible;
        internal DataGridViewColumn Col;
        /// <summary>Tells the view to show its columns again when Visible changes.</summary>
        internal Action Changed;
        public string Caption { get => caption; set { caption = value; if (Col != null) Col.HeaderText = value; } }
        public string FieldName { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Visible and VisibleIndex are independent in this stub: a VisibleIndex of -1 does not
        /// hide a column, and changing VisibleIndex does not re-show the columns. In DevExpress a
        /// negative VisibleIndex hides the column, and showing a column gives it an index.
        /// </summary>
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; Changed?.Invoke(); } }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public string ToolTip { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        /// <summary>
        /// AppearanceCell, AppearanceHeader, ImageOptions, ShowButtonMode and MaxWidth are stored
        /// but never read in this stub, whereas DevExpress applies them when it draws and sizes the
        /// column.
        /// </summary>
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways }

    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        internal virtual void BeginInit() { }
        internal virtual void EndInit() { }
        void ISupportInitialize.BeginInit() => BeginInit();
        void ISupportInitialize.EndInit() => EndInit();
    }

    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>A BackColor set by the handler paints the cell.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(object row) { Row = row; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMultiSelectMode { RowSelect, CellSelect }
    public enum DrawFocusRectStyle { CellFocus, RowFocus }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class MasterRowGetChildListEventArgs : EventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
        public IList ChildList { get; set; }
    }

    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);

    public class MasterRowGetRelationCountEventArgs : EventArgs
    {
        public MasterRowGetRelationCountEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public int RelationCount { get; set; }
    }

    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);

    public class MasterRowGetRelationNameEventArgs : EventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
        public string RelationName { get; set; }
    }

    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);

    public class OptionsBehavior
    {
        readonly Action changed;
        bool editable = true, readOnly;
        internal OptionsBehavior(Action changed) { this.changed = changed; }
        public bool Editable { get => editable; set { editable = value; changed(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; changed(); } }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public bool SmartVertScrollBar { get; set; }
    }

    public class OptionsView
    {
        /// <summary>
        /// Sync reads only NewItemRowPosition, ShowIndicator and ShowColumnHeaders. ShowGroupPanel,
        /// ShowDetailButtons, AllowHtmlDrawHeaders and ShowButtonMode are ignored, whereas
        /// DevExpress applies them to the view.
        /// </summary>
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
    }

    public class OptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    /// <summary>
    /// Sync reads only AllowColumnResizing, and every column is made not sortable. Moving,
    /// filtering, grouping, sorting and quick hiding are never offered, whatever these flags say,
    /// unlike DevExpress, which honours them.
    /// </summary>
    public class OptionsCustomization
    {
        public bool AllowColumnMoving { get; set; }
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowQuickHideColumns { get; set; }
        public bool AllowSort { get; set; }
    }

    public class OptionsDetail
    {
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
        public bool ShowDetailTabs { get; set; }
        public bool SmartDetailHeight { get; set; }
    }

    /// <summary>
    /// These options are stored but never read, so copying and pasting through the view follow only
    /// the DataGridView's own behaviour, not these settings as in DevExpress.
    /// </summary>
    public class OptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; }
        public DefaultBoolean CopyColumnHeaders { get; set; }
        public DevExpress.Export.PasteMode PasteMode { get; set; }
    }

    public class GridColumnCollection : OwnedCollection<GridColumn>
    {
        protected override void OnChanged() { foreach (var c in this) c.Changed = Changed; base.OnChanged(); }
    }

    public class GridView : BaseView
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            AutoGenerateColumns = false,
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            AllowUserToOrderColumns = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            SelectionMode = DataGridViewSelectionMode.CellSelect,
            BackgroundColor = SystemColors.Window,
        };
        /// <summary>The new-item row: a bar above the rows that adds one when clicked.</summary>
        internal readonly Button NewRowBar = new Button { Dock = DockStyle.Top, Visible = false, FlatStyle = FlatStyle.Flat };
        object dataSource;
        IList list;
        BindingSource source;
        object newRow;
        bool initializing;
        int editedRow = -1, detailRow = GridControl.InvalidRowHandle;
        GridView detailView;
        RepositoryItemTextEdit editingItem;
        readonly HashSet<RepositoryItem> watched = new HashSet<RepositoryItem>();

        public GridView()
        {
            Columns.Changed = Sync;
            OptionsBehavior = new OptionsBehavior(Sync);
            NewRowBar.Click += (s, e) => AddNewRow();
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.CellFormatting += OnCellFormatting;
            Grid.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex < 0 || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
                editedRow = e.RowIndex;
                var args = new CellValueChangedEventArgs(e.RowIndex, c, Grid[e.ColumnIndex, e.RowIndex].Value);
                // DevExpress raises CellValueChanging while the editor's value is still being
                // changed, before it is posted. This stub raises it only after the grid has stored
                // the value, and later through BeginInvoke once the grid has a handle.
                Post(() => CellValueChanging?.Invoke(this, args));
            };
            Grid.CellClick += OnCellClick;
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) Grid.BeginEdit(true); };
            Grid.EditingControlShowing += (s, e) =>
            {
                editingItem = (Grid.CurrentCell?.OwningColumn.Tag as GridColumn)?.ColumnEdit as RepositoryItemTextEdit;
                if (e.Control is TextBox tb)
                {
                    // The item's MaxLength and KeyPress apply; Enter takes the text (Mono's grid neither
                    // limits the editor's length nor ends the edit on Enter).
                    tb.MaxLength = editingItem?.MaxLength > 0 ? editingItem.MaxLength : 32767;
                    tb.KeyPress -= OnEditorKeyPress;
                    tb.KeyPress += OnEditorKeyPress;
                    tb.KeyDown -= OnEditorKeyDown;
                    tb.KeyDown += OnEditorKeyDown;
                }
                // A value picked from a lookup is taken at once.
                if (e.Control is ComboBox cb) { cb.SelectionChangeCommitted -= OnPicked; cb.SelectionChangeCommitted += OnPicked; }
            };
            Grid.KeyDown += (s, e) => GridControl?.RaiseKeyDown(e);
            Grid.Click += (s, e) => GridControl?.RaiseClick(e);
            Grid.CurrentCellChanged += (s, e) => { CheckEditedRow(); UpdateDetail(); };
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public OptionsBehavior OptionsBehavior { get; }
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsSelection OptionsSelection { get; } = new OptionsSelection();
        public OptionsCustomization OptionsCustomization { get; } = new OptionsCustomization();
        public OptionsDetail OptionsDetail { get; } = new OptionsDetail();
        public OptionsClipboard OptionsClipboard { get; } = new OptionsClipboard();
        public string NewItemRowText { get; set; }
        public int DetailHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event InitNewRowEventHandler InitNewRow;
        /// <summary>Raised when the focus leaves an edited row; an invalid row takes the focus back.</summary>
        public event ValidateRowEventHandler ValidateRow;
        /// <summary>Raised once a cell's new value is in its row.</summary>
        public event CellValueChangedEventHandler CellValueChanging;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationDisplayCaption;

        /// <summary>For a detail view, the master row whose list it shows.</summary>
        public object SourceRow { get; private set; }

        public int RowCount => list?.Count ?? 0;

        public object GetRow(int rowHandle) =>
            rowHandle == GridControl.NewItemRowHandle ? newRow :
            list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        /// <summary>
        /// This returns its argument unchanged, whereas DevExpress maps a data source index to a
        /// row handle, which can differ once rows are sorted or grouped.
        /// </summary>
        public int GetRowHandle(int listSourceRowIndex) => listSourceRowIndex;

        public int FocusedRowHandle
        {
            get => Grid.CurrentCell?.RowIndex ?? GridControl.InvalidRowHandle;
            set
            {
                // A handle outside the grid's rows is ignored. This includes the new-item row
                // handle and InvalidRowHandle, so the focus stays where it was.
                if (value >= 0 && value < Grid.Rows.Count && Grid.Columns.Count > 0)
                    Grid.CurrentCell = Grid[Grid.CurrentCell?.ColumnIndex ?? 0, value];
            }
        }

        public GridColumn FocusedColumn
        {
            get => Grid.CurrentCell?.OwningColumn.Tag as GridColumn;
            set
            {
                if (value?.Col != null && value.Col.DataGridView == Grid && Grid.CurrentCell != null)
                    Grid.CurrentCell = Grid[value.Col.Index, Grid.CurrentCell.RowIndex];
            }
        }

        public void RefreshRow(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < Grid.Rows.Count) Grid.InvalidateRow(rowHandle);
        }

        public bool IsRowSelected(int rowHandle) =>
            rowHandle >= 0 && rowHandle < Grid.Rows.Count &&
            (Grid.Rows[rowHandle].Selected || Grid.SelectedCells.Cast<DataGridViewCell>().Any(c => c.RowIndex == rowHandle));

        public GridCell[] GetSelectedCells() =>
            Grid.SelectedCells.Cast<DataGridViewCell>()
                .Where(c => c.OwningColumn.Tag is GridColumn)
                .Select(c => new GridCell(c.RowIndex, (GridColumn)c.OwningColumn.Tag)).ToArray();

        /// <summary>The detail view of a master row while that row is the focused one.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex) =>
            rowHandle == detailRow && relationIndex == 0 ? detailView : null;

        public bool Focus() => Grid.Focus();

        internal override void BeginInit() => initializing = true;
        internal override void EndInit() { initializing = false; Sync(); }

        internal void Bind(object dataSource)
        {
            if (source != null) source.DataSourceChanged -= OnSourceChanged;
            source = dataSource as BindingSource;
            if (source != null) source.DataSourceChanged += OnSourceChanged;
            this.dataSource = dataSource;
            list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            OnSourceChanged(null, null);
        }

        // Mono's DataGridView keeps the columns it bound to the BindingSource's first list type:
        // a new list (or a first one) is bound afresh.
        void OnSourceChanged(object sender, EventArgs e)
        {
            editedRow = -1;
            Grid.DataSource = null;
            Grid.DataSource = dataSource;
            UpdateDetail();
        }

        /// <summary>
        /// Makes a row, lets InitNewRow fill it (as the new-item row), then adds it to the list and
        /// focuses it; ValidateRow checks it when it is left.
        /// </summary>
        void AddNewRow()
        {
            if (list == null || !Grid.EndEdit()) return;
            newRow = Activator.CreateInstance(ListBindingHelper.GetListItemType(Inner(list)));
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(GridControl.NewItemRowHandle));
            list.Add(newRow);
            FocusedRowHandle = list.IndexOf(newRow);
            newRow = null;
            editedRow = FocusedRowHandle;
            Grid.Focus();
        }

        void CheckEditedRow()
        {
            int row = editedRow;
            if (row < 0 || row == FocusedRowHandle) return;
            editedRow = -1;
            var args = new ValidateRowEventArgs(GetRow(row));
            ValidateRow?.Invoke(this, args);
            if (args.Valid) return;
            editedRow = row;
            Post(() =>
            {
                FocusedRowHandle = row;
                MessageBox.Show(Grid, args.ErrorText);
            });
        }

        void Post(Action action)
        {
            // Handlers may rebind the grid, which a DataGridView refuses from inside its own events.
            if (Grid.IsHandleCreated) Grid.BeginInvoke(action); else action();
        }

        /// <summary>Rebuilds the DataGridView's columns and settings from the view's.</summary>
        void Sync()
        {
            if (initializing) return;
            var g = Grid;
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            NewRowBar.Text = NewItemRowText ?? "+";
            NewRowBar.Visible = !g.ReadOnly && OptionsView.NewItemRowPosition != NewItemRowPosition.None
                && OptionsBehavior.AllowAddRows != DefaultBoolean.False;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            g.Columns.Clear();
            foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var ri = c.ColumnEdit;
                if (ri != null && watched.Add(ri)) ri.Changed += (s, e) => Sync();
                c.Col = CreateColumn(c);
                g.Columns.Add(c.Col);
                // A button edit's buttons are cells of their own, right of its text.
                if (ri?.GetType() == typeof(RepositoryItemButtonEdit) && !g.ReadOnly && !c.Col.ReadOnly)
                    foreach (var b in ((RepositoryItemButtonEdit)ri).Buttons)
                        g.Columns.Add(new DataGridViewButtonColumn
                        {
                            Text = b.Kind == ButtonPredefines.Delete ? "X" : b.Kind == ButtonPredefines.Down ? "▼" : b.Kind == ButtonPredefines.Up ? "▲" : "…",
                            UseColumnTextForButtonValue = true,
                            AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                            Width = 24,
                            Tag = Tuple.Create((RepositoryItemButtonEdit)ri, b),
                        });
            }
            OnSourceChanged(null, null);
        }

        static DataGridViewColumn CreateColumn(GridColumn c)
        {
            DataGridViewColumn col;
            switch (c.ColumnEdit)
            {
                case RepositoryItemLookUpEdit lu:
                    col = new DataGridViewComboBoxColumn
                    {
                        CellTemplate = new LookUpCell(),
                        DataSource = lu.DataSource,
                        DisplayMember = lu.DisplayMember,
                        ValueMember = lu.ValueMember,
                        DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton,
                    };
                    break;
                case RepositoryItemCheckEdit _:
                    col = new DataGridViewCheckBoxColumn();
                    break;
                default:
                    var tb = new DataGridViewTextBoxColumn();
                    if (c.ColumnEdit is RepositoryItemSpinEdit) tb.CellTemplate = new SpinCell();
                    if (c.ColumnEdit is RepositoryItemTimeEdit) tb.DefaultCellStyle.Format = "T";
                    // Flags are picked from a list, not typed.
                    if (c.ColumnEdit is RepositoryItemCheckedComboBoxEdit) tb.ReadOnly = true;
                    col = tb;
                    break;
            }
            col.Name = c.Name ?? "";
            col.HeaderText = c.Caption;
            col.DataPropertyName = c.FieldName;
            col.ToolTipText = c.ToolTip ?? "";
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.FillWeight = Math.Max(1, c.Width);
            col.MinimumWidth = Math.Max(2, c.MinWidth);
            if (!c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly) col.ReadOnly = true;
            col.Tag = c;
            return col;
        }

        /// <summary>The list under a BindingSource, whose item type Mono does not see through it.</summary>
        static object Inner(object list) => list is BindingSource bs ? bs.List : list;

        /// <summary>Converts a value typed or picked in a cell to the type of the row's field.</summary>
        static object ToFieldType(DataGridViewCell cell, object value)
        {
            var items = Inner(ListBindingHelper.GetList(cell.DataGridView.DataSource));
            var prop = ListBindingHelper.GetListItemProperties(items).Find(cell.OwningColumn.DataPropertyName, false);
            var type = prop == null ? null : Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
            return value == null || type == null ? value : Convert.ChangeType(value, type);
        }

        /// <summary>Takes the typed number within the spin edit's range.</summary>
        class SpinCell : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                var spin = (RepositoryItemSpinEdit)((GridColumn)OwningColumn.Tag).ColumnEdit;
                return ToFieldType(this, spin.Clamp(decimal.Parse(Convert.ToString(formattedValue))));
            }
        }

        /// <summary>Maps the picked display text back to its value.</summary>
        class LookUpCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                var lookUp = (RepositoryItemLookUpEdit)((GridColumn)OwningColumn.Tag).ColumnEdit;
                return ToFieldType(this, lookUp.GetValue(Convert.ToString(formattedValue)));
            }

            /// <summary>
            /// The list opens on the cell's own value, or on none (Mono selects it only among unbound
            /// items; else the list would keep the last pick, which leaving the cell would take).
            /// </summary>
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                var cb = (ComboBox)DataGridView.EditingControl;
                int index = cb.FindStringExact(Convert.ToString(initialFormattedValue));
                cb.SelectedIndex = index;
                // A bound list falls back to its first item on the first -1.
                if (index < 0) cb.SelectedIndex = -1;
            }
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            if (c.ColumnEdit is RepositoryItemLookUpEdit lu)
            {
                e.Value = lu.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
            else if (c.ColumnEdit is RepositoryItemCheckedComboBoxEdit cc)
            {
                e.Value = cc.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
            if (CustomDrawCell != null)
            {
                var args = new RowCellCustomDrawEventArgs(e.RowIndex, c);
                CustomDrawCell(this, args);
                // Only the BackColor the handler sets is applied. Its fore colour, font and the
                // rest of the Appearance are ignored, whereas DevExpress draws the cell with the
                // whole appearance. The event is raised from CellFormatting rather than while
                // painting, with no Graphics or bounds to draw with.
                if (!args.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = args.Appearance.BackColor;
            }
        }

        void OnEditorKeyPress(object sender, KeyPressEventArgs e) => editingItem?.RaiseKeyPress(sender, e);

        void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Post(() => Grid.EndEdit());
        }

        void OnPicked(object sender, EventArgs e) => Post(() => Grid.EndEdit());

        void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            Grid.Focus();
            var col = Grid.Columns[e.ColumnIndex];
            if (col.Tag is Tuple<RepositoryItemButtonEdit, EditorButton> button)
            {
                // Not while another row waits to be corrected.
                if (editedRow < 0 || editedRow == e.RowIndex) Post(() => button.Item1.RaiseButtonClick(button.Item2));
                return;
            }
            // A click on one cell of a lookup opens its list.
            var c = col.Tag as GridColumn;
            if (c == null || Grid.ReadOnly || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly
                || Grid.SelectedCells.Count != 1 || Control.ModifierKeys != Keys.None) return;
            if (c.ColumnEdit is RepositoryItemCheckedComboBoxEdit cc) ShowFlags(e.RowIndex, c, cc);
            else if (c.ColumnEdit is RepositoryItemLookUpEdit && Grid.BeginEdit(false) && Grid.EditingControl is ComboBox cb)
                cb.DroppedDown = true;
        }

        /// <summary>
        /// Drops a checked list of the items below the cell; leaving it (a click elsewhere, Enter or
        /// Escape) stores the checked bits.
        /// </summary>
        void ShowFlags(int rowIndex, GridColumn c, RepositoryItemCheckedComboBoxEdit ri)
        {
            var row = GetRow(rowIndex);
            var prop = row == null ? null : TypeDescriptor.GetProperties(row)[c.FieldName];
            var form = Grid.FindForm();
            if (prop == null || form == null) return;
            long flags = Convert.ToInt64(prop.GetValue(row) ?? 0), all = 0;
            var box = new CheckedListBox { CheckOnClick = true, Font = Grid.Font, IntegralHeight = false };
            foreach (var item in ri.Items)
            {
                long bit = Convert.ToInt64(item.Value);
                all |= bit;
                box.Items.Add(item.Description, bit != 0 && (flags & bit) == bit);
            }
            var r = Grid.GetCellDisplayRectangle(c.Col.Index, rowIndex, false);
            box.Bounds = new Rectangle(form.PointToClient(Grid.PointToScreen(new Point(r.Left, r.Bottom))),
                new Size(Math.Max(r.Width, 150), Math.Min(box.ItemHeight * ri.Items.Count + 6, 300)));
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) Grid.Focus(); };
            box.Leave += (s, e) =>
            {
                long value = flags & ~all;
                for (int i = 0; i < ri.Items.Count; i++)
                    if (box.GetItemChecked(i)) value |= Convert.ToInt64(ri.Items[i].Value);
                var type = ri.FlagsType ?? Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                var newValue = type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type);
                if (!Equals(prop.GetValue(row), newValue))
                {
                    prop.SetValue(row, newValue);
                    editedRow = rowIndex;
                    Grid.InvalidateRow(rowIndex);
                    var args = new CellValueChangedEventArgs(rowIndex, c, newValue);
                    Post(() => CellValueChanging?.Invoke(this, args));
                }
                Post(box.Dispose);
            };
            form.Controls.Add(box);
            box.BringToFront();
            box.Focus();
        }

        /// <summary>A master view shows, below it, the detail of its focused row (relation 0).</summary>
        void UpdateDetail()
        {
            var gc = GridControl;
            var template = gc?.DetailTemplate;
            if (gc?.MainView != this || template == null) return;
            int h = FocusedRowHandle;
            var row = GetRow(h);
            GridView detail = null;
            IList children = null;
            string caption = "";
            if (row != null)
            {
                var count = new MasterRowGetRelationCountEventArgs(h);
                // With no MasterRowGetRelationCount handler the count stays 0, so no detail is
                // shown for the row. The detail level is then found by RelationName among the
                // level tree's nodes.
                MasterRowGetRelationCount?.Invoke(this, count);
                if (count.RelationCount > 0)
                {
                    var name = new MasterRowGetRelationNameEventArgs(h, 0);
                    MasterRowGetRelationName?.Invoke(this, name);
                    detail = gc.LevelTree.Nodes.FirstOrDefault(n => n.RelationName == name.RelationName)?.LevelTemplate as GridView;
                    var display = new MasterRowGetRelationNameEventArgs(h, 0) { RelationName = name.RelationName };
                    MasterRowGetRelationDisplayCaption?.Invoke(this, display);
                    caption = display.RelationName;
                    var child = new MasterRowGetChildListEventArgs(h, 0);
                    MasterRowGetChildList?.Invoke(this, child);
                    children = child.ChildList;
                }
            }
            detailRow = detail != null ? h : GridControl.InvalidRowHandle;
            detailView = detail;
            template.SourceRow = detail == template ? row : null;
            template.Bind(detail == template ? children : null);
            gc.SetDetailCaption(caption);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Grid.Dispose();
            base.Dispose(disposing);
        }
    }
}
