/*
 * Lets the retail tests reach the screens' database and drive Windows Forms screens without a
 * person. Db runs SQL with its values bound as @p0, @p1 and so on in argument order, and opens a
 * new connection for each call. Ui finds controls by name and raises their clicks. Its Answering
 * method answers modal dialogs from a timer that ticks inside each dialog's own message loop, so a
 * test action that blocks on a dialog still returns. The assembly attribute runs the tests one at
 * a time, because they share one database, the settings and the list of open forms.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zallelio.Tests
{
    /// <summary>The screens' own database (the SQL Server stand-in that .ci/run starts).</summary>
    static class Db
    {
        /// <summary>
        /// Reads the "connstrng" connection string from the test's configuration file on each call.
        /// </summary>
        static string Conn => ConfigurationManager.ConnectionStrings["connstrng"].ConnectionString;

        public static int Exec(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(Conn))
            using (var cmd = new SqlCommand(sql, conn))
            {
                // Values bind in order as @p0, @p1 and so on, which is how the SQL strings refer
                // to them.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        public static DataTable Query(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(Conn))
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                var dt = new DataTable();
                // Fill opens and closes the connection itself.
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        public static object Scalar(string sql, params object[] values)
        {
            var dt = Query(sql, values);
            // null when the query returns no rows; otherwise the first column of the first row.
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }
    }

    /// <summary>Drives the screens as a person would.</summary>
    static class Ui
    {
        /// <summary>
        /// Runs <paramref name="act"/>; every modal dialog that opens meanwhile (message boxes, print
        /// dialogs, the program's own dialogs) is handed to <paramref name="answer"/>, which answers it
        /// as a person would. Returns the captions and texts of the message boxes met, in order.
        /// </summary>
        public static List<string> Answering(Action<Form> answer, Action act)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking inside a dialog's
            // modal loop, so it can answer a dialog that act is blocked on.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Skips forms that are not modal or not visible, and forms already answered,
                    // so each dialog is answered and recorded once.
                    if (!f.Modal || !f.Visible || handled.Contains(f))
                        continue;
                    handled.Add(f);
                    // Records "caption|text"; a form without a message text gives an empty part
                    // after the bar.
                    seen.Add(f.Text + "|" + MessageText(f));
                    answer(f);
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>Answers every message box with <paramref name="result"/>.</summary>
        public static List<string> Answering(DialogResult result, Action act)
        {
            // Setting DialogResult on a modal form closes it with that result.
            return Answering(f => f.DialogResult = result, act);
        }

        static string MessageText(Form f)
        {
            var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            // Forms without a msgbox_text field give an empty text.
            return field == null ? "" : (string)field.GetValue(f);
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too; Single throws unless exactly one control has the
            // name.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string name)
        {
            Control c = form.Controls.Find(name, true).Single();
            // Buttons are clicked through PerformClick; other controls have their protected
            // OnClick called, so their Click handlers run.
            if (c is Button b)
                b.PerformClick();
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static T Open<T>() where T : Form
        {
            // The most recently opened form of that type, or null when none is open.
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        public static void CloseAll()
        {
            // Copies the list first, because disposing a form removes it from OpenForms.
            foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Application.DoEvents();
        }

        public static void Invoke(object target, string method, params object[] args)
        {
            // Finds the method by name, public or not, and pumps messages after calling it.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
            Application.DoEvents();
        }
    }
}
