using App;
using CAN112_114;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The serial firmware upgrade from the Tools menu against the stand-in's XModem boot loader.
    /// </summary>
    public class SerialUpgradeTests : IDisposable
    {
        /// <summary>
        /// Using the Guid in "N" form keeps each instance's folder name unique.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "xmodem" + Guid.NewGuid().ToString("N"))).FullName;
        readonly Device device;
        readonly MainForm form = Ui.Run(() => { var f = new MainForm(); f.Show(); return f; });
        readonly frmFwUpSerial tool;

        public SerialUpgradeTests()
        {
            device = new Device("--model CAN316 --tty /dev/ttyUSB9 --save " + folder);
            // This is posted because the menu item opens a window, which OpenForm then waits for.
            Ui.Post(() => MainFormTests.Menu(form, "Tools", "Serial firmware upgrade"));
            tool = Ui.OpenForm<frmFwUpSerial>();
        }

        public void Dispose()
        {
            Ui.Run(() => { tool.Close(); form.Close(); });
            device.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The search includes nested controls. Single throws if the name is missing or appears
        /// twice.
        /// </summary>
        T Find<T>(string name) where T : Control => (T)tool.Controls.Find(name, true).Single();

        [Fact]
        public void ImageGoesOverXModemPaddedToWholeBlocks()
        {
            Ui.Post(() => Find<Button>("btnStartFwUp").PerformClick());
            // With neither a port nor a file chosen, the click only shows a box, which CloseBox
            // reads and closes.
            Assert.Equal("Choose a serial port and a firmware file first", Ui.CloseBox());

            var image = new byte[1000];
            new Random(7).NextBytes(image);
            File.WriteAllBytes(Path.Combine(folder, "fw.bin"), image);
            Ui.Run(() =>
            {
                var port = Find<ComboBox>("cmb_Port");
                // OnDropDown is non-public, so it is called by reflection to raise DropDown the
                // way opening the list would, before the port is selected.
                port.GetType().GetMethod("OnDropDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(port, new object[] { EventArgs.Empty });
                port.SelectedItem = "/dev/ttyUSB9";
                // moved.bin is never written, so the next start must fail while opening the file.
                Find<TextBox>("txtBinPath").Text = Path.Combine(folder, "moved.bin");
            });
            Ui.Post(() => Find<Button>("btnStartFwUp").PerformClick());
            Assert.StartsWith("打开文件出错！", Ui.CloseBox());
            Ui.Run(() =>
            {
                Find<TextBox>("txtBinPath").Text = Path.Combine(folder, "fw.bin");
                Find<Button>("btnStartFwUp").PerformClick();
            });
            device.Say("boot");
            var status = Ui.Run(() => Find<StatusStrip>("statusStrip1").Items[0]);
            // The transfer is given up to 30 seconds.
            Ui.WaitFor(() => status.Text == "固件传输成功", 30000);
            Ui.WaitFor(() => device.Output.Any(l => l.StartsWith("SAVED")));
            // 1000 bytes is 7 × 128 + 104, so the last 128-byte block is padded with 24 bytes of
            // 0x1A.
            Assert.Equal(image.Concat(Enumerable.Repeat((byte)0x1A, 24)), File.ReadAllBytes(Path.Combine(folder, "xmodem.bin")));
        }
    }
}
