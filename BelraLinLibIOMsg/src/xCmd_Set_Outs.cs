/*
 * Sends a single Status byte at payload offset 0 under command id CmdIdRspOutGen.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Set_Outs : CBaseMessage
    {
        public xCmd_Set_Outs()
            : base(CommandIds.CmdIdRspOutGen, 1)
        { }

        public byte  Status
        {
            set { base.TxSetU8(0, value); }
        }

    }
}
