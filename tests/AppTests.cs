/*
 * Tests App's static helpers: the connection chosen by provider name, the shutdown launch, the
 * console log, file size, content and lock checks, spreadsheet column letters and trailing ".0"
 * removal. Each test gets a new empty file from Path.GetTempFileName, and Dispose deletes it.
 */
using Npgsql;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Spooler.Tests
{
    public class AppTests : IDisposable
    {
        readonly string file = Path.GetTempFileName();

        public void Dispose() => File.Delete(file);

        [Fact]
        public void PgProviderGivesWorkingNpgsqlConnection()
        {
            var dbCon = new DbCon { Provider = "Npgsql", ConnectionString = "Host=127.0.0.1;Username=spooler;Password=spooler;Database=postgres" };
            using (var conn = App.GetConnection(dbCon))
            {
                Assert.IsType<NpgsqlConnection>(conn);
                conn.Open();
                var com = conn.CreateCommand();
                com.CommandText = "select 40 + 2";
                // The sum of two integer literals comes back boxed as an int, and Assert.Equal
                // compares it to 42 by value.
                Assert.Equal(42, com.ExecuteScalar());
            }
        }

        [Fact]
        public void SqlProviderGivesSqlConnectionAndAnyOtherOracle()
        {
            var sql = App.GetConnection(new DbCon { Provider = "SqlClient", ConnectionString = "Server=db;Database=x;Integrated Security=true" });
            Assert.IsType<SqlConnection>(sql);
            Assert.Equal("Server=db;Database=x;Integrated Security=true", sql.ConnectionString);
            // Nothing here opens the Oracle connection, whose Open throws NotSupportedException,
            // so the test only checks the type and the kept connection string.
            var oracle = App.GetConnection(new DbCon { Provider = "Oracle", ConnectionString = "Data Source=orcl;User Id=u" });
            Assert.IsType<OracleConnection>(oracle);
            Assert.Equal("Data Source=orcl;User Id=u", oracle.ConnectionString);
        }

        [Fact]
        public void ShutdownRunsForcedShutdownAfter300Seconds()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            // The stubs folder is four levels up from the test output folder; putting it first on
            // PATH lets programs found there run in place of the system ones.
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
            // The file is deleted first, so the wait loop below ends only when the launched
            // program writes it again.
            File.Delete(file);
            try
            {
                Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + path);
                Environment.SetEnvironmentVariable("SHUTDOWN_ARGS", file);
                App.Shutdown();
                // The loop polls up to 100 times at 100 ms each, about 10 seconds, because the
                // file appears only after the started process runs.
                for (int i = 0; i < 100 && !File.Exists(file); i++) Thread.Sleep(100);
                // These are the shutdown flags: /s shuts down, /f forces applications closed and
                // /t 300 waits 300 seconds.
                Assert.Equal("/s /f /t 300\n", File.ReadAllText(file));
            }
            finally
            {
                // Only PATH is restored; SHUTDOWN_ARGS stays set for the rest of the run.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void WriteLogAppendsEachEntryAfterANewlineAndOpenLogWithoutLogDoesNothing()
        {
            string log = Path.Combine(Application.StartupPath, "Console.log");
            File.Delete(log);
            try
            {
                // With no Console.log present, OpenLog must neither create the file nor fail.
                App.OpenLog();
                Assert.False(File.Exists(log));
                App.WriteLog("first");
                App.WriteLog("second");
                // Each entry is written after a newline, so the file starts with one and has none
                // at the end.
                Assert.Equal(Environment.NewLine + "first" + Environment.NewLine + "second", File.ReadAllText(log));
            }
            finally
            {
                File.Delete(log);
            }
        }

        [Fact]
        public void GetFileSizeShowsAtMostOneDecimalInTheLargestUnit()
        {
            // The temp file starts empty, giving "0 B"; 1536 bytes is 1536 / 1024 = 1.5 in the KB
            // unit.
            Assert.Equal("0 B", App.GetFileSize(file));
            File.WriteAllBytes(file, new byte[1536]);
            Assert.Equal("1.5 KB", App.GetFileSize(file));
        }

        [Fact]
        public void GetFileContentReadsTheTextAndAMissingFileGivesEmpty()
        {
            File.WriteAllText(file, "select 1");
            Assert.Equal("select 1", App.GetFileContent(file));
            // A missing file yields "" instead of an exception.
            Assert.Equal("", App.GetFileContent(file + ".missing"));
        }

        [Fact]
        public void IsFileLockedOnlyWhileAnotherStreamHoldsTheFile()
        {
            Assert.False(App.IsFileLocked(file));
            // A stream opened with FileShare.None makes any further open fail, which IsFileLocked
            // reports as true until the stream is disposed.
            using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None))
                Assert.True(App.IsFileLocked(file));
        }

        [Fact]
        public void ConvertToLetterGivesExcelColumnsUpToZZ()
        {
            Assert.Equal("A", App.ConvertToLetter(1));
            Assert.Equal("Z", App.ConvertToLetter(26));
            // 27 = 26 + 1 wraps to a second letter, "AA", and 702 = 26 × 26 + 26 is the last
            // two-letter column, "ZZ".
            Assert.Equal("AA", App.ConvertToLetter(27));
            Assert.Equal("AB", App.ConvertToLetter(28));
            Assert.Equal("ZZ", App.ConvertToLetter(702));
        }

        [Fact]
        public void RemoveLastDotZeroStripsEveryTrailingDotZeroOnly()
        {
            // ".0" is stripped repeatedly, so "5.0.0" becomes "5.0" and then "5". "1.05" does not
            // end in ".0" and stays as it is.
            Assert.Equal("5", App.RemoveLastDotZero("5.0.0"));
            Assert.Equal("1.05", App.RemoveLastDotZero("1.05"));
        }
    }
}
