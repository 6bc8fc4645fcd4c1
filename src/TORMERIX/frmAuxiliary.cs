/*
 * A dialog that estimates timing values for a radio network of nodes and hands them back to its
 * opener. The rate level picked in cmbChannel1Speed is looked up in a fixed table to get spreading
 * factor and bandwidth; btnCal_Click validates the text boxes, then chains symbol time, preamble,
 * payload and packet time into a collection cycle, report cycle and offline check time, and writes
 * the three results into text boxes. btnFill_Click passes those texts to FillEvent subscribers and
 * closes the form. rdBtn_CheckedChanged enables or disables inputs to match the selected mode, and
 * Load sets the initial rate and mode.
 */
using ContentCore.Abstracts;
using ContentCore.Helpers;
using ContentCore.Models;
using Localization;
using System;
using System.Collections.Generic;


using System.Linq;

using System.Windows.Forms;

namespace TORMERIX
{
    public partial class frmAuxiliary : Form
    {
        private readonly ISimpleLogger logger;

        /// <summary>
        /// Rate table filled once by the constructor and searched by RateLevel in btnCal_Click; a
        /// second fill would add duplicates, and Find would return the first match.
        /// </summary>
        List<RateModel> lisRateModels = new List<RateModel>();

        /// <summary>
        /// Arguments arrive in the order report cycle, offline check, collection cycle, which
        /// differs from the order of the result boxes on the form.
        /// </summary>
        public delegate void FillEventDelegate(string strReportCycle, string strOfflinCheck, string strCollection);
        public event FillEventDelegate FillEvent;

        public frmAuxiliary(ISimpleLogger logger)
        {
            InitializeComponent();
            this.logger = logger;
            // The table must be filled before any calculation, since btnCal_Click reads it without
            // checking that it is empty.
            rateModelAddAll();
        }

        /// <summary>
        /// Twelve levels, 0 to 11. Symbol time 2^SF/BW never grows as the level rises: level 0
        /// gives 4096/62.5 = 65.536, level 6 gives 1024/250 = 4.096, level 11 gives 128/500 =
        /// 0.256. Levels 2 and 3, 5 and 6, and 8 and 9 tie.
        /// </summary>
        private void rateModelAddAll()
        {
            RateModel rateModel = new RateModel()
            {
                RateLevel = 0,
                SpreadingFactor = 12,
                BandWidth = 62.5
            };

            lisRateModels.Add(rateModel);

            rateModel = new RateModel()
            {
                RateLevel = 1,
                SpreadingFactor = 11,
                BandWidth = 62.5
            };
            lisRateModels.Add(rateModel);

            rateModel = new RateModel()
            {
                RateLevel = 2,
                SpreadingFactor = 10,
                BandWidth = 62.5
            };
            lisRateModels.Add(rateModel);

            rateModel = new RateModel()
            {
                RateLevel = 3,
                SpreadingFactor = 11,
                BandWidth = 125
            };
            lisRateModels.Add(rateModel);


            rateModel = new RateModel()
            {
                RateLevel = 4,
                SpreadingFactor = 10,
                BandWidth = 125
            };
            lisRateModels.Add(rateModel);

            rateModel = new RateModel()
            {
                RateLevel = 5,
                SpreadingFactor = 9,
                BandWidth = 125
            };
            lisRateModels.Add(rateModel);


            rateModel = new RateModel()
            {
                RateLevel = 6,
                SpreadingFactor = 10,
                BandWidth = 250
            };
            lisRateModels.Add(rateModel);

            rateModel = new RateModel()
            {
                RateLevel = 7,
                SpreadingFactor = 9,
                BandWidth = 250
            };
            lisRateModels.Add(rateModel);

            rateModel = new RateModel()
            {
                RateLevel = 8,
                SpreadingFactor = 8,
                BandWidth = 250
            };
            lisRateModels.Add(rateModel);

            rateModel = new RateModel()
            {
                RateLevel = 9,
                SpreadingFactor = 9,
                BandWidth = 500
            };
            lisRateModels.Add(rateModel);

            rateModel = new RateModel()
            {
                RateLevel = 10,
                SpreadingFactor = 8,
                BandWidth = 500
            };
            lisRateModels.Add(rateModel);

            rateModel = new RateModel()
            {
                RateLevel = 11,
                SpreadingFactor = 7,
                BandWidth = 500
            };
            lisRateModels.Add(rateModel);




        }

        /// <summary>
        /// 符号周期
        /// </summary>
        private double CalculateSymbolTime(double SF, double BW)
        {
            double symbolTime = 0;
            try
            {
                // Example: SF 10, BW 250 gives 1024 / 250 = 4.096; the rest of the chain treats
                // this as milliseconds.
                symbolTime = Math.Pow(2, SF) / BW;
            }
            catch (Exception ex)
            {
                MessageBox.Show("CalculateSymbolTime:" + ex.Message);
            }

            return symbolTime;
        }

