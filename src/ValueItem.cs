/*
 * Holds two integer IDs and two nullable integers, ADC and Value.
 */
namespace DisplayConfigure;

public class ValueItem {
  public int ID { get; set; }

  public int IDV { get; set; }
  public int? ADC { get; set; }

  public int? Value { get; set; }
}
