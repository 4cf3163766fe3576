// Stand-in for the smart-home TCP server ("CloudHomeServer", the relay between the app and its IoT devices) and for
// the devices behind it: a TcpListener on 127.0.0.1 at a free port speaking the frame protocol of the app's
// MobileClientContext ([length high, length low, command, status, sequence] + body, bytes from index 2 on XORed with
// the protocol's keys), and a second listener standing for the devices' LAN port. It keeps each device's switches,
// schedules, learned AC signal and AC brand:
// - 67 app login: a non-empty GUIDMMSS gets a token (reply 195), an empty one is refused; 1 keep-alive: counted,
//   reply 129;
//   other commands without the connection's token (73/75: without a GUIDMMSS) get an error reply (status 0, the text);
// - 68/73/75 device command: the switch takes the value, and every logged-in app gets its status (27);
// - 15 scheduler: a list saves the switch's schedule (reply 143, empty), 0xFF reads it back (143 with the entries);
// - 0 AC record (0xFF start, 0xFE stop), 37 AC data (1 save in blocks, 2 delete, 3 brand, 4 delete brand), 32 brand
//   (reply 255 type 3, only once a brand is saved); a learned signal comes only when PressRemote is called (a remote
//   pressed at the device while it records), as 20: 0x02, count, two bytes a value;
// - 25 sync of a property's sensor list: kept in Synced;
// - on the LAN port, 19 test of an AC signal: counted in Tested.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace CloudHomeServer
{
    public sealed class Server : IDisposable
    {
        const byte Key = 155 ^ 210 ^ 43;
        static readonly byte[] Handled = { 68, 73, 75, 15, 0, 37, 32, 25 };

        public sealed class Device
        {
            public readonly Dictionary<int, int> Switches = new Dictionary<int, int>();
            public readonly Dictionary<int, byte[]> Schedules = new Dictionary<int, byte[]>();
            public bool Recording;
            public ushort[] AcSignal;
            public byte AcOn, AcTemp;
            public int Brand = -1, Model = -1;
            public int Tested;
            internal List<ushort> Incoming = new List<ushort>();
        }

        sealed class Session
        {
            public Stream Stream;
            public string GUIDMMSS;
            public byte Token;
        }

        readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        readonly TcpListener _lan = new TcpListener(IPAddress.Loopback, 0);
        readonly List<Session> _sessions = new List<Session>();
        readonly Random _random = new Random();

        public readonly Dictionary<string, Device> Devices = new Dictionary<string, Device>();
        public readonly List<uint> Synced = new List<uint>();
        public int KeepAlives;

        /// <summary>
        /// The GUIDMMSS of each app logged in now.
        /// </summary>
        public string[] LoggedIn { get { lock (_sessions) return _sessions.Where(s => s.Token != 0).Select(s => s.GUIDMMSS).ToArray(); } }

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;
        public int LanPort => ((IPEndPoint)_lan.LocalEndpoint).Port;

        public Server()
        {
            _listener.Start();
            _lan.Start();
            Task.Run(() => Accept(_listener, false));
            Task.Run(() => Accept(_lan, true));
        }

        public Device this[string iotId]
        {
            get { lock (Devices) return Devices.TryGetValue(iotId, out var d) ? d : Devices[iotId] = new Device(); }
        }

        /// <summary>
        /// A remote pressed at the device: while it records, the signal goes to every logged-in app (command 20) and
        /// recording ends. False when the device was not recording.
        /// </summary>
        public bool PressRemote(string iotId, ushort[] signal)
        {
            var device = this[iotId];
            if (!device.Recording)
                return false;
            device.Recording = false;
            var body = new List<byte> { 0x02, (byte)signal.Length };
            foreach (var value in signal)
                body.AddRange(new[] { (byte)(value >> 8), (byte)value });
            Broadcast(20, body.ToArray());
            return true;
        }

        async Task Accept(TcpListener listener, bool lan)
        {
            while (true)
            {
                TcpClient client;
                try { client = await listener.AcceptTcpClientAsync(); }
                catch { return; }
                var session = new Session { Stream = client.GetStream() };
                if (!lan)
                    lock (_sessions) _sessions.Add(session);
                _ = Task.Run(() => Serve(session, lan));
            }
        }

        void Serve(Session session, bool lan)
        {
            try
            {
                var header = new byte[5];
                while (ReadAll(session.Stream, header))
                {
                    var body = new byte[header[0] << 8 | header[1]];
                    if (!ReadAll(session.Stream, body))
                        break;
                    for (int i = 2; i < 5; i++)
                        header[i] ^= Key;
                    for (int i = 0; i < body.Length; i++)
                        body[i] ^= Key;
                    lock (Devices)
                        if (lan)
                            Lan(header[2], body);
                        else
                            Handle(session, header[2], body);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            lock (_sessions) _sessions.Remove(session);
        }

        static bool ReadAll(Stream stream, byte[] buffer)
        {
            for (int done = 0, n; done < buffer.Length; done += n)
                if ((n = stream.Read(buffer, done, buffer.Length - done)) == 0)
                    return false;
            return true;
        }

        void Handle(Session session, byte command, byte[] body)
        {
            if (command == 67)
            {
                session.GUIDMMSS = ReadString(body, 0, out _);
                session.Token = session.GUIDMMSS.Length > 0 ? (byte)_random.Next(1, 256) : (byte)0;
                Send(session, 195, (byte)(session.Token == 0 ? 0 : 1), session.Token);
                return;
            }
            if (command == 1)
            {
                KeepAlives++;
                Send(session, 129, 1);
                return;
            }
            if (Array.IndexOf(Handled, command) < 0)
                return;
            // Commands 73 and 75 name the app by its GUIDMMSS; the others end with the login token.
            bool signedIn = command == 73 || command == 75 ? ReadString(body, 0, out _).Length > 0 : session.Token != 0 && body.Length > 0 && body[body.Length - 1] == session.Token;
            if (!signedIn)
            {
                Send(session, (byte)(command | 0x80), 0, Encoding.ASCII.GetBytes("Please login first.\0"));
                return;
            }
            int idx;
            switch (command)
            {
                case 68:
                case 73:
                case 75:
                    {
                        idx = 0;
                        if (command != 68)
                            ReadString(body, 0, out idx);
                        var iotId = ReadString(body, idx, out idx);
                        byte switchNo = body[idx + 1], value = body[idx + 2];
                        this[iotId].Switches[switchNo] = value;
                        var status = Encoding.ASCII.GetBytes(iotId).Concat(new byte[] { 0, 0, 0, switchNo, value }).ToArray();
                        Broadcast(27, status);
                        break;
                    }
                case 15:
                    {
                        var device = this[ReadString(body, 0, out idx)];
                        byte switchNo = body[idx++];
                        if (body[idx] == 0xFF)
                            Send(session, 143, 1, device.Schedules.TryGetValue(switchNo, out var saved) ? saved : new byte[] { 0 });
                        else
                        {
                            device.Schedules[switchNo] = body.Skip(idx).Take(body[idx] * 10 + 1).ToArray();
                            Send(session, 143, 1);
                        }
                        break;
                    }
                case 0:
                    this[ReadString(body, 0, out idx)].Recording = body[idx] == 0xFF;
                    break;
                case 37:
                    {
                        var device = this[ReadString(body, 0, out idx)];
                        switch (body[idx++])
                        {
                            case 0x01:
                                if (body[idx] == 1)
                                    device.Incoming.Clear();
                                byte blocksLeft = body[idx + 1];
                                device.AcOn = body[idx + 2];
                                device.AcTemp = body[idx + 3];
                                for (int i = idx + 10; i + 1 < body.Length - 1; i += 2)
                                    device.Incoming.Add((ushort)(body[i] << 8 | body[i + 1]));
                                if (blocksLeft == 0)
                                    device.AcSignal = device.Incoming.ToArray();
                                break;
                            case 0x02:
                                device.AcSignal = null;
                                break;
                            case 0x03:
                                device.Brand = body[idx];
                                device.Model = body[idx + 1];
                                break;
                            case 0x04:
                                device.Brand = device.Model = -1;
                                break;
                        }
                        break;
                    }
                case 32:
                    {
                        var device = this[ReadString(body, 0, out _)];
                        if (device.Brand >= 0)
                            Send(session, 255, 1, 0x03, 0, 0, 0, 0, (byte)device.Brand, (byte)device.Model);
                        break;
                    }
                case 25:
                    if (body[0] == 0x02)
                        Synced.Add((uint)(body[1] << 24 | body[2] << 16 | body[3] << 8 | body[4]));
                    break;
            }
        }

        void Lan(byte command, byte[] body)
        {
            if (command == 19)
                this[ReadString(body, 0, out _)].Tested++;
        }

        /// <summary>
        /// An ASCII string ended by 0 from start; next is the index after the 0.
        /// </summary>
        static string ReadString(byte[] body, int start, out int next)
        {
            int end = Array.IndexOf(body, (byte)0, start);
            next = end + 1;
            return Encoding.ASCII.GetString(body, start, end - start);
        }

        void Broadcast(byte command, byte[] body)
        {
            lock (_sessions)
                foreach (var session in _sessions.Where(s => s.Token != 0))
                    Send(session, command, 1, body);
        }

        static void Send(Session session, byte command, byte status, params byte[] body)
        {
            var frame = new byte[5 + body.Length];
            frame[0] = (byte)(body.Length >> 8);
            frame[1] = (byte)body.Length;
            frame[2] = command;
            frame[3] = status;
            body.CopyTo(frame, 5);
            for (int i = 2; i < frame.Length; i++)
                frame[i] ^= Key;
            try
            {
                lock (session)
                    session.Stream.Write(frame, 0, frame.Length);
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        public void Dispose()
        {
            _listener.Stop();
            _lan.Stop();
            lock (_sessions)
                foreach (var session in _sessions.ToArray())
                    session.Stream.Dispose();
        }
    }
}
