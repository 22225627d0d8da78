// Stand-in for the networked alarm devices the Emergency Notificator drives (the devices cannot be
// had here): each device serves its UPnP description and the run.cgi / ajax.cgi calls of
// Classes/Communication.cs on its own HTTP port on 127.0.0.1, keeping its alarm state in memory.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace AlarmDevice
{
    public class Device
    {
        public const string SearchTarget = "urn:bratelin-com:device:garmeno:1";
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly object gate = new object();
        private readonly ManualResetEventSlim answering = new ManualResetEventSlim(true);
        private string token;
        private bool alarm;

        public Device(string friendlyName, string serial, string upc)
        {
            FriendlyName = friendlyName;
            Serial = serial;
            Upc = upc;
            listener.Start();
            Task.Run(Serve);
        }

        public string FriendlyName { get; }
        public string Serial { get; }
        public string Upc { get; }
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }
        public string BaseAddress { get { return "http://127.0.0.1:" + Port + "/"; } }
        public string Usn { get { return "uuid:alarm-" + Port + "::" + SearchTarget; } }

        public bool Alarm
        {
            get { lock (gate) return alarm; }
            set
            {
                lock (gate)
                {
                    if (alarm != value)
                        Console.WriteLine(FriendlyName + ": alarm " + (value ? "on" : "off"));
                    alarm = value;
                }
            }
        }

        /// <summary>While false, the device reads requests but holds back its answers, as a slow device does.</summary>
        public bool Answering
        {
            get { return answering.IsSet; }
            set { if (value) answering.Set(); else answering.Reset(); }
        }

        private async Task Serve()
        {
            while (true)
            {
                TcpClient client = await listener.AcceptTcpClientAsync();
                var _ = Task.Run(() => Answer(client));
            }
        }

        /// <summary>Reads one GET request and answers it with an XML body, then closes.</summary>
        private void Answer(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                string[] requestLine = (reader.ReadLine() ?? "").Split(' ');
                while (!String.IsNullOrEmpty(reader.ReadLine())) { }
                answering.Wait();
                string body = requestLine.Length > 1 ? Respond(new Uri(new Uri(BaseAddress), requestLine[1])) : null;
                byte[] content = Encoding.UTF8.GetBytes(body ?? "");
                string head = "HTTP/1.1 " + (body == null ? "404 Not Found" : "200 OK") + "\r\nContent-Type: text/xml\r\n" +
                    "Content-Length: " + content.Length + "\r\nConnection: close\r\n\r\n";
                byte[] headBytes = Encoding.ASCII.GetBytes(head);
                stream.Write(headBytes, 0, headBytes.Length);
                stream.Write(content, 0, content.Length);
            }
        }

        private string Respond(Uri uri)
        {
            var query = uri.Query.TrimStart('?').Split('&').Select(pair => pair.Split(new[] { '=' }, 2))
                .ToDictionary(pair => pair[0], pair => pair.Length > 1 ? Uri.UnescapeDataString(pair[1]) : "");
            string value;
            switch (uri.AbsolutePath)
            {
                case "/description.xml":
                    XNamespace ns = "urn:schemas-upnp-org:device-1-0";
                    // The device element has no manufacturer or modelName child, though the UPnP
                    // device architecture requires both in a device description, so a reader that
                    // looks them up finds nothing here.
                    return new XElement(ns + "root",
                        new XElement(ns + "specVersion", new XElement(ns + "major", 1), new XElement(ns + "minor", 0)),
                        new XElement(ns + "device",
                            new XElement(ns + "deviceType", SearchTarget),
                            new XElement(ns + "friendlyName", FriendlyName),
                            new XElement(ns + "serialNumber", Serial),
                            new XElement(ns + "UDN", Usn.Substring(0, Usn.IndexOf("::"))),
                            new XElement(ns + "UPC", Upc),
                            new XElement(ns + "presentationURL", BaseAddress))).ToString();
                case "/run.cgi":
                    if (!query.TryGetValue("cmd", out value) || value != "login")
                        return null;
                    lock (gate)
                        token = Guid.NewGuid().ToString("N");
                    return "<jplus><token>" + token + "</token></jplus>";
                case "/ajax.cgi":
                    if (!query.TryGetValue("____psw", out value) || value != Password())
                        return "<jplus><message code=\"1\"/></jplus>";
                    query.TryGetValue("cmd", out value);
                    if (value == "setgrpparam" && query.TryGetValue("enable", out value))
                    {
                        Alarm = value != "0";
                        return "<jplus><message code=\"0\"/></jplus>";
                    }
                    if (value == "getgrpparam")
                        return "<jplus><item id=\"enable\"><value>" + (Alarm ? 1 : 0) + "</value></item></jplus>";
                    return null;
            }
            return null;
        }

        /// <summary>The password a caller must send: lower-case MD5 hex of "token:DEVICE_PASSWORD:WELROLOR".</summary>
        private string Password()
        {
            lock (gate)
            {
                if (token == null)
                    return null;
                using (MD5 md5 = MD5.Create())
                    return String.Concat(md5.ComputeHash(Encoding.ASCII.GetBytes(token + ":DEVICE_PASSWORD:WELROLOR")).Select(b => b.ToString("x2")));
            }
        }
    }
}
