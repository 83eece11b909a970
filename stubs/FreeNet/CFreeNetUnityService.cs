// Replacement of the FreeNet client library's engine component: a TCP connection whose status
// changes and packets are queued by the socket thread and raised on the game's frame (Update).
using System;
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Threading;
using FreeNet;
using UnityEngine;

namespace FreeNetUnity
{
    public class CFreeNetUnityService : MonoBehaviour
    {
        public delegate void StatusChangedHandler(NETWORK_EVENT status);
        public StatusChangedHandler appcallback_on_status_changed;

        public delegate void MessageHandler(CPacket msg);
        public MessageHandler appcallback_on_message;

        readonly ConcurrentQueue<object> events = new ConcurrentQueue<object>();
        TcpClient client;
        NetworkStream stream;

        public void connects(string host, int port)
        {
            TcpClient tcp = new TcpClient();
            client = tcp;
            new Thread(() =>
            {
                try
                {
                    tcp.Connect(host, port);
                    stream = tcp.GetStream();
                    events.Enqueue(NETWORK_EVENT.connected);
                    CPacket msg;
                    while ((msg = CPacket.read(stream)) != null) events.Enqueue(msg);
                }
                catch (Exception) { }
                tcp.Close();
                events.Enqueue(NETWORK_EVENT.disconnected);
            }) { IsBackground = true }.Start();
        }

        public bool is_connected()
        {
            return client != null && client.Connected && stream != null;
        }

        public bool send(CPacket msg)
        {
            if (!is_connected()) return false;
            try
            {
                lock (stream) CPacket.write(stream, msg);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void QuitDisconnect()
        {
            client?.Close();
        }

        void Update()
        {
            while (events.TryDequeue(out object e))
            {
                if (e is CPacket msg)
                {
                    appcallback_on_message?.Invoke(msg);
                }
                else
                {
                    appcallback_on_status_changed?.Invoke((NETWORK_EVENT)e);
                }
            }
        }
    }
}
