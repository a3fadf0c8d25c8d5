/*
 * Sends a 2-byte payload: the LED byte at 0 and the RgbMask as a byte at 1.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Set_Leds : CBaseMessage
    {
        public xCmd_Set_Leds()
            : base(CommandIds.CmdIdRspLedRGB, 2)
        { }

        public byte LED
        {
            set { base.TxSetU8(0, value); }
        }

        public RgbMask RGB
        {
            set { base.TxSetU8(1, (byte)value); }
        }
    }
}
