using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CostTests {
    /// <summary>
    /// A fresh working folder with Robo_DB1.accdb made from the shipped schema; it is the current
    /// folder while the test runs, as the program's connection string names the file relatively.
    /// The settings folders point into it too, so no test touches the user's own settings.
    /// </summary>
    public sealed class TestDb : IDisposable {
        public readonly string Dir;

        public TestDb() {
            Dir = Path.Combine(Path.GetTempPath(), "costtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Dir, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Dir, "data"));
            Environment.CurrentDirectory = Dir;
            Exec(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Robo_DB1.sql")));
        }

        public string DbFile { get { return Path.Combine(Dir, "Robo_DB1.accdb"); } }

        public void Exec(string sql, params object[] args) {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, args)) cmd.ExecuteNonQuery();
        }

        public long Int(string sql, params object[] args) {
            return Convert.ToInt64(Scalar(sql, args));
        }

        public object Scalar(string sql, params object[] args) {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, args)) return cmd.ExecuteScalar();
        }

        /// <summary>One month's Cost_Web and Cost_Hand rows of both shops (IDs id and id+1); column
        /// k (2..21) holds web + k (Web) and hand + k (Hand), shop Y adding 1000 to each.</summary>
        public void AddMonth(int yymm, int id, int web, int hand) {
            string label = (yymm / 100) + "年" + (yymm % 100).ToString("00") + "月";
            foreach (string table in new[] { "Cost_Web", "Cost_Hand" }) {
                int baseValue = table == "Cost_Web" ? web : hand;
                for (int shop = 0; shop < 2; shop++) {
                    string cols = "ID, [月], int_yymm, [分類], memo", vals = "@p0, @p1, @p2, @p3, @p4";
                    List<object> args = new List<object> { id + shop, label, yymm, (shop + 1).ToString(), table + shop };
                    for (int k = 2; k <= 21; k++) {
                        cols += ", [" + Columns[k] + "]";
                        vals += ", @p" + args.Count;
                        args.Add(baseValue == 0 ? 0 : baseValue + k + shop * 1000);
                    }
                    Exec("INSERT INTO " + table + " (" + cols + ") VALUES (" + vals + ")", args.ToArray());
                }
            }
        }

        public static readonly string[] Columns = { "ID", "月", "売上額", "Coupon利用額", "Point_付与額", "広告費_固定",
            "広告費_CPC", "0_Pay", "1_Pay", "2_Pay", "3_Pay", "クレジット", "銀行", "郵便局", "代引き", "後払い", "コンビニ",
            "Point利用額", "その他", "売上件数", "目標売上_M", "Access" };

        private SqliteConnection Open() {
            SqliteConnection conn = new SqliteConnection("Data Source=" + DbFile);
            conn.Open();
            return conn;
        }

        private static SqliteCommand Command(SqliteConnection conn, string sql, object[] args) {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
            return cmd;
        }

        public void Dispose() {
            Environment.CurrentDirectory = Path.GetTempPath();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    /// <summary>Drives the program's windows the way a user would, from a WinForms timer.</summary>
    public static class Ui {
        /// <summary>Each time the program shows a message box, records its text and answers it.</summary>
        public static Timer AnswerMessageBoxes(List<string> seen, DialogResult answer = DialogResult.OK) {
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) => {
                foreach (Form f in Application.OpenForms) {
                    if (f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm") {
                        seen.Add(f.Text + ":" + Field<object>(f, "msgbox_text"));
                        f.DialogResult = answer;
                        f.Close();
                        break;
                    }
                }
            };
            t.Start();
            return t;
        }

        /// <summary>Each time a window of the named type opens, runs act on it once, outside the
        /// timer's tick (act may open further modal windows).</summary>
        public static Timer OnEachForm(string typeName, Action<Form> act) {
            HashSet<Form> seen = new HashSet<Form>();
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) => {
                foreach (Form f in Application.OpenForms) {
                    if (f.GetType().FullName == typeName && f.Visible && seen.Add(f)) {
                        Form g = f;
                        g.BeginInvoke((Action)(() => act(g)));
                        break;
                    }
                }
            };
            t.Start();
            return t;
        }

        /// <summary>Answers every file dialog with the path given (null: cancels it). Mono's dialog
        /// opens in the folder it last showed (kept in ~/.mono/mwf_config), where a typed path is
        /// not taken once that folder (an earlier run's test folder) is gone: it starts in the
        /// current folder instead.</summary>
        public static Timer AnswerFileDialogs(Func<string> path) {
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig")
                .GetMethod("SetValue", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(null, new object[] { "FileDialog", "LastFolder", Environment.CurrentDirectory });
            return OnEachForm("System.Windows.Forms.CommonDialog+DialogForm", d => {
                string p = path();
                if (p != null) {
                    foreach (Control c in d.Controls)
                        if (c is ComboBox && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList) c.Text = p;
                }
                ((Button)(p == null ? d.CancelButton : d.AcceptButton)).PerformClick();
            });
        }

        /// <summary>Chooses an item of the main window's メニュー.</summary>
        public static void Menu(object form, string item) {
            Field<ToolStripMenuItem>(form, item).PerformClick();
        }

        /// <summary>A private field of the program's object, as a window shows it.</summary>
        public static T Field<T>(object o, string name) {
            for (Type t = o.GetType(); t != null; t = t.BaseType) {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static string Text(object form, string label) {
            return Field<Control>(form, label).Text;
        }

        public static void Click(object form, string button) {
            Field<Button>(form, button).PerformClick();
        }
    }
}
