using System;
using System.IO;
using System.Net.Sockets;

namespace BelraLin.Lib.Common
{
    /// <summary>
    /// Link to the unit over TCP (its serial line behind a network bridge). Frame, both ways:
    /// command id (1 byte), payload length (2 bytes, little-endian), payload.
    /// </summary>
    public class CComIO : IComIO
    {
        string _Host;
        int _Port;
        TcpClient _Client;
        NetworkStream _Stream;

        public CComIO(string host, int port)
        {
            _Host = host;
            _Port = port;
        }

        /// <summary>
        /// Sends the request and waits up to timeout ms for the reply with the same command id.
        /// A timeout or a lost connection closes the link and sends again, up to tries sends in
        /// all; the next send connects again.
        /// </summary>
        public bool MsgSndRcv(CBaseMessage msg, int timeout, int tries)
        {
            for (int t = 0; t < tries; t++)
            {
                try
                {
                    DateTime end = DateTime.Now.AddMilliseconds(timeout);
                    if (_Client == null)
                    {
                        _Client = new TcpClient();
                        if (!_Client.ConnectAsync(_Host, _Port).Wait(timeout))
                            throw new TimeoutException();
                        _Stream = _Client.GetStream();
                    }

                    byte[] frame = new byte[3 + msg.TxData.Length];
                    frame[0] = (byte)msg.Id;
                    frame[1] = (byte)msg.TxData.Length;
                    frame[2] = (byte)(msg.TxData.Length >> 8);
                    Array.Copy(msg.TxData, 0, frame, 3, msg.TxData.Length);
                    _Stream.Write(frame, 0, frame.Length);

                    byte[] head;
                    byte[] payload;
                    do
                    {
                        head = Read(3, end);
                        payload = Read(head[1] | (head[2] << 8), end);
                    } while (head[0] != (byte)msg.Id);
                    msg.RxData = payload;
                }
                catch (Exception)
                {
                    Close();
                    continue;
                }

                try
                {
                    return msg.Parse();
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return false;
        }

        byte[] Read(int count, DateTime end)
        {
            byte[] data = new byte[count];
            int pos = 0;
            while (pos < count)
            {
                int left = (int)(end - DateTime.Now).TotalMilliseconds;
                if (left <= 0)
                    throw new TimeoutException();
                _Stream.ReadTimeout = left;
                int n = _Stream.Read(data, pos, count - pos);
                if (n == 0)
                    throw new IOException("connection closed");
                pos += n;
            }
            return data;
        }

        void Close()
        {
            if (_Client != null)
                _Client.Close();
            _Client = null;
            _Stream = null;
        }
    }
}
