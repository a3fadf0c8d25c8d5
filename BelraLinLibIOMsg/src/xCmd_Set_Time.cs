/*
 * Sets the device clock to the local time of this machine, written as day, month, year minus 2000,
 * hour, minute and second bytes.
 */
using System;

using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Set_Time : CBaseMessage
    {
        public xCmd_Set_Time()
            : base(CommandIds.CommandSetTime, 6)
        {
            // The time is captured once, at construction, so any delay before sending makes the
            // device clock lag by that delay. The byte order matches what xCmd_Get_Time decodes.
            DateTime thetime = DateTime.Now;
            this.TxSetU8(0, (byte)thetime.Day);
            this.TxSetU8(1, (byte)thetime.Month);
            this.TxSetU8(2, (byte)(thetime.Year - 2000));
            this.TxSetU8(3, (byte)thetime.Hour);
            this.TxSetU8(4, (byte)thetime.Minute);
            this.TxSetU8(5, (byte)thetime.Second);
        }
    }
}
