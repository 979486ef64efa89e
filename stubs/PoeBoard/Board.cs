// Stand-in for the PoE controller board, a device these machines lack. Written from the program's
// callers (BRCM_IO.KeepAlive, SysCfg.processSysReq and SysCfg.SendSysConfig): it takes 12-byte
// packets on TCP ports of 127.0.0.1, answers each with 12 bytes and a valid checksum (0xFE in byte 0
// when the request's checksum is bad), and keeps the configuration that the set commands write, so a
// later read returns it. One port is the board's network link (keep-alive byte 3 = 1), the other the
// serial link (byte 3 = 0), which socat joins to a pseudo-terminal COM<n>.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using PoE_GUI;

namespace PoeBoard
{
    public class Board
    {
        public const int IpPort = 8234;
        public const int SerialPort = 8235;

        public byte ChipMode = 1, Ports = 16, PortMapEnable = 0, SwVersion = 3, BuildId = 42;
        public ushort ChipId = 0x5911;
        public byte PmMode = 1, Ilim = 2, PbStatus = 0;
        public ushort[] PowerSource = { 300, 250, 200, 150, 100, 90, 80, 70 };
        public ushort[] GuardBand = { 10, 11, 12, 13, 14, 15, 16, 17 };
        public ushort PowerAllocated = 120, PowerAvailable = 300, PowerDelivered = 95;

        public static void Main(string[] args)
        {
            var board = new Board();
            board.Listen(IpPort, 1);
            board.Listen(SerialPort, 0);
            Console.WriteLine("PoE board stand-in: IP link on 127.0.0.1:" + IpPort + ", serial link on 127.0.0.1:" + SerialPort);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Serves every connection to 127.0.0.1:port; link is byte 3 of the keep-alive reply.</summary>
        public void Listen(int port, byte link)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Start(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Start(() => Serve(client, link));
                }
            });
        }

        static void Start(ThreadStart work)
        {
            new Thread(work) { IsBackground = true }.Start();
        }

        void Serve(TcpClient client, byte link)
        {
            var packet = new byte[12];
            try
            {
                NetworkStream stream = client.GetStream();
                while (true)
                {
                    for (int got = 0; got < 12; )
                    {
                        int n = stream.Read(packet, got, 12 - got);
                        if (n == 0) return;
                        got += n;
                    }
                    stream.Write(Answer(packet, link), 0, 12);
                }
            }
            catch (IOException) { }
            finally { client.Close(); }
        }

        static byte Checksum(byte[] packet)
        {
            byte sum = 0;
            for (int i = 0; i < 11; i++) sum += packet[i];
            return sum;
        }

        static void PutHighFirst(byte[] reply, int at, ushort value)
        {
            reply[at] = (byte)(value >> 8);
            reply[at + 1] = (byte)value;
        }

        /// <summary>The reply to one request: command and sequence echoed, then the data the command reads.</summary>
        public byte[] Answer(byte[] request, byte link)
        {
            var reply = new byte[12];
            reply[0] = request[0];
            reply[1] = request[1];
            if (Checksum(request) != request[11])
            {
                reply[0] = 0xFE;
            }
            else lock (this)
            {
                switch (request[0])
                {
                    case (byte)PoeMsgType.PoE_MSG_TYPE_APP:
                        reply[0] = (byte)cpoe_genapi.BOOT_ACK;
                        reply[2] = 0x11;
                        reply[3] = link;
                        break;
                    case (byte)BCM_CMDS.CMD_SYSTEM_STATUS:
                        reply[2] = ChipMode;
                        reply[3] = Ports;
                        reply[4] = PortMapEnable;
                        PutHighFirst(reply, 5, ChipId);
                        reply[7] = SwVersion;
                        reply[10] = BuildId;
                        break;
                    case (byte)BCM_CMDS.CMD_SYSTEM_PWR_MGMT_CONFIG_GET:
                        int first = request[1] & 6;
                        reply[2] = PmMode;
                        PutHighFirst(reply, 3, PowerSource[first]);
                        PutHighFirst(reply, 5, GuardBand[first]);
                        PutHighFirst(reply, 7, PowerSource[first + 1]);
                        PutHighFirst(reply, 9, GuardBand[first + 1]);
                        break;
                    case (byte)BCM_CMDS.CMD_TOTAL_POWER:
                        PutHighFirst(reply, 2, PowerAllocated);
                        PutHighFirst(reply, 4, PowerAvailable);
                        reply[6] = PbStatus;
                        reply[7] = Ilim;
                        PutHighFirst(reply, 8, PowerDelivered);
                        break;
                    // SendSysConfig sends each value as the program stores it, byte-swapped, so the
                    // low byte of the value comes first.
                    case (byte)BCM_CMDS.CMD_PORT_CONFIG_POWER_SOURCE:
                        int supply = request[2] & 7;
                        PowerSource[supply] = (ushort)(request[3] | request[4] << 8);
                        GuardBand[supply] = (ushort)(request[5] | request[6] << 8);
                        break;
                    case (byte)BCM_CMDS.CMD_PORT_CONFIG_PM_MODE:
                        PmMode = request[2];
                        break;
                    case (byte)BCM_CMDS.CMD_PORT_GLOBAL_ILIM:
                        Ilim = request[2];
                        break;
                    case (byte)BCM_CMDS.CMD_PORT_MAP_ENABLE:
                        PortMapEnable = request[2];
                        break;
                }
            }
            reply[11] = Checksum(reply);
            return reply;
        }
    }
}
