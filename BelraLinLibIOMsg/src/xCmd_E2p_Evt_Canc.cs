/*
 * Sends command CmdRspE2pEvCanc with no payload. Parse adds nothing to the base reply check.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_E2p_Evt_Canc : CBaseMessage
    {
        public xCmd_E2p_Evt_Canc()
            : base(CommandIds.CmdRspE2pEvCanc, 0)
        { }



        public override bool Parse()
        {
            if (base.Parse() == false) { return false; }

            return true;
        }
    }
}
