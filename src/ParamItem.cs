/*
 * Holds a name paired with an optional integer, plus the TarType enum with values 0 to 5.
 */
namespace DisplayConfigure
{
	public class ParamItem
	{
		public string Name { get; set; }
		public int? Value { get; set; }
	}

	public enum TarType { None = 0, Day = 1, Night = 2, ADC = 3, Counter = 4, LLS = 5 };
}
