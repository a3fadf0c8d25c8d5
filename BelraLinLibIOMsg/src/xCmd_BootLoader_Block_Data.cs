/*
 * Carries one chunk of bootloader data, a 16-bit offset at bytes 0–1 followed by the data bytes,
 * and reads back the offset from reply bytes 0–1.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_BootLoader_Block_Data : CBaseMessage
    {
        /// <summary>
        /// The payload is the 2 offset bytes plus Length data bytes, so Length 64 gives 66 bytes.
        /// </summary>
        public xCmd_BootLoader_Block_Data(int Length)
            : base(CommandIds.CmdIdBlBlockData, 2 + Length)
        { }

        public ushort Offset
        {
            get { return _Offset; }
            set { _Offset = value; base.TxSetU16(0,value); }
        }
        public byte[] DataWrite
        {
            // Byte i of the array goes to payload offset 2+i, after the offset field.
            set { for (int i=0; i<value.Length; i++){base.TxSetU8(2+i, value[i]);} }
        }
        ushort _Offset;

        public ushort RspOffset
        {
            get { return _RspOffset; }
        }
        ushort _RspOffset;


        public override bool Parse()
        {
            if (base.Parse() == false) { return false; }

            _RspOffset = base.RxGetU16(0);

            return true;
        }
    }
}
