namespace DisplayConfigure
{
	public class ParamItem
	{
		public string Name { get; set; }
		public int? Value { get; set; }
	}

	public class NameItem
	{
		public string Name { get; set; }
		public int ID { get; set; }
		public TarType TYPE { get; set; }
		public uint TT { get; set; }
		public NameItem(int value, string text, TarType type, decimal coef)
		{
			ID = value;
			Name = text;
			TYPE = type;
			// Doubles the coefficient and drops the fraction, so 2.75 gives 5 and 2.4 gives 4.
			TT = (uint)(2 * coef);

		}
	}

	public enum TarType { None = 0, Day = 1, Night = 2 };
}