        /// <summary>
        /// 计算前导时间
        /// </summary>
        private double CalculatePreamble(double dCalculateSymbolTime, double nPreamble)
        {
            // Parsed outside the try, so non-numeric wake-up text throws to the caller, where
            // btnCal_Click's outer catch reports it. With low power checked, the preamble time is
            // the wake-up period itself.
            double dPreamble = double.Parse(txtWakeUP.Text);
            try
            {
                if (!chbNodeLowPower.Checked)
                {
                    // Example with nPreamble 6 and symbol time 4.096: (6 + 4.25) × 4.096 = 41.984.
                    dPreamble = (nPreamble + 4.25) * dCalculateSymbolTime;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("CalculatePreamble:" + ex.Message);
            }

            return dPreamble;
        }

        /// <summary>
        /// 计算有效荷载时间
        /// </summary>
        private double CalculatePayloadTime(double PL, double SF, double H, double DE, double CR, double dCalculateSymbolTime)
        {
            double PayloadTime = 0;
            try
            {

                // The ceiling rounds up to whole blocks of (CR + 4) symbols, and Max clamps a
                // negative block count to 0, leaving the 8 base symbols. Example: PL 29, SF 10, H
                // 0, DE 0, CR 1: (232 − 40 + 28 + 16) / 40 = 5.9, which rounds up to 6; 6 × 5 =
                // 30, plus 8 gives 38 symbols; 38 × 4.096 = 155.648.
                PayloadTime = (8 + Math.Max((Math.Ceiling((8 * PL - 4 * SF + 28 + 16 - 20 * H) / (4 * (SF - 2 * DE))) * (CR + 4)), 0)) * dCalculateSymbolTime;
            }
            catch (Exception ex)
            {
                MessageBox.Show("CalculatePreamble:" + ex.Message);
            }

            return PayloadTime;
        }

        private double CalculatePacketTime(double dPayloadTime, double dPreamble)
        {
            return dPayloadTime + dPreamble;
        }

        /// <summary>
        /// 计算采集周期
        /// </summary>
        private double CalculateCollectionCycle(double dPacketTime, double nNode)
        {
            double dCollectionCycle = 0;
            try
            {
                // Each node's packet is counted twice, with a 1.5 margin, and the ms total becomes
                // whole seconds rounded up. Example: packet 197.632, 10 nodes: 197.632 × 3 × 10 /
                // 1000 = 5.929, rounded up to 6.
                dCollectionCycle = Math.Ceiling(dPacketTime * 2 * 1.5 * nNode / 1000);
            }
            catch (Exception ex)
            {
                MessageBox.Show("CalculateCollectionCycle:" + ex.Message);
            }

            return dCollectionCycle;
        }

        /// <summary>
        /// 计算离线判定时间
        /// </summary>
        private double CalculateOfflineChecked(double dCollection)
        {
            // Example: collection cycle 6 gives 18.
            return dCollection * 3;
        }

        /// <summary>
        /// 计算离线判定时间
        /// </summary>
        private double CalculateReportOfflineChecked(double dReport)
        {
            return dReport * 3;
        }

        /// <summary>
        /// 计算上报周期
        /// </summary>
        private double CalculateReportCycle(double dPacket, double dSlot, double nNode)
        {
            double dReportCycle = 0;
            try
            {
                // Per node: two packet times plus the report slot (seconds converted to ms), with
                // a 1.5 margin. Example: packet 197.632, slot 1, 10 nodes: (395.264 + 1000) × 15 /
                // 1000 = 20.93, rounded up to 21.
                dReportCycle = Math.Ceiling((dPacket * 2 + dSlot * 1000) * 1.5 * nNode / 1000);
            }
            catch (Exception ex)
            {
                MessageBox.Show("CalculateReportCycle:" + ex.Message);
            }

            return dReportCycle;
        }

        private double CalculateReportCycleWithoutResend(double dPacket, double dSlot, double nNode)
        {
            double dReportCycle = 0;
            try
            {
                // Same as CalculateReportCycle but counts eight packet times per node. With the
                // same inputs: (1581.056 + 1000) × 0.015 = 38.72, rounded up to 39.
                dReportCycle = Math.Ceiling((dPacket * 8 + dSlot * 1000) * 1.5 * nNode / 1000);
            }
            catch (Exception ex)
            {
                MessageBox.Show("CalculateReportCycle:" + ex.Message);
            }

            return dReportCycle;
        }

        /// <summary>
        /// Inputs are checked in order: wake-up, data length, node count, then report slot only in
        /// the last mode branch. Each failure shows a message and returns with no result boxes
        /// changed. Any exception later in the chain lands in the outer catch.
        /// </summary>
        private void btnCal_Click(object sender, EventArgs e)
        {

            try
            {
                if (string.IsNullOrEmpty(txtWakeUP.Text))
                {
                    MessageBox.Show(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("MSG_WAKEUP_CYCLE"),
                        LanguageManager.Instance.getLocaltionStr("ControlNull")));
                    txtWakeUP.Focus();

                    return;
                }
                else
                {
                    try
                    {
                        // Text that is not an integer reads as 0 and so is out of range. An
                        // out-of-range value is reset to the default and the method returns
                        // without computing, so the user must press again.
                        int.TryParse(txtWakeUP.Text, out int num);
                        // Writes the parsed number back, so "0800" becomes "800".
                        txtWakeUP.Text = num.ToString();
                        if (num < 500 || num > 5000)
                        {
                            MessageBox.Show(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "500~5000ms", LanguageManager.Instance.getLocaltionStr("MSG_WAKEUP_CYCLE"), "2000"));
                            txtWakeUP.Text = "2000";

                            return;
                        }
                    }
                    catch { }
                }

                // Data length is only checked for being non-empty; double.Parse further down reads
                // it.
                if (string.IsNullOrEmpty(txtDataLen.Text))
                {
                    MessageBox.Show(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("MSG_DATA_LENGTH"),
                        LanguageManager.Instance.getLocaltionStr("ControlNull")));
                    txtDataLen.Focus();

                    return;
                }


