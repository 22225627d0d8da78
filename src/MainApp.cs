/*
 * Finds alarm devices on the local network by SSDP, keeps them in the static DeviceList with one
 * grid row each, and sends start, stop and status requests to them through Communication. A scan
 * gives each device an ID equal to its list position, which is also its grid row, and every
 * handler reaches both the list entry and the row by that ID. A scan inserts rows as devices
 * answer, then swaps in the new list and saves it; at startup the saved list is loaded instead,
 * and a scan runs only when it is empty. A counter of running requests keeps Rescan disabled while
 * any request may still be walking the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using Rssdp;
using Rssdp.Infrastructure;
using MetroFramework;
using System.Collections;
using System.Threading;
using MetroFramework.Forms;
using EmergencyApp.Properties;
using EmergencyApp.Classes;
using System.Diagnostics;
using System.Reflection;
namespace EmergencyApp
{
    public partial class MainApp : MetroForm
    {
        /// <summary>
        /// Current devices, indexed by TDevice.ID. Each scan replaces the whole list, and
        /// SaveDevices and LoadDevices write it to and read it from XML.
        /// </summary>
        private static List<TDevice> DeviceList = new List<TDevice>();
        /// <summary>
        /// Static copies of the form and its grid, so the static LoadDevices and the
        /// InvokeIfRequired calls can reach the UI; both are set in the constructor.
        /// </summary>
        private static MetroForm owner = null;
        private static MetroFramework.Controls.MetroGrid myGrid;
        /// <summary>
        /// Device requests under way. Rescan stays disabled until they are all done, since a scan
        /// replaces the list and the grid rows that they index.
        /// </summary>
        private int commandsRunning;
        public MainApp()
        {
            InitializeComponent();
            this.StyleManager = msmMain;
            msmMain.Style = MetroColorStyle.Teal;
            msmMain.Theme = MetroThemeStyle.Light;

            this.mlVersion.Text = "Soft.Ver.:" + Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // These must be set before LoadDevices runs below, because it inserts grid rows
            // through myGrid and owner.
            myGrid = mgDeviceList;
            mgDeviceList.CellClick += this.CellClick_SetEmergency;
            mgDeviceList.CellValueChanged += this.CellValue_Changed;
            mgDeviceList.CellMouseUp += mgDeviceList_CellMouseUp;
            owner = this;
            // When nothing was saved the list is empty here, so the devices are asked for their
            // state once the scan has listed them.
            if (!LoadDevices())
                SearchForDevices().ContinueWith(scan => CheckEmergencyStatus(), TaskScheduler.FromCurrentSynchronizationContext());
            // With a loaded list this asks each saved device for its state; with an empty list the
            // loop does nothing and the counter drops back to zero at once.
            CheckEmergencyStatus();
            // The designer creates both alarm links disabled; they are enabled here, once the
            // startup requests have been started.
            mlStopAlert.Enabled = true;
            mlSendEmergencyAll.Enabled = true;
        }
        private void MainForm_MouseEnter(object sender, EventArgs e)
        {
            FocusMe();
        }
        /// <summary>
        /// Runs whenever the mouse enters the form, so the window comes to the front without a
        /// click.
        /// </summary>
        private void FocusMe()
        {
            BringToFront();
            Focus();
        }
        /// <summary>
        /// Returns true only when at least one device was found. Any exception, such as a host with
        /// no IPv4 address, a failed device-info request or a non-numeric Upc, empties both list
        /// and grid, shows a message and returns false.
        /// </summary>
        public async Task<bool> SearchForDevices()
        {
            try
            {
                // The locator is given the first IPv4 address of this host, as found by
                // GetLocalIPAddress.
                using (SsdpDeviceLocator deviceLocator = new SsdpDeviceLocator(GetLocalIPAddress()))
                {
                    List<TDevice> newDeviceList = new List<TDevice>();
                    Application.UseWaitCursor = true;
                    // The grid is emptied at once, while DeviceList keeps the old list until the
                    // scan has finished.
                    owner.InvokeIfRequired(function => {
                        myGrid.Rows.Clear();
                        myGrid.Refresh();
                    });

                    IEnumerable<DiscoveredSsdpDevice> foundDevices = await deviceLocator.SearchAsync("urn:bratelin-com:device:garmeno:1");
                    foreach (var foundDevice in foundDevices)
                    {
                        TDevice newDevice = null;

                        // IMPORTANT: GetDeviceInfo() causes additional network requests and can throw exceptions if the device 
                        // is no longer reachable (etc.) USE WITH CARE.
                        SsdpDevice fullDevice = await foundDevice.GetDeviceInfo();
                        if (!String.IsNullOrEmpty(fullDevice.Upc))
                        {
                            // Only devices whose Upc has its lowest bit set are listed: "3" gives
                            // 3 & 1 = 1 and is kept, "2" gives 0 and is skipped.
                            int devType = int.Parse(fullDevice.Upc);
                            if ((devType & 0x1)!=0)
                            {
                                // The entry with the same serial in the previous list, if any, is
                                // used to carry its Enable choice over to the new entry.
                                TDevice savedDevice = DeviceList.Where(device => device.Serial == fullDevice.SerialNumber).LastOrDefault();
                                // A serial that answers more than once gets only one entry, the
                                // first one found.
                                if (newDeviceList.Where(device => device.Serial == fullDevice.SerialNumber).LastOrDefault() == null)
                                {
                                    newDevice = new TDevice();
                                    // The ID is the count before Add, so IDs run 0, 1, 2 and each
                                    // row is inserted at the end of the grid.
                                    newDevice.ID = newDeviceList.Count;
                                    newDevice.Title = fullDevice.FriendlyName;
                                    newDevice.IpPort = fullDevice.PresentationUrl.ToString();
                                    newDevice.Status = false;
                                    newDevice.Enable = true;
                                    newDevice.Serial = fullDevice.SerialNumber;
                                    newDeviceList.Add(newDevice);
                                    if (savedDevice != null)
                                    {
                                        newDevice.Enable = savedDevice.Enable;
                                    }
                                    if (newDevice != null)
                                        owner.InvokeIfRequired(function => {
                                            Image img = Resources.alarm_32;
                                            // Values follow the column order; passing null for
                                            // StartStop makes the button show that column's null
                                            // value, "Start".
                                            myGrid.Rows.Insert(newDevice.ID, newDevice.Enable, newDevice.Title, newDevice.IpPort, img, null, newDevice.ID);
                                            myGrid.Refresh();
                                        });
                                }

                            }

                        }
                    }
                    // The new list replaces the old one only after every answer has been handled.
                    DeviceList = newDeviceList;
                    Application.UseWaitCursor = false;
                    Cursor.Current = Cursors.Default;
                }
                // An empty result is not saved, so the file from an earlier successful scan stays
                // in place.
                if (DeviceList.Count > 0)
                {
                    SaveDevices();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                myGrid.Rows.Clear();
                DeviceList = new List<TDevice>();
                Cursor.Current = Cursors.Default;
                Application.UseWaitCursor = false;
                MetroMessageBox.Show(this, "Error while scanning available devices: Error: " + ex.Message, "",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        /// <summary>
        /// Returns the first IPv4 address in the host's DNS entry and throws when none exists.
        /// </summary>
        public static string GetLocalIPAddress()
        {
            var host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (var ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            throw new Exception("No network adapters with an IPv4 address in the system!");
        }
        private async void mlRescan_Click(object sender, EventArgs e)
        {
            // All three links and the grid stay disabled while the scan runs, so no alarm command
            // can walk the list while it is being replaced.
            mlRescan.Enabled = false;
            mlSendEmergencyAll.Enabled = false;
            mlStopAlert.Enabled = false;
            mgDeviceList.Enabled = false;
            if (await SearchForDevices())
            {
                CheckEmergencyStatus();
            }

            mgDeviceList.Enabled = true;
            mlStopAlert.Enabled = true;
            mlSendEmergencyAll.Enabled = true;
            // CheckEmergencyStatus raises the counter before its first await and returns there, so
            // with two devices the counter is 1 at this point and Rescan stays disabled until the
            // status check ends.
            mlRescan.Enabled = commandsRunning == 0;
        }
        /// <summary>
        /// Only Enable edits on rows that have a list entry are stored, and each one is saved to
        /// XML at once.
        /// </summary>
        private void CellValue_Changed(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Enable.Index && e.RowIndex != -1 && DeviceList.Count > e.RowIndex)
            {
                DeviceList[e.RowIndex].Enable = Convert.ToBoolean(myGrid.Rows[e.RowIndex].Cells[Enable.Index].Value);
                SaveDevices();
            }
        }
        /// <summary>
        /// Clicking the Action cell toggles that device: it asks for a token, then sends 0 when the
        /// device is on and 1 when it is off.
        /// </summary>
        private async void CellClick_SetEmergency(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == StartStop.Index && e.RowIndex != -1)
            {
                // Raising the counter keeps Rescan disabled while this request may still use the
                // row index.
                commandsRunning++;
                mlRescan.Enabled = false;
                // Each request gets its own source that cancels after 1000 ms, so the token
                // request and the set request each have a full second.
                CancellationTokenSource cts = new CancellationTokenSource();
                cts.CancelAfter(1000);
                string token = await Communication.GetToken(this, DeviceList[e.RowIndex].IpPort, cts.Token);
                cts = new CancellationTokenSource();
                cts.CancelAfter(1000);
                // A SetEmergency result of 0 counts as success; with no token or any other result,
                // Status and the row stay as they were.
                if (!String.IsNullOrEmpty(token) && await Communication.SetEmergency(this, DeviceList[e.RowIndex].IpPort, DeviceList[e.RowIndex].Status ? 0 : 1, token, cts.Token) == 0)
                {
                    DeviceList[e.RowIndex].Status = !DeviceList[e.RowIndex].Status;
                    owner.InvokeIfRequired(function =>
                    {
                        myGrid.Rows[e.RowIndex].Cells[StartStop.Index].Value = DeviceList[e.RowIndex].Status ? "Stop" : "Start";
                        Image img = DeviceList[e.RowIndex].Status ? Resources.alert_32 : Resources.alarm_32;

                        myGrid.Rows[e.RowIndex].Cells[Status.Index].Value = img;
                    });
                }
                // The last running request re-enables Rescan: with two overlapping requests the
                // counter goes 2, then 1 (still disabled), then 0.
                mlRescan.Enabled = --commandsRunning == 0;
            }

        }
        /// <summary>
        /// EndEdit commits the checkbox on mouse-up, so CellValueChanged fires right away rather
        /// than when the cell loses focus.
        /// </summary>
        private void mgDeviceList_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == Enable.Index && e.RowIndex != -1)
            {
                mgDeviceList.EndEdit();
            }
        }

        private void MainApp_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the link labelled "Start Emergency". It sends 1 to each enabled device one
        /// after another, each step with its own 1000 ms limits.
        /// </summary>
        private async void mlSendEmergencyAll_Click(object sender, EventArgs e)
        {
            commandsRunning++;
            mlRescan.Enabled = false;
            foreach (TDevice device in DeviceList)
            {
                if (device.Enable)
                {

                    CancellationTokenSource cts = new CancellationTokenSource();
                    cts.CancelAfter(1000);
                    string token = await Communication.GetToken(this, device.IpPort, cts.Token);
                    cts = new CancellationTokenSource();
                    cts.CancelAfter(1000);
                    if (!String.IsNullOrEmpty(token) && await Communication.SetEmergency(this, device.IpPort, 1, token, cts.Token) == 0)
                    {
                        // The list and row are reached by device.ID, which relies on the ID
                        // matching the list position and row index.
                        DeviceList[device.ID].Status = true;
                        owner.InvokeIfRequired(function =>
                        {
                            myGrid.Rows[device.ID].Cells[StartStop.Index].Value = DeviceList[device.ID].Status ? "Stop" : "Start";
                            Image img = DeviceList[device.ID].Status ? Resources.alert_32 : Resources.alarm_32;
                            myGrid.Rows[device.ID].Cells[Status.Index].Value = img;
                        });
                    }
                }

            }
            mlRescan.Enabled = --commandsRunning == 0;
        }

        /// <summary>
        /// Wired to the link labelled "Stop Emergency"; the same loop as the start handler, but it
        /// sends 0 and marks devices off.
        /// </summary>
        private async void mlSendStopEmergencyAll_Click(object sender, EventArgs e)
        {
            commandsRunning++;
            mlRescan.Enabled = false;
            foreach (TDevice device in DeviceList)
            {
                if (device.Enable)
                {

                    CancellationTokenSource cts = new CancellationTokenSource();
                    cts.CancelAfter(1000);
                    string token = await Communication.GetToken(this, device.IpPort, cts.Token);
                    cts = new CancellationTokenSource();
                    cts.CancelAfter(1000);
                    if (!String.IsNullOrEmpty(token) && await Communication.SetEmergency(this, device.IpPort, 0, token, cts.Token) == 0)
                    {
                        DeviceList[device.ID].Status = false;
                        owner.InvokeIfRequired(function =>
                        {
                            myGrid.Rows[device.ID].Cells[StartStop.Index].Value = DeviceList[device.ID].Status ? "Stop" : "Start";
                            Image img = DeviceList[device.ID].Status ? Resources.alert_32 : Resources.alarm_32;
                            myGrid.Rows[device.ID].Cells[Status.Index].Value = img;
                        });
                    }
                }

            }
            mlRescan.Enabled = --commandsRunning == 0;
        }
        /// <summary>
        /// Asks every device, enabled or not, for its alarm state; a device that returns no token
        /// keeps its current Status and row.
        /// </summary>
        private async void CheckEmergencyStatus()
        {
            commandsRunning++;
            mlRescan.Enabled = false;
            foreach (TDevice device in DeviceList)
            {
                CancellationTokenSource cts = new CancellationTokenSource();
                cts.CancelAfter(1000);
                string token = await Communication.GetToken(this, device.IpPort, cts.Token);
                cts = new CancellationTokenSource();
                cts.CancelAfter(1000);
                if (!String.IsNullOrEmpty(token))
                {
                    bool emerStatus = await Communication.GetEmergencyStatus(this, device.IpPort, token, cts.Token);
                    DeviceList[device.ID].Status = emerStatus;
                    // Waits in 100 ms steps until the grid has a row at the device's ID, so the
                    // row write below has a target.
                    while (myGrid.Rows.Count <= device.ID)
                    {
                        await Task.Delay(100);
                    }

                    owner.InvokeIfRequired(function =>
                    {
                        myGrid.Rows[device.ID].Cells[StartStop.Index].Value = DeviceList[device.ID].Status ? "Stop" : "Start";
                        Image img = DeviceList[device.ID].Status ? Resources.alert_32 : Resources.alarm_32;
                        myGrid.Rows[device.ID].Cells[Status.Index].Value = img;
                    });
                }
            }
            mlRescan.Enabled = --commandsRunning == 0;
        }
        /// <summary>
        /// Writes the whole list, including each device's Enable choice, to XML.
        /// </summary>
        public static void SaveDevices()
        {
            TDevice.SaveToXML(DeviceList);
        }
        /// <summary>
        /// Loads the saved list and adds a grid row for each device; returns true when it holds at
        /// least one device.
        /// </summary>
        public static bool LoadDevices()
        {
            DeviceList = TDevice.LoadFromXML();
            foreach (TDevice device in DeviceList)
            {
                owner.InvokeIfRequired(function =>
                {
                    Image img = device.Status ? Resources.alert_32 : Resources.alarm_32;
                    // Insert needs each ID to be no larger than the current row count, which holds
                    // when IDs were saved as 0, 1, 2 in list order.
                    myGrid.Rows.Insert(device.ID, device.Enable, device.Title, device.IpPort, img,null, device.ID);
                    // Cell 0 is the Enable column, the first one added in the designer.
                    myGrid.Rows[device.ID].Cells[0].Value = device.Enable;
                    myGrid.Refresh();
                });
            }
            if (DeviceList.Count > 0)
                return true;
            else return false;

        }
        /// <summary>
        /// Builds a MetroButton whose caption is "Start".
        /// </summary>
        private MetroFramework.Controls.MetroButton myMetroButton()
        {
            MetroFramework.Controls.MetroButton myBtn = new MetroFramework.Controls.MetroButton();
            myBtn.Text = "Start";
            return myBtn;
        }
        private void mlRescan_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void mlHelp_Click(object sender, EventArgs e)
        {
            string url = "http://update.example/u/emergency";
            // Mono's shell-execute opens no address on Linux (it throws), so there the address
            // goes to the desktop's opener, xdg-open.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", url);
            else
                Process.Start(url);
        }
    }
}
