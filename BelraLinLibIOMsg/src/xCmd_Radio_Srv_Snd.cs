/*
 * Two radio service messages. The send variant takes its payload from the caller's byte array
 * through the base constructor, the receive variant has an empty payload, and neither adds reply
 * fields.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg 
{
    public class xCmd_Radio_Srv_Snd : CBaseMessage
    {
        public xCmd_Radio_Srv_Snd(byte[] buffer)
            : base(CommandIds.CmdIdRadioSrvSnd, buffer)
        { }

        public override bool Parse()
        {
            if (base.Parse() == false) { return false; }
            
            return true;
        }
    }
    public class xCmd_Radio_Srv_Rcv : CBaseMessage
    {
        public xCmd_Radio_Srv_Rcv()
            : base(CommandIds.CmdIdRadioSrvRcv, 0)
        { }

        public override bool Parse()
        {
            if (base.Parse() == false) { return false; }

            return true;
        }
    }
}
