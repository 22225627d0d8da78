// Stand-in for the phone platform that hosts the E-App (Android/iOS cannot run here): the
// platform services Xamarin.Forms asks for, a main thread with its message queue, the device
// idiom and orientation, and the system resources. Addresses handed to the platform are printed.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    /// <summary>The main thread's queue: what Xamarin.Forms and awaits post to it runs in Pump.</summary>
    public class MainThread : SynchronizationContext
    {
        private readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        public Thread Thread { get; } = Thread.CurrentThread;

        public override void Post(SendOrPostCallback d, object state) => queue.Add(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == Thread)
                d(state);
            else
                using (var done = new ManualResetEventSlim())
                {
                    queue.Add(() => { d(state); done.Set(); });
                    done.Wait();
                }
        }

        /// <summary>Runs queued work until nothing more arrives for idleMilliseconds.</summary>
        public void Pump(int idleMilliseconds = 150)
        {
            Action action;
            // Queued work runs only inside Pump, which stops after idleMilliseconds with nothing
            // new; a device's main thread runs all the time, so here a slower await finishes only
            // at a later Pump.
            while (queue.TryTake(out action, idleMilliseconds))
                action();
        }
    }

    public class PlatformServices : IPlatformServices
    {
        private readonly MainThread mainThread;

        public PlatformServices(MainThread mainThread)
        {
            this.mainThread = mainThread;
        }

        /// <summary>Where opened addresses are printed.</summary>
        public TextWriter Out { get; set; } = Console.Out;

        public bool IsInvokeRequired => Thread.CurrentThread != mainThread.Thread;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => mainThread.Post(_ => action(), null);
        public Ticker CreateTicker() => new HostTicker(mainThread);
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(input))).Replace("-", "");
        }

        public string GetMD5Hash(string input) => GetHash(input);
        public Color GetNamedColor(string name) => Color.Default;

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Medium: return 16;
                case NamedSize.Large: return 20;
                default: return 14;
            }
        }

        /// <summary>
        /// Every view measures 0 by 0, where a platform measures its native control, so layout
        /// sizes mean nothing here.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            using (var client = new HttpClient())
            {
                var response = await client.GetAsync(uri, cancellationToken);
                return await response.Content.ReadAsStreamAsync();
            }
        }

        /// <summary>
        /// Throws where a platform hands out the app's isolated storage.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void OpenUriAction(Uri uri) => Out.WriteLine("open " + uri);

        public void QuitApplication() => Out.WriteLine("quit");

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => mainThread.Post(__ =>
            {
                if (callback())
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                else
                    timer.Dispose();
            }, null), null, interval, Timeout.InfiniteTimeSpan);
        }
    }

    public class HostTicker : Ticker
    {
        private readonly MainThread mainThread;
        private Timer timer;

        public HostTicker(MainThread mainThread)
        {
            this.mainThread = mainThread;
        }

        protected override void EnableTimer()
        {
            timer = new Timer(_ => mainThread.Post(__ => SendSignals(16L), null), null, 16, 16);
        }

        protected override void DisableTimer()
        {
            timer?.Dispose();
            timer = null;
        }
    }

    public class HostDeviceInfo : DeviceInfo
    {
        public override Size PixelScreenSize => ScaledScreenSize;
        public override Size ScaledScreenSize => CurrentOrientation == DeviceOrientation.Landscape ? new Size(1024, 768) : new Size(768, 1024);
        public override double ScalingFactor => 1;
    }

    public class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
