/*
 * Reads raw memory. The request holds a 16-bit address at bytes 0–1 and a byte count at byte 2,
 * and the returned data follows three leading reply bytes.
 */
using System;
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_E2p_Mem_Read : CBaseMessage
    {
        public xCmd_E2p_Mem_Read()
            : base(CommandIds.CmdRspE2pRawRead, 3)
        { }

        public ushort Address
        {
            get { return _Address; }
            set { _Address = value; base.TxSetU16(0, value); }
        }

        public byte Bytes
        {
            get { return _Bytes; }
            set { _Bytes = value; base.TxSetU8(2, value); }
        }

        public byte[] DataReaded
        {
            get { return _DataReaded; }
        }


        public override bool Parse()
        {
            if (base.Parse() == false) { return false; }
            // A reply of three bytes or fewer carries no data and fails. A 19-byte reply yields 16
            // data bytes.
            if (base.RxData.Length <= 3) { return false; }

            try
            {
                _DataReaded = new byte[base.RxData.Length - 3];
                Array.Copy(base.RxData, 3, _DataReaded, 0, _DataReaded.Length);
                return true;
            }
            catch (Exception)
            {
                _DataReaded = null;
                return false;
            }
        }

        private ushort _Address;
        private byte _Bytes;
        private byte[] _DataReaded;

    }
}
