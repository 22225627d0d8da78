using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using AlarmDevice;
using EmergencyApp.Classes;
using Xunit;

namespace EmergencyApp.Tests
{
    /// <summary>Jobs A1 to A6, through MainApp as Program starts it, against stand-in devices.</summary>
    public class NotificatorTests : UiTest
    {
        /// <summary>
        /// An image is recognised as the alert icon by its top-left pixel; any row image whose
        /// corner pixel has another colour counts as showing no alert.
        /// </summary>
        private static readonly int AlertArgb = Properties.Resources.alert_32.GetPixel(0, 0).ToArgb();

        /// <summary>
        /// MainApp's static DeviceList, read with a null instance; the tests compare it with the
        /// grid rows and with the saved XML.
        /// </summary>
        private static List<TDevice> Listed { get { return Field<List<TDevice>>(null, "DeviceList"); } }

        private static bool ShowsAlert(DataGridView grid, int row)
        {
            return ((Bitmap)grid.Rows[row].Cells[3].Value).GetPixel(0, 0).ToArgb() == AlertArgb;
        }

        /// <summary>Opens the window and waits until every listed device has been asked for its state.</summary>
        private static async Task<DataGridView> Open(MainApp app)
        {
            app.Show();
            var grid = Field<DataGridView>(app, "mgDeviceList");
            // A row counts as asked once its fifth cell has a value; All is true on an empty grid,
            // so a window with no rows passes at once.
            await Until(() => grid.Rows.Cast<DataGridViewRow>().All(row => row.Cells[4].Value != null));
            return grid;
        }

        /// <summary>Holds back or lets go the devices' answers, so that requests stay under way while a test looks.</summary>
        private static void Hold(Device[] devices, bool hold)
        {
            foreach (Device device in devices)
                device.Answering = !hold;
        }

        [Fact]
        public void A1_start_with_saved_devices_asks_each_for_its_state()
        {
            // Serve takes name, serial and UPC triples; here two devices with UPCs 1 and 3, the
            // second already in alarm, so only row 1 should show the alert.
            Device[] devices = Serve("Lab A", "S1", "1", "Lab B", "S2", "3");
            devices[1].Alarm = true;
            Save(devices, true, false);
            OnUi(async () =>
            {
                // The answers are held while the window is built, so the state requests are still
                // open when Rescan is checked, and it must be disabled for that time.
                Hold(devices, true);
                var app = new MainApp();
                var rescan = Field<Button>(app, "mlRescan");
                Assert.False(rescan.Enabled);
                Hold(devices, false);
                DataGridView grid = await Open(app);
                Assert.Equal(new[] { "Lab A", "Lab B" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Value));
                Assert.Equal(new[] { false, true }, new[] { ShowsAlert(grid, 0), ShowsAlert(grid, 1) });
                await Until(() => rescan.Enabled);
            });
        }

        [Fact]
        public void A1_start_with_nothing_saved_scans_then_asks_for_the_state()
        {
            // Nothing is saved, so the window has to scan by itself; the found device must then
            // appear with its alarm and also be written to the XML store.
            Serve("Lab A", "S1", "1")[0].Alarm = true;
            OnUi(async () =>
            {
                var grid = Field<DataGridView>(new MainApp(), "mgDeviceList");
                await Until(() => grid.Rows.Count == 1 && ShowsAlert(grid, 0));
                Assert.Equal("Lab A", grid.Rows[0].Cells[1].Value);
                Assert.Equal("S1", TDevice.LoadFromXML().Single().Serial);
            });
        }

        /// <summary>Opens the window, clicks Rescan and waits until the scan is over.</summary>
        private static async Task<DataGridView> Rescan()
        {
            var app = new MainApp();
            DataGridView grid = await Open(app);
            var rescan = Field<Button>(app, "mlRescan");
            rescan.PerformClick();
            Assert.False(grid.Enabled);
            await Until(() => rescan.Enabled);
            Assert.True(grid.Enabled);
            return grid;
        }

        [Fact]
        public void A2_rescan_lists_odd_UPCs_each_serial_once_and_keeps_Enable_by_serial()
        {
            // S2 has the even UPC 2 and must be left out, and two devices share serial S3; only
            // one S3 row may appear, and the expected name Lab B is the first of the two served.
            Device[] devices = Serve("Lab A", "S1", "3", "Store", "S2", "2", "Lab B", "S3", "5", "Lab B too", "S3", "7");
            // Only S3 is saved, with Enable false; after the rescan S3 keeps that false while the
            // newly found S1 gets true, in the list, the grid's first column and the XML.
            Save(new[] { devices[2] }, false);
            OnUi(async () =>
            {
                DataGridView grid = await Rescan();
                Assert.Equal(new[] { "Lab A", "Lab B" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Value));
                Assert.Equal(new[] { "S1:True", "S3:False" }, Listed.Select(d => d.Serial + ":" + d.Enable));
                Assert.Equal(new object[] { true, false }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));
                Assert.Equal(new[] { "S1:True", "S3:False" }, TDevice.LoadFromXML().Select(d => d.Serial + ":" + d.Enable));
            });
        }

