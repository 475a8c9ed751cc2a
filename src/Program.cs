/*
 * Reads user settings from setting.ini beside the executable and starts the program by showing the
 * options dialog modally. Exports are recorded in a SQLite table in spooler.db. Each Log call
 * first makes sure the table exists, then refreshes a matching row or inserts a new one, and
 * GetDataTable reads the newest 100 back. GetConnection picks an ADO.NET provider from a DbCon's
 * provider text. Smaller helpers format file sizes, spreadsheet column letters and numeric text,
 * test file locks and append to Console.log, while the three classes at the end only carry data.
 */
using CsvHelper;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using FastColoredTextBoxNS;
using Npgsql;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Spooler
{
    public static class App
    {
        /// <summary>
        /// Created once when App is first used; every property below queries it on each read
        /// instead of caching a value.
        /// </summary>
        public static Setting Settings = new Setting(Path.Combine(Application.StartupPath, "setting.ini"));
        public static string Separator
        {
            get {
                string separator = Settings.Get("Separator", "|");
                // The names Tab, Semicolon, Comma and Space become their characters; any other
                // stored text, such as the default "|", is used as the separator exactly as
                // stored.
                switch (separator)
                {
                    case "Tab":
                        separator = "\t"; break;
                    case "Semicolon":
                        separator = ";"; break;
                    case "Comma":
                        separator = ","; break;
                    case "Space":
                        separator = " "; break;
                }
                return separator;
            }
        }
        public static string SpoolTo => Settings.Get("To", "CSV");
        /// <summary>
        /// bool.Parse and the Parse calls below throw FormatException when the stored text is not
        /// valid for the type, e.g. "yes" for Header.
        /// </summary>
        public static bool IncludeHeader { get => bool.Parse(Settings.Get("Header", "True")); }
        public static string WhenDone { get => Settings.Get("WhenDone", "OpenFile"); }
        public static double FileSizeMB { get => double.Parse(Settings.Get("FileSizeMB", "100")); }
        public static long RowsPerSheet { get => long.Parse(Settings.Get("RowsPerSheet", "1000000")); }
        public static string DT_Fmt { get => Settings.Get("DT_Fmt", "yyyy-MM-dd HH:mm:ss.ffffff"); }
        public static bool IncludeSQL { get => bool.Parse(Settings.Get("SQL", "False")); }

        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // ShowDialog blocks, so the program ends when the options form closes.
            new frmOptions().ShowDialog();
        }

        public static void Shutdown()
        {
            // Windows shutdown: /s powers off, /f forces open applications to close, and /t 300
            // waits 300 seconds, during which "shutdown /a" can cancel it.
            Process.Start("shutdown", "/s /f /t 300");
        }

        public static string GetFileSize(string path)
        {
            var sizes = new string[] { "B", "KB", "MB", "GB" }; double len = new FileInfo(path).Length;
            int sizeid = 0;
            if (len > 0)
            {
                // Divides by 1024 while the value is at least 1024 and a larger unit remains, so
                // GB is the cap: 1572864 bytes gives 1536 KB, then 1.5 MB, printed "1.5 MB".
                while (len >= 1024 && (sizeid + 1) < sizes.Length)
                {
                    sizeid++;
                    len = len / 1024;
                }
            }

            return string.Format("{0:0.#} {1}", len, sizes[sizeid]);
        }

        /// <summary>
        /// Creates the export log's table in spooler.db when it is not there yet.
        /// </summary>
        private static void CreateLogTable()
        {
            using (var conn = new SQLiteConnection("data source=spooler.db;"))
            {
                conn.Open();
                // The to column is bracket-quoted so SQLite reads it as a name rather than a
                // keyword.
                using (var com = new SQLiteCommand("create table if not exists log (id integer primary key, at datetime, connection text, [to] text, path text, query text, duration text)", conn))
                    com.ExecuteNonQuery();
            }
        }

        public static void Log(string connection, string to, string path, string query, string duration)
        {
            CreateLogTable();
            using var conn = new SQLiteConnection("data source=spooler.db;");
            // Connection, target, path and query together identify an export, so rerunning the
            // same query to the same file finds the earlier row instead of adding another.
            string sql = "select id\nfrom log where connection=@cnn and [to]=@to and path=@path and [query]=@query";
            var com = new SQLiteCommand(sql, conn);
            com.Parameters.AddWithValue("@cnn", connection);
            com.Parameters.AddWithValue("@to", to);
            com.Parameters.AddWithValue("@path", path);
            com.Parameters.AddWithValue("@query", query);
            conn.Open();
            object res;
            // ExecuteScalar gives null when no row matches, which selects the insert branch.
            using (com) res = com.ExecuteScalar();
            if (res == null)
            {
                sql = "insert into log (at, connection, [to], path, query, duration) values (CURRENT_TIMESTAMP, @cnn, @to, @path, @query, @duration)";
                com = new SQLiteCommand(sql, conn);
                com.Parameters.AddWithValue("@cnn", connection);
                com.Parameters.AddWithValue("@to", to);
                com.Parameters.AddWithValue("@path", path);
                com.Parameters.AddWithValue("@query", query);
                com.Parameters.AddWithValue("@duration", duration);
            }
            else
            {
                int id = int.Parse(res.ToString());
                // Only the timestamp and duration change, since the other columns already equal
                // the lookup values.
                sql = "update log set at=CURRENT_TIMESTAMP, duration=@duration where id=@id";
                com = new SQLiteCommand(sql, conn);
                com.Parameters.AddWithValue("@id", id);
                com.Parameters.AddWithValue("@duration", duration);
            }

            using (com) com.ExecuteNonQuery();
        }

        public static DbConnection GetConnection(DbCon dbCon)
        {
            DbConnection conn;

            // Checks run in order on the lowercased name: text containing "pg" gives Npgsql,
            // otherwise text containing "sql" gives SQL Server, and anything else, even an empty
            // string, gives Oracle. The connection is returned unopened.
            string provider = dbCon.Provider.ToLower();
            if (provider.Contains("pg")) conn = new NpgsqlConnection(dbCon.ConnectionString);
            else if (provider.Contains("sql"))
            {
                conn = new SqlConnection(dbCon.ConnectionString);
            }
            else
                conn = new OracleConnection(dbCon.ConnectionString);

            return conn;
        }

        public static DataTable GetDataTable(string criteria = "")
        {
            CreateLogTable();
            // query_short swaps carriage returns (char 13) for spaces to make a display column;
            // line feeds stay.
            string sql = "select replace(query, char(13), ' ') query_short, path, query, connection, at, [to], duration\nfrom log";
            if (criteria.Length > 0) sql += "\nwhere query like @criteria";
            sql += "\norder by at desc limit 100";
            var da = new SQLiteDataAdapter(sql, "data source=spooler.db;");
            if (criteria.Length > 0) da.SelectCommand.Parameters.AddWithValue("@criteria", "%" + criteria + "%");
            var dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public static string GetFileContent(string path)
        {
            string content = "";
            // A missing file yields an empty string instead of an exception.
            if (File.Exists(path)) { StreamReader sr = new StreamReader(path); content = sr.ReadToEnd(); sr.Close(); }
            return content;
        }

        /// <summary>
        /// Test is file locked
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool IsFileLocked(string path)
        {
            FileInfo file = new FileInfo(path);
            FileStream stream = null;

            // Opening for read and write with FileShare.None fails while any other handle is open.
            // A missing file raises FileNotFoundException, an IOException, so it also reports
            // true; UnauthorizedAccessException is not caught.
            try
            {
                //open the file
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                return true;
            }
            finally
            {
                if (stream != null) stream.Close();
            }
            return false; //open success the file not locked
        }
               

        public static void WriteLog(string content)
        {
            string f = Path.Combine(Application.StartupPath, "Console.log");
            // Each entry is preceded by a newline, so the log starts with a blank line.
            File.AppendAllText(f, Environment.NewLine + content);
        }

        public static void OpenLog()
        {
            string f = Path.Combine(Application.StartupPath, "Console.log");
            if (File.Exists(f)) Process.Start(f);
        }
        public static String ConvertToLetter(int iCol)
        {
            String ret = null;
            // Column numbers are 1-based: a gives the leading letter and b the trailing one. For
            // 28, a = 27/26 = 1 and b = 2, giving "AB"; for 26, a = 0 and b = 26, giving "Z"; 0
            // returns null.
            int a = (iCol - 1) / 26; int b = iCol - a * 26;
            if (a > 0) ret = ((char)(a + 64)).ToString();
            if (b > 0) ret += ((char)(b + 64)).ToString();
            return ret;
        }

        public static string RemoveLastDotZero(string v)
        {
            while (true)
            {
                // Strips repeated ".0" endings: "10.0" gives "10" and "5.0.0" gives "5", while
                // "5.10" is unchanged.
                if (v.EndsWith(".0")) v = v.Substring(0, v.Length - 2);
                else return v;
            }

        }
    }

    /// <summary>
    /// Groups a connection, its connection string, a query text and a string-to-string map so they
    /// travel as one argument.
    /// </summary>
    internal class DoWorkEventArg
    {
        public string ConnectionString { get; set; }
        public DbCon Connection { get; set; }
        public string Query { get; set; }
        public Dictionary<string, string> Vars { get; set; }
    }

    /// <summary>
    /// The one-argument constructor leaves style null.
    /// </summary>
    internal class ProgressChangedEventArg
    {
        public string Message { get; set; }
        public TextStyle style { get; set; }

        public ProgressChangedEventArg(string msg)
        {
            Message = msg;
        }
        public ProgressChangedEventArg(string msg, TextStyle style)
        {
            Message = msg; this.style = style;
        }
    }

    /// <summary>
    /// A named connection whose Provider text GetConnection matches to choose a driver.
    /// </summary>
    public class DbCon
    {
        public string Name { get; set; }
        public string Provider { get; set; }

        public string ConnectionString { get; set; }
        public DbCon() { }
    }
}
