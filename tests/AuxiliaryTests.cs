using App;
using System;
using System.Linq;
using System.Windows.Forms;
using TORMERIX;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The LoRa calculator from the Tools menu, on cases worked out by hand from its formulas.
    /// </summary>
    public class AuxiliaryTests : IDisposable
    {
        readonly MainForm form = Ui.Run(() => { var f = new MainForm(); f.Show(); return f; });
        readonly frmAuxiliary calc;

        public AuxiliaryTests()
        {
            Ui.Post(() => MainFormTests.Menu(form, "Tools", "LoRa calculator"));
            calc = Ui.OpenForm<frmAuxiliary>();
        }

        public void Dispose()
        {
            Ui.Run(() => { if (!calc.IsDisposed) calc.Close(); form.Close(); });
        }

        T Find<T>(string name) where T : Control => (T)calc.Controls.Find(name, true).Single();

        string[] Calculate()
        {
            Ui.Run(() => Find<Button>("btnCal").PerformClick());
            return Ui.Run(() => new[] { "txtCollectionCycle", "txtReport", "txtOfflineCheck" }.Select(n => Find<TextBox>(n).Text).ToArray());
        }

        [Fact]
        public void CyclesFollowTheAirTimeFormulas()
        {
            // Level 6 is SF 10 at 250 kHz: a symbol lasts 1024 / 250 = 4.096 ms, the preamble
            // 10.25 symbols = 41.984 ms; 10 + 19 bytes take 8 + ceil(236 / 40) * 5 = 38 symbols =
            // 155.648 ms, so a packet takes 197.632 ms. Ten nodes, no network: ceil(197.632 * 3 * 10 / 1000) = 6 s.
            Ui.Run(() => { Find<ComboBox>("cmbChannel1Speed").SelectedIndex = 6; Find<TextBox>("txtDataLen").Text = "10"; });
            Assert.Equal(new[] { "6", "60", "60" }, Calculate());

            // Networked, active report without resend, 1 s slot: ceil((197.632 * 8 + 1000) * 1.5 * 10 / 1000)
            // = ceil(38.72) = 39 s, offline check three report cycles.
            Ui.Run(() => { Find<RadioButton>("rdBtnZw").Checked = true; Find<RadioButton>("rdbtnInitiativeReport").Checked = true; });
            Assert.Equal(new[] { "60", "39", "117" }, Calculate());

            // Level 3 is SF 11 at 125 kHz with FEC, 20 bytes, 5 nodes, broadcast: a symbol lasts
            // 16.384 ms, the packet 10.25 + 8 + ceil(312 / 44) * 6 = 66.25 symbols = 1085.44 ms,
            // collection ceil(1085.44 * 3 * 5 / 1000) = 17 s, offline check 51 s.
            Ui.Run(() =>
            {
                Find<RadioButton>("rdbtnBroadTran").Checked = true;
                Find<ComboBox>("cmbChannel1Speed").SelectedIndex = 3;
                Find<CheckBox>("chbChannel1Fec").Checked = true;
                Find<TextBox>("txtDataLen").Text = "20";
                Find<TextBox>("txtNodeNum").Text = "5";
            });
            Assert.Equal(new[] { "17", "60", "51" }, Calculate());
        }

        [Fact]
        public void NodeCountOutOfRangeIsReportedAndReset()
        {
            Ui.Run(() => { Find<RadioButton>("rdBtnZw").Checked = true; Find<TextBox>("txtNodeNum").Text = "500"; });
            Ui.Post(() => Find<Button>("btnCal").PerformClick());
            Assert.Equal("The range is 1~200: Number of nodes was reset to 10", Ui.CloseBox());
            Ui.WaitFor(() => Find<TextBox>("txtNodeNum").Text == "10");
        }

        [Fact]
        public void FillHandsTheResultsOnAndCloses()
        {
            Ui.Run(() => Find<ComboBox>("cmbChannel1Speed").SelectedIndex = 6);
            Calculate();
            Ui.Run(() => Find<Button>("btnFill").PerformClick());
            Ui.WaitFor(() => calc.IsDisposed || !calc.Visible);
            Assert.Contains("Report cycle 60, offline check 60, collection cycle 6",
                Ui.Run(() => MainFormTests.TraceLines(form).Select(l => l[2]).ToArray()));
        }
    }
}
