// Stand-in for Prinovio's TableView: type only; src/Scripts/TableView's interfaces name it and nothing calls it.
namespace Prinovio
{
	public class TableView
	{
	}
}
