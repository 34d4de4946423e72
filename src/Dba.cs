/*
 * Runs every database read and write of the program. Each public call goes through Query,
 * QueryValue, Execute or FillGrid, which pass SQL and positional arguments to Run. Run opens a new
 * connection from Conn's string, raises the busy callback around the work and turns any exception
 * into a failure value. The seven lookup tables are kept in a static cache that CacheLookupTables
 * fills and CheckDirtyCache refreshes by comparing server table checksums. The name lists and info
 * texts read only that cache, so CacheLookupTables must run before they answer anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace TI_99_Asset_Cloud_Database
{
    /// <summary>
    /// The database layer: every read and write of the program, each on its own pooled connection
    /// with Conn's settings. SQL values are passed as parameters @p0, @p1, ... in argument order.
    /// A failed call answers an empty table, null, 0, -1 or false.
    /// </summary>
    public static class Dba
    {
        #region private properties

        /// <summary>
        /// Set by SetBusyCallback and null until then; it is called with true before and false
        /// after each database call.
        /// </summary>
        private static Action<bool> BusyCallback;
        /// <summary>
        /// The control whose thread the callback must run on; when a call comes from another
        /// thread, SetBusy hands the callback to it.
        /// </summary>
        private static Control BusyOwner;
        private static Usr.UserLevel Userlevel;

        /// <summary>
        /// The tables cached by CacheLookupTables; the same list, in this order, feeds CHECKSUM
        /// TABLE, so the checksum string has one entry per table.
        /// </summary>
        private static readonly string[] LookupTables = { "vendors", "authors", "categories", "connectiontypes", "productiontypes", "groms", "raritytypes" };
        /// <summary>
        /// Maps a table name to its full contents ordered by Name; it is empty until
        /// CacheLookupTables runs, so the name lists are empty before that.
        /// </summary>
        private static readonly Dictionary<string, DataTable> LookupCache = new Dictionary<string, DataTable>();
        /// <summary>
        /// The semicolon-joined server checksums read at the last caching; CheckDirtyCache compares
        /// a fresh read against it.
        /// </summary>
        private static string LookupChecksum = string.Empty;

        /// <summary> The keys of UpdateCartIntData whose names are stored as the record numbers of a lookup table </summary>
        private static readonly Dictionary<string, string> CartLookupColumns = new Dictionary<string, string>
        {
            { "Vendor", "vendors" }, { "Author", "authors" }, { "Copyr", "vendors" }, { "Categr", "categories" },
            { "Connect", "connectiontypes" }, { "Product", "productiontypes" }, { "Rarity", "raritytypes" },
            { "GROM3", "groms" }, { "GROM4", "groms" }, { "GROM5", "groms" }, { "GROM6", "groms" }, { "GROM7", "groms" },
            { "ROM0", "groms" }, { "ROM1", "groms" }
        };

        /// <summary> @p0: part of the title; @p1: owner's record number, 0 for all owners </summary>
        private const string CartListQuery = "SELECT * FROM cartlist WHERE Title LIKE CONCAT('%', @p0, '%') " +
            "AND (@p1 = 0 OR `#` IN (SELECT RecNum FROM carts WHERE Owner = @p1)) ORDER BY Title";

        #endregion private properties

        #region Private Methods

        /// <summary>
        /// Control.Invoke blocks until the UI thread has run the callback, so the busy state is
        /// shown before the query starts; without an owner, or on the owner's thread, the callback
        /// runs directly.
        /// </summary>
        private static void SetBusy(bool IsBusy)
        {
            if (BusyOwner != null && BusyOwner.InvokeRequired)
            {
                BusyOwner.Invoke(BusyCallback, IsBusy);
            }
            else
            {
                BusyCallback?.Invoke(IsBusy);
            }
        }

        /// <summary>
        /// Wraps one unit of work: it opens a new connection, hands it to Work and returns Work's
        /// result, or Failed on any exception from the connection string, the opening or the work.
        /// The using block disposes the connection before the finally clears the busy state.
        /// </summary>
        private static T Run<T>(Func<MySqlConnection, T> Work, T Failed)
        {
            SetBusy(true);
            try
            {
                using (var Connection = new MySqlConnection(Conn.ConnectionString))
                {
                    Connection.Open();
                    return Work(Connection);
                }
            }
            catch
            {
                // Every exception type ends here, so callers see only the failure value and cannot
                // tell a duplicate key from an unreachable server.
                return Failed;
            }
            finally
            {
                SetBusy(false);
            }
        }

        private static MySqlCommand Command(MySqlConnection Connection, string Sql, object[] Args)
        {
            var Cmd = new MySqlCommand(Sql, Connection);
            for (int i = 0; i < Args.Length; i++)
            {
                Cmd.Parameters.AddWithValue("@p" + i, Args[i]);
            }
            return Cmd;
        }

        /// <summary>
        /// If anything fails, the caller gets a new empty table rather than a partly filled one, so
        /// Rows.Count is 0 and there is no null to check.
        /// </summary>
        private static DataTable Query(string Sql, params object[] Args)
        {
            return Run(Connection =>
            {
                var Table = new DataTable();
                new MySqlDataAdapter(Command(Connection, Sql, Args)).Fill(Table);
                return Table;
            }, new DataTable());
        }

        /// <summary>
        /// Answers the first column of the first row, or null on failure; ExecuteScalar also gives
        /// null when no row matches.
        /// </summary>
        private static object QueryValue(string Sql, params object[] Args)
        {
            return Run(Connection => Command(Connection, Sql, Args).ExecuteScalar(), null);
        }

        private static long QueryNumber(string Sql, params object[] Args)
        {
            object Value = QueryValue(Sql, Args);
            // Folds null (no row, or a failure) and DBNull (for example MAX over no rows) to 0, so
            // callers cannot tell "none" from a failed call; a COUNT of 3 comes back as 3.
            return (Value == null || Value is DBNull) ? 0 : Convert.ToInt64(Value);
        }

        private static int Execute(string Sql, params object[] Args)
        {
            // Answers the number of affected rows, or -1 when anything fails; callers compare the
            // result with 1 to mean exactly one row was written.
            return Run(Connection => Command(Connection, Sql, Args).ExecuteNonQuery(), -1);
        }

        /// <summary>
        /// Binds the query result to the grid and answers its row count, which is also 0 on
        /// failure.
        /// </summary>
        private static int FillGrid(DataGridView Grid, string Sql, params object[] Args)
        {
            DataTable Table = Query(Sql, Args);
            // Mono's DataGridView generates no column for byte[] data (the icons), so it gets a plain
            // one before binding; the grid's CellPainting handler draws the image.
            foreach (DataColumn Column in Table.Columns)
            {
                // The Contains check keeps a second fill of the same grid from adding the icon
                // column again.
                if (Column.DataType == typeof(byte[]) && !Grid.Columns.Contains(Column.ColumnName))
                {
                    Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = Column.ColumnName, DataPropertyName = Column.ColumnName });
                }
            }
            Grid.DataSource = Table;
            return Table.Rows.Count;
        }

        private static bool UpdateCart(int RecNum, IEnumerable<string> Assignments, IEnumerable<string> Values)
        {
            return Execute("UPDATE carts SET " + string.Join(", ", Assignments) + " WHERE RecNum = @p0",
                           new object[] { RecNum }.Concat(Values).ToArray()) == 1;
        }

        private static string ReadLookupChecksum()
        {
            // CHECKSUM TABLE gives one row per listed table, and the Checksum values are joined
            // with semicolons in that row order.
            return string.Join(";", Query("CHECKSUM TABLE " + string.Join(", ", LookupTables)).AsEnumerable()
                                        .Select(Row => Convert.ToString(Row["Checksum"])));
        }

        private static List<string> GetLookupNameList(string Table)
        {
            // Answers the names in cache order, which is sorted by the ORDER BY Name of the
            // caching query; a table that was never cached yields an empty list.
            return LookupCache.TryGetValue(Table, out DataTable Lookup)
                ? Lookup.AsEnumerable().Select(Row => Row.Field<string>("Name")).ToList()
                : new List<string>();
        }

        private static string GetLookupInfo(string Table, string Name)
        {
            // Takes the first row whose Name matches exactly, case included; no cache or no match
            // gives string.Empty.
            DataRow Row = LookupCache.TryGetValue(Table, out DataTable Lookup)
                ? Lookup.AsEnumerable().FirstOrDefault(r => r.Field<string>("Name") == Name)
                : null;
            return Row == null ? string.Empty : Row.Field<string>("Info");
        }

        /// <summary> After one row was written, reads the user's row again, so that Usr answers what is stored </summary>
        private static bool UserWritten(int Rows, string Alias)
        {
            // The row is reloaded only after a single-row write, so Usr's copy stays as it was
            // when the alias matched no row or the update failed.
            if (Rows == 1)
            {
                Usr.GetUserData(Alias);
            }
            return Rows == 1;
        }

        #endregion Private Methods

        #region Public Methods

        public static void SetBusyCallback(Action<bool> Callback, Control Owner)
        {
            // Both fields are static, so the pair applies to every later call from any caller
            // until it is replaced.
            BusyCallback = Callback;
            BusyOwner = Owner;
        }

        public static string GetSchemaName()
        {
            return Conn.Schema;
        }

        public static DataTable GetData_DataTable(string Sql)
        {
            // Runs the caller's SQL text as given, without parameters; an error gives an empty
            // table.
            return Query(Sql);
        }

        public static bool TestServerConnection()
        {
            // Opens and closes a connection without running any SQL; the answer is true only when
            // opening succeeded.
            return Run(Connection => true, false);
        }

        /// <summary> The server's UTC time, empty while it cannot be reached </summary>
        public static string GetSystemTime()
        {
            // A failed call gives null, which does not match the DateTime pattern; a reached
            // server gives 19 characters in year-month-day hour:minute:second form.
            return QueryValue("SELECT UTC_TIMESTAMP()") is DateTime UtcTime ? UtcTime.ToString("yyyy-MM-dd HH:mm:ss") : string.Empty;
        }

        #region User data

        public static void SetUserlevel(Usr.UserLevel Level)
        {
            Userlevel = Level;
        }

        public static bool SetUserPass(string Alias, string PassHash)
        {
            // In each of these user updates the alias is @p0 and the new value @p1; the answer is
            // true only when one user row changed, and then Usr is reloaded.
            return UserWritten(Execute("UPDATE users SET UserPass = @p1 WHERE UserAlias = @p0", Alias, PassHash), Alias);
        }

        public static bool SetUserLastLogin(string Alias)
        {
            // LastLogin takes the server's UTC clock, not the client's.
            return UserWritten(Execute("UPDATE users SET LastLogin = UTC_TIMESTAMP() WHERE UserAlias = @p0", Alias), Alias);
        }

        public static bool SetUserLang(string Alias, string Language)
        {
            return UserWritten(Execute("UPDATE users SET UserLang = @p1 WHERE UserAlias = @p0", Alias, Language), Alias);
        }

        public static bool SetUserMail(string Alias, string Mail)
        {
            return UserWritten(Execute("UPDATE users SET UserMail = @p1 WHERE UserAlias = @p0", Alias, Mail), Alias);
        }

        #endregion User data

        #region Lookup tables

        public static void CacheLookupTables()
        {
            foreach (string Table in LookupTables)
            {
                // Replaces each table's entry in turn; a query that fails caches an empty table
                // for that name.
                LookupCache[Table] = Query("SELECT * FROM " + Table + " ORDER BY Name");
            }
            // The checksum is read after all tables are loaded and becomes the baseline for
            // CheckDirtyCache.
            LookupChecksum = ReadLookupChecksum();
        }

        /// <summary>
        /// True when the lookup tables changed in the database since they were cached, by this client
        /// or another; they are reloaded then.
        /// </summary>
        public static bool CheckDirtyCache()
        {
            // Equal strings mean no listed table changed; any difference, including a checksum
            // read that failed now or at caching, triggers a full reload.
            if (ReadLookupChecksum() == LookupChecksum)
            {
                return false;
            }
            CacheLookupTables();
            return true;
        }

        public static List<string> GetVendorNameList()
        {
            // This and the other name lists below read only the cache, so a name added since the
            // last caching appears after CheckDirtyCache reloads it.
            return GetLookupNameList("vendors");
        }

        public static List<string> GetAuthorNameList()
        {
            return GetLookupNameList("authors");
        }

        public static List<string> GetCategoryNameList()
        {
            return GetLookupNameList("categories");
        }

        public static List<string> GetConnectionTypeNameList()
        {
            return GetLookupNameList("connectiontypes");
        }

        public static List<string> GetProductionTypeNameList()
        {
            return GetLookupNameList("productiontypes");
        }

        public static List<string> GetGromNameList()
        {
            return GetLookupNameList("groms");
        }

        public static List<string> GetRarityTypeList()
        {
            return GetLookupNameList("raritytypes");
        }

        public static string GetGromInfo(string Name)
        {
            // Reads the cached groms table, so a GROM added since the last caching answers
            // string.Empty until the cache is reloaded.
            return GetLookupInfo("groms", Name);
        }

        public static string GetRarityInfo(string Name)
        {
            return GetLookupInfo("raritytypes", Name);
        }

        public static bool AddVendor(string Name)
        {
            // The tests expect a repeated name to give false. A new name stays out of the cached
            // lists until the changed checksum is seen.
            return Execute("INSERT INTO vendors (Name) VALUES (@p0)", Name) == 1;
        }

        public static bool AddAuthor(string Name)
        {
            return Execute("INSERT INTO authors (Name) VALUES (@p0)", Name) == 1;
        }

        public static void GetVendorList(DataGridView Grid)
        {
            // The record number is renamed `#` to serve as the grid's column name.
            FillGrid(Grid, "SELECT RecNum AS `#`, Name FROM vendors ORDER BY Name");
        }

        public static void GetAuthorList(DataGridView Grid)
        {
            FillGrid(Grid, "SELECT RecNum AS `#`, Name FROM authors ORDER BY Name");
        }

        public static void GetGromList(DataGridView Grid)
        {
            FillGrid(Grid, "SELECT RecNum AS `#`, Name, Info FROM groms ORDER BY Name");
        }

        #endregion Lookup tables

        #region Cartridges

        /// <summary> Lists the cartridges whose title contains Search, all when it is empty </summary>
        public static int GetCartList(DataGridView Grid, string Search)
        {
            // With 0u as @p1 the condition @p1 = 0 holds for every row, so no owner filter
            // applies; an empty Search gives LIKE '%%', which matches every title.
            return FillGrid(Grid, CartListQuery, Search, 0u);
        }

        /// <summary> As GetCartList, for the logged-in user's own cartridges </summary>
        public static int GetOwnCartList(DataGridView Grid, string Search)
        {
            // The owner filter keeps rows whose `#` is the RecNum of a carts row owned by this
            // user's record number.
            return FillGrid(Grid, CartListQuery, Search, Usr.GetUserRecNum());
        }

        public static void GetCartVariantList(DataGridView Grid, int RecNum)
        {
            FillGrid(Grid, "SELECT RecNum AS `#`, Info FROM cartvariants WHERE Cart = @p0", RecNum);
        }

        public static int CountCartVariants(int RecNum)
        {
            // COUNT(*) is never NULL, so 0 here means either no variants or a failed query.
            return (int)QueryNumber("SELECT COUNT(*) FROM cartvariants WHERE Cart = @p0", RecNum);
        }

        public static bool AddCartridge(string Title)
        {
            // The owner is the logged-in user's record number at the time of the call.
            return Execute("INSERT INTO carts (Title, Owner) VALUES (@p0, @p1)", Title, Usr.GetUserRecNum()) == 1;
        }

        /// <summary> The newest cartridge of this title, 0 when there is none </summary>
        public static int GetCartRecNum(string Title)
        {
            // With two carts titled alike, record numbers 7 and 12, this answers 12; MAX over no
            // rows is NULL and is folded to 0.
            return (int)QueryNumber("SELECT MAX(RecNum) FROM carts WHERE Title = @p0", Title);
        }

        public static uint GetCartOwner(int RecNum)
        {
            // A missing row and a failed query both answer 0.
            return (uint)QueryNumber("SELECT Owner FROM carts WHERE RecNum = @p0", RecNum);
        }

        public static bool DeleteCartridge(int RecNum)
        {
            // Deleting a record that is already gone affects no rows and so answers false, as the
            // tests check.
            return Execute("DELETE FROM carts WHERE RecNum = @p0", RecNum) == 1;
        }

        /// <summary> Writes text and flag columns; the keys are the column names </summary>
        public static bool UpdateCartStringData(int RecNum, Dictionary<string, string> Data)
        {
            // The keys are copied once, so the assignment list and the value list go in the same
            // order, with key i bound as @p(i+1). For example, {Info, SW-ID} gives `Info` = @p1,
            // `SW-ID` = @p2. Column names are put between backticks because some contain a dash or
            // start with a digit.
            List<string> Keys = Data.Keys.ToList();
            return UpdateCart(RecNum, Keys.Select((Key, i) => "`" + Key + "` = @p" + (i + 1)), Keys.Select(Key => Data[Key]));
        }

        /// <summary>
        /// Writes the number columns; the keys are the column names. Lookup values are names and are
        /// stored as their record numbers, so an unknown name fails the whole update.
        /// </summary>
        public static bool UpdateCartIntData(int RecNum, Dictionary<string, string> Data)
        {
            List<string> Keys = Data.Keys.ToList();
            // A lookup key becomes a subquery: Vendor at index 0 gives `Vendor` = (SELECT RecNum
            // FROM vendors WHERE Name = @p1). Other keys such as Year bind the string directly,
            // and the tests expect text like "early" to fail the update.
            return UpdateCart(RecNum, Keys.Select((Key, i) => "`" + Key + "` = " +
                                  (CartLookupColumns.TryGetValue(Key, out string Table)
                                      ? "(SELECT RecNum FROM " + Table + " WHERE Name = @p" + (i + 1) + ")"
                                      : "@p" + (i + 1))),
                              Keys.Select(Key => Data[Key]));
        }

        public static bool UpdateCartIcon(int RecNum, byte[] Icon)
        {
            // The record number is @p0 and the whole byte array goes in one parameter, @p1.
            return Execute("UPDATE carts SET Icon = @p1 WHERE RecNum = @p0", RecNum, Icon) == 1;
        }

        #endregion Cartridges

        /// <summary> The topic's help text: columns TextEN and TextDE </summary>
        public static DataTable GetHelpData(HelpForm.HelpTopic Topic)
        {
            // The topic is matched by its enum name, so HelpTopic.Login is looked up as "Login";
            // an unknown topic gives no rows.
            return Query("SELECT TextEN, TextDE FROM help WHERE Topic = @p0", Topic.ToString());
        }

        #endregion Public Methods
    }
}
