// Stand-in for the security servers (SEAC, SCPC, verification devices, smartphones) that the emulator
// talks to on a LAN, devices this machine lacks. It sends the packets given to it as hex to the
// emulator and prints, in hex with the sender, every datagram that reaches it for a number of
// seconds: on its listen port (the emulator's [DEBUG] SEND_PORT) and as replies to its own socket.
// It answers nothing by itself.
//
//   mono Peer.exe [-to 127.0.0.1:52000] [-listen 52001] [-seconds 5] [HEX ...]
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

static class Peer
{
    static int Main(string[] args)
    {
        IPEndPoint to = new IPEndPoint(IPAddress.Loopback, 52000);
        int listenPort = 52001;
        double seconds = 5;
        List<byte[]> packets = new List<byte[]>();
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "-to":
                    string[] hostPort = args[++i].Split(':');
                    to = new IPEndPoint(IPAddress.Parse(hostPort[0]), int.Parse(hostPort[1]));
                    break;
                case "-listen": listenPort = int.Parse(args[++i]); break;
                case "-seconds": seconds = double.Parse(args[++i]); break;
                default: packets.Add(FromHex(args[i])); break;
            }
        }

        UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Any, listenPort));
        UdpClient sender = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        foreach (UdpClient client in new[] { listener, sender })
        {
            new Thread(() => Print(client)) { IsBackground = true }.Start();
        }
        foreach (byte[] packet in packets)
        {
            sender.Send(packet, packet.Length, to);
            Console.WriteLine("sent to {0}: {1}", to, BitConverter.ToString(packet).Replace("-", " "));
        }
        Thread.Sleep(TimeSpan.FromSeconds(seconds));
        return 0;
    }

    static void Print(UdpClient client)
    {
        int port = ((IPEndPoint)client.Client.LocalEndPoint).Port;
        while (true)
        {
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            byte[] data = client.Receive(ref from);
            lock (typeof(Peer))
                Console.WriteLine("{0:HH:mm:ss.fff} from {1} to port {2}: {3}", DateTime.Now, from, port,
                                  BitConverter.ToString(data).Replace("-", " "));
        }
    }

    static byte[] FromHex(string hex)
    {
        hex = hex.Replace(" ", "").Replace("-", "");
        byte[] data = new byte[hex.Length / 2];
        for (int i = 0; i < data.Length; i++)
            data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
        return data;
    }
}
