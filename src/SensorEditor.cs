/*
 * Edits one scale's settings: a header of maximum, divisor and warning percent in spin editors,
 * and four sensor blocks shown one at a time in a single shared ScaleEditor. Each tab's block is
 * kept as bytes in editorValues and swapped into the editor when the tab changes. DataLoad parses
 * a device buffer into these slots. DataSave and DataSaveText first capture the visible tab from
 * the editor, then emit the header and all four blocks.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DisplayConfigure.Properties;
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;

namespace DisplayConfigure
{
    public partial class SensorEditor : UserControl
    {
        private XtraTabControl tabs;
        private XtraTabPage page1;
        private XtraTabPage page2;
        private XtraTabPage page3;
        private XtraTabPage page4;
        private DevExpress.XtraEditors.LabelControl labDIVISOR;
        private DevExpress.XtraEditors.LabelControl labMAXVALUE;
        public DevExpress.XtraEditors.SpinEdit seSCALE_DIV;
        public DevExpress.XtraEditors.SpinEdit seSCALE_MAX;
        public ScaleEditor scaleEditor;
        private DevExpress.XtraEditors.LabelControl labWARN_LEVEL;
        public DevExpress.XtraEditors.SpinEdit seALARM_PERCENT;
        /// <summary>
        /// One slot per tab, holding the bytes from scaleEditor.DataSave(false); a slot stays null
        /// until it is loaded or visited.
        /// </summary>
        private readonly byte[][] editorValues = new byte[4][];

        public SensorEditor()
        {
            this.InitializeComponent();
            // In the designer the localized resource strings are not applied.
            if (this.DesignMode)
                return;
            this.page1.Text = this.page2.Text = this.page3.Text = this.page4.Text = Strings.Sensor + " ";
            this.labDIVISOR.Text = Strings.Divisor;
            this.labMAXVALUE.Text = Strings.MaxValue;
            this.labWARN_LEVEL.Text = Strings.WarningLevel;
        }

        internal void ImportFromCarlist(TARDevice from)
        {
            this.scaleEditor.ImportFromCarlist(from);
        }

        /// <summary>
        /// Layout: a 4-byte int maximum, a divisor byte, a warning-percent byte, then four sensor
        /// blocks that scaleEditor reads in turn, returning the offset after each. 0xFF marks an
        /// unset byte: divisor FF becomes 1 and percent FF becomes 0; a negative maximum becomes 0.
        /// </summary>
        internal void DataLoad(byte[] bufferResponse)
        {
            int from = 0;
            int scaleMax = BitConverter.ToInt32(bufferResponse, from);
            from += 4;
            if (scaleMax < 0)
                scaleMax = 0;
            byte scaleDivisor = bufferResponse[from++];
            if (scaleDivisor == byte.MaxValue)
                scaleDivisor = 1;
            byte alarmPercent = bufferResponse[from++];
            if (alarmPercent == byte.MaxValue)
                alarmPercent = 0;
            this.seSCALE_MAX.Value = scaleMax;
            this.seSCALE_DIV.Value = scaleDivisor;
            this.seALARM_PERCENT.Value = alarmPercent;
            for (int index = 0; index < 4; ++index)
            {
                // Each block is loaded and saved straight back, so the slot holds the editor's own
                // saved form.
                from = this.scaleEditor.DataLoad(bufferResponse, from);
                this.editorValues[index] = this.scaleEditor.DataSave(false);
            }
            // After the loop the editor shows the fourth block, so the selected tab's block is
            // reloaded.
            this.scaleEditor.DataLoad(this.editorValues[this.tabs.SelectedTabPageIndex], 0);
        }

        internal byte[] DataSave()
        {
            // The editor holds only the visible tab's edits, so they are stored before all slots
            // are written.
            this.editorValues[this.tabs.SelectedTabPageIndex] = this.scaleEditor.DataSave(false);
            MemoryStream memoryStream = new MemoryStream();
            memoryStream.writeBuff(BitConverter.GetBytes((int)this.seSCALE_MAX.Value));
            memoryStream.WriteByte((byte)this.seSCALE_DIV.Value);
            memoryStream.WriteByte((byte)this.seALARM_PERCENT.Value);
            // A null slot is written as a zero block of this device-dependent length.
            int length = Program.IsOLDDevice ? 80 : 412;
            foreach (byte[] editorValue in this.editorValues)
            {
                if (editorValue == null)
                    memoryStream.Write(new byte[length], 0, length);
                else
                    memoryStream.Write(editorValue, 0, editorValue.Length);
            }
            return memoryStream.ToArray();
        }

        internal string DataSaveText(int scaleNumber)
        {
            this.editorValues[this.tabs.SelectedTabPageIndex] = this.scaleEditor.DataSave(false);
            var strBuffer = new System.Text.StringBuilder();
            strBuffer.AppendLine(";Scale params: divisor,scalemax,alarm_percent");
            // Scale 2 with divisor 1, maximum 1000 and percent 10 gives Scale[2]Params=1,1000,10;
            // the binary layout puts the maximum first instead.
            strBuffer.AppendLine(string.Format("Scale[{0}]Params={1},{2},{3}", scaleNumber, (int)this.seSCALE_DIV.Value,
                (int)this.seSCALE_MAX.Value, (int)this.seALARM_PERCENT.Value));
            var length = Program.IsOLDDevice ? 80 : 412;
            for (int i = 0; i < this.editorValues.Length; ++i)
            {
                var editorValue = this.editorValues[i] ?? new byte[length];
                // The shared editor is reused to format each slot, so the selected tab's block is
                // loaded back afterwards.
                this.scaleEditor.DataLoad(editorValue, 0);
                strBuffer.AppendLine(this.scaleEditor.DataSaveText(scaleNumber, i));
            }
            this.scaleEditor.DataLoad(this.editorValues[this.tabs.SelectedTabPageIndex], 0);
            return strBuffer.ToString();
        }

        private void tabs_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            int length = Program.IsOLDDevice ? 80 : 412;
            // Slots are indexed by each page's TabIndex. The page being left is saved first, then
            // the new page's block, or a zero block, is loaded.
            this.editorValues[e.PrevPage.TabIndex] = this.scaleEditor.DataSave(false);
            if (this.editorValues[e.Page.TabIndex] == null)
                this.editorValues[e.Page.TabIndex] = new byte[length];
            this.scaleEditor.DataLoad(this.editorValues[e.Page.TabIndex], 0);
        }

        private void scaleEditor_Load(object sender, EventArgs e)
        {
        }
    }
}
