/*
 * Drives the main window on the shared UI thread. One test checks that it opens with its trace
 * pane. Another traces a line through the window's logger, reads it back from the pane, then
 * clears the pane. The static helpers are shared with other test classes: TraceLines reads the
 * pane cells, Menu clicks an item by its text, PickDevice goes through the Devices dialog to
 * choose the first gateway found, and Button and All search the control tree.
 */
using App;
using ContentCore.Events;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsTheWindowWithItsTracePane()
        {
            // The window is made and shown on the UI thread. Every later access also goes through
            // Ui, because its controls belong to that thread.
            var form = Ui.Run(() => { var f = new MainForm(); f.Show(); return f; });
            Assert.True(Ui.Run(() => form.Visible && form.tracePane.Visible));
            Ui.Run(form.Close);
        }

        [Fact]
        public void TracedLineShowsWithTimeAndTypeAndClearEmptiesThePane()
        {
            var form = Ui.Run(() => { var f = new MainForm(); f.Show(); return f; });
            form.logger.Trace("hello", TraceType.Warning);
            // The pane is polled rather than read at once, since the traced line may not be in it
            // yet. The message sits in cell 2.
            Ui.WaitFor(() => TraceLines(form).Any(l => l[2] == "hello"));
            var cells = Ui.Run(() => TraceLines(form).Last());
            // Cell 0 must be a time such as 12:34:56.789.
            Assert.Matches(@"^\d\d:\d\d:\d\d\.\d{3}$", cells[0]);
            Assert.Equal(new[] { "Warning", "hello" }, cells.Skip(1));

            Ui.Run(() => form.btnClearTrace.PerformClick());
            Ui.WaitFor(() => form.tracePane.Items.Count == 0);
            Ui.Run(form.Close);
        }

        /// <summary>Each line of the trace pane as its time, type and message.</summary>
        internal static string[][] TraceLines(MainForm form) =>
            form.tracePane.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();

        /// <summary>Clicks an item of the main window's menu; Post it when the item opens a dialog.</summary>
        internal static void Menu(MainForm form, string menu, string item) =>
            ((ToolStripMenuItem)form.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == menu))
                .DropDownItems.Cast<ToolStripItem>().First(i => i.Text == item).PerformClick();

        /// <summary>Devices, Search, then the first gateway found is picked.</summary>
        internal static void PickDevice(MainForm form)
        {
            // This is posted, not run, because the button opens a dialog and Run would not return
            // until the dialog closed. OpenForm then waits for the dialog to appear.
            Ui.Post(() => Button(form, "Devices").PerformClick());
            var devices = Ui.OpenForm<ContentCore.Communication.NetConnectForm>();
            Ui.Run(devices.Search);
            // btnSearch is enabled again once the search ends, so both conditions together mean a
            // finished search with at least one row.
            Ui.WaitFor(() => devices.btnSearch.Enabled && devices.lvDevices.Items.Count > 0);
            Ui.Run(() => { devices.lvDevices.Items[0].Selected = true; devices.btnSelect.PerformClick(); });
            // The dialog hides itself after a selection.
            Ui.WaitFor(() => !devices.Visible);
        }

        internal static Button Button(Control root, string text) =>
            All(root).OfType<Button>().First(b => b.Text == text);

        /// <summary>
        /// The walk is depth-first, with each control before its children. The root itself is left
        /// out.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<Control> All(Control root) =>
            root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }
}
