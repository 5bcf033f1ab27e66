using System;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RL78.Tests
{
    /// <summary>
    /// Starts a board stand-in of its own on a link under /tmp, and opens the program's
    /// CommsManager on it, as Connect does.
    /// </summary>
    public class BoardFixture : IDisposable
    {
        private Process itsBoard;
        public string Link = Path.Combine(Path.GetTempPath(), "rl78-board-" + Guid.NewGuid().ToString("N"));
        internal CommsManager Comms = new CommsManager();

        public BoardFixture()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "board.py")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            ProcessStartInfo start = new ProcessStartInfo("python3", Path.Combine(root, "stubs", "board.py") + " " + Link);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            itsBoard = Process.Start(start);
            itsBoard.StandardOutput.ReadLine();     // the board prints its link once it is ready
            Comms.PortInit();
            Comms.PortOpen(Link);
        }

        public void Dispose()
        {
            Comms.ClosePort();
            itsBoard.Kill();
            itsBoard.WaitForExit();
            File.Delete(Link);
        }
    }

    [CollectionDefinition("board")]
    public class BoardCollection : ICollectionFixture<BoardFixture>
    {
    }
}
