/*
 * Platform access to SQLite.Net connections and the database path, and to writing or checking
 * database files by name.
 */
using SQLite.Net;

namespace Lagartas.Mobile.Interfaces
{
    public interface ISQLite
    {
        SQLiteConnection GetConnection();
        /// <summary>
        /// Overload that opens a connection to a named database file.
        /// </summary>
        SQLiteConnection GetConnection(string DBFileName);
        string GetDBPath();

        void SaveDBFile(string fileName, byte[] file);

        bool FileExists(string fileName);

    }
}
