/*
 * Sends the ResetCause as a 32-bit value filling the whole 4-byte payload.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Sys_Reset : CBaseMessage
    {
        public xCmd_Sys_Reset()
            : base(CommandIds.CmdRspSysReset, 4)
        { }

        public ResetCause Cause
        {
            set { base.TxSetU32(0, (uint)value); }
        }
    }
}
