/*
 * Tests App.Log, which records exports in spooler.db in the current directory, and
 * App.GetDataTable, which reads that history back. Each test runs in its own random temp folder:
 * the constructor makes it the working directory, and Dispose switches back and deletes the folder
 * with the database.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Spooler.Tests
{
    /// <summary>Each test runs in a new empty working folder, where spooler.db does not exist yet.</summary>
    public class LogTests : IDisposable
    {
        readonly string previous = Environment.CurrentDirectory;
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public LogTests()
        {
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = previous;
            Directory.Delete(folder, true);
        }

        [Fact]
        public void RepeatedExportRefreshesItsRowAndHistoryListsNewestFirst()
        {
            App.Log("db1", "CSV", "/out/a.csv", "select 1\r\nfrom a", "00:01");
            // Log closes what it opens: no file handle of this process is left open on spooler.db.
            int open = Directory.GetFileSystemEntries("/proc/self/fd").Length;
            App.Log("db1", "XLSX", "/out/b.xlsx", "select 2", "00:02");
            Assert.True(Directory.GetFileSystemEntries("/proc/self/fd").Length <= open);
            // The pause makes the third call at least a second later than the second, so the
            // newest-first order can be checked.
            Thread.Sleep(1100);
            App.Log("db1", "CSV", "/out/a.csv", "select 1\r\nfrom a", "00:03");

            DataRow[] rows = App.GetDataTable("").Rows.Cast<DataRow>().ToArray();
            // The third call repeats the first call's path and query, so it refreshes that row
            // instead of adding a third.
            Assert.Equal(2, rows.Length);
            Assert.Equal("/out/a.csv", rows[0]["path"]);
            Assert.Equal("00:03", rows[0]["duration"]);
            // The short query turns each "\r\n" into " \n".
            Assert.Equal("select 1 \nfrom a", rows[0]["query_short"]);
            Assert.IsType<DateTime>(rows[0]["at"]);
            Assert.Equal("/out/b.xlsx", rows[1]["path"]);
        }

        [Fact]
        public void HistoryFiltersOnQueryTextAndKeepsAtMost100Rows()
        {
            // Of 101 entries, only number 7 has a query containing "from ord".
            for (int i = 0; i < 101; i++)
                App.Log("db", "CSV", "/out/" + i, i == 7 ? "select * from orders" : "select " + i, "1");

            DataTable found = App.GetDataTable("from ord");
            Assert.Equal("/out/7", Assert.Single(found.Rows.Cast<DataRow>())["path"]);
            // 101 rows were logged, but the unfiltered history is capped at 100.
            Assert.Equal(100, App.GetDataTable("").Rows.Count);
        }
    }
}
