extern alias board;

using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Stand = board::PoeBoard.Board;

namespace PoE_GUI.Tests
{
    /// <summary>
    /// The board stand-in, started once for all tests on 127.0.0.1 (IP link 8234, serial link 8235).
    /// </summary>
    static class Boards
    {
        static Stand shared;

        public static Stand Shared
        {
            get
            {
                if (shared == null)
                {
                    var board = new Stand();
                    board.Listen(Stand.IpPort, 1);
                    board.Listen(Stand.SerialPort, 0);
                    shared = board;
                }
                return shared;
            }
        }

        public static byte[] Packet(params byte[] bytes)
        {
            var packet = new byte[12];
            Array.Copy(bytes, packet, bytes.Length);
            for (int i = 0; i < 11; i++)
                packet[11] += packet[i];
            return packet;
        }
    }

    /// <summary>
    /// A socat pseudo-terminal named COM&lt;comPort&gt; in the working directory, joined to
    /// 127.0.0.1:boardPort; socat ends with the test.
    /// </summary>
    sealed class SerialLink : IDisposable
    {
        readonly Process socat;

        public SerialLink(int comPort, int boardPort = Stand.SerialPort)
        {
            string link = Path.Combine(Directory.GetCurrentDirectory(), "COM" + comPort);
            File.Delete(link);
            socat = Process.Start(new ProcessStartInfo("socat",
                "PTY,link=" + link + ",raw,echo=0 TCP:127.0.0.1:" + boardPort) { UseShellExecute = false });
            for (int i = 0; i < 100 && !File.Exists(link); i++)
                Thread.Sleep(50);
        }

        /// <summary>Stops socat, so the line stays open and nothing answers on it: the board is gone.</summary>
        public void Freeze()
        {
            Process.Start("kill", "-STOP " + socat.Id).WaitForExit();
        }

        public void Dispose()
        {
            if (!socat.HasExited)
                socat.Kill();
            socat.WaitForExit();
        }
    }

    /// <summary>
    /// A listener on address:8234 that answers every 12-byte packet with one fixed reply, for the
    /// replies the stand-in board never gives; with no reply it takes the packets and stays silent.
    /// </summary>
    sealed class FixedReplyBoard : IDisposable
    {
        readonly TcpListener listener;

        public FixedReplyBoard(string address, byte[] reply)
        {
            listener = new TcpListener(IPAddress.Parse(address), Stand.IpPort);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        var request = new byte[12];
                        while (stream.Read(request, 0, 12) > 0)
                            if (reply != null)
                                stream.Write(reply, 0, 12);
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
