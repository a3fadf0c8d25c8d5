/*
 * Sends three OutServStatus values as bytes: OutAnt at 0, OutTmo at 1 and OutSir at 2. Each
 * property writes only its own byte.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Set_Serv : CBaseMessage
    {
        public xCmd_Set_Serv()
            : base(CommandIds.CmdIdRspOutServ, 3)
        { }
        public OutServStatus OutAnt
        {
            set { base.TxSetU8(0, (byte)value); }
        }
        public OutServStatus OutTmo
        {
            set { base.TxSetU8(1, (byte)value); }
        }
        public OutServStatus OutSir
        {
            set { base.TxSetU8(2, (byte)value); }
        }
    }
}
