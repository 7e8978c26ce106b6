/// <summary>
/// Writes a type to an XMemoryStream and reads it back.
/// </summary>
public interface IXMemoryStream
{
	void WriteTo(XMemoryStream memoryStream);
	void ReadFrom(XMemoryStream memoryStream);
}
