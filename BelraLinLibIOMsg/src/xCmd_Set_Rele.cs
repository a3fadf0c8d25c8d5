/*
 * One-byte command whose payload is the ReleStatus set through Status, 0x00 for Off or 0x01 for
 * On. Nothing is parsed from the reply.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Set_Rele : CBaseMessage
    {
        public xCmd_Set_Rele()
            : base(CommandIds.CommandSetRele, 1)
        {
        }

        public ReleStatus Status
        {
            set { this.TxSetU8(0, (byte)value); }
        }
    }
}
