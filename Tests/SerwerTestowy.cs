/*
 * Gives each test class one server. Adres is the base URL with a trailing slash, and Dispose
 * closes the HttpListener that Uruchom returns.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Tests
{
    /// <summary>The replacement server of stubs/Serwer, started on a free port of localhost.</summary>
    public class SerwerTestowy : IDisposable
    {
        public readonly string Adres;
        readonly HttpListener sluchacz;

        public SerwerTestowy()
        {
            Adres = "http://localhost:" + WolnyPort() + "/";
            sluchacz = Serwer.Program.Uruchom(Adres);
        }

        public static int WolnyPort()
        {
            // Port 0 lets the system pick an unused port. It is released at once, so another
            // process could take it before the server binds.
            TcpListener wolny = new TcpListener(IPAddress.Loopback, 0);
            wolny.Start();
            int port = ((IPEndPoint)wolny.LocalEndpoint).Port;
            wolny.Stop();
            return port;
        }

        public void Dispose()
        {
            sluchacz.Close();
        }
    }
}
