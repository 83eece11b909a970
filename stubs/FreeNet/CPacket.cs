// Replacement of the FreeNet client library's packet: a protocol id followed by fields, written
// little-endian; a string is its UTF-8 length (short) and bytes. On the wire each packet is framed
// by its length (int).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace FreeNet
{
    public enum NETWORK_EVENT
    {
        connected,
        disconnected
    }

    public class CPacket
    {
        readonly List<byte> buffer = new List<byte>();
        int position;

        public static CPacket create(short protocol_id)
        {
            CPacket packet = new CPacket();
            packet.push(protocol_id);
            return packet;
        }

        public void push(byte data) { buffer.Add(data); }
        public void push(short data) { buffer.AddRange(BitConverter.GetBytes(data)); }
        public void push(int data) { buffer.AddRange(BitConverter.GetBytes(data)); }
        public void push(long data) { buffer.AddRange(BitConverter.GetBytes(data)); }
        public void push(string data)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(data ?? string.Empty);
            push((short)bytes.Length);
            buffer.AddRange(bytes);
        }

        byte[] take(int count)
        {
            if (position + count > buffer.Count) throw new InvalidDataException("packet too short");
            byte[] bytes = buffer.GetRange(position, count).ToArray();
            position += count;
            return bytes;
        }

        public short pop_protocol_id() { position = 0; return pop_int16(); }
        public byte pop_byte() { return take(1)[0]; }
        public short pop_int16() { return BitConverter.ToInt16(take(2), 0); }
        public int pop_int32() { return BitConverter.ToInt32(take(4), 0); }
        public long pop_int64() { return BitConverter.ToInt64(take(8), 0); }
        public string pop_string() { return Encoding.UTF8.GetString(take(pop_int16())); }

        /// <summary>Writes the packet with its length in front.</summary>
        public static void write(Stream stream, CPacket packet)
        {
            byte[] body = packet.buffer.ToArray();
            byte[] frame = new byte[4 + body.Length];
            BitConverter.GetBytes(body.Length).CopyTo(frame, 0);
            body.CopyTo(frame, 4);
            stream.Write(frame, 0, frame.Length);
            stream.Flush();
        }

        /// <summary>Reads one framed packet, or null when the stream has ended.</summary>
        public static CPacket read(Stream stream)
        {
            byte[] head = read_exactly(stream, 4);
            if (head == null) return null;
            byte[] body = read_exactly(stream, BitConverter.ToInt32(head, 0));
            if (body == null) return null;
            CPacket packet = new CPacket();
            packet.buffer.AddRange(body);
            return packet;
        }

        static byte[] read_exactly(Stream stream, int count)
        {
            byte[] bytes = new byte[count];
            int done = 0;
            while (done < count)
            {
                int n = stream.Read(bytes, done, count - done);
                if (n <= 0) return null;
                done += n;
            }
            return bytes;
        }
    }
}
