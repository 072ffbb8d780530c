using System;
using System.Data.SQLite;
using System.IO;
using Xunit;

// Every test makes its own database, which the process-wide |DataDirectory| names.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FendeVio.Tests
{
    /// <summary>
    /// A fresh database made from the shipped schema, in a folder of its own that |DataDirectory| names.
    /// </summary>
    public static class TestDatabase
    {
        public static string Create()
        {
            string folder = Path.Combine(Path.GetTempPath(), "fendevio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            using (var connection = new SQLiteConnection("data source=" + Path.Combine(folder, "Veltafen.db")))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Veltafen.sql"));
                command.ExecuteNonQuery();
            }
            return folder;
        }
    }
}
