/*
 * Sends the block-init command id with an empty payload and adds no reply fields.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_BootLoader_Block_Init : CBaseMessage
    {
        public xCmd_BootLoader_Block_Init()
            : base(CommandIds.CmdIdBlBlockInit, 0)
        { }

    }
}
