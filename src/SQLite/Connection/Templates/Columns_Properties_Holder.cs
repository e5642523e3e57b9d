/*
 * Holds one query's column count, names and type codes for Connection's row reading.
 */
namespace Assets.GameObjects.SQLite.Connection.Templates
{
    internal class Columns_Properties_Holder
    {
        internal int Count;
        internal string[] Names;
        internal int[] Types;
    }
}
