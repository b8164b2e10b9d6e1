// Stand-in for the SimpleTcp library, written for this project: a TCP server on a real socket
// that raises an event for each client that connects or leaves and for each block of data read.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SimpleTcp
{
    public enum DisconnectReason
    {
        Normal,
        Shutdown
    }

    public class ClientConnectedEventArgs : EventArgs
    {
        public ClientConnectedEventArgs(string ipPort) { IpPort = ipPort; }
        public string IpPort { get; }
    }

    public class ClientDisconnectedEventArgs : EventArgs
    {
        public ClientDisconnectedEventArgs(string ipPort, DisconnectReason reason) { IpPort = ipPort; Reason = reason; }
        public string IpPort { get; }
        public DisconnectReason Reason { get; }
    }

    public class DataReceivedEventArgs : EventArgs
    {
        public DataReceivedEventArgs(string ipPort, byte[] data) { IpPort = ipPort; Data = data; }
        public string IpPort { get; }
        public byte[] Data { get; }
    }

    public class SimpleTcpServerEvents
    {
        public event EventHandler<ClientConnectedEventArgs> ClientConnected;
        public event EventHandler<ClientDisconnectedEventArgs> ClientDisconnected;
        public event EventHandler<DataReceivedEventArgs> DataReceived;

        internal void Connected(object sender, string ipPort) => ClientConnected?.Invoke(sender, new ClientConnectedEventArgs(ipPort));
        internal void Disconnected(object sender, string ipPort, DisconnectReason reason) => ClientDisconnected?.Invoke(sender, new ClientDisconnectedEventArgs(ipPort, reason));
        internal void Received(object sender, string ipPort, byte[] data) => DataReceived?.Invoke(sender, new DataReceivedEventArgs(ipPort, data));
    }

    public class SimpleTcpServer
    {
        private readonly TcpListener listener;

        public SimpleTcpServer(string listenerIp, int port)
        {
            listener = new TcpListener(IPAddress.Parse(listenerIp), port);
        }

        public SimpleTcpServerEvents Events { get; } = new SimpleTcpServerEvents();

        public bool IsListening { get; private set; }

        public void Start()
        {
            listener.Start();
            IsListening = true;
            new Thread(AcceptClients) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            IsListening = false;
            listener.Stop();
        }

        private void AcceptClients()
        {
            while (IsListening)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                new Thread(() => ReadClient(client)) { IsBackground = true }.Start();
            }
        }

        private void ReadClient(TcpClient client)
        {
            string ipPort = client.Client.RemoteEndPoint.ToString();
            Events.Connected(this, ipPort);
            var buffer = new byte[4096];
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    int read;
                    while (IsListening && (read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        var data = new byte[read];
                        Array.Copy(buffer, data, read);
                        Events.Received(this, ipPort, data);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("[" + ipPort + "] " + e.Message);
                }
            }
            Events.Disconnected(this, ipPort, IsListening ? DisconnectReason.Normal : DisconnectReason.Shutdown);
        }
    }
}
