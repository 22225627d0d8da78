// Stand-in for the phone that runs the E-App: it starts the app on the platform stand-in
// (Platform.cs), prints the page shown, its visible texts top to bottom with each tappable thing
// in brackets, and takes the user's commands: tap, pick, menu (the hamburger), back, quit. An
// alert is printed and answered by the next input line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    public class Host
    {
        private class Shown
        {
            public string Text;
            public Action Tap;
        }

        private readonly MainThread mainThread = new MainThread();
        private readonly PlatformServices platform;
        private readonly List<Shown> shown = new List<Shown>();
        private readonly Queue<AlertArguments> alerts = new Queue<AlertArguments>();
        private Page appeared;

        public TextWriter Out { get; }
        public Application App { get; private set; }

        public Host(TargetIdiom idiom, TextWriter output, DeviceOrientation orientation = DeviceOrientation.Portrait)
        {
            Out = output;
            SynchronizationContext.SetSynchronizationContext(mainThread);
            platform = new PlatformServices(mainThread) { Out = output };
            Device.PlatformServices = platform;
            Device.Info = new HostDeviceInfo { CurrentOrientation = orientation };
            Device.SetIdiom(idiom);
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) => alerts.Enqueue(alert));
        }

        /// <summary>Creates the app and prints the first page.</summary>
        public void Start()
        {
            App = new EmergencyApp.App();
            Settle();
        }

        /// <summary>Carries out one input line, then prints what is shown.</summary>
        public void Command(string line)
        {
            line = line.Trim();
            try
            {
                if (alerts.Count > 0)
                {
                    AlertArguments alert = alerts.Dequeue();
                    // The next line answers the oldest alert whatever it says, as a modal alert on
                    // a phone takes the next tap: the accept text in any case gives true, any
                    // other line false, and the line is not run as a command.
                    alert.SetResult(alert.Accept != null && line.Equals(alert.Accept, StringComparison.OrdinalIgnoreCase));
                }
                else if (line.StartsWith("tap "))
                    Find(line.Substring(4).Trim()).Tap();
                else if (line.StartsWith("pick "))
                    Pick(line.Substring(5).Trim());
                else if (line == "menu" && App.MainPage is MasterDetailPage menuPage)
                    menuPage.IsPresented = true;
                else if (line == "back")
                {
                    // False means no page took the back press; an Android app would then close its
                    // activity, which here is only printed while the app keeps running.
                    if (!App.MainPage.SendBackButtonPressed())
                        Out.WriteLine("closed");
                }
                else
                {
                    Out.WriteLine("commands: tap TEXT | pick ITEM | menu | back | quit");
                    return;
                }
            }
            catch (Exception e)
            {
                Out.WriteLine("error: " + e.GetType().Name + ": " + e.Message);
            }
            Settle();
        }

        /// <summary>FormsHost.exe Phone|Tablet [--landscape] [--gps off] [--permission denied]
        /// [--position LATITUDE,LONGITUDE]: the device's answers to the location check.</summary>
        public static void Main(string[] args)
        {
            TargetIdiom idiom = args.Length > 0 && args[0].Equals("Tablet", StringComparison.OrdinalIgnoreCase) ? TargetIdiom.Tablet : TargetIdiom.Phone;
            string Option(string name) => args.SkipWhile(a => a != name).Skip(1).FirstOrDefault();
            SetLocation(Option("--gps") != "off", Option("--permission") != "denied", Option("--position"));
            var host = new Host(idiom, Console.Out, args.Contains("--landscape") ? DeviceOrientation.Landscape : DeviceOrientation.Portrait);
            host.Start();
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
                host.Command(line);
        }

        /// <summary>Sets what the device answers: location switched on, the app's location
        /// permission, and its position ("latitude,longitude"; null when it has no fix).</summary>
        public static void SetLocation(bool gpsOn, bool permissionGranted, string position)
        {
            Android.DeviceSettings.GpsProviderEnabled = gpsOn;
            Plugin.Geolocator.GeolocatorSettings.IsGeolocationEnabled = gpsOn;
            Plugin.Permissions.PermissionSettings.LocationPermission = permissionGranted ? Plugin.Permissions.Abstractions.PermissionStatus.Granted : Plugin.Permissions.Abstractions.PermissionStatus.Denied;
            double[] degrees = position?.Split(',').Select(d => double.Parse(d, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
            Plugin.Geolocator.GeolocatorSettings.Position = degrees == null ? null : new Plugin.Geolocator.Abstractions.Position(degrees[0], degrees[1]);
        }

        /// <summary>Runs what the command set off, sends Appearing to a newly shown page, prints it.</summary>
        private void Settle()
        {
            mainThread.Pump();
            Page page = ShownPage();
            if (page != appeared)
            {
                // What the platform's renderers do once a page is on screen.
                foreach (Page onScreen in new[] { App.MainPage, (App.MainPage as MasterDetailPage)?.Detail, page })
                    if (onScreen != null)
                        onScreen.IsPlatformEnabled = true;
                appeared?.SendDisappearing();
                App.MainPage.SendAppearing();
                page.SendAppearing();
                appeared = page;
                mainThread.Pump();
            }
            Print();
        }

        private Page ShownPage()
        {
            Page page = App.MainPage;
            if (page is MasterDetailPage masterDetail)
                page = masterDetail.Detail;
            if (page is NavigationPage navigation)
                page = navigation.CurrentPage;
            return page;
        }

        private void Print()
        {
            shown.Clear();
            if (App.MainPage is MasterDetailPage masterDetail && masterDetail.IsPresented)
            {
                Out.WriteLine("--- menu ---");
                Walk(masterDetail.Master, null);
                Out.WriteLine("--- page ---");
            }
            Page page = ShownPage();
            Out.WriteLine("=== " + page.GetType().Name + (String.IsNullOrEmpty(page.Title) ? "" : ": " + page.Title) + " ===");
            Walk(page, null);
            foreach (AlertArguments alert in alerts)
                Out.WriteLine("alert: " + alert.Title + " | " + alert.Message + " | " + String.Join(" / ", new[] { alert.Accept, alert.Cancel }.Where(b => b != null)));
            Out.Flush();
        }

        /// <summary>Prints an element's visible texts; tap is what tapping it does (its own
        /// gesture or its nearest tappable ancestor's), null when it can't be tapped.</summary>
        private void Walk(Element element, Action tap)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            if (element is View view)
            {
                TapGestureRecognizer recognizer = view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                if (recognizer != null)
                    tap = () => recognizer.SendTapped(view);
            }
            switch (element)
            {
                case Label label:
                    Add(label.FormattedText != null ? String.Concat(label.FormattedText.Spans.Select(span => span.Text)) : label.Text, tap);
                    return;
                case Button button:
                    Add(button.Text, () => ((IButtonController)button).SendClicked());
                    return;
                case Image _:
                    // An image shows no text, so unlike on a screen it is listed only when it can
                    // be tapped, numbered in listing order as image 1, image 2 and so on.
                    if (tap != null)
                        Add("image " + (shown.Count(s => s.Text.StartsWith("image ")) + 1), tap);
                    return;
                case Picker picker:
                    // A picker is printed but never listed as tappable; instead of its choice
                    // dialog opening, pick sets SelectedIndex directly on the first picker on the
                    // page that offers the item.
                    Out.WriteLine("(picker: " + (picker.SelectedItem ?? picker.Title) + " | " + String.Join(" | ", picker.Items) + ")");
                    return;
                case ListView list:
                    // Every item is printed, including the ones a screen would need scrolling to
                    // show.
                    foreach (object item in list.ItemsSource ?? new object[0])
                    {
                        var cell = (ViewCell)list.ItemTemplate.CreateContent();
                        cell.BindingContext = item;
                        Walk(cell.View, () => list.SelectedItem = item);
                    }
                    return;
            }
            foreach (Element child in ((IElementController)element).LogicalChildren.ToList())
                Walk(child, tap);
        }

        private void Add(string text, Action tap)
        {
            if (String.IsNullOrWhiteSpace(text))
                return;
            text = text.Replace("\n", " / ");
            shown.Add(new Shown { Text = text, Tap = tap });
            Out.WriteLine(tap == null ? "  " + text : "  [" + text + "]");
        }

        private Shown Find(string text)
        {
            // Icon glyphs (private-use characters) are not part of what the user types.
            Func<string, string> plain = s => new string(s.Where(c => c < '\uE000' || c > '\uF8FF').ToArray()).Trim();
            return shown.FirstOrDefault(s => s.Tap != null && plain(s.Text).Equals(text, StringComparison.OrdinalIgnoreCase))
                ?? throw new ArgumentException("nothing tappable shows \"" + text + "\"");
        }

        private void Pick(string item)
        {
            Picker picker = Descendants(ShownPage()).OfType<Picker>().First(p => p.Items.Contains(item));
            picker.SelectedIndex = picker.Items.IndexOf(item);
        }

        private static IEnumerable<Element> Descendants(Element element)
        {
            yield return element;
            foreach (Element child in ((IElementController)element).LogicalChildren)
                foreach (Element descendant in Descendants(child))
                    yield return descendant;
        }
    }
}