                if (string.IsNullOrEmpty(txtNodeNum.Text))
                {
                    MessageBox.Show(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("MSG_NODE_NUM"),
                        LanguageManager.Instance.getLocaltionStr("ControlNull")));
                    txtNodeNum.Focus();

                    return;
                }
                else
                {
                    try
                    {

                        // Non-integer text such as "12.5" (the key filter allows it) reads as 0,
                        // fails the range check and is reset to 10.
                        int.TryParse(txtNodeNum.Text, out int num);
                        txtNodeNum.Text = num.ToString();
                        if (num < 1 || num > 200)
                        {
                            MessageBox.Show(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~200", LanguageManager.Instance.getLocaltionStr("MSG_NODE_NUM"), "10"));
                            txtNodeNum.Text = "10";
                            return;
                        }

                    }
                    catch { }


                }



                // If the combo text parses to a level missing from the table, Find returns null
                // and the next line throws, which the outer catch reports.
                RateModel rateModel = lisRateModels.Find(tx => tx.RateLevel == double.Parse(cmbChannel1Speed.Text));


                double SF = rateModel.SpreadingFactor;
                double BW = rateModel.BandWidth;

                double dSymbolTime = CalculateSymbolTime(SF, BW);
                double dPreamble = CalculatePreamble(dSymbolTime, 6);
                // Example: data length 10 gives PL 29.
                double PL = double.Parse(txtDataLen.Text) + 19;
                double CR = 1;
                // CR picks the (CR + 4) factor in the payload formula: 5 without the checkbox, 6
                // with it.
                if (chbChannel1Fec.Checked)
                {
                    CR = 2;
                }
                double dPayloadTime = CalculatePayloadTime(PL, SF, 0, 0, CR, dSymbolTime);
                double dPacketTime = CalculatePacketTime(dPayloadTime, dPreamble);
                // Every result the selected branch does not compute stays at 60.
                double dOfflineCheck = 60, dCycle = 60, dCollection = 60;
                // Checked first, so with rdBtnNoZW on only the collection cycle is computed. The
                // node count is still read even though rdBtn_CheckedChanged disables its box in
                // this mode.
                if (rdBtnNoZW.Checked)
                {
                    dCollection = CalculateCollectionCycle(dPacketTime, double.Parse(txtNodeNum.Text));
                }
                else if (rdbtnBroadTran.Checked || rdbtnSpecNode.Checked)
                {
                    dCollection = CalculateCollectionCycle(dPacketTime, double.Parse(txtNodeNum.Text));
                    // With chbHearted checked, the offline check keeps the default 60.
                    if (!chbHearted.Checked)
                    {
                        dOfflineCheck = CalculateOfflineChecked(dCollection);
                    }

                }
                else
                {
                    // Reached only when rdbtnInitiativeReport is the selected mode. Here the
                    // collection cycle stays 60, and the offline check follows the report cycle.
                    if (string.IsNullOrEmpty(txtReportInterval.Text))
                    {
                        MessageBox.Show(string.Format("{0}{1}", LanguageManager.Instance.getLocaltionStr("MSG_REPORT_SLOT"),
                      LanguageManager.Instance.getLocaltionStr("ControlNull")));
                        txtReportInterval.Focus();

                        return;
                    }
                    else
                    {
                        try
                        {

                            int.TryParse(txtReportInterval.Text, out int num);
                            txtReportInterval.Text = num.ToString();
                            if (num < 1 || num > 3600)
                            {
                                MessageBox.Show(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~3600", LanguageManager.Instance.getLocaltionStr("MSG_REPORT_SLOT"), "1"));
                                txtReportInterval.Text = "1";
                                return;
                            }

                        }
                        catch { }
                    }
                    if (chbResend.Checked)
                    {
                        dCycle = CalculateReportCycle(dPacketTime, double.Parse(txtReportInterval.Text), double.Parse(txtNodeNum.Text));
                    }
                    else
                    {
                        dCycle = CalculateReportCycleWithoutResend(dPacketTime, double.Parse(txtReportInterval.Text), double.Parse(txtNodeNum.Text));
                    }

                    // Example: report cycle 21 gives an offline check of 63.
                    dOfflineCheck = CalculateReportOfflineChecked(dCycle);

                }
                txtCollectionCycle.Text = dCollection.ToString();
                txtOfflineCheck.Text = dOfflineCheck.ToString();
                txtReport.Text = dCycle.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("btnCal_Click:" + ex.Message);
            }
        }

