using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using USBDevices;

namespace DisplayConfigure
{
    public partial class PageFunc : UserControl
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal List<FuncItem> Values = new List<FuncItem>();

        public PageFunc()
        {
            InitializeComponent();
            cbTypePreobr.SelectedIndex = 0;
            // Applies the visibility for the table type, index 0.
            cbTypePreobr_SelectedIndexChanged(null, null);

            bsFunc.DataSource = Values = new List<FuncItem>();
            label3.Visible = false;
        }

        private void gridRebind()
        {
        }

        public void Clear_grid()
        {
            Values.Clear();
            // ID is zero-based for ordering. IDV is one-based for the "#" column. For example, the
            // first row has ID 0 and IDV 1.
            for (int i=0; i< Program.TARItemCount; i++)
                Values.Add(new FuncItem() { ID = i, IDV =i+1, Y = float.NaN, X = float.NaN });
            // Resetting to null forces the grid to reread the list, since List<T> raises no change
            // events.
            bsFunc.DataSource = null;
            bsFunc.DataSource = Values;
        }

        internal int DataLoad(byte[] bufferResponse, int position)
        {
            // This guarantees Values has TARItemCount rows, so the Values[i] writes below stay in
            // range.
            Clear_grid();
            // Only the low byte of the 2-byte type field is read. The %2 below maps it to the
            // combo index: 0 is the table and 1 is linear.
            UInt16 TYpePrb = (UInt16)bufferResponse[position];
            position += 2;
            float offset = BitConverter.ToSingle(bufferResponse, position);
            position += 4;
            float coeff = BitConverter.ToSingle(bufferResponse, position);
            position += 4;
            cbTypePreobr.SelectedIndex = TYpePrb%2;
            teOffSet.EditValue = (float)offset;
            teCoeff.EditValue = (decimal)coeff;


            // Block layout: type (2 bytes), offset (4), coeff (4), then TARItemCount Y floats,
            // then TARItemCount X floats. DataSave must write the same order.
            for (int i = 0; i < Program.TARItemCount; i++)
            {
                float value = BitConverter.ToSingle(bufferResponse, position);
                Values[i].Y = value;
                position += 4;
            }
            for (int i = 0; i < Program.TARItemCount; i++)
            {
                float value = BitConverter.ToSingle(bufferResponse, position);
                Values[i].X = value;
                position += 4;
            }
            bsFunc.DataSource = null;
            bsFunc.DataSource = Values;
                // Returns the offset just past this function's block, so the caller can read the
                // next block from there.
                return position;
        }


