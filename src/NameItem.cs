/*
 * Holds an ID and a name with a TarType, and with either a channel or a coefficient. Each
 * constructor fills a different pair of fields: Type and ChannelID, or TYPE and TT.
 */
namespace DisplayConfigure;

public class NameItem {
  /// <summary>
  /// _ChannelID is stored in ChannelID; Type defaults to None, ChannelID to 0.
  /// </summary>
  public NameItem(int _ID, string _Name, TarType _Type = TarType.None, int _ChannelID = 0) {
    ID = _ID;
    Name = _Name;
    Type = _Type;
    ChannelID = _ChannelID;
  }

  public NameItem(int value, string text, TarType type, decimal coef) {
    ID = value;
    Name = text;
    TYPE = type;
    // The decimal product is truncated toward zero, so coef 1.7 gives TT 3.
    TT = (uint)(2 * coef);
  }

  public int ID { get; set; }
  public string Name { get; set; }
  public string TarExist { get; set; }
  public TarType Type { get; set; }
  public int ChannelID { get; set; } = 0;
  public TARContainer Container { get; set; } = null;
  public TarType TYPE { get; set; }
  public uint TT { get; set; }
}
