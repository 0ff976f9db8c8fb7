/*
 * Data holders for tables of TARItem entries. A TARDevice holds a named list of TARContainer, and
 * each container carries device and channel IDs, a TarType, its items and numeric settings.
 * TARItemComparer sorts items by their optional Unit.
 */
using System.Collections.Generic;
using System;
using System.Collections;

namespace DisplayConfigure
{
	public class TARContainer
	{
		public int DeviceID { get; set; }
		public int ChannelID { get; set; }
		public TarType Type { get; set; }
		public TARItem[] Items { get; set; }
		public int CounterType { get; set; }
		public double Coef { get; set; }
		public int Removal { get; set; }
		public int Params { get; set; }
        public int U_ADC { get; set; }
    }
	public class TARItemComparer : IComparer<TARItem>
	{
		public int Compare(TARItem x, TARItem y)
		{
			// Items with a Unit come first in ascending order, and items without one go last and
			// count as equal. For example, units 5, null and 2 sort as 2, 5, null.
			if (x.Unit.HasValue && !y.Unit.HasValue)
				return -1;
			else if (!x.Unit.HasValue && y.Unit.HasValue)
				return 1;
			else if (!x.Unit.HasValue && !y.Unit.HasValue)
				return 0;
			else if(x.Unit.Value > y.Unit.Value)
				return 1;
			else if (x.Unit.Value == y.Unit.Value)
				return 0;
			else
				return -1;
		}
	}
	public class TARItem
	{
		public string ID { get; set; }
		public int? Unit { get; set; }
		public int? Value { get; set; }
        public int? UPower { get; set; }
		public override string ToString()
		{
			// Missing values print as NULL, e.g. ID "a" with Unit 3 and no Value gives "a => 3 =>
			// NULL".
			return ID + " => " + (Unit.HasValue ? Unit.Value.ToString() : "NULL") + " => " + (Value.HasValue ? Value.Value.ToString() : "NULL");
		}
	}
	public class TARDevice
	{
		public string Name { get; set; }
		public List<TARContainer> Items { get; set; }
	}
}
