/*
 * Checks the web-service wrapper against an in-process HTTP service on a free loopback port, with
 * the credentials admin and iris. ConnectIrisWserv reports a missing password, an HTTP error and
 * an unreachable host as different result codes. The six data calls then pass integers, strings
 * and doubles through the service, whose stored values and flushed keys are checked afterwards.
 */
using System;
using Xunit;
using Ws = IrisWebService;

namespace Tests.Network
{
    [Collection("NetworkWinForms")]
    public class WrapIriswservTests : IDisposable
    {
        /// <summary>
        /// Port is chosen once per class, so every test uses the same URL.
        /// </summary>
        static readonly int Port = FreePort();
        static readonly string Url = "http://127.0.0.1:" + Port + "/iriswserv.wsdl";
        readonly Ws.IrisWebService service = new Ws.IrisWebService(Port, "/iriswserv.wsdl", "admin", "iris");

        static int FreePort()
        {
            // Port 0 lets the system choose a free port, which is read back and released.
            var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose()
        {
            service.Dispose();
        }

        [Fact]
        public void ConnectClassifiesTheFailures()
        {
            WrapIriswserv wrap = new WrapIriswserv();
            // Empty credentials give the basic-credential result, not an HTTP error.
            Assert.Equal(WRAPIRISWSERVRESULT.BADCREDENTIALBASIC, wrap.ConnectIrisWserv(Url, "", ""));
            // A 401 with a name and password given counts as any other HTTP error.
            Assert.Equal(WRAPIRISWSERVRESULT.FILENOTFOUND, wrap.ConnectIrisWserv(Url, "admin", "wrong"));
            Assert.Equal(WRAPIRISWSERVRESULT.FILENOTFOUND, wrap.ConnectIrisWserv("http://127.0.0.1:" + Port + "/missing.wsdl", "admin", "iris"));
            // A newly freed port has nothing listening on it, so the connection fails outright.
            Assert.Equal(WRAPIRISWSERVRESULT.CANNOTCONNECT, wrap.ConnectIrisWserv("http://127.0.0.1:" + FreePort() + "/iriswserv.wsdl", "admin", "iris"));
            Assert.Equal(WRAPIRISWSERVRESULT.SUCCESS, wrap.ConnectIrisWserv(Url, "admin", "iris"));
        }

        [Fact]
        public void TheSixCallsReachTheServiceAndItsStoredValues()
        {
            WrapIriswserv wrap = new WrapIriswserv();
            wrap.ConnectIrisWserv(Url, "admin", "iris");
            Assert.Equal(0, wrap.SetStoreApiData(7, 123));
            Assert.Equal(123, wrap.GetStoreApiDataOLE(7));
            // SetAndGet returns the value stored before it, 123, and stores "text" for the next
            // read.
            Assert.Equal(123, wrap.SetAndGetStoreApiDataOLE(7, "text"));
            Assert.Equal("text", wrap.GetStoreApiDataOLE(7));
            Assert.Equal(0, wrap.SetStoreApiDataComplex(9, "002", 2.5));
            // The complex value written under index "002" is read back with the number 2.
            Assert.Equal(2.5, wrap.GetStoreApiDataComplexOLE(9, 2));
            wrap.FlushStoreApiData(7);
            Assert.Equal(new[] { 7 }, service.Flushed.ToArray());
            Assert.Equal("text", service.Data[7].Text);
        }

        [Fact]
        public void CallsWithoutCredentialsAreRefused()
        {
            WrapIriswserv wrap = new WrapIriswserv();
            wrap.ConnectIrisWserv(Url, "admin", "wrong");
            Assert.Throws<System.Net.WebException>(() => wrap.GetStoreApiDataOLE(7));
            // A wrapper that was never connected throws NullReferenceException on its first call.
            Assert.Throws<NullReferenceException>(() => new WrapIriswserv().GetStoreApiDataOLE(7));
        }
    }
}
