// Stand-in for the alarm devices' SSDP side: listens on one (loopback) address and answers each
// M-SEARCH for the alarm device type with one response per device, LOCATION = its description.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace AlarmDevice
{
    public class SsdpResponder
    {
        private readonly UdpClient socket;
        private readonly IEnumerable<Device> devices;

        public SsdpResponder(IPEndPoint listenOn, IEnumerable<Device> devices)
        {
            socket = new UdpClient(listenOn);
            this.devices = devices;
            Task.Run(Serve);
        }

        public IPEndPoint Address { get { return (IPEndPoint)socket.Client.LocalEndPoint; } }

        private async Task Serve()
        {
            while (true)
            {
                UdpReceiveResult request = await socket.ReceiveAsync();
                string[] lines = Encoding.ASCII.GetString(request.Buffer).Split(new[] { "\r\n" }, StringSplitOptions.None);
                // Only a search for this exact type is answered, at once; a UPnP device also
                // answers ssdp:all and upnp:rootdevice, after a random delay of up to MX seconds.
                bool search = lines[0].StartsWith("M-SEARCH") && lines.Any(line =>
                    line.StartsWith("ST:", StringComparison.OrdinalIgnoreCase) && line.Substring(3).Trim() == Device.SearchTarget);
                foreach (Device device in search ? devices : Enumerable.Empty<Device>())
                {
                    byte[] response = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nCACHE-CONTROL: max-age=1800\r\nEXT:\r\n" +
                        "ST: " + Device.SearchTarget + "\r\nUSN: " + device.Usn + "\r\n" +
                        "LOCATION: " + device.BaseAddress + "description.xml\r\n\r\n");
                    await socket.SendAsync(response, response.Length, request.RemoteEndPoint);
                }
            }
        }
    }
}
