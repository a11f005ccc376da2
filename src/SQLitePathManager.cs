/*
 * Resolves SQLite database locations on iOS: it checks whether a database file exists, either
 * directly or through a task completed on the main thread, and supplies a default storage folder
 * and the user caches folder.
 */
using EnCore.SqLite.Core;
using System;
using System.IO;
using System.Threading.Tasks;

namespace EnCore.SqLite.iOS
{
    public class SQLitePathManager : ISQLitePathManager
    {
        private string _defaultDatabasePath;

        public SQLitePathManager(string defaultDatabasePath = null)
        {
            _defaultDatabasePath = defaultDatabasePath;
        }

        public bool SQLiteDatabaseExists(string databasePath)
        {
            return File.Exists(databasePath);
        }

        public Task<bool> SQLiteDatabaseExistsAsync(string databasePath)
        {
            var tcs = new TaskCompletionSource<bool>();

            // The existence check runs inside the main-thread callback, so the returned task stays
            // incomplete until that callback has run.
            Dispatcher.RunOnMainThread(() =>
            {
                tcs.SetResult(File.Exists(databasePath));
            });

            return tcs.Task;
        }

        public string DefaultDatabaseStoragePath
        {
            // A null constructor argument, the default, falls back to the MyDocuments special
            // folder; an empty string is returned unchanged.
            get { return _defaultDatabasePath ?? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); }
        }

        public string CacheDirectoryPath
        {
            // Index 0 takes the first user-domain caches entry.
            get { return Foundation.NSFileManager.DefaultManager.GetUrls(Foundation.NSSearchPathDirectory.CachesDirectory, Foundation.NSSearchPathDomain.User)[0].Path; }
        }
    }
}
