/*
 * Sends a block number in payload bytes 0–1 under the block-erase command id, and reads a block
 * number back from reply bytes 0–1.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_BootLoader_Block_Erase : CBaseMessage
    {
        /// <summary>
        /// The payload is 4 bytes, but this class writes only bytes 0–1.
        /// </summary>
        public xCmd_BootLoader_Block_Erase()
            : base(CommandIds.CmdIdBlBlockErase, 4)
        { }

        public ushort Block
        {
            get { return _Block; }
            set { _Block = value; base.TxSetU16(0, value); }
        }
        ushort _Block;

        public ushort RspBlock
        {
            get { return _RspBlock; }
        }
        ushort _RspBlock;


        public override bool Parse()
        {
            if (base.Parse() == false) { return false; }

            _RspBlock = base.RxGetU16(0);

            return true;
        }
    }
}
