/*
 * Holds a database file path and its password as two plain fields.
 */
namespace Assets.GameObjects.SQLite.Template
{
	internal class Database_Information
	{
		internal string Path;

		internal string Password;
	}
}
