/// <summary>
/// A type that can write itself to the log.
/// </summary>
public interface IXLogger
{
	void Log();
}
