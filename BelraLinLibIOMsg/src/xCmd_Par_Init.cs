/*
 * Parameter-initialization command that writes no request bytes. Its Parse only applies the base
 * reply check and reads no fields.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Par_Init : CBaseMessage
    {
        public xCmd_Par_Init()
            : base(CommandIds.CommandParInit, 0)
        {
        }

        public override bool Parse()
        {
            if (base.Parse() == false) return (false);
            
            return (true);
        }
    }
}
