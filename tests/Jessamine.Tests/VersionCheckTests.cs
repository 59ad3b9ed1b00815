/*
 * Tests VersionChecker.Check against a version page served once over HTTP on the loopback address.
 * They also test it with no server listening. Check picks a free port and answers exactly one
 * request with the given body. It then returns the checker's result for the running version.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Jessamine.VersionCheck;
using Xunit;

namespace Jessamine.Tests
{
    public class VersionCheckTests
    {
        /// <summary>
        /// Serves the given version page once on this machine and checks the running version
        /// against it.
        /// </summary>
        static VersionCheckResult Check(string page, string running)
        {
            // Binding to port 0 makes the system pick a free port. The port is read and then
            // released so HttpListener can take it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string uri = "http://127.0.0.1:" + port + "/versioncheck/jessamine.htm";
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                // Only one context is requested, so a second request to the same listener gets no
                // answer.
                listener.BeginGetContext(result =>
                {
                    HttpListenerContext context = listener.EndGetContext(result);
                    byte[] body = Encoding.UTF8.GetBytes(page);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }, null);
                bool cancel = false;
                return VersionChecker.Check(uri, running, ref cancel);
            }
        }

        [Fact]
        public void TheSitesVersionIsComparedWithTheRunningOne()
        {
            // A site version newer than the running one gives Old. An older one gives New, even
            // when the page is bare text with no HTML.
            Assert.Equal(VersionCheckResult.Same, Check("<html><body>1.0.0</body></html>", "1.0.0"));
            Assert.Equal(VersionCheckResult.Old, Check("<html><body>1.2.0</body></html>", "1.0.9"));
            Assert.Equal(VersionCheckResult.New, Check("0.9.12", "1.0.0"));
        }

        [Fact]
        public void NoServerFailsTheCheck()
        {
            bool cancel = false;
            // Nothing listens on loopback port 1. The failed request must surface as a
            // WebException or a subclass of it.
            Assert.ThrowsAny<WebException>(() => VersionChecker.Check("http://127.0.0.1:1/versioncheck/jessamine.htm", "1.0.0", ref cancel));
        }
    }
}
