// Stand-in for a label printer (replaces the printer itself: its Ethernet raw port, and the
// printer behind the spooler stand-in stubs/native/winspool.c).
//
//   mono Printer.exe <port> <folder>
//
// Listens on 127.0.0.1:<port> (0 picks a free port); the first line it prints is
// "listening 127.0.0.1:<port>". Every byte of connection N is kept in <folder>/conn-N.bin, each
// file sent with DOWNLOAD is stored as <folder>/<name>, and the status query <ESC>!? is answered
// with 00 (ready), the only reply the program reads. Everything else is only kept.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

static class Printer
{
    static string folder;
    static int connections;

    static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: Printer.exe <port> <folder>");
            return 2;
        }
        folder = args[1];
        Directory.CreateDirectory(folder);
        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("listening 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        Console.Out.Flush();
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            int n = Interlocked.Increment(ref connections);
            new Thread(() => Serve(client, n)) { IsBackground = true }.Start();
        }
    }

    /// <summary>Reads the connection byte by byte and keeps every received byte in conn-N.bin.</summary>
    class Connection
    {
        readonly NetworkStream net;
        readonly FileStream raw;
        readonly byte[] buf = new byte[65536];
        int pos, len;

        public Connection(NetworkStream net, FileStream raw) { this.net = net; this.raw = raw; }

        public int ReadByte()
        {
            if (pos == len)
            {
                len = net.Read(buf, 0, buf.Length);
                pos = 0;
                if (len <= 0) { len = 0; return -1; }
                raw.Write(buf, 0, len);
                raw.Flush();
            }
            return buf[pos++];
        }

        public void Reply(byte b) { net.WriteByte(b); }
    }

    static void Serve(TcpClient client, int n)
    {
        using (client)
        using (FileStream raw = new FileStream(Path.Combine(folder, "conn-" + n + ".bin"), FileMode.Create, FileAccess.Write, FileShare.Read))
        {
            try { Parse(new Connection(client.GetStream(), raw)); }
            catch (IOException) { }
        }
    }

    static readonly Regex DownloadName = new Regex("^DOWNLOAD\\s+(?:[A-Za-z],\\s*)?\"([^\"]+)\"$");

    static void Parse(Connection c)
    {
        List<byte> line = new List<byte>();
        int b;
        while ((b = c.ReadByte()) >= 0)
        {
            if (line.Count == 0 && b == 0x1B)
            {
                // <ESC>!x: immediate command, no line end.
                int bang = c.ReadByte(), code = c.ReadByte();
                if (bang == '!' && code == '?') c.Reply(0x00);
                continue;
            }
            if (b == '\n') { line.Clear(); continue; }
            line.Add((byte)b);
            if (b != '"') continue;
            Match m = DownloadName.Match(Encoding.UTF8.GetString(line.ToArray()));
            if (!m.Success) continue;
            string name = Path.GetFileName(m.Groups[1].Value);
            int next;
            do { next = c.ReadByte(); } while (next == ' ');
            if (next == ',')
            {
                // DOWNLOAD [m,]"name", size, <size bytes>
                string size = "";
                while ((next = c.ReadByte()) >= 0 && next != ',') size += (char)next;
                int count = int.Parse(size.Trim());
                byte[] data = new byte[count];
                for (int i = 0; i < count; i++)
                {
                    if ((next = c.ReadByte()) < 0) return;
                    data[i] = (byte)next;
                }
                File.WriteAllBytes(Path.Combine(folder, name), data);
            }
            else
            {
                // DOWNLOAD [m,]"name.BAS" CRLF <program lines> EOP
                if (next == '\r') c.ReadByte();
                List<byte> program = new List<byte>(), programLine = new List<byte>();
                while ((next = c.ReadByte()) >= 0)
                {
                    programLine.Add((byte)next);
                    if (next != '\n') continue;
                    if (Encoding.UTF8.GetString(programLine.ToArray()).TrimEnd('\r', '\n') == "EOP") break;
                    program.AddRange(programLine);
                    programLine.Clear();
                }
                File.WriteAllBytes(Path.Combine(folder, name), program.ToArray());
            }
            line.Clear();
        }
    }
}
