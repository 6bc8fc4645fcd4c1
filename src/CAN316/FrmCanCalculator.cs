/*
 * Computes CAN bit-timing values in a small dialog. The Calculate and OK buttons both run
 * Calculate, which checks the rate text and runs Find for the nominal phase and, for CAN FD, again
 * for the data phase. It stores each phase's four values as strings in the static canBaud and
 * shows them through Describe. Find tries every BS1, BS2 and BRP in range.
 */
using ContentCore.Abstracts;
using ContentCore.Events;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CAN316
{
    /// <summary>
    /// Bit timing of the two CAN phases: nominal (…Z) and, for CAN FD, data (…D).
    /// </summary>
    public class CanBaud
    {
        public string BS1Z { get; set; }
        public string BS2Z { get; set; }
        public string BRPZ { get; set; }
        public string SJWZ { get; set; }
        public string BS1D { get; set; }
        public string BS2D { get; set; }
        public string BRPD { get; set; }
        public string SJWD { get; set; }
    }

    /// <summary>
    /// Finds BS1, BS2, BRP and SJW for a wanted bit rate under the panel's own formula: rate in
    /// kbit/s = 60000 / ((BS1 + 2 + BS2 + 1) × (BRP + 1)), sample point (BS1 + 2) / (BS1 + 2 + BS2 + 1),
    /// within BS1 1–16, BS2 1–8, BRP 1–1024. OK hands the result back through canBaud.
    /// </summary>
    public class FrmCanCalculator : Form
    {
        /// <summary>
        /// Static, so it outlives the dialog. Any successful Calculate, from either button,
        /// replaces it. Without CAN FD all four data fields hold "0".
        /// </summary>
        public static CanBaud canBaud;

        readonly bool isCanFd;
        readonly ISimpleLogger logger;
        internal readonly TextBox txtRate = new TextBox { Text = "500" };
        internal readonly TextBox txtDataRate = new TextBox { Text = "2000" };
        internal readonly Label lblResult = new Label { AutoSize = true };
        internal readonly Button btnOK = new Button { Text = "OK" };

        public FrmCanCalculator(bool isCanFd, ISimpleLogger logger)
        {
            this.isCanFd = isCanFd;
            this.logger = logger;
            Text = "CAN bit timing";
            ClientSize = new Size(420, 200);
            // With two columns, controls fill row by row in the order added, so each label shares
            // a row with its box.
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            table.Controls.Add(new Label { Text = "Bit rate (kbit/s)", AutoSize = true });
            table.Controls.Add(txtRate);
            if (isCanFd)
            {
                table.Controls.Add(new Label { Text = "Data rate (kbit/s)", AutoSize = true });
                table.Controls.Add(txtDataRate);
            }
            var btnCalc = new Button { Text = "Calculate" };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            table.Controls.Add(btnCalc);
            table.Controls.Add(lblResult);
            table.Controls.Add(btnOK);
            table.Controls.Add(btnCancel);
            Controls.Add(table);
            // Enter runs the OK handler, but the form closes only if Calculate succeeds. Cancel
            // closes with DialogResult.Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            btnCalc.Click += (s, e) => Calculate();
            btnOK.Click += (s, e) =>
            {
                if (Calculate())
                {
                    DialogResult = DialogResult.OK;
                }
            };
        }

        /// <summary>
        /// Fills canBaud and shows it; false, with a warning traced, on a rate that is not a number.
        /// </summary>
        internal bool Calculate()
        {
            // The data rate is checked only for CAN FD, by short-circuit evaluation. Zero or
            // negative rates are refused like non-numbers.
            if (!int.TryParse(txtRate.Text, out int rate) || rate <= 0
                || (isCanFd && (!int.TryParse(txtDataRate.Text, out int dataRate) || dataRate <= 0)))
            {
                logger.Trace("Bit rate: enter a whole number of kbit/s", TraceType.Warning);
                return false;
            }
            int[] nominal = Find(rate);
            // Parsing again cannot throw, since the check above passed. Without CAN FD the data
            // phase stays all zeros.
            int[] data = isCanFd ? Find(int.Parse(txtDataRate.Text)) : new int[4];
            canBaud = new CanBaud
            {
                BS1Z = nominal[0].ToString(), BS2Z = nominal[1].ToString(), BRPZ = nominal[2].ToString(), SJWZ = nominal[3].ToString(),
                BS1D = data[0].ToString(), BS2D = data[1].ToString(), BRPD = data[2].ToString(), SJWD = data[3].ToString(),
            };
            lblResult.Text = Describe("Nominal", nominal) + (isCanFd ? "\n" + Describe("Data", data) : "");
            return true;
        }

        static string Describe(string phase, int[] timing)
        {
            // Total time quanta is BS1 plus 2, plus BS2 plus 1. The shown rate is rounded down.
            int quanta = timing[0] + 2 + timing[1] + 1;
            return string.Format("{0}: BS1 {1}, BS2 {2}, BRP {3}, SJW {4} ({5} kbit/s, {6:0.#}%)", phase, timing[0], timing[1], timing[2], timing[3],
                Math.Floor(60000.0 / (quanta * (timing[2] + 1))), (timing[0] + 2) * 100.0 / quanta);
        }

        /// <summary>
        /// BS1, BS2, BRP and SJW giving the rate nearest the wanted one, and among those the
        /// sample point nearest 80%.
        /// </summary>
        internal static int[] Find(int rate)
        {
            int[] best = null;
            double bestRateError = double.MaxValue, bestSampleError = double.MaxValue;
            // The first candidate always beats double.MaxValue, so best is never null. Because the
            // test is strict, a candidate that only ties on both errors keeps the earlier one,
            // which has the lower BRP.
            for (int brp = 1; brp <= 1024; brp++)
            {
                for (int bs1 = 1; bs1 <= 16; bs1++)
                {
                    for (int bs2 = 1; bs2 <= 8; bs2++)
                    {
                        int quanta = bs1 + 2 + bs2 + 1;
                        double rateError = Math.Abs(60000.0 / (quanta * (brp + 1)) - rate);
                        double sampleError = Math.Abs((bs1 + 2.0) / quanta - 0.8);
                        // The 1e-9 margin treats rate errors equal up to rounding as ties, so the
                        // sample point then decides. For 500 kbit/s, BRP 4 with 24 quanta hits the
                        // rate exactly but reaches only 75%, since BS1 stops at 16. BRP 5 with BS1
                        // 14 and BS2 3 gives 20 quanta and exactly 80%, so it wins, with SJW 3.
                        if (rateError < bestRateError - 1e-9 || (Math.Abs(rateError - bestRateError) < 1e-9 && sampleError < bestSampleError))
                        {
                            bestRateError = rateError;
                            bestSampleError = sampleError;
                            // SJW is BS2 capped at 4.
                            best = new[] { bs1, bs2, brp, Math.Min(bs2, 4) };
                        }
                    }
                }
            }
            return best;
        }
    }
}
