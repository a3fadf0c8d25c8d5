/*
 * Builds the request that sends one text command to a driver: the driver id byte, the command
 * characters, then a zero terminator.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_AtSnd : CBaseMessage
    {
        public xCmd_AtSnd(DrvID drv, string cmd)
            : base(CommandIds.CmdIdRspAtSnd, 1 + cmd.Length + 1)
        {
            base.TxSetU8(0, (byte)drv);
            base.TxSetSTR(1, cmd);
            // For "AT+GMR" the zero lands at offset 7 of an 8-byte payload.
            base.TxSetU8(1 + cmd.Length, 0);
        }
    }
}
