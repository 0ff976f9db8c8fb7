// Stands in for DevExpress.XtraEditors: each editor is the Windows Forms control closest to it, with
// the DevExpress members the program calls (Properties, EditValue, ...) mapped onto it.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { None, Horizontal }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1 }

    public class XtraForm : Form { }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
    }

    /// <summary>
    /// A text box whose EditValue keeps the object last assigned for as long as the text shows it;
    /// once the text differs, EditValue is the text. EditValueChanged follows every text change.
    /// </summary>
    public class BaseEdit : TextBox
    {
        object editValue;
        public object EditValue
        {
            get => editValue != null && Convert.ToString(editValue) == Text ? editValue : Text;
            set { editValue = value; Text = Convert.ToString(value); }
        }
        public event EventHandler EditValueChanged;
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
        public string ToolTip { get; set; }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            Properties.Changed += (s, e) =>
            {
                // A MaxLength of 0 falls back to the TextBox limit of 32767 characters; in
                // DevExpress 0 means no limit.
                MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                PasswordChar = Properties.PasswordChar;
                ReadOnly = Properties.ReadOnly;
            };
        }
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
    }

    /// <summary>Value stays within MinValue..MaxValue (unbounded while both are 0).</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
            Properties.Changed += (s, e) =>
            {
                bool bounded = Properties.MinValue != 0 || Properties.MaxValue != 0;
                Minimum = bounded ? Properties.MinValue : decimal.MinValue;
                Maximum = bounded ? Properties.MaxValue : decimal.MaxValue;
                string f = Properties.DisplayFormat.FormatString;
                int dot = f.IndexOf('.');
                // Decimal places come only from a dot in DisplayFormat.FormatString, and
                // Mask.EditMask is ignored: "0.00" gives 2, but "N2" gives 0 here, where
                // DevExpress would show two.
                DecimalPlaces = !Properties.IsFloatValue || dot < 0 ? 0 : f.Length - dot - 1;
            };
        }
        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public new decimal Value
        {
            get => base.Value;
            set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }
        /// <summary>
        /// Setting null gives 0, since Convert.ToDecimal turns null into 0, and reading never gives
        /// null; a DevExpress SpinEdit can hold null and then shows an empty box.
        /// </summary>
        public object EditValue { get => Value; set => Value = Convert.ToDecimal(value); }
        public string ToolTip { get; set; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed += (s, e) =>
            {
                if (Properties.Caption != null) Text = Properties.Caption;
                AutoSize = Properties.AutoWidth;
            };
        }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public object EditValue { get => Checked; set => Checked = Convert.ToBoolean(value); }
    }

    /// <summary>
    /// Radio buttons built from Properties.Items. EditValue is the Value of the selected item;
    /// setting EditValue or SelectedIndex moves the other and raises SelectedIndexChanged. EditValue
    /// is kept while the items are rebuilt, and picks its item again once that item is back.
    /// </summary>
    public class RadioGroup : Panel
    {
        object editValue;
        int selectedIndex = -1;

        public RadioGroup() { Properties.Changed += (s, e) => Rebuild(); }
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public event EventHandler SelectedIndexChanged;

        public object EditValue
        {
            get => editValue;
            set { editValue = value; Select(IndexOf(value)); }
        }

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value >= 0 && value < Properties.Items.Count) editValue = Properties.Items[value].Value;
                Select(value);
            }
        }

        int IndexOf(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(Properties.Items[i].Value, value)) return i;
            return -1;
        }

        void Select(int index)
        {
            if (index < -1 || index >= Properties.Items.Count) index = -1;
            if (index == selectedIndex) return;
            selectedIndex = index;
            for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == index;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        void Rebuild()
        {
            var items = Properties.Items;
            while (Controls.Count > items.Count) Controls[Controls.Count - 1].Dispose();
            while (Controls.Count < items.Count)
            {
                var rb = new RadioButton { AutoCheck = false };
                rb.Click += (s, e) => SelectedIndex = Controls.IndexOf((Control)s);
                Controls.Add(rb);
            }
            selectedIndex = IndexOf(editValue);
            for (int i = 0; i < items.Count; i++)
            {
                var rb = (RadioButton)Controls[i];
                rb.Text = items[i].Description;
                rb.Enabled = items[i].Enabled;
                rb.Checked = i == selectedIndex;
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = Controls.Count;
            if (n == 0) return;
            int cols = Math.Max(1, Properties.Columns), rows = (n + cols - 1) / cols;
            var area = DisplayRectangle;
            int w = area.Width / cols, h = area.Height / rows;
            for (int i = 0; i < n; i++)
                Controls[i].SetBounds(area.X + i % cols * w + 4, area.Y + i / cols * h, w - 4, h);
        }
    }

    /// <summary>
    /// A drop-down list of the rows of Properties.DataSource, showing DisplayMember. EditValue is the
    /// chosen row's ValueMember, or the row itself when there is none. Nothing is chosen at first.
    /// </summary>
    public class LookUpEdit : ComboBox
    {
        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.Changed += (s, e) =>
            {
                BeginUpdate();
                Items.Clear();
                DisplayMember = Properties.DisplayMember;
                if (Properties.DataSource is IEnumerable rows)
                    foreach (var row in rows) Items.Add(row);
                EndUpdate();
            };
        }
        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();
        /// <summary>
        /// EditValue can only be read here; in DevExpress code can also set it to select the row
        /// with that value.
        /// </summary>
        public object EditValue => RepositoryItemLookUpEdit.Member(SelectedItem, Properties.ValueMember);
        public event EventHandler EditValueChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get => AutoSize ? LabelAutoSizeMode.Horizontal : LabelAutoSizeMode.None;
            set => AutoSize = value != LabelAutoSizeMode.None;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>Clicks whenever the button is enabled, shown or not.</summary>
        public new void PerformClick()
        {
            if (Enabled) OnClick(EventArgs.Empty);
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>One side of a SplitContainerControl; it fills its SplitterPanel.</summary>
    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public SplitGroupPanel() { Dock = DockStyle.Fill; }
        public int MinSize { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// Horizontal (the default) puts the panels side by side. SplitterPosition is the size of the
    /// fixed panel (Panel1 unless FixedPanel is Panel2).
    /// </summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        int splitterPosition = -1;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;

        public SplitContainerControl()
        {
            Orientation = Orientation.Vertical;
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }
        public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public bool Horizontal
        {
            get => Orientation == Orientation.Vertical;
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; Place(); }
        }
        public new SplitFixedPanel FixedPanel
        {
            get => fixedPanel;
            set
            {
                fixedPanel = value;
                base.FixedPanel = (System.Windows.Forms.FixedPanel)value;
                Place();
            }
        }
        public int SplitterPosition { get => splitterPosition; set { splitterPosition = value; Place(); } }
        public SplitPanelVisibility PanelVisibility
        {
            get => Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both;
            set => Panel2Collapsed = value == SplitPanelVisibility.Panel1;
        }
        public DefaultBoolean ShowSplitGlyph { get; set; }

        void Place()
        {
            if (splitterPosition < 0) return;
            int size = Horizontal ? Width : Height;
            int d = fixedPanel == SplitFixedPanel.Panel2 ? size - splitterPosition - SplitterWidth : splitterPosition;
            d = Math.Min(d, size - Panel2MinSize - SplitterWidth);
            if (d >= Panel1MinSize && d != SplitterDistance) SplitterDistance = d;
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Place(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
