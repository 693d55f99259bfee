using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using MySqlConnector;
using PluginInterface;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace QuaraTo.Tests
{
    /// <summary>Sets the host stand-in's settings for the tests (the database on this machine) and reaches
    /// the forms' members as their event handlers do.</summary>
    static class Host
    {
        public static readonly string Db = Environment.GetEnvironmentVariable("QUARATO_DB")
            ?? "Server=127.0.0.1;Port=3306;Database=quarato;User ID=quarato;Password=quarato;CharSet=utf8mb4";

        public static void Reset()
        {
            Errors.Clear();
            FormPlugin.DBRes.ConnectionString = Db;
            FormPlugin.DBRes.Params.Clear();
            FormPlugin.UserID = 1;
            FormPlugin.DefaultSettings.active_warehouse_id = 1;
            FormPlugin.DefaultSettings.emdjor_Version = FormPlugin.DefaultSettings.EMDJOR_VERSION.EMD;
            FormPlugin.DefaultSettings.is_enable_VAT = false;
            EMD_Staffs.Actions.emd_receipt = null;
        }

        /// <summary>Runs SQL on the test database (to put rows in place).</summary>
        public static void Sql(string text, params (string, object)[] values)
        {
            using (var conn = new MySqlConnection(Db))
            using (var cmd = new MySqlCommand(text, conn))
            {
                foreach (var (name, value) in values) cmd.Parameters.AddWithValue(name, value);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Runs the action; each window it opens is handed to answer once it shows (answer closes
        /// it, or returns null to leave it), and the windows' texts (a message box's message) are returned.</summary>
        public static List<string> Answering(Action action, Func<Form, DialogResult?> answer)
        {
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !seen.Add(f)) continue;
                    FieldInfo message = f.GetType().GetField("msgbox_text", All);
                    texts.Add(message != null ? (string)message.GetValue(f) : f.Text);
                    DialogResult? result = answer(f);
                    if (result != null) { f.DialogResult = result.Value; f.Close(); }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>Exceptions the forms' event handlers threw while a window was open, as the host's loop gets them.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();

        static Host()
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) => Errors.Add(e.Exception);
        }

        /// <summary>Answers a save dialog with the file name it proposes.</summary>
        public static DialogResult? Save(Form dialog)
        {
            foreach (Control c in Descendants(dialog))
                if (c is Button b && (b.Text.Contains("Save") || b.Text.Contains("Open"))) { b.PerformClick(); return null; }
            return DialogResult.Cancel;
        }

        static IEnumerable<Control> Descendants(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));

        /// <summary>Lets the windows handle their pending messages and timers, as the host's loop would,
        /// keeping what their handlers throw in Errors.</summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                System.Threading.Thread.Sleep(20);
                try { Application.DoEvents(); } catch (Exception e) { Errors.Add(e); }
            }
        }

        /// <summary>Shows the form (its Load runs) and lets it handle its pending messages (Shown runs).</summary>
        public static T Opened<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object form, string name)
        {
            Type t = form.GetType();
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(form);
                PropertyInfo p = t.GetProperty(name, All);
                if (p != null) return (T)p.GetValue(form);
            }
            throw new MissingMemberException(form.GetType().Name, name);
        }

        public static object Call(object form, string name, params object[] args) =>
            form.GetType().GetMethod(name, All).Invoke(form, args);
    }
}
