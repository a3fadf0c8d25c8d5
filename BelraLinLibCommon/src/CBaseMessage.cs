using System;
using System.Text;

namespace BelraLin.Lib.Common
{
    /// <summary>
    /// Base of every unit message: the command id, the request payload (TxData) and the reply
    /// payload (RxData) that the link hands in. Multi-byte fields are little-endian.
    /// </summary>
    public class CBaseMessage
    {
        CommandIds _Id;
        byte[] _TxData;
        byte[] _RxData;

        public CBaseMessage(CommandIds id, int length)
        {
            _Id = id;
            _TxData = new byte[length];
        }

        public CBaseMessage(CommandIds id, byte[] payload)
        {
            _Id = id;
            _TxData = payload;
        }

        /// <summary>
        /// Payload is the 16-bit offset followed by the buffer.
        /// </summary>
        public CBaseMessage(CommandIds id, UInt16 offset, byte[] buffer)
            : this(id, 2 + buffer.Length)
        {
            TxSetU16(0, offset);
            Array.Copy(buffer, 0, _TxData, 2, buffer.Length);
        }

        public CommandIds Id
        {
            get { return _Id; }
        }

        public byte[] TxData
        {
            get { return _TxData; }
        }

        public byte[] RxData
        {
            get { return _RxData; }
            internal set { _RxData = value; }
        }

        public void TxSetU8(int offset, byte value)
        {
            _TxData[offset] = value;
        }

        public void TxSetU16(int offset, UInt16 value)
        {
            _TxData[offset] = (byte)value;
            _TxData[offset + 1] = (byte)(value >> 8);
        }

        public void TxSetU32(int offset, UInt32 value)
        {
            TxSetU16(offset, (UInt16)value);
            TxSetU16(offset + 2, (UInt16)(value >> 16));
        }

        public void TxSetSTR(int offset, string value)
        {
            Encoding.ASCII.GetBytes(value, 0, value.Length, _TxData, offset);
        }

        /// <summary>
        /// The getters throw when the reply is too short for the field.
        /// </summary>
        public byte RxGetU8(int offset)
        {
            return _RxData[offset];
        }

        public UInt16 RxGetU16(int offset)
        {
            return (UInt16)(_RxData[offset] | (_RxData[offset + 1] << 8));
        }

        public UInt32 RxGetU32(int offset)
        {
            return (UInt32)RxGetU16(offset) | ((UInt32)RxGetU16(offset + 2) << 16);
        }

        /// <summary>
        /// True once a reply payload is there.
        /// </summary>
        public virtual bool Parse()
        {
            return _RxData != null;
        }
    }
}
