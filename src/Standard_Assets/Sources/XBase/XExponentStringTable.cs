using System;
using System.Collections.Generic;

public class XExponentStringTable
{
	SortedList<int, string> unitTable = new SortedList<int, string>();

	public void Add (int exponent, string unit)
	{
		unitTable[exponent] = unit;
	}

	// under 1000 as it is, else divided by the largest unit it reaches; two decimals at most,
	// and a unit whose value would round to 1000 gives way to the next
	public string ValueToStringWithExponent (double value)
	{
		int exponent = 0;
		string unit = "";
		int exponentBelow = 0;
		foreach (KeyValuePair<int, string> pair in unitTable)
		{
			if (pair.Key > 0 && Math.Round(value / Math.Pow(10, exponentBelow), 2) >= 1000)
			{
				exponent = pair.Key;
				unit = pair.Value;
			}
			exponentBelow = pair.Key;
		}
		return Math.Round(value / Math.Pow(10, exponent), 2).ToString() + unit;
	}
}
