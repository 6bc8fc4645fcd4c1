/*
 * Validates the panel's numeric text boxes and frame-ID grid edits, switches control visibility
 * from combo-box choices, and records and selects discovered devices. Most numeric Validating
 * handlers parse the box and write the parsed number back. On a bad or out-of-range value they log
 * a localized range warning and put in a fixed default, and they never set e.Cancel, so focus
 * always moves on. Discovered devices go into the static lisDevices list and the dtDevice table
 * under LocalDevicesLocker, and the row-selection handler takes the same lock to look up
 * CurrentDev. Selecting a device row tests its IP against each local IPv4 address and that
 * address's interface mask, and warns when none is on the same segment.
 */
using ContentCore;
using ContentCore.Abstracts;
using ContentCore.Events;
using ContentCore.Models;
using ContentCore.Util;
using Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using UserControls;

namespace CAN115
{
	public partial class CAN115Panel : BaseContent
	{
		/// <summary>
		/// Static, so every panel instance shares one list. AddSearchedDevice keys entries by MAC
		/// plus IP, and code in this class touches the list only while holding LocalDevicesLocker.
		/// </summary>
		public static List<DiscoveredDevice> lisDevices = new List<DiscoveredDevice>();

		private void txtBS1_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// int.Parse throws on empty, non-numeric or overflowing text, which reaches the
				// bare catch and resets the box to "6". Writing num back first normalises text
				// such as "07" to "7" before the range test.
				int num = int.Parse(txtBS1.Text);
				txtBS1.Text = num.ToString();
				if (num < 1 || num > 16)
				{
					logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~16", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS"), "6"), TraceType.Warning);
					txtBS1.Text = "6";
				}
			}
			catch (SEHException)
			{
			}
			catch
			{
				logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~16", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS"), "6"), TraceType.Warning);
				txtBS1.Text = "6";
			}
		}

		private void txtBS2_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Same pattern as BS1 with range 1..8 and default "1". For example, "9" is first
				// written back as "9" and then replaced by "1".
				int num = int.Parse(txtBS2.Text);
				txtBS2.Text = num.ToString();
				if (num < 1 || num > 8)
				{
					logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~8", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS"), "1"), TraceType.Warning);
					txtBS2.Text = "1";
				}
			}
			catch (SEHException)
			{
			}
			catch
			{
				logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~8", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS"), "1"), TraceType.Warning);
				txtBS2.Text = "1";
			}
		}

		private void txtBRP_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Same pattern with range 1..1024 and default "75". Overflowing text such as
				// "99999999999" fails the parse and also ends up as "75".
				int num = int.Parse(txtBRP.Text);
				txtBRP.Text = num.ToString();
				if (num < 1 || num > 1024)
				{
					logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~1024", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS"), "75"), TraceType.Warning);
					txtBRP.Text = "75";
				}
			}
			catch (SEHException)
			{
			}
			catch
			{
				logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~1024", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS"), "75"), TraceType.Warning);
				txtBRP.Text = "75";
			}
		}

		private void dgvADDLIST_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// Only column 1 is checked, and only for rows that exist in dtFrameListInfo. Index -1
			// and any index at or past the table's row count return at once.
			if (e.ColumnIndex != 1 || e.RowIndex <= -1 || e.RowIndex >= dtFrameListInfo.Rows.Count)
			{
				return;
			}
			string typeText = dtFrameListInfo.Rows[e.RowIndex]["Type"].ToString();
			// FormattedValue is the pending edit, which is not yet committed to the cell, so the
			// check runs on what the user typed rather than on the stored value.
			string idText = e.FormattedValue.ToString();
			// Empty text skips the range check entirely, and a type text matching neither branch
			// is not checked either.
			if (!string.IsNullOrEmpty(idText))
			{
				int id = GridId(idText);
				// The type is matched by substring in both Chinese and English, so either UI
				// language's type text works. Standard IDs are 11-bit (0..0x7FF = 2047); larger
				// values are reset to "1", in the edit that is then stored.
				if (typeText.Contains("标准") | typeText.Contains("Standard"))
				{
					if (id > 2047 || id < 0)
					{
						logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0-7FF", LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_RECEIVE_ID"), 1), TraceType.Warning);
						ResetGridId(dgvADDLIST, e);
					}
				}
				else if (typeText.Contains("扩展") | typeText.Contains("Extend"))
				{
					// Extended IDs are 29-bit, so the upper bound is 0x1FFFFFFF.
					if (id > 536870911 || id < 0)
					{
						logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0-1FFFFFFF", LanguageManager.Instance.getLocaltionStr("CONVERSION_SET_RECEIVE_ID"), 1), TraceType.Warning);
						ResetGridId(dgvADDLIST, e);
					}
				}
			}
		}

		/// <summary>
		/// Recomputes the custom baud rate from BS1, BS2 and BRP once all three hold numbers and
		/// BRP is not zero. A bit spans 1 + BS1 + BS2 time quanta, each BRP clocks long. The whole
		/// expression is integer division before it reaches the double, so the Floor only formats
		/// the result. Example: BS1=6, BS2=1, BRP=75 gives 60000 / (8 * 75) = 100.
		/// </summary>
		private void txtBS1_Validated(object sender, EventArgs e)
		{
			if (int.TryParse(txtBS1.Text, out int bs1) && int.TryParse(txtBS2.Text, out int bs2) && int.TryParse(txtBRP.Text, out int brp) && brp != 0)
			{
				double baudRate = 60000 / ((1 + bs1 + bs2) * brp);
				txtCANBaudcustomize.Text = Math.Floor(baudRate).ToString();
			}
		}

		private void cmbHeartbeatEn_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Indices outside 0..2, such as -1 when nothing is selected, leave both panels as they
			// were.
			if (cmbHeartbeatEn.SelectedIndex == 0)
			{
				pnlNet.Visible = false;
				pnlCAN.Visible = false;
			}
			else if (cmbHeartbeatEn.SelectedIndex == 1)
			{
				pnlNet.Visible = true;
				pnlCAN.Visible = false;
			}
			else if (cmbHeartbeatEn.SelectedIndex == 2)
			{
				pnlNet.Visible = false;
				pnlCAN.Visible = true;
			}
		}

		private void cmbRegisterEn_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Any index other than 0, including -1, enables the send choice. The data box and its
			// type selector are enabled only for index 2.
			cmbRegisterSend.Enabled = cmbRegisterEn.SelectedIndex != 0;
			txtRegisterDt.Enabled = cmbRegisterEn.SelectedIndex == 2;
			cmbRegisterType.Enabled = cmbRegisterEn.SelectedIndex == 2;
		}

		private void cmbData_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clearing the items also clears the current selection, so cmbCheck has no choice
			// until one is set again. Index 0 lists four options with no NONE, and any other index
			// lists three that start with NONE. The same option therefore sits at different
			// indices, e.g. EVEN is 0 in the first list and 1 in the second.
			cmbCheck.Items.Clear();
			if (cmbData.SelectedIndex == 0)
			{
				cmbCheck.Items.Add("EVEN");
				cmbCheck.Items.Add("ODD");
				cmbCheck.Items.Add("MARK");
				cmbCheck.Items.Add("SPACE");
			}
			else
			{
				cmbCheck.Items.Add("NONE");
				cmbCheck.Items.Add("EVEN");
				cmbCheck.Items.Add("ODD");
			}
		}

		private void txtPackTime_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Range 1..254 with default "10". Both out-of-range and unparsable text end with
				// "10".
				int num = int.Parse(txtPackTime.Text);
				txtPackTime.Text = num.ToString();
				if (num > 254 || num < 1)
				{
					logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~254", LanguageManager.Instance.getLocaltionStr("SERVER_SET_PackageData"), "10"), TraceType.Warning);
					txtPackTime.Text = "10";
				}
			}
			catch (SEHException)
			{
			}
			catch
			{
				logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~254", LanguageManager.Instance.getLocaltionStr("SERVER_SET_PackageData"), "10"), TraceType.Warning);
				txtPackTime.Text = "10";
			}
		}

		private void txtPackLenth_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Range 1..100 with default "100", so a value of 0 or 101 becomes "100".
				int num = int.Parse(txtPackLenth.Text);
				txtPackLenth.Text = num.ToString();
				if (num > 100 || num < 1)
				{
					logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~100", LanguageManager.Instance.getLocaltionStr("SERVER_SET_PackageData"), "100"), TraceType.Warning);
					txtPackLenth.Text = "100";
				}
			}
			catch (SEHException)
			{
			}
			catch
			{
				logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~100", LanguageManager.Instance.getLocaltionStr("SERVER_SET_PackageData"), "100"), TraceType.Warning);
				txtPackLenth.Text = "100";
			}
		}

		private void txtTCshtime_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Range 2..255 with default "10", so 1 is rejected even though it parses.
				int num = int.Parse(txtTCshtime.Text);
				txtTCshtime.Text = num.ToString();
				if (num > 255 || num < 2)
				{
					logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "2~255", LanguageManager.Instance.getLocaltionStr("SERVER_SET_TCshtime"), "10"), TraceType.Warning);
					txtTCshtime.Text = "10";
				}
			}
			catch (SEHException)
			{
			}
			catch
			{
				logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "2~255", LanguageManager.Instance.getLocaltionStr("SERVER_SET_TCshtime"), "10"), TraceType.Warning);
				txtTCshtime.Text = "10";
			}
		}

		private void txtTCnumber_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Range 1..4 with default "2".
				int num = int.Parse(txtTCnumber.Text);
				txtTCnumber.Text = num.ToString();
				if (num > 4 || num < 1)
				{
					logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~4", LanguageManager.Instance.getLocaltionStr("SERVER_SET_TCnumber"), "2"), TraceType.Warning);
					txtTCnumber.Text = "2";
				}
			}
			catch (SEHException)
			{
			}
			catch
			{
				logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~4", LanguageManager.Instance.getLocaltionStr("SERVER_SET_TCnumber"), "2"), TraceType.Warning);
				txtTCnumber.Text = "2";
			}
		}

		private void txtHeartbeatTime_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Range 1..65535 with default "30". The value must fit in 16 bits, so 65536 resets
				// to "30".
				int num = int.Parse(txtHeartbeatTime.Text);
				txtHeartbeatTime.Text = num.ToString();
				if (num > 65535 || num < 1)
				{
					logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~65535", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS"), "30"), TraceType.Warning);
					txtHeartbeatTime.Text = "30";
				}
			}
			catch (SEHException)
			{
			}
			catch
			{
				logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~65535", LanguageManager.Instance.getLocaltionStr("INTERFACE_SET_BS"), "30"), TraceType.Warning);
				txtHeartbeatTime.Text = "30";
			}
		}

		/// <summary>
		/// Frame ID is hex. Index 0 (standard) allows 0..0x7FF and index 1 (extended) allows
		/// 0..0x1FFFFFFF. Out-of-range values, and text that is not hex, reset to "0".
		/// </summary>
		private void txtHeartFrameID_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Base-16 conversion reads eight hex digits as two's complement, so "FFFFFFFF"
				// gives -1 and "80000000" gives int.MinValue, and the num < 0 tests reject them.
				// Nine or more digits throw and reach the catch. Unlike the decimal boxes, the
				// text is not rewritten when it is valid.
				int num = Convert.ToInt32(txtHeartFrameID.Text, 16);
				if (cmbHeartFrame.SelectedIndex == 0)
				{
					if (num > 2047 || num < 0)
					{
						logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0-7FF", LanguageManager.Instance.getLocaltionStr("SERVER_SET_CANHeartbeatdata"), "0"), TraceType.Warning);
						txtHeartFrameID.Text = "0";
					}
				}
				else if (cmbHeartFrame.SelectedIndex == 1 && (num > 536870911 || num < 0))
				{
					logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "0-1FFFFFFF", LanguageManager.Instance.getLocaltionStr("SERVER_SET_CANHeartbeatdata"), "0"), TraceType.Warning);
					txtHeartFrameID.Text = "0";
				}
			}
			catch (SEHException)
			{
			}
			catch
			{
				// The range shown in the message follows the selected index, and any non-zero
				// index reports the extended range.
				logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), cmbHeartFrame.SelectedIndex == 0 ? "0-7FF" : "0-1FFFFFFF", LanguageManager.Instance.getLocaltionStr("SERVER_SET_CANHeartbeatdata"), "0"), TraceType.Warning);
				txtHeartFrameID.Text = "0";
			}
		}

		private Task AddSearchedDevice(DiscoveredDevice device)
		{
			// The work runs on the thread pool, and the lock serialises concurrent calls against
			// each other and against the selection handler.
			return Task.Run(delegate
			{
				lock (LocalDevicesLocker)
				{
					// A device counts as already known only when both MAC and IP match.
					DiscoveredDevice discoveredDevice = lisDevices.Find((DiscoveredDevice tx) => tx.MAC == device.MAC && tx.IP == device.IP);
					if (discoveredDevice == null)
					{
						lisDevices.Add(device);
						dtDevice.Rows.Add(device.IP, device.DevName, device.MAC, device.Ver);
					}
					else
					{
						// The list entry is replaced by the new object, but the dtDevice row is
						// left alone, so the grid keeps the name and version shown when the device
						// was first added.
						lisDevices.Remove(discoveredDevice);
						lisDevices.Add(device);
					}
					Trace.WriteLine(DateTime.Now.ToString());
					// BeginInvoke posts the refresh to the UI thread and returns without waiting.
					// The refresh is skipped while the table is empty.
					BeginInvoke(new Action(delegate
					{
						if (dtDevice.Rows.Count > 0)
						{
							dgv_devices.Refresh();
						}
					}));
				}
			});
		}

		private static IPAddress GetSubnetMask(IPAddress localIP)
		{
			// The first interface whose unicast list holds localIP is used.
			NetworkInterface networkInterface = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(nic => nic.GetIPProperties().UnicastAddresses.Any(address => address.Address.Equals(localIP)));
			if (networkInterface != null)
			{
				IPAddress mask = networkInterface.GetIPProperties().UnicastAddresses.FirstOrDefault(x => x.Address.Equals(localIP))?.IPv4Mask;
				if (mask != null)
				{
					return mask;
				}
			}
			// Thrown when no interface owns the address or its entry has no IPv4 mask.
			// dgv_devices_CellMouseUp catches this separately for each address.
			throw new Exception("Subnet Mask Not Found!");
		}

		private void dgv_devices_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				if (dgv_devices.CurrentRow == null)
				{
					return;
				}
				int index = dgv_devices.CurrentRow.Index;
				// A null cell value makes ToString throw; the outer catch logs it with
				// lang_msg_SelectDevErr. DevIp is set before any segment test, so it keeps the
				// selection even if that test fails.
				string devIp = dgv_devices.Rows[index].Cells["deviceIP"].Value.ToString();
				DevIp = devIp;
				// Fixed mask passed as the device-side mask to publicFun.judgeNetSegment.
				string netmask = "255.255.255.0";
				List<IPAddress> localAddresses = new List<IPAddress>();
				// Local addresses come from resolving this host's name, and only IPv4 entries are
				// kept.
				IPAddress[] hostAddresses = Dns.GetHostAddresses(Dns.GetHostName());
				foreach (IPAddress address in hostAddresses)
				{
					if (address.AddressFamily == AddressFamily.InterNetwork)
					{
						localAddresses.Add(address);
					}
				}
				// One flag per local address, default 0. An address whose mask lookup throws keeps
				// 0 and also shows its own message box.
				byte[] sameSegment = new byte[localAddresses.Count];
				for (int j = 0; j < localAddresses.Count; j++)
				{
					try
					{
						IPAddress subnetMask = GetSubnetMask(localAddresses[j]);
						string localIp = localAddresses[j].ToString();
						string subNetMask = subnetMask.ToString();
						string devName = dgv_devices.Rows[index].Cells["DeviceName"].Value.ToString();
						string devMac = dgv_devices.Rows[index].Cells["MacAddr"].Value.ToString();
						lock (LocalDevicesLocker)
						{
							// The lookup repeats with the same criteria on each pass, so
							// CurrentDev ends as the result of the last pass that reached it, or
							// null if no entry matches. If every pass throws before this point,
							// CurrentDev keeps its earlier value.
							CurrentDev = lisDevices.Find((DiscoveredDevice tx) => tx.IP == devIp && tx.DevName == devName && tx.MAC == devMac);
						}
						if (publicFun.judgeNetSegment(localIp, subNetMask, devIp, netmask))
						{
							sameSegment[j] = 1;
						}
						else
						{
							sameSegment[j] = 0;
						}
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}
				// All over an empty array is true, so a host with no IPv4 address also gets the
				// NetSegment_INFO message.
				if (sameSegment.All(b => b == 0))
				{
					MessageBox.Show(LanguageManager.Instance.getLocaltionStr("NetSegment_INFO"));
				}
			}
			catch (Exception ex)
			{
				logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("lang_msg_SelectDevErr"), ex.Message), TraceType.Warning);
			}
		}

		private void cmbHeartbeatDtType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 reads key 0, and any other index, including -1, reads key 1. A missing key
			// clears the box.
			if (cmbHeartbeatDtType.SelectedIndex == 0)
			{
				if (DicHeartDt.ContainsKey(0))
				{
					txtHeartbeatData.Text = DicHeartDt[0];
				}
				else
				{
					txtHeartbeatData.Text = "";
				}
			}
			else if (DicHeartDt.ContainsKey(1))
			{
				txtHeartbeatData.Text = DicHeartDt[1];
			}
			else
			{
				txtHeartbeatData.Text = "";
			}
		}

		private void cmbRegisterType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Same mapping as the heartbeat type: index 0 reads key 0, every other index reads key
			// 1, and a missing key clears the box.
			if (cmbRegisterType.SelectedIndex == 0)
			{
				if (DicRegistDt.ContainsKey(0))
				{
					txtRegisterDt.Text = DicRegistDt[0];
				}
				else
				{
					txtRegisterDt.Text = "";
				}
			}
			else if (DicRegistDt.ContainsKey(1))
			{
				txtRegisterDt.Text = DicRegistDt[1];
			}
			else
			{
				txtRegisterDt.Text = "";
			}
		}

		private void txtRSTIM_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				int num = int.Parse(txtRSTIM.Text);
				txtRSTIM.Text = num.ToString();
				// 0 is accepted as well as 60..65535. For example, 30 is reset to "3600" while 0
				// is kept.
				if (num != 0 && (num > 65535 || num < 60))
				{
					logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "60~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_RSTIM"), "3600"), TraceType.Warning);
					txtRSTIM.Text = "3600";
				}
			}
			catch (SEHException)
			{
			}
			catch
			{
				logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "60~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_RSTIM"), "3600"), TraceType.Warning);
				txtRSTIM.Text = "3600";
			}
		}

		private void rdbtnTcpclient_Click(object sender, EventArgs e)
		{
		}

		private void txtsearhport_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				int num = int.Parse(txtsearhport.Text);
				txtsearhport.Text = num.ToString();
				// A port must be 1..65535, and anything else, including unparsable text, becomes
				// "48899".
				if (num < 1 || num > 65535)
				{
					logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_Searchport"), "48899"), TraceType.Warning);
					txtsearhport.Text = "48899";
				}
			}
			catch (SEHException)
			{
			}
			catch
			{
				logger.Trace(string.Format(LanguageManager.Instance.getLocaltionStr("MSG_InputRange"), "1~65535", LanguageManager.Instance.getLocaltionStr("SERVER_SET_Searchport"), "48899"), TraceType.Warning);
				txtsearhport.Text = "48899";
			}
		}
	}
}
