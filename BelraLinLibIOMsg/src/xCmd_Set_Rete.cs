/*
 * Sends one ReteStatus value, cast to a byte, as the whole one-byte payload.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Set_Rete : CBaseMessage
    {
        public xCmd_Set_Rete()
            : base(CommandIds.CmdIdRspSetRete, 1)
        { }

        public ReteStatus Status
        {
            set { base.TxSetU8(0, (byte)value); }
        }
    }
}
