/*
 * Starts the service through ProgramUnderTest, connects a client proxy, and checks which port the
 * service listens on. Each call sends the empty-user-name request, whose refusal code proves a
 * full round trip without needing a key or a disk.
 */
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Security.Tests
{
    public class ServiceHostTests
    {
        [Fact]
        public void ServiceOnItsConfiguredPortAnswersThroughTheProxy()
        {
            int port = ProgramUnderTest.FreePort();
            using (ProgramUnderTest service = ProgramUnderTest.StartService(port))
            {
                Assert.Equal(port, service.Port);
                Assert.Equal("205", service.Connect().ReadUnlockKeyFromUSB("", "30;True").USBReadingStatus);
            }
        }

        [Fact]
        public void ServiceWithItsPortTakenListensOnANewPortSavedInItsConfig()
        {
            // Port 0 lets the system pick a free loopback port, and keeping the listener open
            // holds that port while the service starts.
            TcpListener holder = new TcpListener(IPAddress.Loopback, 0);
            holder.Start();
            int taken = ((IPEndPoint)holder.LocalEndpoint).Port;
            try
            {
                // WaitUntilListening is given the taken port, so Port is not read while the
                // service still reports that port.
                using (ProgramUnderTest service = ProgramUnderTest.StartService(taken).WaitUntilListening(notOn: taken))
                {
                    Assert.NotEqual(taken, service.Port);
                    Assert.Equal("205", service.Connect().ReadUnlockKeyFromUSB("", "30;True").USBReadingStatus);
                }
            }
            finally
            {
                // Stopped only after the service is disposed, so the port stays taken for the
                // whole check.
                holder.Stop();
            }
        }
    }
}
