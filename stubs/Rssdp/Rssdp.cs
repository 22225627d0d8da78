// Stand-in for the Rssdp package (not served here): an SSDP M-SEARCH over UDP and the HTTP fetch
// of each answering device's UPnP description, with only the members the Notificator calls.
// The search goes to SSDP_SEARCH_ADDRESS (host:port) when that is set, else to the SSDP group.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Rssdp.Infrastructure;

namespace Rssdp
{
    public class SsdpDeviceLocator : IDisposable
    {
        private const int MaxWaitSeconds = 1;
        private readonly UdpClient client;

        public SsdpDeviceLocator(string localIpAddress)
        {
            client = new UdpClient(new IPEndPoint(IPAddress.Parse(localIpAddress), 0));
        }

        public async Task<IEnumerable<DiscoveredSsdpDevice>> SearchAsync(string searchTarget)
        {
            IPEndPoint target = SearchAddress();
            string request = "M-SEARCH * HTTP/1.1\r\n" +
                "HOST: " + target + "\r\n" +
                "MAN: \"ssdp:discover\"\r\n" +
                "MX: " + MaxWaitSeconds + "\r\n" +
                "ST: " + searchTarget + "\r\n\r\n";
            byte[] data = Encoding.ASCII.GetBytes(request);
            await client.SendAsync(data, data.Length, target);

            var found = new List<DiscoveredSsdpDevice>();
            Task delay = Task.Delay(TimeSpan.FromSeconds(MaxWaitSeconds + 0.5));
            while (true)
            {
                Task<UdpReceiveResult> receive = client.ReceiveAsync();
                if (await Task.WhenAny(receive, delay) == delay)
                    break;
                Dictionary<string, string> headers = SsdpMessage.ReadHeaders(Encoding.ASCII.GetString(receive.Result.Buffer));
                string st, usn, location;
                if (headers.TryGetValue("ST", out st) && st == searchTarget
                    && headers.TryGetValue("USN", out usn) && headers.TryGetValue("LOCATION", out location)
                    && !found.Any(device => device.Usn == usn))
                {
                    found.Add(new DiscoveredSsdpDevice { Usn = usn, DescriptionLocation = new Uri(location) });
                }
            }
            return found;
        }

        private static IPEndPoint SearchAddress()
        {
            string address = Environment.GetEnvironmentVariable("SSDP_SEARCH_ADDRESS");
            if (String.IsNullOrEmpty(address))
                return new IPEndPoint(IPAddress.Parse("239.255.255.250"), 1900);
            int colon = address.LastIndexOf(':');
            return new IPEndPoint(IPAddress.Parse(address.Substring(0, colon)), int.Parse(address.Substring(colon + 1)));
        }

        public void Dispose()
        {
            client.Close();
        }
    }

    public class DiscoveredSsdpDevice
    {
        public string Usn { get; set; }
        public Uri DescriptionLocation { get; set; }

        /// <summary>Fetches the UPnP device description at DescriptionLocation.</summary>
        public async Task<SsdpDevice> GetDeviceInfo()
        {
            using (var httpClient = new HttpClient())
            {
                XNamespace ns = "urn:schemas-upnp-org:device-1-0";
                XElement device = XDocument.Parse(await httpClient.GetStringAsync(DescriptionLocation)).Root.Element(ns + "device");
                string presentation = (string)device.Element(ns + "presentationURL");
                // This stub reads only the friendly name, serial number, UPC and presentation URL
                // from the description, each null when its element is absent, unlike Rssdp, whose
                // SsdpDevice also carries the manufacturer, model, services and the other
                // description fields.
                return new SsdpDevice
                {
                    FriendlyName = (string)device.Element(ns + "friendlyName"),
                    SerialNumber = (string)device.Element(ns + "serialNumber"),
                    Upc = (string)device.Element(ns + "UPC"),
                    PresentationUrl = presentation == null ? null : new Uri(DescriptionLocation, presentation),
                };
            }
        }
    }

    public class SsdpDevice
    {
        public string FriendlyName { get; set; }
        public string SerialNumber { get; set; }
        public string Upc { get; set; }
        public Uri PresentationUrl { get; set; }
    }
}

namespace Rssdp.Infrastructure
{
    /// <summary>Reads the headers of an SSDP search response; none unless it is a 200.</summary>
    public static class SsdpMessage
    {
        public static Dictionary<string, string> ReadHeaders(string response)
        {
            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string[] lines = response.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (lines.Length == 0 || !lines[0].StartsWith("HTTP/1.1 200"))
                return headers;
            foreach (string line in lines.Skip(1))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                    headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            return headers;
        }
    }
}
