using System.Collections.Generic;

public static class XListExtension
{
	// a new list, last first
	public static List<T> CloneReversed<T> (this List<T> thisList)
	{
		List<T> result = new List<T>(thisList);
		result.Reverse();
		return result;
	}
}
