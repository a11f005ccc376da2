/*
 * Contract for synchronous and asynchronous database existence checks plus the default storage and
 * cache directory paths.
 */
using System.Threading.Tasks;

namespace EnCore.SqLite.Core
{
    public interface ISQLitePathManager
    {
        bool SQLiteDatabaseExists(string databasePath);

        Task<bool> SQLiteDatabaseExistsAsync(string databasePath);

        string DefaultDatabaseStoragePath { get; }

        string CacheDirectoryPath { get; }
    }
}
