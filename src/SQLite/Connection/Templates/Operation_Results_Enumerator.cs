/*
 * Names SQLite's integer result codes and its column type codes.
 */
namespace Assets.GameObjects.SQLite.Connection.Templates {
    internal static class Operation_Results_Enumerator {

        internal const int SQLITE_OK = 0;

        internal const int SQLITE_INTEGER = 1;

        internal const int SQLITE_FLOAT = 2;

        internal const int SQLITE_TEXT = 3;

        internal const int SQLITE_BLOB = 4;

        internal const int SQLITE_NULL = 5;

        /// <summary>
        /// SQLITE_BUSY shares the value 5 with SQLITE_NULL because one is a result code and the
        /// other a column type, so compare each only against its own kind of return value.
        /// </summary>
        internal const int SQLITE_BUSY = 5;

        internal const int SQLITE_READONLY = 8;

        internal const int SQLITE_CORRUPT = 11;

        internal const int SQLITE_NOTADB = 26;

        internal const int SQLITE_ROW = 100;

        internal const int SQLITE_DONE = 101;
    }
}
