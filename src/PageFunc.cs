/*
 * Edits one transfer function, either a table of X/Y points in a grid or the linear form Y = K * X
 * + A, and converts it to and from a binary block. DataLoad refills the rows through Clear_grid,
 * reads the type, offset, coefficient and point table, and rebinds bsFunc. DataSave writes the
 * same fields back in the same order. The type combo box decides which editor is visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Drawing;

using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DisplayConfigure
{
 public class PageFunc : UserControl
 {
  private DevExpress.XtraEditors.LabelControl labTYPE;
  public DevExpress.XtraGrid.GridControl grid;
  public DevExpress.XtraGrid.Views.Grid.GridView gv;
  private GridColumn g_Y;
  private RepositoryItemSpinEdit repFLOAT;
  private GridColumn g_X;
  private GridColumn gID;
  private GroupBox gbLinear;
  private DevExpress.XtraEditors.TextEdit teOffSet;
  private DevExpress.XtraEditors.TextEdit teCoeff;
  private Label label2;
  private Label label1;
  private ComboBox cbTypePreobr;
  private Label label3;
  private RepositoryItemTextEdit repItFloat;
  /// <summary>
  /// Rows bound to the grid through bsFunc. DataLoad and DataSave go by list position. The
  /// attribute keeps the designer from writing code for this field.
  /// </summary>
  [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
  internal List<FuncItem> Values = new List<FuncItem>();
  private BindingSource bsFunc;
  private Button btClearFunc;
  private System.ComponentModel.IContainer components = null;
  #region Конструктор
  public PageFunc()
  {
   InitializeComponent();
   cbTypePreobr.SelectedIndex = 0;
   cbTypePreobr_SelectedIndexChanged(null, null);
   // Values starts empty, so the grid has no rows until Clear_grid or DataLoad fills it.
   bsFunc.DataSource = Values = new List<FuncItem>();
   label3.Visible = false;
  }
  void gridRebind()
  {
  }
  /// <summary>
  /// Builds TARItemCount rows with a zero-based ID, a one-based IDV for the # column, and NaN for
  /// empty X and Y. Setting DataSource to null and back makes the grid reload, since a plain List
  /// raises no change events.
  /// </summary>
  public void Clear_grid()
  {
   Values.Clear();
   for (int i = 0; i < Program.TARItemCount; i++)
   {
    Values.Add(new FuncItem() { ID = i, IDV = i + 1, Y = float.NaN, X = float.NaN});
   }
   bsFunc.DataSource = null;
   bsFunc.DataSource = Values;
  }
  #endregion
  /// <summary>
  /// Чтение записи из буфера
  /// </summary>
  internal int DataLoad(byte[] bufferResponse, int position)
  {
   Clear_grid();
   // Block layout: type (2 bytes), offset (4), coeff (4), then TARItemCount Y floats,
   // then TARItemCount X floats. DataSave must write the same order.
   // тип преобразования
   ushort type = bufferResponse[position];
   position += 2;
   float offset = BitConverter.ToSingle(bufferResponse, position);
   position += 4;
   float coeff = BitConverter.ToSingle(bufferResponse, position);
   position += 4;
   // A changed index raises SelectedIndexChanged, which swaps the visible editor.
   cbTypePreobr.SelectedIndex = type % 2;
   // Линейное преобразование
   // Коэфф.
   teOffSet.EditValue = offset;
   // NaN (an all-ones field) has no decimal, so it is shown as the float, as the offset is.
   teCoeff.EditValue = float.IsNaN(coeff) ? (object)coeff : (decimal)coeff;
   // Табличное
   for (int i = 0; i < Program.TARItemCount; i++)
   {
    float val = BitConverter.ToSingle(bufferResponse, position);
    Values[i].Y = val;
    position += 4;
   }
   for (int i = 0; i < Program.TARItemCount; i++)
   {
    float val = BitConverter.ToSingle(bufferResponse, position);
    Values[i].X = val;
    position += 4;
   }
   bsFunc.DataSource = null;
   bsFunc.DataSource = Values;
   return position;
  }
  /// <summary>
  /// Produces 10 + 8 * TARItemCount bytes, for example 138 for 16 rows.
  /// </summary>
  internal byte[] DataSave()
  {
   MemoryStream ms = new MemoryStream();
   // тип преобразования
   ms.Write(BitConverter.GetBytes((UInt16)(cbTypePreobr.SelectedIndex % 2)), 0, 2);
   // Линейное преобразование
   // Коэфф.
   // The editors show '.', which Convert.ToSingle takes with the invariant culture, whatever the
   // system's culture.
   ms.Write(BitConverter.GetBytes(Convert.ToSingle(teOffSet.Text.Replace(@",", @"."), System.Globalization.CultureInfo.InvariantCulture)), 0, 4);
   // Text that is not a number, such as an empty box or a lone '-', makes Convert.ToSingle throw a
   // FormatException.
   ms.Write(BitConverter.GetBytes(Convert.ToSingle(teCoeff.Text.Replace(@",", @"."), System.Globalization.CultureInfo.InvariantCulture)), 0, 4);
   // Табличное
   FuncItem[] items = Values.ToArray();
   foreach (var item in items)
   {
    // NaN cells are written as all ones, which BitConverter.ToSingle reads back as NaN, so empty
    // cells stay empty after a reload.
    if (float.IsNaN(item.Y)) ms.Write(BitConverter.GetBytes(UInt32.MaxValue), 0, 4);
    else ms.Write(BitConverter.GetBytes(item.Y), 0, 4);
   }
   foreach (var item in items)
   {
    if (float.IsNaN(item.X)) ms.Write(BitConverter.GetBytes(UInt32.MaxValue), 0, 4);
    else ms.Write(BitConverter.GetBytes(item.X), 0, 4);
   }
   return ms.ToArray();
  }

  /// <summary>
  /// Builds four lines: the raw combo index, the editors' values, and the X and Y lists in ID
  /// order. Aggregate without a seed throws on an empty list, so Values must be filled first.
  /// </summary>
  internal string DataSaveText(int number_func)
  {
   System.Text.StringBuilder sb = new System.Text.StringBuilder();
   sb.AppendLine(String.Format(@"Function[{0}] type={1}", number_func, (UInt16)cbTypePreobr.SelectedIndex));
   sb.AppendLine(String.Format(@"Coeff={0}, Offset={1}", teCoeff.EditValue, teOffSet.EditValue));
   sb.AppendLine(String.Format(@"X[]={0}", Values.OrderBy(p => p.ID).Select(p => p.D_X.ToString()).Aggregate((acc, sel) => acc + @"," + sel)));
   sb.AppendLine(String.Format(@"Y[]={0}", Values.OrderBy(p => p.ID).Select(p => p.D_Y.ToString()).Aggregate((acc, sel) => acc + @"," + sel)));
   return sb.ToString();
  }

  #region Типы преобразований функции
  /// <summary>
  /// Index 0 is table mode, showing the grid and the clear button. Any other index shows the linear
  /// group, which sits at the grid's location.
  /// </summary>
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
  #endregion
  #region Обработка числового ввода
  /// <summary>
  /// Accepts digits, backspace (code 8), comma, minus and dot.
  /// </summary>
  public bool Is_Not_Char_For_Float(char ch)
  {
   return !Char.IsDigit(ch) && ch != 8 && ch != ',' && ch != '-' && ch != '.';
  }
  /// <summary>
  /// Setting Handled drops the keystroke.
  /// </summary>
  private void repItFloat_KeyPress(object sender, KeyPressEventArgs e)
  {
   if (Is_Not_Char_For_Float(e.KeyChar)) e.Handled = true;
  }
  #endregion
  private void btClearFunc_Click(object sender, EventArgs e)
  {
   Clear_grid();
  }
  private void teCoeff_KeyPress(object sender, KeyPressEventArgs e)
  {
   if (Is_Not_Char_For_Float(e.KeyChar)) e.Handled = true;
  }

  private void teOffSet_KeyPress(object sender, KeyPressEventArgs e)
  {
   if (Is_Not_Char_For_Float(e.KeyChar)) e.Handled = true;
  }

  // преобразовывать запятую в точку
  private void teCoeff_EditValueChanged(object sender, EventArgs e)
  {
   // Setting Text puts the caret at the start: typing goes on where it was.
   int caret = teCoeff.SelectionStart;
   teCoeff.Text = teCoeff.Text.Replace(@",", @".");
   teCoeff.SelectionStart = caret;
  }
  // преобразовывать запятую в точку
  private void teOffSet_EditValueChanged(object sender, EventArgs e)
  {
   int caret = teOffSet.SelectionStart;
   teOffSet.Text = teOffSet.Text.Replace(@",", @".");
   teOffSet.SelectionStart = caret;
  }

  protected override void Dispose(bool disposing)
  {
   if (disposing && (components != null))
   {
    components.Dispose();
   }
   base.Dispose(disposing);
  }

  /// <summary>
  /// The grid's cell multiselect with PasteMode.Update lets a pasted block overwrite existing rows
  /// rather than add new ones.
  /// </summary>
  private void InitializeComponent()
  {
  this.components = new System.ComponentModel.Container();
  this.labTYPE = new DevExpress.XtraEditors.LabelControl();
  this.grid = new DevExpress.XtraGrid.GridControl();
  this.bsFunc = new System.Windows.Forms.BindingSource(this.components);
  this.gv = new DevExpress.XtraGrid.Views.Grid.GridView();
  this.g_Y = new DevExpress.XtraGrid.Columns.GridColumn();
  this.repItFloat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
  this.g_X = new DevExpress.XtraGrid.Columns.GridColumn();
  this.gID = new DevExpress.XtraGrid.Columns.GridColumn();
  this.repFLOAT = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
  this.gbLinear = new System.Windows.Forms.GroupBox();
  this.teOffSet = new DevExpress.XtraEditors.TextEdit();
  this.teCoeff = new DevExpress.XtraEditors.TextEdit();
  this.label2 = new System.Windows.Forms.Label();
  this.label1 = new System.Windows.Forms.Label();
  this.cbTypePreobr = new System.Windows.Forms.ComboBox();
  this.label3 = new System.Windows.Forms.Label();
  this.btClearFunc = new System.Windows.Forms.Button();
  ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
  ((System.ComponentModel.ISupportInitialize)(this.bsFunc)).BeginInit();
  ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
  ((System.ComponentModel.ISupportInitialize)(this.repItFloat)).BeginInit();
  ((System.ComponentModel.ISupportInitialize)(this.repFLOAT)).BeginInit();
  this.gbLinear.SuspendLayout();
  ((System.ComponentModel.ISupportInitialize)(this.teOffSet.Properties)).BeginInit();
  ((System.ComponentModel.ISupportInitialize)(this.teCoeff.Properties)).BeginInit();
  this.SuspendLayout();
  // 
  // labTYPE
  // 
  this.labTYPE.Appearance.Options.UseTextOptions = true;
  this.labTYPE.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
  this.labTYPE.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
  this.labTYPE.Location = new System.Drawing.Point(12, 16);
  this.labTYPE.Name = "labTYPE";
  this.labTYPE.Size = new System.Drawing.Size(114, 13);
  this.labTYPE.TabIndex = 37;
  this.labTYPE.Text = "Тип преобразования";
  // 
  // grid
  // 
  this.grid.Cursor = System.Windows.Forms.Cursors.Default;
  this.grid.DataSource = this.bsFunc;
  this.grid.Location = new System.Drawing.Point(12, 48);
  this.grid.MainView = this.gv;
  this.grid.Name = "grid";
  this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repFLOAT,
            this.repItFloat});
  this.grid.Size = new System.Drawing.Size(357, 347);
  this.grid.TabIndex = 43;
  this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
  // 
  // gv
  // 
  this.gv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.g_Y,
            this.g_X,
            this.gID});
  this.gv.GridControl = this.grid;
  this.gv.Name = "gv";
  this.gv.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
  this.gv.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
  this.gv.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
  this.gv.OptionsSelection.MultiSelect = true;
  this.gv.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
  this.gv.OptionsView.ShowGroupPanel = false;
  this.gv.OptionsView.ShowIndicator = false;
  // 
  // g_Y
  // 
  this.g_Y.AppearanceCell.Options.UseTextOptions = true;
  this.g_Y.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
  this.g_Y.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
  this.g_Y.AppearanceHeader.Options.UseTextOptions = true;
  this.g_Y.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
  this.g_Y.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
  this.g_Y.Caption = "Y";
  this.g_Y.ColumnEdit = this.repItFloat;
  this.g_Y.FieldName = "D_Y";
  this.g_Y.Name = "g_Y";
  this.g_Y.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
  this.g_Y.OptionsColumn.AllowMove = false;
  this.g_Y.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
  this.g_Y.OptionsFilter.AllowAutoFilter = false;
  this.g_Y.OptionsFilter.AllowFilter = false;
  this.g_Y.Visible = true;
  this.g_Y.VisibleIndex = 1;
  this.g_Y.Width = 116;
  // 
  // repItFloat
  // 
  this.repItFloat.AutoHeight = false;
  this.repItFloat.Name = "repItFloat";
  this.repItFloat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repItFloat_KeyPress);
  // 
  // g_X
  // 
  this.g_X.AppearanceCell.Options.UseTextOptions = true;
  this.g_X.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
  this.g_X.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
  this.g_X.AppearanceHeader.Options.UseTextOptions = true;
  this.g_X.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
  this.g_X.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
  this.g_X.Caption = "X";
  this.g_X.ColumnEdit = this.repItFloat;
  this.g_X.FieldName = "D_X";
  this.g_X.Name = "g_X";
  this.g_X.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
  this.g_X.OptionsColumn.AllowMove = false;
  this.g_X.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
  this.g_X.OptionsFilter.AllowAutoFilter = false;
  this.g_X.OptionsFilter.AllowFilter = false;
  this.g_X.Visible = true;
  this.g_X.VisibleIndex = 2;
  this.g_X.Width = 117;
  // 
  // gID
  // 
  this.gID.AppearanceCell.Options.UseTextOptions = true;
  this.gID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
  this.gID.AppearanceHeader.Options.UseTextOptions = true;
  this.gID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
  this.gID.Caption = "#";
  this.gID.FieldName = "IDV";
  this.gID.Name = "gID";
  this.gID.OptionsColumn.AllowEdit = false;
  this.gID.OptionsColumn.AllowFocus = false;
  this.gID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
  this.gID.OptionsColumn.AllowMove = false;
  this.gID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
  this.gID.OptionsColumn.FixedWidth = true;
  this.gID.OptionsColumn.ReadOnly = true;
  this.gID.OptionsFilter.AllowAutoFilter = false;
  this.gID.OptionsFilter.AllowFilter = false;
  this.gID.Visible = true;
  this.gID.VisibleIndex = 0;
  this.gID.Width = 45;
  // 
  // repFLOAT
  // 
  this.repFLOAT.AutoHeight = false;
  this.repFLOAT.IsFloatValue = false;
  this.repFLOAT.Mask.EditMask = "N00";
  this.repFLOAT.MaxValue = new decimal(new int[] {
            65500,
            0,
            0,
            0});
  this.repFLOAT.Name = "repFLOAT";
  // 
  // gbLinear
  // 
  this.gbLinear.Controls.Add(this.teOffSet);
  this.gbLinear.Controls.Add(this.teCoeff);
  this.gbLinear.Controls.Add(this.label2);
  this.gbLinear.Controls.Add(this.label1);
  this.gbLinear.Location = new System.Drawing.Point(12, 48);
  this.gbLinear.Name = "gbLinear";
  this.gbLinear.Size = new System.Drawing.Size(336, 123);
  this.gbLinear.TabIndex = 44;
  this.gbLinear.TabStop = false;
  this.gbLinear.Text = "Линейное преобразование ( Y = K * X + A )";
  // 
  // teOffSet
  // 
  this.teOffSet.Location = new System.Drawing.Point(191, 74);
  this.teOffSet.Name = "teOffSet";
  this.teOffSet.Size = new System.Drawing.Size(77, 20);
  this.teOffSet.TabIndex = 44;
  this.teOffSet.EditValueChanged += new System.EventHandler(this.teOffSet_EditValueChanged);
  this.teOffSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teOffSet_KeyPress);
  // 
  // teCoeff
  // 
  this.teCoeff.Location = new System.Drawing.Point(191, 27);
  this.teCoeff.Name = "teCoeff";
  this.teCoeff.Size = new System.Drawing.Size(77, 20);
  this.teCoeff.TabIndex = 43;
  this.teCoeff.EditValueChanged += new System.EventHandler(this.teCoeff_EditValueChanged);
  this.teCoeff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.teCoeff_KeyPress);
  // 
  // label2
  // 
  this.label2.AutoSize = true;
  this.label2.Location = new System.Drawing.Point(49, 77);
  this.label2.Name = "label2";
  this.label2.Size = new System.Drawing.Size(83, 13);
  this.label2.TabIndex = 1;
  this.label2.Text = "Смещение ( A )";
  // 
  // label1
  // 
  this.label1.AutoSize = true;
  this.label1.Location = new System.Drawing.Point(49, 30);
  this.label1.Name = "label1";
  this.label1.Size = new System.Drawing.Size(99, 13);
  this.label1.TabIndex = 0;
  this.label1.Text = "Коэффициент ( K )";
  // 
  // cbTypePreobr
  // 
  this.cbTypePreobr.FormattingEnabled = true;
  this.cbTypePreobr.Items.AddRange(new object[] {
            "Табличное (по возрастанию)",
            "Линейное"});
  this.cbTypePreobr.Location = new System.Drawing.Point(144, 13);
  this.cbTypePreobr.Name = "cbTypePreobr";
  this.cbTypePreobr.Size = new System.Drawing.Size(194, 21);
  this.cbTypePreobr.TabIndex = 45;
  this.cbTypePreobr.SelectedIndexChanged += new System.EventHandler(this.cbTypePreobr_SelectedIndexChanged);
  // 
  // label3
  // 
  this.label3.AutoSize = true;
  this.label3.Location = new System.Drawing.Point(487, 48);
  this.label3.Name = "label3";
  this.label3.Size = new System.Drawing.Size(35, 13);
  this.label3.TabIndex = 46;
  this.label3.Text = "label3";
  // 
  // btClearFunc
  // 
  this.btClearFunc.BackColor = System.Drawing.SystemColors.ControlLight;
  this.btClearFunc.ForeColor = System.Drawing.SystemColors.ControlText;
  this.btClearFunc.Location = new System.Drawing.Point(480, 372);
  this.btClearFunc.Name = "btClearFunc";
  this.btClearFunc.Size = new System.Drawing.Size(97, 23);
  this.btClearFunc.TabIndex = 47;
  this.btClearFunc.Text = "Очистить";
  this.btClearFunc.UseVisualStyleBackColor = false;
  this.btClearFunc.Click += new System.EventHandler(this.btClearFunc_Click);
  // 
  // PageFunc
  // 
  this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
  this.Controls.Add(this.btClearFunc);
  this.Controls.Add(this.label3);
  this.Controls.Add(this.cbTypePreobr);
  this.Controls.Add(this.gbLinear);
  this.Controls.Add(this.grid);
  this.Controls.Add(this.labTYPE);
  this.Name = "PageFunc";
  this.Size = new System.Drawing.Size(728, 407);
  ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
  ((System.ComponentModel.ISupportInitialize)(this.bsFunc)).EndInit();
  ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
  ((System.ComponentModel.ISupportInitialize)(this.repItFloat)).EndInit();
  ((System.ComponentModel.ISupportInitialize)(this.repFLOAT)).EndInit();
  this.gbLinear.ResumeLayout(false);
  this.gbLinear.PerformLayout();
  ((System.ComponentModel.ISupportInitialize)(this.teOffSet.Properties)).EndInit();
  ((System.ComponentModel.ISupportInitialize)(this.teCoeff.Properties)).EndInit();
  this.ResumeLayout(false);
  this.PerformLayout();
  }
 }
}