        [Fact]
        public void A2_a_scan_error_empties_the_list_and_warns()
        {
            // The UPC here is not a number; the test expects the whole scan to fail, leaving no
            // rows and no listed devices, with exactly one message box shown and closed.
            Device[] devices = Serve("Lab A", "S1", "one");
            Save(devices, true);
            OnUi(async () =>
            {
                DataGridView grid = await Rescan();
                Assert.Equal(0, grid.Rows.Count);
                Assert.Empty(Listed);
                Assert.Equal(1, BoxesClosed);
            });
        }

        [Fact]
        public void A3_unticking_Enable_saves_the_list()
        {
            Save(Serve("Lab A", "S1", "1"), true);
            OnUi(async () =>
            {
                DataGridView grid = await Open(new MainApp());
                // The Enable cell is set directly, with no click, and the saved file must already
                // hold the new value right after.
                grid.Rows[0].Cells[0].Value = false;
                Assert.False(TDevice.LoadFromXML().Single().Enable);
            });
        }

        [Fact]
        public void A4_a_click_in_the_StartStop_column_flips_one_device()
        {
            Device[] devices = Serve("Lab A", "S1", "1", "Lab B", "S2", "3");
            Save(devices, true, true);
            OnUi(async () =>
            {
                var app = new MainApp();
                DataGridView grid = await Open(app);
                var rescan = Field<Button>(app, "mlRescan");
                await Until(() => rescan.Enabled);
                // OnCellClick is not public, so it is called by reflection to raise a click on
                // column 4, row 1, the second device's StartStop cell.
                MethodInfo cellClick = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance);
                Hold(devices, true);
                cellClick.Invoke(grid, new object[] { new DataGridViewCellEventArgs(4, 1) });
                Assert.False(rescan.Enabled);
                Hold(devices, false);
                await Until(() => ShowsAlert(grid, 1));
                // Only the clicked device was switched on; the first device, not clicked, still
                // has its alarm off.
                Assert.Equal(new[] { false, true }, devices.Select(d => d.Alarm));
                // A second click on the same cell switches that device back off.
                cellClick.Invoke(grid, new object[] { new DataGridViewCellEventArgs(4, 1) });
                await Until(() => !ShowsAlert(grid, 1));
                Assert.False(devices[1].Alarm);
            });
        }

        /// <summary>Clicks the link with all three devices in the other state, the middle one not enabled.</summary>
        private void SwitchAll(string link, bool on)
        {
            // Every device starts in the opposite state to the one the link should set, so each
            // change is visible.
            Device[] devices = Serve("Lab A", "S1", "1", "Lab B", "S2", "3", "Lab C", "S3", "5");
            foreach (Device device in devices)
                device.Alarm = !on;
            // The flags are the saved Enable values in order, so only the first and third devices
            // are enabled.
            Save(devices, true, false, true);
            OnUi(async () =>
            {
                var app = new MainApp();
                DataGridView grid = await Open(app);
                var rescan = Field<Button>(app, "mlRescan");
                await Until(() => rescan.Enabled);
                Hold(devices, true);
                Field<Button>(app, link).PerformClick();
                Assert.False(rescan.Enabled);
                Hold(devices, false);
                // Waits for the last row's icon, then for Rescan to come back, before checking
                // that the middle device, not enabled, kept its old state both on the device and
                // in the grid.
                await Until(() => ShowsAlert(grid, 2) == on);
                await Until(() => rescan.Enabled);
                Assert.Equal(new[] { on, !on, on }, devices.Select(d => d.Alarm));
                Assert.Equal(new[] { on, !on, on }, Enumerable.Range(0, 3).Select(row => ShowsAlert(grid, row)));
            });
        }

        [Fact]
        public void A5_Start_Emergency_switches_on_every_enabled_device_and_no_other()
        {
            SwitchAll("mlStopAlert", true);
        }

        [Fact]
        public void A6_Stop_Emergency_switches_off_every_enabled_device_and_no_other()
        {
            SwitchAll("mlSendEmergencyAll", false);
        }
    }
}
