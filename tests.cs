/*
 * Tests the module end to end: points HOME at a fresh temp directory, registers the module with
 * the test class as batch, then checks the manager's existence checks and paths.
 */
#:package xunit.v3@3.2.2
#:project src/EnCore.SqLite.iOS.csproj
#:property Nullable=disable
using EnCore;
using EnCore.SqLite.Core;
using EnCore.SqLite.iOS;
using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;

public class SQLiteModuleTests : ICompositionBatch
{
    private object _factory;

    void ICompositionBatch.Register<T>(Func<T> factory)
    {
        _factory = factory;
    }

    [Fact(Timeout = 10000)]
    public async Task ModuleRegistersWorkingPathManager()
    {
        var home = Directory.CreateTempSubdirectory().FullName;
        Directory.CreateDirectory(Path.Combine(home, "Documents"));
        // The iOS stub reads HOME for the cache path, which fixes the expected Library/Caches
        // value.
        Environment.SetEnvironmentVariable("HOME", home);
        new SQLiteModule().RegisterServices(this);
        var manager = ((Func<ISQLitePathManager>)_factory)();

        // The running host executable is a file that surely exists, giving a positive case.
        Assert.True(await manager.SQLiteDatabaseExistsAsync(Environment.ProcessPath));
        Assert.False(manager.SQLiteDatabaseExists(Path.Combine(home, "b.db")));
        Assert.Equal(Path.Combine(home, "Documents"), manager.DefaultDatabaseStoragePath);
        Assert.Equal(Path.Combine(home, "Library", "Caches"), manager.CacheDirectoryPath);
        // An explicit empty path is kept as the default storage path, not replaced.
        Assert.Equal("", new SQLitePathManager("").DefaultDatabaseStoragePath);
    }
}