        internal byte[] DataSave()
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();  
            ms.Write(BitConverter.GetBytes((UInt16)cbTypePreobr.SelectedIndex%2), 0, 2);
            // The editors show '.', so it is turned back to ',' before Convert.ToSingle, which
            // parses with the current culture.
            ms.Write(BitConverter.GetBytes(Convert.ToSingle(teOffSet.Text.Replace(".", ","))), 0, 4);
            ms.Write(BitConverter.GetBytes(Convert.ToSingle(teCoeff.Text.Replace(".", ","))), 0, 4);
            FuncItem[] ar = Values.ToArray();
            foreach (FuncItem fi in ar)
            {
                // Empty cells (NaN) are written as four 0xFF bytes. That bit pattern is a float
                // NaN, so DataLoad reads them back as empty.
                if (float.IsNaN(fi.Y))
                    ms.Write(BitConverter.GetBytes((UInt32)uint.MaxValue), 0, 4);
                else
                    ms.Write(BitConverter.GetBytes(fi.Y), 0, 4);
            }
            foreach (FuncItem fi in ar)
            {
                if (float.IsNaN(fi.X))
                    ms.Write(BitConverter.GetBytes((UInt32)uint.MaxValue), 0, 4);
                else
                    ms.Write(BitConverter.GetBytes(fi.X), 0, 4);
            }
            return ms.ToArray();
        }

        internal string DataSaveText(int number_func)
        {
            StringBuilder sb = new StringBuilder();
            // The type is written as the raw combo index here, without the %2 used in the binary
            // block.
            sb.AppendLine(string.Format("Function[{0}] type={1}",number_func,(UInt16)cbTypePreobr.SelectedIndex));
            sb.AppendLine(string.Format("Coeff={0}, Offset={1}", teCoeff.EditValue, teOffSet.EditValue));
            // Aggregate throws on an empty list, so Values must already hold rows (Clear_grid or
            // DataLoad).
            sb.AppendLine(string.Format("X[]={0}",    Values.OrderBy(p => p.ID).Select(p => p.D_X.ToString()).Aggregate((acc, sel) => acc + "," + sel)));
            sb.AppendLine(string.Format("Y[]={0}",   Values.OrderBy(p => p.ID).Select(p => p.D_Y.ToString()).Aggregate((acc, sel) => acc + "," + sel)));

            return sb.ToString();
        }

        private void cbTypePreobr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTypePreobr.SelectedIndex == 0)
            {
                gbLinear.Visible = false;
                grid.Visible = true;
                btClearFunc.Visible = true;
            }
            else
            {
                gbLinear.Visible = true;
                grid.Visible = false;
                btClearFunc.Visible = false;
            }
        }

        /// <summary>
        /// Returns true when the key must be rejected, i.e. anything but digits, backspace, ',',
        /// '-' or '.'.
        /// </summary>
        public bool Is_Char_For_Float(char ch)
        {
            bool ret = true;
            if (Char.IsDigit(ch) || ch == 0x08 || ch == ',' || ch == '-' || ch == '.')
            {
                ret = false;
                
            }
            return ret;
        }

        private void repItFloat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Is_Char_For_Float(e.KeyChar))  e.Handled = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Clear_grid();
          
        }

        private void teCoeff_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Is_Char_For_Float(e.KeyChar)) e.Handled = true;
        }

        private void teOffSet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Is_Char_For_Float(e.KeyChar)) e.Handled = true;
        }

        private void teCoeff_EditValueChanged(object sender, EventArgs e)
        {
            teCoeff.Text = teCoeff.Text.Replace(",", ".");
        }

        private void teOffSet_EditValueChanged(object sender, EventArgs e)
        {
            teOffSet.Text = teOffSet.Text.Replace(",", ".");
        }
    }

    public class FuncItem
    {
        public int ID { get; set; }
        public int IDV { get; set; }
        public float Y;
        public float X;

        public string D_Y
        {
            get
            {
                if (float.IsNaN(Y))
                    return string.Empty;
                else
                {
                    // The shown text always uses '.'. For example, 2.5 formatted as "2,5" becomes
                    // "2.5".
                    string ret = Y.ToString();
                    if (Y.ToString().Contains("."))
                    {
                        ret = Y.ToString().TrimEnd(new char[] { '0' });
                    }
                    if (ret.Length > 1)
                    {
                        if (ret[ret.Length - 1] == '.')
                            ret += "0";
                        ret = ret.Replace(",", ".");
                    }
                    return ret;
                }
            }
            set
            {
                // Text that fails to parse, such as an emptied cell, becomes NaN and is saved as
                // empty.
                value = value.Replace(".", ",");
                if (!float.TryParse(value, out Y))
                {
                    Y = float.NaN;
                }
            }

        }

        public string D_X
        {
            get
            {
                if (float.IsNaN(X))
                    return string.Empty;
                else
                {

                    string ret = X.ToString();
                    if (X.ToString().Contains("."))
                    {
                       
                        ret = X.ToString().TrimEnd(new char[] { '0' });
                    }
                    if (ret.Length > 1)
                    {
                        if (ret[ret.Length - 1] == '.')
                            ret += "0";
                        ret = ret.Replace(",", ".");
                    }
                    return ret;
                }
            }
            set
            {
                value = value.Replace(".", ",");
                if (!float.TryParse(value, out X))
                {
                    X = float.NaN;
                }
            }

        }

    }
}
