/*
 * Loads the iOS SQLite module into a minimal batch, builds the path manager it registers, prints
 * its two directories and checks each argument path both synchronously and asynchronously.
 */
#:project src/EnCore.SqLite.iOS.csproj
#:property Nullable=disable
using EnCore;
using EnCore.SqLite.Core;
using EnCore.SqLite.iOS;
using System;

var batch = new Batch();
new SQLiteModule().RegisterServices(batch);
var manager = ((Func<ISQLitePathManager>)batch.Factory)();
Console.WriteLine(manager.DefaultDatabaseStoragePath);
Console.WriteLine(manager.CacheDirectoryPath);
foreach (var path in args)
{
    Console.WriteLine($"{path}: {manager.SQLiteDatabaseExists(path)} {await manager.SQLiteDatabaseExistsAsync(path)}");
}

class Batch : ICompositionBatch
{
    public object Factory;

    public void Register<T>(Func<T> factory)
    {
        // Keeps only the latest factory, so any earlier registration is overwritten.
        Factory = factory;
    }
}
