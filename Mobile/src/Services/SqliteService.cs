using System;
using System.IO;
using Mobile.OnlineOffline;
using SQLite;

namespace Mobile.Services
{
    /// <summary>
    /// The app's local SQLite database, in the app's data folder, opened once at start with the
    /// tables the offline work keeps.
    /// </summary>
    public static class SqliteService
    {
        public const string DatabaseFileName = "Mobile.db3";

        public static SQLiteConnection Connection { get; private set; }

        public static string DatabasePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), DatabaseFileName);

        public static void Initialize()
        {
            if (Connection != null)
            {
                return;
            }

            Directory.CreateDirectory(Path.GetDirectoryName(DatabasePath));
            Connection = new SQLiteConnection(DatabasePath);
            Connection.CreateTable<PendingResponse>();
            Connection.CreateTable<Survey>();
        }
    }
}
