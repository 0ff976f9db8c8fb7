// Stands in for DevExpress.XtraEditors.Repository and .Controls: the editor settings ("repository
// items") shared by the stand-alone editors and the grid columns, and their buttons and list items.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Glyph, Delete, Down, Up, Separator }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Combo) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
        /// <summary>Position in the owner's Buttons, in the order they were added.</summary>
        public int Index { get; internal set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class RadioGroupItem
    {
        string description;
        bool enabled = true;
        internal Action Changed;

        public RadioGroupItem(object value, string description) { Value = value; this.description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { this.enabled = enabled; }
        public object Value { get; set; }
        public string Description { get => description; set { description = value; Changed?.Invoke(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(); } }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        /// <summary>
        /// The width, format, visibility, alignment and sort arguments are dropped here; DevExpress
        /// keeps them on the column.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption) { }
        public string FieldName { get; }
        public string Caption { get; }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; }
        public string Description { get; }
    }

    /// <summary>A list that tells its owner when it changes; AddRange as the designers call it.</summary>
    public class OwnedCollection<T> : Collection<T>
    {
        internal Action Changed;
        public void AddRange(T[] items) { foreach (var i in items) Items.Add(i); OnChanged(); }
        protected virtual void OnChanged() => Changed?.Invoke();
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class EditorButtonCollection : OwnedCollection<EditorButton>
    {
        protected override void OnChanged() { for (int i = 0; i < Count; i++) this[i].Index = i; base.OnChanged(); }
    }

    public class RadioGroupItemCollection : OwnedCollection<RadioGroupItem>
    {
        protected override void OnChanged() { foreach (var i in this) i.Changed = Changed; base.OnChanged(); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Settings of one editor. Changed tells the editor or grid that uses them to apply them again.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public bool AutoHeight { get; set; }
        public string Name { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => OnChanged();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        bool readOnly;
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>Raised for keys typed into a grid cell edited with these settings.</summary>
        public event KeyPressEventHandler KeyPress;
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(EditorButton button) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }

    public class MaskSettings
    {
        /// <summary>
        /// Stores nothing, so mask settings made this way are lost; in DevExpress Set records the
        /// named mask setting.
        /// </summary>
        public void Set(string name, object value) { }
    }

    /// <summary>MinValue and MaxValue both 0 leave the value unbounded.</summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue;
        bool isFloatValue = true;
        public decimal MinValue { get => minValue; set { minValue = value; OnChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnChanged(); } }
        public bool IsFloatValue { get => isFloatValue; set { isFloatValue = value; OnChanged(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        internal decimal Clamp(decimal v)
        {
            if (MinValue != 0 || MaxValue != 0) v = Math.Max(MinValue, Math.Min(MaxValue, v));
            return IsFloatValue ? v : Math.Round(v);
        }
    }

    /// <summary>Maps a stored value (ValueMember of a DataSource row, or the row itself) to its DisplayMember.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnChanged(); } }
        /// <summary>
        /// Defaults to an empty string here; a DevExpress lookup shows [EditValue is null] until
        /// NullText is set.
        /// </summary>
        public string NullText { get; set; } = "";
        public OwnedCollection<LookUpColumnInfo> Columns { get; } = new OwnedCollection<LookUpColumnInfo>();
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowLines { get; set; }
        public int DropDownRows { get; set; }

        internal static object Member(object row, string member) =>
            row == null || member == "" ? row : TypeDescriptor.GetProperties(row)[member]?.GetValue(row);

        internal object GetValue(string displayText)
        {
            if (DataSource is System.Collections.IEnumerable rows)
                foreach (var row in rows)
                    if (Convert.ToString(Member(row, DisplayMember)) == displayText) return Member(row, ValueMember);
            return null;
        }

        internal string GetDisplayText(object value)
        {
            if (value != null && DataSource is System.Collections.IEnumerable rows)
                foreach (var row in rows)
                    if (Equals(Member(row, ValueMember), value)) return Convert.ToString(Member(row, DisplayMember));
            return NullText;
        }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEdit
    {
        public Size PopupFormSize { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get; set; }
        public bool ShowClearButton { get; set; }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemButtonEdit
    {
        public bool ShowIcon { get; set; }
        public bool ValidateOnEnterKey { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        bool autoWidth;
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public bool AutoWidth { get => autoWidth; set { autoWidth = value; OnChanged(); } }
    }

    /// <summary>Edits a flags value: each item is one bit, the cell holds their sum.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public OwnedCollection<CheckedListBoxItem> Items { get; } = new OwnedCollection<CheckedListBoxItem>();
        public string SelectAllItemCaption { get; set; }
        /// <summary>
        /// SetFlags only records the type in this field and adds no items; DevExpress SetFlags
        /// fills Items with the enum's values.
        /// </summary>
        internal Type FlagsType;
        /// <summary>Values written back are of this enum type.</summary>
        public void SetFlags(Type flagsType) { FlagsType = flagsType; }

        internal string GetDisplayText(object value)
        {
            long flags = value == null ? 0 : Convert.ToInt64(value);
            var names = new System.Collections.Generic.List<string>();
            foreach (var i in Items)
            {
                long bit = Convert.ToInt64(i.Value);
                if (bit != 0 && (flags & bit) == bit) names.Add(i.Description);
            }
            return string.Join(", ", names);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateTimeOffsetEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items.Changed = OnChanged; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; OnChanged(); } }
    }
}
