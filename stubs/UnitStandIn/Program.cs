// Stand-in for the radio-line unit: the unit is a device and is not rebuilt here. It answers
// each request frame with the payload that a replies file gives for that command.
//   UnitStandIn.exe PORT REPLIES_FILE
// Replies file: lines "<CommandIds name> <hex bytes>", '#' starts a comment. Several lines of
// one command are answered in turn, the last one repeating; a command not listed gets an empty
// payload. The file is read again for every request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BelraLin.Lib.Common;

namespace UnitStandIn
{
    static class Program
    {
        static string _RepliesFile;
        static Dictionary<CommandIds, int> _Answered = new Dictionary<CommandIds, int>();

        static int Main(string[] args)
        {
            int port;
            if (args.Length != 2 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: UnitStandIn.exe PORT REPLIES_FILE");
                return 1;
            }
            _RepliesFile = args[1];

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                byte[] head;
                while ((head = Read(stream, 3)) != null)
                {
                    byte[] payload = Read(stream, head[1] | (head[2] << 8));
                    if (payload == null)
                        return;
                    CommandIds id = (CommandIds)head[0];
                    byte[] reply;
                    lock (_Answered)
                    {
                        Console.WriteLine(id + " " + BitConverter.ToString(payload).Replace('-', ' '));
                        reply = Reply(id);
                    }
                    byte[] frame = new byte[3 + reply.Length];
                    frame[0] = head[0];
                    frame[1] = (byte)reply.Length;
                    frame[2] = (byte)(reply.Length >> 8);
                    Array.Copy(reply, 0, frame, 3, reply.Length);
                    try { stream.Write(frame, 0, frame.Length); } catch (IOException) { return; }
                }
            }
        }

        static byte[] Reply(CommandIds id)
        {
            List<string> lines = new List<string>();
            foreach (string raw in File.ReadAllLines(_RepliesFile))
            {
                string line = raw.Split('#')[0].Trim();
                string[] parts = line.Split(new char[] { ' ', '\t' }, 2);
                if (parts[0] == id.ToString())
                    lines.Add(parts.Length > 1 ? parts[1] : "");
            }
            if (lines.Count == 0)
                return new byte[0];

            int n;
            _Answered.TryGetValue(id, out n);
            _Answered[id] = n + 1;
            string hex = lines[Math.Min(n, lines.Count - 1)].Replace(" ", "").Replace("\t", "");
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            return data;
        }

        static byte[] Read(NetworkStream stream, int count)
        {
            byte[] data = new byte[count];
            int pos = 0;
            try
            {
                while (pos < count)
                {
                    int n = stream.Read(data, pos, count - pos);
                    if (n == 0)
                        return null;
                    pos += n;
                }
            }
            catch (IOException)
            {
                return null;
            }
            return data;
        }
    }
}
