/*
 * Prepares test data and drives the program's main window for the tests. The static constructor of
 * Db runs once, before Db is first used: it deletes rows whose names start with "Test " and resets
 * four test users to a known password and level. App queues each test onto one dedicated STA
 * thread that shows a fresh MainForm, blocks the test thread until that work finishes, and then
 * rethrows any failure there. Reflection helpers reach MainForm's private fields, handlers and
 * modes. Test parallelization is switched off for the assembly, so tests run one at a time.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TI_99_Asset_Cloud_Database.Tests
{
    /// <summary> The tests' own rows, written with the program's account; test rows start with "Test " </summary>
    internal static class Db
    {
        /// <summary>
        /// Every test user gets this password, stored through Tools.HashPass.
        /// </summary>
        public const string Password = "password1";

        static Db()
        {
            // Variants are deleted first because they are found only through a join to their
            // cart's title, which would be gone once the carts are deleted.
            Exec("DELETE v FROM cartvariants v JOIN carts c ON c.RecNum = v.Cart WHERE c.Title LIKE 'Test %'");
            // Each entry holds a table and its name column, which are completed with the pattern,
            // e.g. "DELETE FROM carts WHERE Title LIKE 'Test %'".
            foreach (string table in new[] { "carts WHERE Title", "vendors WHERE Name", "authors WHERE Name", "groms WHERE Name" })
                Exec("DELETE FROM " + table + " LIKE 'Test %'");
            // On a duplicate key the existing row's password, level, mail and language are
            // overwritten, so a user changed by an earlier run starts from the same state.
            foreach (string[] user in new[] { new[] { "tuser", "User" }, new[] { "tsuper", "Super" }, new[] { "tadmin", "Admin" }, new[] { "tlocked", "Locked" } })
                Exec("INSERT INTO users (UserAlias, UserPass, UserLevel) VALUES (@p0, @p1, @p2) " +
                     "ON DUPLICATE KEY UPDATE UserPass = @p1, UserLevel = @p2, UserMail = '', UserLang = 'eng'", user[0], Tools.HashPass(Password), user[1]);
        }

        /// <summary>
        /// Each call opens its own connection and returns the first column of the first row, or
        /// null when there is none.
        /// </summary>
        public static object Exec(string sql, params object[] args)
        {
            using (var connection = new MySqlConnection(Conn.ConnectionString))
            {
                connection.Open();
                var command = new MySqlCommand(sql, connection);
                // Argument i binds to @p{i}, so the SQL must name the parameters in the order they
                // are passed.
                for (int i = 0; i < args.Length; i++) command.Parameters.AddWithValue("@p" + i, args[i]);
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// An unknown alias gives a null scalar, which Convert.ToUInt32 turns into 0.
        /// </summary>
        public static uint UserRecNum(string alias) => Convert.ToUInt32(Exec("SELECT RecNum FROM users WHERE UserAlias = @p0", alias));

        /// <summary> A cartridge of the given owner, its record number </summary>
        public static int Cart(string title, string owner) =>
            Convert.ToInt32(Exec("INSERT INTO carts (Title, Owner) VALUES (@p0, @p1); SELECT LAST_INSERT_ID()", title, UserRecNum(owner)));

        public static string JpegFile(Color color)
        {
            // The file name comes from the colour name, so Color.Red gives test-icon-Red.jpg, and
            // each call with the same colour overwrites that file.
            string file = Path.Combine(Path.GetTempPath(), "test-icon-" + color.Name + ".jpg");
            using (var bitmap = new Bitmap(8, 6))
            {
                using (var graphics = Graphics.FromImage(bitmap)) graphics.Clear(color);
                bitmap.Save(file, ImageFormat.Jpeg);
            }
            return file;
        }
    }

    /// <summary> The main window, shown under Xvfb on a thread of its own, with its private members at hand </summary>
    internal sealed class App
    {
        /// <summary>
        /// Non-public instance members only.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        public MainForm Form;

        /// <summary>
        /// One thread runs every window of the tests: Mono's WinForms hands asynchronous work back to
        /// the thread that first used it.
        /// </summary>
        private static readonly BlockingCollection<Action> UiThreadWork = new BlockingCollection<Action>();

        /// <summary>
        /// Background, so the endless consuming loop does not keep the test process alive.
        /// </summary>
        static App()
        {
            var thread = new Thread(() => { foreach (Action work in UiThreadWork.GetConsumingEnumerable()) work(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action<App> test)
        {
            Exception failure = null;
            using (var done = new ManualResetEventSlim())
            {
                UiThreadWork.Add(() =>
                {
                    var app = new App { Form = new MainForm() };
                    try
                    {
                        app.Form.Show();
                        Application.DoEvents();
                        test(app);
                    }
                    catch (Exception e)
                    {
                        // Reflection wraps a handler's exception in TargetInvocationException, so
                        // the inner exception is kept to let the test see the original assertion.
                        failure = e is TargetInvocationException ? e.InnerException : e;
                    }
                    finally
                    {
                        // Cleanup runs even on failure, so the next test gets a new form and no
                        // leftover busy callback.
                        app.Form.Dispose();
                        Dba.SetBusyCallback(null, null);
                        done.Set();
                    }
                });
                done.Wait();
            }
            // Rethrows on the test's own thread while keeping the original stack trace.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        public T Get<T>(string field) => (T)typeof(MainForm).GetField(field, Private).GetValue(Form);

        public object Call(string method, params object[] args) => typeof(MainForm).GetMethod(method, Private).Invoke(Form, args);

        /// <summary>
        /// Calls the handler as WinForms would, with the form as sender.
        /// </summary>
        public void Handle(string handler, EventArgs e = null) => Call(handler, Form, e ?? EventArgs.Empty);

        /// <summary>
        /// Parses the name into MainForm's private nested Modes enum.
        /// </summary>
        public void SetMode(string mode) => Call("SetMode", Enum.Parse(typeof(MainForm).GetNestedType("Modes", BindingFlags.NonPublic), mode));

        public string Mode => Get<object>("CurrentMode").ToString();

        /// <summary> Connects, then does what Login does once the password matched; the user's record number </summary>
        public uint LogIn(string alias)
        {
            // The first tick connects, and GetUserData must succeed before the mode is set to
            // AM_Login so the second tick can act on it.
            uint recNum = Db.UserRecNum(alias);
            Handle("StateControlTimer_Tick");
            Assert.True(Usr.GetUserData(alias));
            SetMode("AM_Login");
            Handle("StateControlTimer_Tick");
            return recNum;
        }

        /// <summary> Lets the window handle its events until the condition holds </summary>
        public static void WaitFor(Func<bool> condition)
        {
            // Pumps messages every 20 ms and, after 10 seconds, returns without failing, so the
            // caller must assert afterwards.
            for (DateTime end = DateTime.Now.AddSeconds(10); !condition() && DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        public DataGridViewRow Row(string grid, string title)
        {
            foreach (DataGridViewRow row in Get<DataGridView>(grid).Rows)
                if (row.Cells["Title"].Value.ToString() == title) return row;
            // No row's Title text matches exactly.
            return null;
        }
    }
}
