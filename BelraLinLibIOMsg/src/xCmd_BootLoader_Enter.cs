/*
 * Sends the bootloader-enter command id with an empty payload.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_BootLoader_Enter : CBaseMessage
    {
        public xCmd_BootLoader_Enter()
            : base(CommandIds.CmdIdBlEnter, 0)
        { }

    }
}
