/// <summary>
/// Concatenates the string with the value's text; a null value adds nothing.
/// </summary>
public static class XStringExtension
{
	public static string Append (this string thisString, object value)
	{
		return thisString + value;
	}
}
