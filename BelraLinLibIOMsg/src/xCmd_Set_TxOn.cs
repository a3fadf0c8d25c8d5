/*
 * Sends a 2-byte payload: the Chn value as a byte at 0 and the Ptt value as a byte at 1.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Set_TxOn : CBaseMessage
    {
        public xCmd_Set_TxOn()
            : base(CommandIds.CmdIdRspSetTxOn, 2)
        { }

        public Chn Chan
        {
            set { base.TxSetU8(0, (byte)value); }
        }

        public Ptt TxOn
        {
            set { base.TxSetU8(1, (byte)value); }
        }
    }
}