        /// <summary>
        /// Without a subscriber the button does nothing and the form stays open. The current box
        /// texts are passed as they are, including any the user typed into enabled boxes.
        /// </summary>
        private void btnFill_Click(object sender, EventArgs e)
        {
            if (this.FillEvent != null)
            {
                this.FillEvent(this.txtReport.Text, this.txtOfflineCheck.Text, this.txtCollectionCycle.Text);
                this.Close();
            }

        }

        /// <summary>
        /// Shared by all five radio buttons. rdBtnZw and rdBtnNoZW sit in groupBox1 and the other
        /// three in panel1, so WinForms treats them as two independent groups. The handler fires
        /// for both the unchecked and the checked button, and rebuilds the whole enable state from
        /// current values each time.
        /// </summary>
        private void rdBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (rdBtnNoZW.Checked)
            {
                if (rdbtnInitiativeReport.Checked)
                {
                    // rdbtnInitiativeReport is not allowed together with rdBtnNoZW. Setting this
                    // re-enters the handler once; by then InitiativeReport is unchecked, so the
                    // nesting stops there.
                    rdbtnBroadTran.Checked = true;
                }
                rdbtnInitiativeReport.Enabled = false;
                chbHearted.Enabled = chbResend.Enabled = false;
                txtOfflineCheck.Enabled = false;
                txtReport.Enabled = false;
                txtReportInterval.Enabled = false;
                txtNodeNum.Enabled = false;
                txtWakeUP.Enabled = true;
                chbNodeLowPower.Enabled = true;
            }
            else
            {
                rdbtnInitiativeReport.Enabled = true;
                chbHearted.Enabled = chbResend.Enabled = true;
                txtOfflineCheck.Enabled = true;
                txtReport.Enabled = true;
                txtReportInterval.Enabled = true;
                txtNodeNum.Enabled = true;
                txtWakeUP.Enabled = true;
                // Broadcast and specified-node modes compute no report cycle, so report inputs are
                // disabled.
                if (rdbtnBroadTran.Checked || rdbtnSpecNode.Checked)
                {
                    chbResend.Enabled = false;
                    txtReport.Enabled = false;
                    txtReportInterval.Enabled = false;
                }
                else if (rdbtnInitiativeReport.Checked)
                {
                    // In this mode btnCal_Click derives the offline check from the report cycle
                    // and never reads chbHearted, so both are disabled.
                    txtWakeUP.Enabled = false;
                    txtOfflineCheck.Enabled = false;
                    chbHearted.Enabled = false;
                }

            }
        }
        /// <summary>
        /// Key filter shared by txtReportInterval, txtWakeUP, txtDataLen and txtNodeNum. A space is
        /// dropped, and a leading '-' is allowed into an empty box. Any other printable key is kept
        /// only if the current text with that key appended parses as a double, so "12" + "a" is
        /// rejected. Backspace and other control keys are below ' ' and pass unchanged.
        /// </summary>
        private void txtNodeNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
            {
                e.KeyChar = '\0';
            }
            if ((e.KeyChar == '-') && (((TextBox)sender).Text.Length == 0))
            {
                // Returns before the parse test, because "-" alone would not parse.
                return;
            }
            if (e.KeyChar > ' ')
            {
                try
                {
                    double.Parse(((TextBox)sender).Text + e.KeyChar);                    
                }
                catch
                {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Setting these radio buttons fires rdBtn_CheckedChanged, so the enable state for the mode
        /// with rdBtnNoZW and rdbtnBroadTran checked is applied before the form is first shown.
        /// </summary>
        private void frmAuxiliary_Load(object sender, EventArgs e)
        {
            cmbChannel1Speed.SelectedIndex = 6;
            rdBtnNoZW.Checked = true;
            rdbtnBroadTran.Checked = true;
        }
    }
}
