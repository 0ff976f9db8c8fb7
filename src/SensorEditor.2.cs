using System;

using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace DisplayConfigure
{
    public partial class SensorEditor : UserControl
    {
        private readonly byte[][] editorValues = new byte[4][];

        public SensorEditor()
        {
            InitializeComponent();
            if (DesignMode) return;
            page1.Text = page2.Text = page3.Text = page4.Text = Strings.Sensor + " ";

            labDIVISOR.Text = Strings.Divisor;
            labMAXVALUE.Text = Strings.MaxValue;
            labWARN_LEVEL.Text = Strings.WarningLevel;
        }

        internal void ImportFromCarlist(TARDevice from)
        {
            scaleEditor.ImportFromCarlist(from);
        }

        internal void DataLoad(byte[] bufferResponse)
        {
            int index = 0;
            int maxscale = BitConverter.ToInt32(bufferResponse, index); index += 4;
            if (maxscale < 0) maxscale = 0;
            // 0xFF is replaced by the spin editors' defaults: divisor 1 (its minimum) and warning
            // 0, which turns warnings off.
            byte divisor = bufferResponse[index++];
            if (divisor==0xFF )divisor=0x01;
            byte warning = bufferResponse[index++];
            if (warning == 0xFF) warning = 0x00;
            seSCALE_MAX.Value = maxscale;
            seSCALE_DIV.Value = divisor;
            seALARM_PERCENT.Value = warning;

            for (int i = 0; i < 4; i++)
            {
                // A single scaleEditor holds one table at a time, so each table is parsed through
                // it and copied out; DataLoad returns the offset just past the table it read.
                index = scaleEditor.DataLoad(bufferResponse, index);
                editorValues[i] = scaleEditor.DataSave(false);
            }
            // Reload the selected tab's table, otherwise the editor would keep showing the fourth
            // one parsed.
            scaleEditor.DataLoad(editorValues[tabs.SelectedTabPageIndex], 0);

        }

        internal byte[] DataSave()
        {
            // Edits to the visible table live only in scaleEditor until the tab changes, so
            // capture them before serializing.
            editorValues[tabs.SelectedTabPageIndex] = scaleEditor.DataSave(false);
            MemoryStream mem = new MemoryStream();
            mem.writeBuff(BitConverter.GetBytes((int)seSCALE_MAX.Value));
            mem.WriteByte((byte)seSCALE_DIV.Value);
            mem.WriteByte((byte)seALARM_PERCENT.Value);
            int size = Program.IsOLDDevice ? 80 : 412;
            foreach (byte[] buff in editorValues)
            {
                // A table never loaded or visited is written as zeros of the per-table size,
                // keeping the block layout fixed.
                if (buff == null)
                    mem.Write(new byte[size], 0, size);
                else
                mem.Write(buff, 0, buff.Length);
            }
            return mem.ToArray();
        }

        internal string DataSaveText(int scaleNumber)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(";Scale params: divisor,scalemax,alarm_percent");
            sb.AppendLine(string.Format("Scale[{0}]Params={1},{2},{3}", scaleNumber, (int)seSCALE_DIV.Value, (int)seSCALE_MAX.Value, (int)seALARM_PERCENT.Value));
            int size = Program.IsOLDDevice ? 80 : 412;
            for (int i = 0; i < editorValues.Length; i++)
            {
                byte[] buffer = editorValues[i] ?? new byte[size];
                // After this loop the editor holds the fourth table, whichever tab is selected.
                scaleEditor.DataLoad(buffer, 0);
                sb.AppendLine(scaleEditor.DataSaveText(scaleNumber, i));
            }
            return sb.ToString();
        }

        private void tabs_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            int size = Program.IsOLDDevice ? 80 : 412;
            editorValues[e.PrevPage.TabIndex] = scaleEditor.DataSave(false);
            if (editorValues[e.Page.TabIndex] == null) editorValues[e.Page.TabIndex] = new byte[size];
            scaleEditor.DataLoad(editorValues[e.Page.TabIndex], 0);

        }

        private void scaleEditor_Load(object sender, EventArgs e)
        {

        }
    }
}
