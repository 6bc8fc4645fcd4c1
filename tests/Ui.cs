using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// One UI thread with a message loop, as Program.Main runs it; tests make and drive their
    /// windows on it.
    /// </summary>
    static class Ui
    {
        static readonly Control marshal;

        static Ui()
        {
            var ready = new ManualResetEventSlim();
            Control created = null;
            var thread = new Thread(() =>
            {
                created = new Control();
                created.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            marshal = created;
        }

        public static T Run<T>(Func<T> func) => (T)marshal.Invoke(func);

        public static void Run(Action action) => marshal.Invoke(action);

        /// <summary>Starts an action that may open a modal box, without waiting for it.</summary>
        public static void Post(Action action) => marshal.BeginInvoke(action);

        /// <summary>Waits for a message box, closes it and gives its text.</summary>
        public static string CloseBox(int ms = 30000)
        {
            string text = null;
            WaitFor(() =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return false;
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.Close();
                return true;
            }, ms);
            return text;
        }

        /// <summary>Waits for a window of type T to be open and gives it.</summary>
        public static T OpenForm<T>() where T : Form
        {
            T form = null;
            WaitFor(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault()) != null);
            return form;
        }

        /// <summary>Types a standard frame 123 and an extended frame 1ABCDEF into the first two rows of a filter list.</summary>
        public static void FillTwoFilterRows(DataGridView table)
        {
            table.EndEdit();
            var rows = ((System.Data.DataTable)table.DataSource).Rows;
            rows[0]["Type"] = "Standard frame";
            rows[0]["ID"] = "123";
            rows[1]["Type"] = "Extended frame";
            rows[1]["ID"] = "1ABCDEF";
        }

        /// <summary>Calls a private handler of a control, as its event would.</summary>
        public static void Raise(object target, string handler, params object[] args) =>
            target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);

        public static void WaitFor(Func<bool> condition, int ms = 15000, [CallerFilePath] string file = "", [CallerLineNumber] int line = 0)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < end, "timed out waiting at " + System.IO.Path.GetFileName(file) + ":" + line);
                Thread.Sleep(50);
            }
        }
    }
}
