/*
 * Sends a 5-byte payload: 16-bit Frequency at 0–1, 16-bit Duration at 2–3, and the RgbMask as one
 * byte at 4. The class adds no reply fields.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Led_Beep : CBaseMessage
    {
        public xCmd_Led_Beep()
            : base(CommandIds.CmdRspLedBuzSound, 5)
        { }

        public ushort Frequency
        {
            set { base.TxSetU16(0, value); }
        }
        public ushort Duration
        {
            set { base.TxSetU16(2, value); }
        }
        public RgbMask RGB
        {
            set { base.TxSetU8(4, (byte)value); }
        }
    }
}
