using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DisplayConfigure
{
    /// <summary>
    /// One calibration table of a sensor: a 12-byte header and Program.TARItemCount points, 412
    /// bytes for 100 points, 80 for the 17 of an old display. SensorEditor keeps the blocks of its
    /// four sensors and shows one at a time here.
    /// </summary>
    public partial class ScaleEditor : UserControl
    {
        /// <summary>
        /// The block: sensor type (TarType), channel, mode, params (one byte each), removal
        /// (Int16), supply in ADC units (UInt16), coefficient (float), then the points, each its
        /// ADC value and its litres as a UInt16, 0xFFFF marking an empty cell. 12 + 4 × 100 = 412,
        /// 12 + 4 × 17 = 80. The mode is the carlist's counter type: 0 none, 1 approximation,
        /// 2 integration.
        /// </summary>
        private const ushort EMPTY = 0xFFFF;

        private int sensorType;
        private int channel;
        private int sensorParams;
        private int removal;
        private int uADC;
        private float coef;

        private List<ValueItem> values = new List<ValueItem>();

        public ScaleEditor()
        {
            InitializeComponent();
            if (DesignMode) return;
            gADC.Caption = Strings.ADCUnits;
            gVALUE.Caption = Strings.Liters;
            rgMODE.Properties.Items[0].Description = Strings.None;
            rgMODE.Properties.Items[1].Description = Strings.Approximation;
            rgMODE.Properties.Items[2].Description = Strings.Integration;
            // Empty rows, so a table can be typed in before anything is read.
            for (int i = 0; i < Program.TARItemCount; i++)
                values.Add(new ValueItem() { ID = i, IDV = i + 1 });
            bsValues.DataSource = values;
        }

        /// <summary>
        /// Reads one block at offset and returns the offset just past it.
        /// </summary>
        internal int DataLoad(byte[] buffer, int offset)
        {
            sensorType = buffer[offset++];
            channel = buffer[offset++];
            // A mode past the three choices, 0xFF on a display never written, shows as none, as
            // SensorEditor does with its 0xFF bytes.
            int mode = buffer[offset++];
            rgMODE.SelectedIndex = mode > 2 ? 0 : mode;
            sensorParams = buffer[offset++];
            removal = BitConverter.ToInt16(buffer, offset); offset += 2;
            uADC = BitConverter.ToUInt16(buffer, offset); offset += 2;
            coef = BitConverter.ToSingle(buffer, offset); offset += 4;

            values = new List<ValueItem>();
            for (int i = 0; i < Program.TARItemCount; i++)
            {
                ushort adc = BitConverter.ToUInt16(buffer, offset); offset += 2;
                ushort value = BitConverter.ToUInt16(buffer, offset); offset += 2;
                values.Add(new ValueItem()
                {
                    ID = i,
                    IDV = i + 1,
                    ADC = adc == EMPTY ? (int?)null : adc,
                    Value = value == EMPTY ? (int?)null : value
                });
            }
            bsValues.DataSource = null;
            bsValues.DataSource = values;
            return offset;
        }

        /// <summary>
        /// Builds the block in the layout DataLoad reads. With sort, the filled points go first in
        /// rising ADC order; SensorEditor keeps the rows as they stand.
        /// </summary>
        internal byte[] DataSave(bool sort)
        {
            var ms = new MemoryStream();
            ms.WriteByte((byte)sensorType);
            ms.WriteByte((byte)channel);
            ms.WriteByte((byte)(int)rgMODE.EditValue);
            ms.WriteByte((byte)sensorParams);
            ms.writeBuff(BitConverter.GetBytes((short)removal));
            ms.writeBuff(BitConverter.GetBytes((ushort)uADC));
            ms.writeBuff(BitConverter.GetBytes(coef));

            var rows = sort ? values.OrderBy(p => p.ADC.HasValue ? 0 : 1).ThenBy(p => p.ADC).ToList() : values;
            // Always TARItemCount points, even when the count changed since the rows were made.
            for (int i = 0; i < Program.TARItemCount; i++)
            {
                var row = i < rows.Count ? rows[i] : null;
                ms.writeBuff(BitConverter.GetBytes(row?.ADC is int adc ? (ushort)adc : EMPTY));
                ms.writeBuff(BitConverter.GetBytes(row?.Value is int value ? (ushort)value : EMPTY));
            }
            return ms.ToArray();
        }

        /// <summary>
        /// Two lines per table: the header fields, then the filled points as "adc,value" pairs
        /// joined by ';'.
        /// </summary>
        internal string DataSaveText(int scale, int sensor)
        {
            var sb = new StringBuilder();
            sb.AppendLine(";Sensor params: type,channel,mode,params,removal,u_adc,coef");
            sb.AppendLine(string.Format("Scale[{0}]Sensor[{1}]Params={2},{3},{4},{5},{6},{7},{8}", scale, sensor,
                sensorType, channel, (int)rgMODE.EditValue, sensorParams, removal, uADC, coef.ToString(CultureInfo.InvariantCulture)));
            sb.Append(string.Format("Scale[{0}]Sensor[{1}]Tar=", scale, sensor));
            sb.Append(string.Join(";", values.Where(p => p.ADC.HasValue || p.Value.HasValue).Select(p => p.ADC + "," + p.Value)));
            return sb.ToString();
        }

        /// <summary>
        /// Takes the device's first tare channel: its settings go to the header and its points,
        /// in rising ADC order with the empty ones dropped, to the table.
        /// </summary>
        internal void ImportFromCarlist(TARDevice from)
        {
            var container = from.Items[0];
            sensorType = (int)container.Type;
            channel = container.ChannelID;
            rgMODE.SelectedIndex = container.CounterType;
            sensorParams = container.Params;
            removal = container.Removal;
            uADC = container.U_ADC;
            coef = (float)container.Coef;

            var points = container.Items.Where(p => p != null && (p.Unit.HasValue || p.Value.HasValue)).ToArray();
            Array.Sort(points, new TARItemComparer());
            values = new List<ValueItem>();
            for (int i = 0; i < Program.TARItemCount; i++)
                values.Add(new ValueItem()
                {
                    ID = i,
                    IDV = i + 1,
                    ADC = i < points.Length ? points[i].Unit : null,
                    Value = i < points.Length ? points[i].Value : null
                });
            bsValues.DataSource = null;
            bsValues.DataSource = values;
        }
    }
}
