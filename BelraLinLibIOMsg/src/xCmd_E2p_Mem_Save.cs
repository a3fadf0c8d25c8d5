/*
 * Writes raw memory using the same address and count header as the read request, with the data
 * bytes starting at offset 3.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_E2p_Mem_Save : CBaseMessage
    {
        /// <summary>
        /// The payload is 3 header bytes plus Length. Bytes is set separately from Length and is
        /// not checked against it.
        /// </summary>
        public xCmd_E2p_Mem_Save(int Length)
            : base(CommandIds.CmdIdE2pRawWrite, 3 + Length)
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

        public byte[] DataWrite
        {
            set { for (int i = 0; i < value.Length; i++) { base.TxSetU8(3 + i, value[i]); } }
        }

        public override bool Parse()
        {
            if (base.Parse() == false) { return false; }
            return true;
        }

        private ushort _Address;
        private byte _Bytes;

    }
}
