using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace StudentMangerSys.Tests
{
    /// <summary>
    /// Drives the program's windows as a user does: fills their fields, clicks their buttons and
    /// menu items, and closes and returns the texts of the message boxes a click shows.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Starts from a fresh database, signed in as the default account.</summary>
        public static void FreshStart()
        {
            DbHelper.connection.Close();
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StuMangerSystem.db"));
            SignIn("admin", "admin");
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Members).GetValue(form);
        }

        /// <summary>Sets text fields by name: Fill(form, "name1", "text1", "name2", "text2", ...).</summary>
        public static void Fill(Form form, params string[] pairs)
        {
            for (int i = 0; i < pairs.Length; i += 2)
                Get<Control>(form, pairs[i]).Text = pairs[i + 1];
        }

        public static List<string> Click(object form, string field)
        {
            object item = Get<object>(form, field);
            return Run(() =>
            {
                if (item is Button)
                    ((Button)item).PerformClick();
                else
                    ((ToolStripItem)item).PerformClick();
            });
        }

        public static List<string> Menu(string item)
        {
            return Click(MainForm.GetInstanse(), item);
        }

        public static List<string> SignIn(string user, string password)
        {
            Login login = Login.GetInstance();
            login.Show();
            Fill(login, "username", user, "password", password);
            return Click(login, "LoginButton");
        }

        /// <summary>The rows a window's grid shows.</summary>
        public static DataTable Grid(Form form)
        {
            foreach (FieldInfo field in form.GetType().GetFields(Members))
                if (field.FieldType == typeof(DataGrid))
                    return (DataTable)((DataGrid)field.GetValue(form)).DataSource;
            return null;
        }

        public static List<object> Column(Form form, string heading)
        {
            List<object> values = new List<object>();
            foreach (DataRow row in Grid(form).Rows)
                values.Add(row[heading]);
            return values;
        }

        /// <summary>Raises the window's FormClosing for the reason; true when the close may go on.</summary>
        public static bool Closes(Form form, CloseReason reason)
        {
            FormClosingEventArgs e = new FormClosingEventArgs(reason, false);
            typeof(Form).GetMethod("OnFormClosing", Members).Invoke(form, new object[] { e });
            return !e.Cancel;
        }

        /// <summary>A newly made window, for those that read the database only when made.</summary>
        public static T New<T>()
        {
            return (T)Activator.CreateInstance(typeof(T), true);
        }

        static List<string> Run(Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", Members);
                    if (text != null)
                    {
                        texts.Add((string)text.GetValue(form));
                        form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }
    }
}
