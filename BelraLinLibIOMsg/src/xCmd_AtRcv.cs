/*
 * Polls a driver for one line of text. The one-byte request carries the driver id, and Parse turns
 * the reply bytes after the first into an ASCII string with NUL padding trimmed.
 */
using System;
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_AtRcv : CBaseMessage
    {
        private string _Rsp="";

        public xCmd_AtRcv(DrvID drv)
            : base(CommandIds.CmdIdRspAtRcv, 1)
        {
            base.TxSetU8(0, (byte)drv);
        }

        public string Rsp
        {
            get { return _Rsp; }
        }

        public override bool Parse()
        {
            if (base.Parse() == false) { return false; }

            try
            {
                System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
                // Reply byte 0 is skipped. An empty reply gives a count of -1, which throws, so
                // Rsp ends up empty while Parse still returns true.
                _Rsp = ascii.GetString(base.RxData, 1, base.RxData.Length-1);
                _Rsp = _Rsp.Trim('\0');
            }
            catch (Exception)
            {
                _Rsp = "";
            }

            return true;
        }

    }
}
