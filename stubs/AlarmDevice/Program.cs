// Stand-in for the alarm devices: starts the devices named on the command line and answers for
// them until stopped. Usage: AlarmDevice.exe SSDP_HOST:PORT NAME SERIAL UPC [NAME SERIAL UPC ...]
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;

namespace AlarmDevice
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 4 || (args.Length - 1) % 3 != 0)
            {
                Console.Error.WriteLine("usage: AlarmDevice.exe SSDP_HOST:PORT NAME SERIAL UPC [NAME SERIAL UPC ...]");
                return 2;
            }
            var devices = new List<Device>();
            for (int i = 1; i < args.Length; i += 3)
            {
                devices.Add(new Device(args[i], args[i + 1], args[i + 2]));
                Console.WriteLine(args[i] + " (serial " + args[i + 1] + ", UPC " + args[i + 2] + ") at " + devices[devices.Count - 1].BaseAddress);
            }
            int colon = args[0].LastIndexOf(':');
            var ssdp = new SsdpResponder(new IPEndPoint(IPAddress.Parse(args[0].Substring(0, colon)), int.Parse(args[0].Substring(colon + 1))), devices);
            Console.WriteLine("SSDP on " + ssdp.Address);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
