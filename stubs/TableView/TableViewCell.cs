// Stand-in for Prinovio's TableViewCell: type only; src/Scripts/TableView's interfaces name it and nothing calls it.
namespace Prinovio
{
	public class TableViewCell
	{
	}
}
