// Stands in for the SQLite client plug-in of the engine (namespace SQLiteClient): its asynchronous
// database, which SQLiteManager keeps one of per database name. Nothing calls a member of it.
namespace SQLiteClient
{
    public class SQLiteAsync
    {
    }
}
