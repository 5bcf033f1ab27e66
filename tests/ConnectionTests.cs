/*
 * xUnit tests on the shared "board" fixture. One checks the board's version and that reopening on
 * a path nobody serves disconnects, while reopening the right path reconnects. The other uses a
 * fresh, never-opened CommsManager to check that a write fails and raises PortDisconnected once.
 */
using Xunit;

namespace RL78.Tests
{
    [Collection("board")]
    public class ConnectionTests
    {
        private BoardFixture itsBoard;

        public ConnectionTests(BoardFixture board)
        {
            itsBoard = board;
        }

        [Fact]
        public void ConnectReadsTheBoardVersion()
        {
            Assert.True(itsBoard.Comms.isConnected());
            Assert.Equal("1.0", itsBoard.Comms.itsVersion);

            // Switching to a port nobody serves leaves the port closed; switching back connects.
            itsBoard.Comms.PortOpen(itsBoard.Link + "-none");
            Assert.False(itsBoard.Comms.isConnected());
            // Reopening the real link leaves the shared fixture connected for the other tests in
            // the collection.
            itsBoard.Comms.PortOpen(itsBoard.Link);
            Assert.True(itsBoard.Comms.isConnected());
        }

        [Fact]
        public void WriteOnAClosedPortFailsAndReportsTheLostPort()
        {
            // A manager of its own, so the fixture's open port is not touched.
            CommsManager comms = new CommsManager();
            comms.PortInit();
            int lost = 0;
            comms.PortDisconnected += (sender, e) => lost++;
            Assert.False(comms.Write2Port(new byte[] { 0x30 }, 1));
            Assert.Equal(1, lost);
        }
    }
}
