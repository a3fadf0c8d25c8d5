/*
 * Service-leave command that writes no request bytes and adds no reply fields of its own.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Service_Leave : CBaseMessage
    {
        public xCmd_Service_Leave()
            : base(CommandIds.CommandServiceLeave, 0)
        {
        }
    }
}
