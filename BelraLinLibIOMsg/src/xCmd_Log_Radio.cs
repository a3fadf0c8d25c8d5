/*
 * Requests radio log text without writing any request bytes, and decodes the reply as a 16-bit
 * length at offset 0 followed by that many ASCII bytes from offset 2.
 */
using System;
using System.Text;

using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    /// <summary>
    /// LOG_RADIO
    /// </summary>
    public class xCmd_Log_Radio : CBaseMessage
    {
        private UInt16 _Size;
        private string _Buffer = "";

        public xCmd_Log_Radio()
            : base(CommandIds.CommandLogsRadio, 0)
        {
        }

        public override bool Parse()
        {
            if (base.Parse() == false) return (false);

            try
            {
                _Size = this.RxGetU16(0);

                // Cleared first, so text that cannot be read leaves Buffer empty instead of stale.
                // If Size claims more bytes than arrived, the inner GetString throws and the error
                // is ignored. Parse then returns true with Size set and Buffer empty.
                _Buffer = "";
                try
                {
                    ASCIIEncoding asen = new ASCIIEncoding();
                    _Buffer = asen.GetString(this.RxData, 2, _Size).Trim('\0');
                }
                catch
                {

                }
            }
            catch
            {
                return (false);
            }

            return (true);
        }

        public UInt16 Size
        {
            get { return (_Size); }
        }

        public string Buffer
        {
            get { return (_Buffer); }
        }
    }
}
