using System.IO;
using FormsHost;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace EmergencyApp.Tests
{
    /// <summary>Starts the E-App in the host stand-in and collects what it prints.</summary>
    public class AppRun
    {
        private readonly StringWriter output = new StringWriter();
        public Host Host { get; }

        public AppRun(TargetIdiom idiom = TargetIdiom.Phone, DeviceOrientation orientation = DeviceOrientation.Portrait)
        {
            // The Android stand-in prints the activities it starts to the console.
            System.Console.SetOut(output);
            // The device's defaults: location on and allowed, no position fix.
            Host.SetLocation(true, true, null);
            Host = new Host(idiom, output, orientation);
            Host.Start();
        }

        /// <summary>Carries out the commands and returns what was printed since the last call.</summary>
        public string Do(params string[] commands)
        {
            foreach (string command in commands)
                Host.Command(command);
            return Take();
        }

        public string Take()
        {
            string text = output.ToString();
            output.GetStringBuilder().Clear();
            return text;
        }
    }
}
