// Stand-in TCP game server: answers each client frame [u16 total][u16 cmd][body] with [i32 total][u16 cmd][u8 zip][body],
// same cmd and body; bodies of zipMin bytes or more go zlib-compressed (zip = 1). With a delay, a connection of its own keeps the
// listen queue (backlog 0) full for that long, so a client's connect waits unanswered meanwhile (its connect timeout).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

static class GameServer
{
    public static void Start(int port, int zipMin, int delayMs)
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start(delayMs > 0 ? 0 : 16);
        TcpClient plug = delayMs > 0 ? new TcpClient("127.0.0.1", port) : null;
        new Thread(() =>
        {
            if (plug != null)
            {
                Thread.Sleep(delayMs);
                listener.AcceptTcpClient().Close();
                plug.Close();
                Console.WriteLine("TCP connections taken after " + delayMs + " ms");
            }
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, zipMin)) { IsBackground = true }.Start();
            }
        }) { IsBackground = true }.Start();
        Console.WriteLine("TCP game server on 127.0.0.1:" + port + " (zip bodies >= " + zipMin + " bytes, delay " + delayMs + " ms)");
    }

    static void Serve(TcpClient client, int zipMin)
    {
        Console.WriteLine("TCP client connected " + client.Client.RemoteEndPoint);
        try
        {
            NetworkStream s = client.GetStream();
            byte[] head = new byte[4];
            while (ReadFull(s, head))
            {
                int total = head[0] << 8 | head[1], cmd = head[2] << 8 | head[3];
                if (total < 4) break;
                byte[] body = new byte[total - 4];
                if (!ReadFull(s, body)) break;
                bool zip = body.Length >= zipMin;
                byte[] answer = zip ? Content.Zip(body) : body;
                Console.WriteLine("TCP cmd " + cmd + ", " + body.Length + " bytes -> answer " + answer.Length + " bytes" + (zip ? " zipped" : ""));
                int length = answer.Length + 7;
                byte[] frame = new byte[length];
                frame[0] = (byte)(length >> 24); frame[1] = (byte)(length >> 16); frame[2] = (byte)(length >> 8); frame[3] = (byte)length;
                frame[4] = (byte)(cmd >> 8); frame[5] = (byte)cmd; frame[6] = (byte)(zip ? 1 : 0);
                Buffer.BlockCopy(answer, 0, frame, 7, answer.Length);
                s.Write(frame, 0, length);
            }
        }
        catch (IOException e) { Console.WriteLine("TCP " + e.Message); }
        Console.WriteLine("TCP client closed");
        client.Close();
    }

    static bool ReadFull(Stream s, byte[] b)
    {
        for (int n = 0, r; n < b.Length; n += r)
            if ((r = s.Read(b, n, b.Length - n)) <= 0) return false;
        return true;
    }
}
