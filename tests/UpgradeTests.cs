using App;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TORMERIX;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Firmware upgrade and certificate upload from the Tools menu, to the gateway picked in
    /// Devices; the stand-in fetches the file and saves it.
    /// </summary>
    public class UpgradeTests : IDisposable
    {
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "upgrade" + Guid.NewGuid().ToString("N"))).FullName;
        readonly Device device;
        readonly MainForm form = Ui.Run(() => { var f = new MainForm(); f.Show(); return f; });

        public UpgradeTests()
        {
            device = new Device("--ip 127.0.0.2 --save " + Directory.CreateDirectory(Path.Combine(folder, "saved")).FullName);
            MainFormTests.PickDevice(form);
        }

        public void Dispose()
        {
            Ui.Run(form.Close);
            device.Dispose();
            Directory.Delete(folder, true);
        }

        byte[] File(string name, int length)
        {
            var bytes = new byte[length];
            // The length is also the Random seed, so the same length always gives the same bytes.
            new Random(length).NextBytes(bytes);
            System.IO.File.WriteAllBytes(Path.Combine(folder, name), bytes);
            return bytes;
        }

        T Open<T>(string item) where T : Form
        {
            Ui.Post(() => MainFormTests.Menu(form, "Tools", item));
            return Ui.OpenForm<T>();
        }

        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>Types the file and clicks the button; gives the status text it ends on.</summary>
        string Run(Form tool, string file, string fileBox, string button, params string[] ends)
        {
            Ui.Run(() => Find<TextBox>(tool, fileBox).Text = file);
            Ui.Run(() => Find<Button>(tool, button).PerformClick());
            string status = null;
            // The label follows the button: btnFwUp reads lblFwDescript and any other button reads
            // lblCertDescript. status is assigned inside the condition, so the text that matched
            // is the one returned. The wait is limited to 30 seconds.
            Ui.WaitFor(() => ends.Contains(status = tool.Controls.Find(button == "btnFwUp" ? "lblFwDescript" : "lblCertDescript", true)[0].Text), 30000);
            return status;
        }

        [Fact]
        public void FirmwareUpgradeDeliversTheImageFromItsSixthByte()
        {
            var tool = Open<FwUpForm>("Firmware upgrade");
            // Lengths 3000, 1029 and 1030 give payloads of 2995, 1024 and 1025 bytes once the
            // first five bytes are dropped. This covers exactly 1024 bytes and one byte past it.
            foreach (int length in new[] { 3000, 5 + 1024, 5 + 1024 + 1 })
            {
                var image = File("fw" + length + ".bin", length);
                Assert.Equal("Upgrade succeeded", Run(tool, Path.Combine(folder, "fw" + length + ".bin"), "txtFw", "btnFwUp", "Upgrade succeeded", "Upgrade failed"));
                // The wait looks for this file's name because SAVED lines from earlier iterations
                // are still in Output.
                Ui.WaitFor(() => device.Output.Any(l => l.StartsWith("SAVED") && l.Contains("fw" + length)));
                // The first five bytes of the image are not delivered, so the saved file must
                // equal the image without them.
                Assert.Equal(image.Skip(5), Saved("fw" + length + ".bin"));
            }

            Ui.Run(() => Find<TextBox>(tool, "txtFw").Text = "");
            // With an empty path a box is expected, so the click is posted.
            Ui.Post(() => Find<Button>(tool, "btnFwUp").PerformClick());
            Assert.Equal("Select a file first", Ui.CloseBox());
            Ui.Run(() => { Find<TextBox>(tool, "txtFw").Text = Path.Combine(folder, "fw3000.bin"); Find<ComboBox>(tool, "cmbLocalIPAddr").Text = "10.0.0.1"; });
            Ui.Post(() => Find<Button>(tool, "btnFwUp").PerformClick());
            Assert.Equal("The local address is not in the device's network", Ui.CloseBox());
            Ui.Run(tool.Close);
        }

        /// <summary>What the stand-in saved of a file.</summary>
        byte[] Saved(string name) => System.IO.File.ReadAllBytes(Path.Combine(folder, "saved", name));

        [Fact]
        public void CertificateUploadDeliversTheWholeFile()
        {
            var tool = Open<frmCerUp>("Certificate upload");
            var cert = File("device.crt", 1024);
            Assert.Equal("Certificate uploaded", Run(tool, Path.Combine(folder, "device.crt"), "txtCert", "btnCertUp", "Certificate uploaded", "Certificate upload failed"));
            Ui.WaitFor(() => device.Output.Any(l => l.StartsWith("SAVED")));
            Assert.Equal(cert, Saved("device.crt"));
            Ui.Run(tool.Close);
            // The receiver thread is read by reflection from its non-public field. After Close it
            // must no longer be alive.
            var receiver = (System.Threading.Thread)typeof(frmCerUp).GetField("udpCertReciveThread", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tool);
            Assert.False(receiver.IsAlive);
        }

        [Fact]
        public void UpgradeTimesOutWhenTheDeviceFetchesNothingAndCanBeRunAgain()
        {
            device.Say("norrq");
            var tool = Open<FwUpForm>("Firmware upgrade");
            File("fw.bin", 2000);
            Assert.Equal("Upgrade timed out", Run(tool, Path.Combine(folder, "fw.bin"), "txtFw", "btnFwUp", "Upgrade timed out", "Upgrade failed"));
            Assert.True(Ui.Run(() => Find<Button>(tool, "btnFwUp").Enabled && Find<Button>(tool, "btnExit").Enabled));
            // "rrq" turns fetching back on, and the same tool must then succeed on a second run.
            device.Say("rrq");
            Assert.Equal("Upgrade succeeded", Run(tool, Path.Combine(folder, "fw.bin"), "txtFw", "btnFwUp", "Upgrade succeeded", "Upgrade failed"));
            Ui.Run(tool.Close);
        }
    }
}
