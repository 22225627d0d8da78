using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AlarmDevice;
using EmergencyApp.Classes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EmergencyApp.Tests
{
    /// <summary>
    /// Runs each test body on a UI thread with a message loop (the program's async handlers go on
    /// there), closes every message box the program opens, serves devices from the stand-in with
    /// SSDP_SEARCH_ADDRESS on loopback, and restores Devices.xml afterwards.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        protected static readonly string DevicesXml = Path.Combine(Path.GetDirectoryName(typeof(MainApp).Assembly.Location), "Devices.xml");
        private readonly byte[] savedXml = File.Exists(DevicesXml) ? File.ReadAllBytes(DevicesXml) : null;

        protected UiTest()
        {
            File.Delete(DevicesXml);
            // Until Serve points it at stand-in devices, a search goes to a loopback port where nothing listens.
            Environment.SetEnvironmentVariable("SSDP_SEARCH_ADDRESS", "127.0.0.1:9");
        }

        public void Dispose()
        {
            if (savedXml == null)
                File.Delete(DevicesXml);
            else
                File.WriteAllBytes(DevicesXml, savedXml);
        }

        /// <summary>Starts stand-in devices (name, serial, UPC each) and points the SSDP search at them.</summary>
        protected static Device[] Serve(params string[] nameSerialUpc)
        {
            var devices = new List<Device>();
            for (int i = 0; i < nameSerialUpc.Length; i += 3)
                devices.Add(new Device(nameSerialUpc[i], nameSerialUpc[i + 1], nameSerialUpc[i + 2]));
            var ssdp = new SsdpResponder(new IPEndPoint(IPAddress.Loopback, 0), devices);
            Environment.SetEnvironmentVariable("SSDP_SEARCH_ADDRESS", ssdp.Address.ToString());
            return devices.ToArray();
        }

        /// <summary>Saves the devices to Devices.xml as the program lists them, with the given Enable choices.</summary>
        protected static void Save(Device[] devices, params bool[] enable)
        {
            TDevice.SaveToXML(devices.Select((d, i) => new TDevice { ID = i, Title = d.FriendlyName, IpPort = d.BaseAddress, Serial = d.Serial, Enable = enable[i] }).ToList());
        }

        private static int boxesClosed;
        private readonly int boxesBefore = boxesClosed;
        protected int BoxesClosed { get { return boxesClosed - boxesBefore; } }

        /// <summary>One UI thread for the whole run (Mono's Windows Forms does not take a new one per test).</summary>
        private static readonly SynchronizationContext Ui = StartUiThread();

        private static SynchronizationContext StartUiThread()
        {
            SynchronizationContext context = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(context = new WindowsFormsSynchronizationContext());
                var closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is MainApp)).ToList())
                    {
                        boxesClosed++;
                        box.Close();
                    }
                };
                closer.Start();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return context;
        }

        protected void OnUi(Func<Task> body)
        {
            var done = new TaskCompletionSource<bool>();
            Ui.Post(async _ =>
            {
                try { await body(); done.SetResult(true); }
                catch (Exception e) { done.SetException(e); }
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    form.Dispose();
            }, null);
            Assert.True(Task.WhenAny(done.Task, Task.Delay(TimeSpan.FromSeconds(30))).Result == done.Task, "the UI thread did not finish");
            done.Task.GetAwaiter().GetResult();
        }

        /// <summary>Waits, letting the message loop run, until the condition holds (5 s at most).</summary>
        protected static async Task Until(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
                await Task.Delay(50);
            Assert.True(condition());
        }

        protected static T Field<T>(object target, string name)
        {
            return (T)typeof(MainApp).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static).GetValue(target);
        }
    }
}
