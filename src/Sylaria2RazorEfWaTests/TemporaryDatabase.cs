using System;
using System.IO;
using Microsoft.Data.Sqlite;
using RenvaTia.DataLayer;
using Xunit;

// NorthwindContext.ConnectionString is one static setting: the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A new database file in the temporary folder, with the schema created, that NorthwindContext points at
/// until the test ends; the test class that derives from it gets one for each test.
/// </summary>
public class TemporaryDatabase : IDisposable
{
    /// <summary>
    /// Each instance gets a new file name. xUnit makes an instance per test, so no test sees
    /// another's rows.
    /// </summary>
    protected readonly string DatabaseFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

    public TemporaryDatabase()
    {
        // Set before the context is created, since the context reads this setting.
        NorthwindContext.ConnectionString = "Data Source=" + DatabaseFile;
        new NorthwindContext().Database.EnsureCreated();
    }

    public virtual void Dispose()
    {
        // Pooled connections can keep the file open; clearing them first lets the delete succeed.
        SqliteConnection.ClearAllPools();
        File.Delete(DatabaseFile);
    }
}
