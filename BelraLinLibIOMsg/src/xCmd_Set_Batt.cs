/*
 * Sends two write-only 16-bit values in a 4-byte payload: Frequency at bytes 0–1 and Duty at bytes
 * 2–3.
 */
using BelraLin.Lib.Common;
using System;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Set_Batt : CBaseMessage
    {
        public xCmd_Set_Batt()
            : base(CommandIds.CmdIdRspBattCar, 4)
        { }

        public UInt16 Frequency
        {
            set { base.TxSetU16(0, value); }
        }

        public UInt16 Duty
        {
            set { base.TxSetU16(2, value); }
        }
    }
}
