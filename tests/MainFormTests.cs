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
            var form = Ui.Run(() => { var f = new MainForm(); f.Show(); return f; });
            Assert.True(Ui.Run(() => form.Visible && form.tracePane.Visible));
            Ui.Run(form.Close);
        }

        [Fact]
        public void TracedLineShowsWithTimeAndTypeAndClearEmptiesThePane()
        {
            var form = Ui.Run(() => { var f = new MainForm(); f.Show(); return f; });
            form.logger.Trace("hello", TraceType.Warning);
            Ui.WaitFor(() => form.tracePane.Items.Count == 1);
            var cells = Ui.Run(() => form.tracePane.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
            Assert.Matches(@"^\d\d:\d\d:\d\d\.\d{3}$", cells[0]);
            Assert.Equal(new[] { "Warning", "hello" }, cells.Skip(1));

            Ui.Run(() => Button(form, "Clear").PerformClick());
            Ui.WaitFor(() => form.tracePane.Items.Count == 0);
            Ui.Run(form.Close);
        }

        internal static Button Button(Control root, string text) =>
            All(root).OfType<Button>().First(b => b.Text == text);

        internal static System.Collections.Generic.IEnumerable<Control> All(Control root) =>
            root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }
}
