// The code names sqlite-net's attributes under Welbelix.DL.SQLite; they bind to the sqlite-net-pcl package here.
// sqlite-net finds [PrimaryKey]/[AutoIncrement] by exact type (so aliases), and [Ignore] by IsDefined (so a subclass works).
global using PrimaryKey = global::SQLite.PrimaryKeyAttribute;
global using AutoIncrement = global::SQLite.AutoIncrementAttribute;

namespace Welbelix.DL.SQLite
{
	public class IgnoreAttribute : global::SQLite.IgnoreAttribute { }
}
