/*
 * Save command with a two-byte request holding the block number, which is written through Block.
 * The reply is only checked by the base Parse.
 */
using System;

using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Par_Save : CBaseMessage
    {
        public xCmd_Par_Save()
            : base(CommandIds.CommandParSave, 2)
        {
        }

        public override bool Parse()
        {
            if (base.Parse() == false) return (false);
            
            return (true);
        }

        public UInt16 Block
        {
            set { this.TxSetU16(0, value); }
        }
    }
}
