using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AlarmDevice;
using EmergencyApp.Classes;
using Xunit;

namespace EmergencyApp.Tests
{
    /// <summary>The device calls of Communication and the Devices.xml file of TDevice that the jobs rest on.</summary>
    public class RuleTests : UiTest
    {
        /// <summary>A loopback server that answers one request with the given XML body.</summary>
        private static string AnswerOnce(string body)
        {
            // Port 0 lets the system pick a free port, which the returned URL reads back from
            // LocalEndpoint after Start.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    // Reads and discards the request headers up to the blank line that ends them;
                    // a request body is never read.
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    // Content-Length uses the string length, which matches the byte count only
                    // because the body is encoded as ASCII.
                    byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n" + body);
                    stream.Write(answer, 0, answer.Length);
                }
                // The listener stops after its single connection, so a second request to the same
                // URL is refused.
                listener.Stop();
            });
            return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
        }

        [Fact]
        public void Token_is_the_last_one_given_or_empty_when_the_request_fails()
        {
            string device = AnswerOnce("<jplus><token>first</token><token>last</token></jplus>");
            OnUi(async () =>
            {
                // The reply holds two token elements, and the expected "last" shows GetToken keeps
                // the later one.
                Assert.Equal("last", await Communication.GetToken(null, device, CancellationToken.None));
                // Nothing listens on loopback port 1, so the request fails, GetToken returns an
                // empty string, and the one box counted below comes from this failure.
                Assert.Equal("", await Communication.GetToken(null, "http://127.0.0.1:1/", CancellationToken.None));
                Assert.Equal(1, BoxesClosed);
            });
        }

        [Fact]
        public void Alarm_state_is_set_with_the_token_password_and_read_back_from_enable()
        {
            Device device = Serve("Lab A", "S1", "1")[0];
            OnUi(async () =>
            {
                string token = await Communication.GetToken(null, device.BaseAddress, CancellationToken.None);
                Assert.Equal(0, await Communication.SetEmergency(null, device.BaseAddress, 1, token, CancellationToken.None));
                Assert.True(await Communication.GetEmergencyStatus(null, device.BaseAddress, token, CancellationToken.None));
                // A token that does not match the device's gives result 1 and leaves the alarm on.
                Assert.Equal(1, await Communication.SetEmergency(null, device.BaseAddress, 0, "stale" + token, CancellationToken.None));
                Assert.True(device.Alarm);
                Assert.Equal(0, await Communication.SetEmergency(null, device.BaseAddress, 0, token, CancellationToken.None));
                Assert.False(await Communication.GetEmergencyStatus(null, device.BaseAddress, token, CancellationToken.None));
            });
        }

        [Fact]
        public void Devices_xml_round_trips_and_a_malformed_file_gives_an_empty_list()
        {
            TDevice.SaveToXML(new List<TDevice> { new TDevice { ID = 0, Title = "Lab A", IpPort = "http://127.0.0.1:1/", Serial = "S1", Enable = false, Status = true } });
            TDevice read = TDevice.LoadFromXML().Single();
            Assert.Equal(new object[] { 0, "Lab A", "http://127.0.0.1:1/", "S1", false, true }, new object[] { read.ID, read.Title, read.IpPort, read.Serial, read.Enable, read.Status });
            // Unclosed elements make the file unreadable as XML.
            File.WriteAllText(DevicesXml, "<ArrayOfTDevice><TDevice>");
            Assert.Empty(TDevice.LoadFromXML());
            // The malformed file is released, so the list can be saved again.
            TDevice.SaveToXML(new List<TDevice> { read });
            Assert.Equal("S1", TDevice.LoadFromXML().Single().Serial);
        }

        [Fact]
        public void Replies_without_the_expected_XML_give_the_failure_value()
        {
            // Each case needs its own server, because each server answers only once.
            string empty = AnswerOnce(""), noRoot = AnswerOnce("<other/>"), noId = AnswerOnce("<jplus><item><v>1</v></item></jplus>");
            OnUi(async () =>
            {
                Assert.Equal(-1, await Communication.SetEmergency(null, empty, 1, "token", CancellationToken.None));
                Assert.False(await Communication.GetEmergencyStatus(null, noRoot, "token", CancellationToken.None));
                Assert.False(await Communication.GetEmergencyStatus(null, noId, "token", CancellationToken.None));
                // Unlike the refused connection in the token test, these malformed replies open no
                // message box.
                Assert.Equal(0, BoxesClosed);
            });
        }
    }
}
