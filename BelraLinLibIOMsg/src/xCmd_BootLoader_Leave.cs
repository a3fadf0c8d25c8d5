using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    /// <summary>
    /// Sends the bootloader-leave command id with an empty payload.
    /// </summary>
    public class xCmd_BootLoader_Leave : CBaseMessage
    {
        public xCmd_BootLoader_Leave()
            : base(CommandIds.CmdIdBlLeave, 0)
        { }

    }
}
