// Stand-in for the table-view plug-in's BlTable: type only; src/Scripts/TableView's interfaces name it and nothing calls it.
public class BlTable
{
}
