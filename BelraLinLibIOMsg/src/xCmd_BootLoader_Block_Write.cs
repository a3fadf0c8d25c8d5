using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    /// <summary>
    /// Sends a block number at bytes 0–1 and a 16-bit checksum at bytes 2–3, and reads the device's
    /// block, checksum and a result byte from reply offsets 0, 2 and 4.
    /// </summary>
    public class xCmd_BootLoader_Block_Write : CBaseMessage
    {
        public xCmd_BootLoader_Block_Write()
            : base(CommandIds.CmdIdBlBlockWrite, 4)
        { }

        public ushort Block
        {
            get { return _Block; }
            set { _Block = value; base.TxSetU16(0,value); }
        }
        ushort _Block;

        public ushort Checksum
        {
            get { return _Checksum; }
            set { _Checksum = value; base.TxSetU16(2, _Checksum); }
        }
        ushort _Checksum;

        public ushort RspBlock
        {
            get { return _RspBlock; }
        }
        ushort _RspBlock;

        public ushort RspChecksum
        {
            get { return _RspChecksum; }
        }
        ushort _RspChecksum;

        public byte RspResult
        {
            get { return _RspResult; }
        }
        byte _RspResult;

        public override bool Parse()
        {
            if (base.Parse() == false) { return false; }

            // The reply values are stored as received and are not compared with the Block or
            // Checksum that were sent.
            _RspBlock = base.RxGetU16(0);
            _RspChecksum = base.RxGetU16(2);
            _RspResult = base.RxGetU8(4);

            return true;
        }
    }
}
