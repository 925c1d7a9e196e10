/*
 * Gives SQLite connections to database files in the app's personal folder, with "lagartas.db3" as
 * the default name. It also writes whole database files into that folder.
 */
using System;
using SQLite.Net;
using System.IO;
using Lagartas.Mobile.Interfaces;
using SQLite.Net.Platform.XamarinAndroid;

[assembly: Xamarin.Forms.Dependency(typeof(Lagartas.Mobile.Droid.SQLite_Droid))]
namespace Lagartas.Mobile.Droid
{
	public class SQLite_Droid : ISQLite
	{
		private const string DBNAME = "lagartas.db3";

		public SQLite_Droid()
		{
		}

		public SQLiteConnection GetConnection()
		{
			return GetConnection(DBNAME);
		}

		/// <summary>
		/// Each call opens a new connection on the given file name under the personal folder, and
		/// the caller owns that connection.
		/// </summary>
		public SQLiteConnection GetConnection(string DBFileName)
		{
			var sqlitePlatform = new SQLitePlatformAndroidN();
			var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), DBFileName);
			var connection = new SQLiteConnection(sqlitePlatform, path);

			return connection;
		}

		public string GetDBPath()
		{
			return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
		}

		public void SaveDBFile(string fileName, byte[] file)
		{
			// File.WriteAllBytes replaces any existing file of the same name.
			File.WriteAllBytes(Path.Combine(GetDBPath(), fileName), file);
		}

		public bool FileExists(string fileName)
		{
			// Unlike SaveDBFile, the name is checked as given and is not combined with GetDBPath,
			// so a bare file name is resolved against the current directory.
			return File.Exists(fileName);
		}
	}
}
