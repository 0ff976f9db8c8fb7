/*
 * Edits four scales, each in a SensorEditor on its own tab. The editors can be loaded from a
 * DConfig, from the device with one read command per scale, or from a carlist INI file the user
 * opens. Choosing a device from that file copies its channels into the editor of the selected tab.
 * The editors array ties the tab index to its editor and to the scale number index + 1 sent in the
 * commands. DataSave writes the editors back to a DConfig, to the device, or to text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace DisplayConfigure;

public partial class ScalesEditor : BaseControl {
  /// <summary>
  /// The order matches the tab pages, so a tab index selects its editor. In design mode the
  /// constructor returns early and this stays null.
  /// </summary>
  private readonly SensorEditor[] editors;
  /// <summary>
  /// Program.IsOLDDevice picks which length a read waits for. A shorter reply is logged and not
  /// loaded.
  /// </summary>
  private const int DATA_LENGTH_OLD = 326, DATA_LENGTH = 1654;
  private readonly byte[] clearData = new byte[DATA_LENGTH];
  /// <summary>
  /// The write format has no ';' because save appends an '=' field and its own ';' after the scale
  /// number.
  /// </summary>
  private const string CMD_SCALE_WRITE = "SCALE_WRITE_{0}", CMD_SCALE_READ = "SCALE_READ_{0};";
  public ScalesEditor() {
    InitializeComponent();
    if (this.DesignMode) return;
    btnSCALE_OPEN.Text = Strings.FileOpen;
    lkpSEL.Properties.NullText = Strings.NotSelected;
    editors = new[] { sensorEditor1, sensorEditor2, sensorEditor3, sensorEditor4 };
    var i = 1;
    // Tab captions are numbered from 1, for example "{Chart} 3" on the third page.
    foreach (var page in new[] { pageSCALE_1, pageSCALE_2, pageSCALE_3, pageSCALE_4 }) page.Text = $"{Strings.Chart} {i++}";
  }

  #region CARLIST SUPPORT

  private void btnSCALE_OPEN_Click(object sender, EventArgs e) {
    if (odlgCARLIST.ShowDialog() != DialogResult.OK) return;
    var loadedContainers = new System.Collections.Generic.List<TARContainer>();
    var fileName = odlgCARLIST.FileName;
    var data = new IniFile();
    data.Load(fileName);
    try {
      foreach (IniFile.IniSection section in data.Sections) {
        if (section.Name == "SETUP") continue;
        // A section not named by an integer is no device, and is skipped.
        if (!int.TryParse(section.Name, out var deviceID)) continue;
        var device = new TARDevice() { Name = section.Name, Items = new System.Collections.Generic.List<TARContainer>() };
        // Every section gets channels 1 to 8. If a channel has more than one tare key, the later
        // block overwrites Type and Items, so LLS wins over Cntr and Cntr wins over ADC.
        for (var channelID = 1; channelID <= 8; channelID++) {
          var container = new TARContainer() { DeviceID = deviceID, Type = TarType.None };
          var adcTare = section.GetKey($"ADC{channelID}Tare");
          if (adcTare != null) {
            container.Type = TarType.ADC;
            container.ChannelID = channelID;
            container.Items = parseTarItems(adcTare.Value);
            device.Items.Add(container);
            var adcParams = section.GetKey($"ADC{channelID}Prms");
            if (adcParams != null) {
              var tokens = adcParams.Value.Split(',');
              // The mask keeps the low seven bits and the result is clamped to 0..2. For example,
              // 129 gives 1 and 7 gives 2.
              var _adc = int.Parse(tokens[0]) & 0x7F;
              if (_adc < 0) _adc = 0; else if (_adc > 2) _adc = 2;
              container.CounterType = _adc;
              container.Removal = int.Parse(tokens[1]);
              // Invariant culture makes '.' the decimal separator whatever the system locale is.
              container.Coef = double.Parse(tokens[2], CultureInfo.InvariantCulture);
            }
          }
          var cntrTare = section.GetKey($"Cntr{channelID}Tare");
          if (cntrTare != null) {
            container.Type = TarType.Counter;
            container.ChannelID = channelID;
            container.Items = parseTarItems(cntrTare.Value);
            device.Items.Add(container);
            var cntrParams = section.GetKey($"Cntr{channelID}Prms");
            if (cntrParams != null) {
              var tokens = cntrParams.Value.Split(',');
              var counterType = int.Parse(tokens[0]) & 0x7F;
              if (counterType < 0) counterType = 0; else if (counterType > 2) counterType = 2;
              container.CounterType = counterType;
              container.Removal = int.Parse(tokens[1]);
              container.Coef = double.Parse(tokens[2], CultureInfo.InvariantCulture);
              var cntrFiltr = section.GetKey($"Cntr{channelID}Fltr");
              if (cntrFiltr != null) {
                tokens = cntrFiltr.Value.Split(',');
                // The filter line needs at least 11 fields. If the low two bits of field 10 equal
                // 2, Params becomes 1. Otherwise bit 0x80 of field 7 gives 0 when set and 2 when
                // clear. For example, field 10 = 6 gives 1; field 10 = 0 with field 7 = 128 gives
                // 0.
                int filterFlags = int.Parse(tokens[7]);
                container.Params = (int.Parse(tokens[10]) & 3) == 2
                  ? 1
                  : -1;
                if (container.Params < 0) container.Params = (filterFlags & 0x80) == 0x80 ? 0 : 2;
              }
            }
          }
          var llsTare = section.GetKey($"LLS{channelID}Tare");
          if (llsTare != null) {
            container.Type = TarType.LLS;
            container.ChannelID = channelID;
            container.Items = parseTarItems(llsTare.Value);
            device.Items.Add(container);
            var llsParams = section.GetKey($"LLS{channelID}Prms");
            if (llsParams != null) {
              var tokens = llsParams.Value.Split(',');
              var counterType = int.Parse(tokens[0]) & 0x7F;
              if (counterType < 0) counterType = 0; else if (counterType > 2) counterType = 2;
              container.CounterType = counterType;
              container.Removal = int.Parse(tokens[1]);
              container.Coef = double.Parse(tokens[2], CultureInfo.InvariantCulture);
            }
          }
          // Channels with no tare key are dropped. U_ADC is the truncated mean of the UPower
          // values that are present: 100 and 101 give 100, and none gives 0.
          if (container.Type != TarType.None) {
            var items = container.Items.Where(p => p.UPower != null);
            container.U_ADC = items.Any() ? (int)items.Average(p => p.UPower.Value) : 0;
            loadedContainers.Add(container);
          }
        }
      }
    } catch (Exception exx) {
      // A malformed field in the file loads nothing, and the list keeps what it showed.
      log(Strings.FormatErrorLoad, exx.Message);
      return;
    }
    // Grouping by DeviceID builds the lookup list, so a device section with no channels does not
    // appear in it.
    lkpSEL.Properties.DataSource = loadedContainers
      .GroupBy(p => p.DeviceID)
      .Select(p => new TARDevice() { Name = p.Key.ToString(), Items = p.ToList() })
      .ToArray();
  }

  /// <summary>
  /// Reads comma-separated triples of unit, value and UPower, one triple per item, and returns
  /// Program.TARItemCount items. An empty string returns an array whose entries are all null.
  /// Otherwise every entry is created.
  /// </summary>
  private TARItem[] parseTarItems(string rawString) {
    if (string.IsNullOrEmpty(rawString)) return new TARItem[Program.TARItemCount];
    var tokens = rawString.Split(',');
    // A short list is padded with null tokens, so the missing triples leave their fields unset.
    // Tokens beyond the last triple are ignored.
    if (tokens.Length < Program.TARItemCount * 3) Array.Resize(ref tokens, Program.TARItemCount * 3);
    var items = new TARItem[Program.TARItemCount];
    for (var i = 0; i < Program.TARItemCount; i++) {
      items[i] = new TARItem();
      // Unit and UPower may be written as decimals and are truncated ("12.7" gives 12). Value must
      // be a plain integer.
      if (string.IsNullOrEmpty(tokens[i * 3 + 0]) == false) items[i].Unit = (int)double.Parse(tokens[i * 3 + 0], CultureInfo.InvariantCulture);
      if (string.IsNullOrEmpty(tokens[i * 3 + 1]) == false) items[i].Value = int.Parse(tokens[i * 3 + 1]);
      if (string.IsNullOrEmpty(tokens[i * 3 + 2]) == false) items[i].UPower = (int)double.Parse(tokens[i * 3 + 2], CultureInfo.InvariantCulture);
    }
    return items;
  }

  /// <summary>
  /// The chosen device goes only to the editor of the selected tab. With no tab selected, nothing
  /// is imported.
  /// </summary>
  private void lkpSEL_EditValueChanged(object sender, EventArgs e) {
    var device = lkpSEL.EditValue as TARDevice;
    if (device == null) return;
    if (tabSCALES.SelectedTabPageIndex < 0) return;
    editors[tabSCALES.SelectedTabPageIndex].ImportFromCarlist(device);
  }

  #endregion CARLIST SUPPORT

  #region CONFIG SUPPORT

  internal void DataLoad(DConfig config) {
    sensorEditor1.DataLoad(config.Scale1);
    sensorEditor2.DataLoad(config.Scale2);
    sensorEditor3.DataLoad(config.Scale3);
    sensorEditor4.DataLoad(config.Scale4);
  }

  #endregion CONFIG SUPPORT

  #region DEVICE SUPPORT

  /// <summary>
  /// Scales are read one after another. Because load catches its own errors, a failure on one scale
  /// is logged and the rest are still read.
  /// </summary>
  internal void DataLoad() {
    for (var index = 0; index < editors.Length; index++) load(editors[index], index);
  }

  internal void Clear() {
    sensorEditor1.DataLoad(clearData);
    sensorEditor2.DataLoad(clearData);
    sensorEditor3.DataLoad(clearData);
    sensorEditor4.DataLoad(clearData);
  }

  /// <summary>
  /// Purges the port, sends the read command for scale index + 1, waits 150 ms, then reads a
  /// fixed-length reply.
  /// </summary>
  private void load(SensorEditor currentEditor, int index) {
    try {
      if (Program.LogDetailed) log(FMain.SEPARATOR);
      log(Strings.ReadScales, index + 1, 4);
      Driver.Purge(Device);
      Write(Encoding.Default.GetBytes(string.Format(CMD_SCALE_READ, index + 1)));
      Thread.Sleep(150);
      var length = Program.IsOLDDevice
        ? DATA_LENGTH_OLD
        : DATA_LENGTH;
      var raw = Read(length);
      // A reply at least as long as expected is passed whole to the editor.
      if (raw == null)
        log(Strings.FormatResponse, "NULL");
      else if (raw.Length >= length) currentEditor.DataLoad(raw);
      else log(Strings.FormatResponse, Encoding.Default.GetString(raw));
    } catch (Exception exx) {
      log(Strings.FormatException, exx.Message);
    }
  }

  internal void DataSave(DConfig config) {
    config.Scale1 = sensorEditor1.DataSave();
    config.Scale2 = sensorEditor2.DataSave();
    config.Scale3 = sensorEditor3.DataSave();
    config.Scale4 = sensorEditor4.DataSave();
  }

  internal void DataSave() {
    for (var index = 0; index < editors.Length; index++) save(editors[index], index);
  }

  /// <summary>
  /// Writes one line per editor, and each editor receives its zero-based index.
  /// </summary>
  internal string DataSaveText() {
    var sb = new System.Text.StringBuilder();
    for (var i = 0; i < editors.Length; i++) sb.AppendLine(editors[i].DataSaveText(i));
    return sb.ToString();
  }

  /// <summary>
  /// The frame is the scale write command, then either the fixed field under Program.IsATDM_MESS or
  /// '=' plus the password padded to 8 characters plus ';', then the editor's data.
  /// </summary>
  private void save(SensorEditor currentEditor, int index) {
    try {
      log(FMain.SEPARATOR);
      log(Strings.WriteScale, index + 1, 4);
      Driver.Purge(Device);
      using var ms = new System.IO.MemoryStream();
      var full = Encoding.Default.GetBytes(string.Format(CMD_SCALE_WRITE, index + 1));
      ms.Write(full, 0, full.Length);
      if (Program.IsATDM_MESS) {
        ms.strToFix("=0000    ;", 10);
      } else {
        ms.strToFix("=", 1);
        ms.strToFix(txPASS.Text.PadRight(8, ' '), 8);
        ms.strToFix(";", 1);
      }
      ms.writeBuff(currentEditor.DataSave());
      Write(ms.ToArray());
      Thread.Sleep(50);
      // Any 4-byte reply counts as confirmation, whatever it contains. Other replies are logged as
      // text with NUL characters trimmed.
      var raw = Read(4);
      if (raw == null)
        log(Strings.FormatResponse, "NULL");
      else if (raw.Length == 4) {
        if (Program.LogDetailed) log(Strings.FormatResponseConfirmed, 4);
      } else log(Strings.FormatResponse, Encoding.Default.GetString(raw).Trim('\0'));
    } catch (Exception exx) {
      log(Strings.FormatException, exx.Message);
    }
  }

  #endregion DEVICE SUPPORT

  #region EVENTS

  private void ScalesEditor_Load(object sender, EventArgs e) {
    if (this.DesignMode) return;
    tabSCALES.SelectedTabPageIndex = tabSCALES.SelectedTabPageIndex;
  }

  private void sensorEditor1_Load(object sender, EventArgs e) {

  }

  #endregion EVENTS
}
