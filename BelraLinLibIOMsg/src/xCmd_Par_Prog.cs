/*
 * Parameter-programming command that hands a 16-bit offset and a caller-supplied byte buffer to
 * the base constructor. It reads nothing from the reply beyond the base check.
 */
using System;

using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Par_Prog : CBaseMessage
    {
        public xCmd_Par_Prog(UInt16 offset, byte[] buffer)
            : base(CommandIds.CommandParProgram, offset, buffer)            
        {            
            
        }

        public override bool Parse()
        {
            if (base.Parse() == false) return (false);
            
            return (true);
        }        
    }
}
