/*
 * Requests radio status without writing any request bytes, and decodes the reply into nine numeric
 * measurements and counters plus a variable-length text log. Parse first applies the base check,
 * then reads the fixed fields, and finally reads the log text, whose length comes from the LogSize
 * field read just before it. A failure in the fixed fields rejects the reply. A failure in the
 * text alone does not.
 */
using System;
using System.Text;

using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    /// <summary>
    /// GET_RADIO
    /// </summary>
    public class xCmd_Get_Radio : CBaseMessage
    {
        private UInt16 _RssiAdValueDynamic;
        private UInt16 _RssiAdValueLastMsg;
        private UInt16 _PDirAdValue;
        private UInt16 _PRifAdValue;
        private UInt16 _NotInTX;
        private UInt16 _MsgProprio;
        private UInt16 _MsgRep;
        private UInt16 _MediaRssi;
        private UInt32 _MediaRssiLenta;
        private UInt16 _LogSize;
        /// <summary>
        /// Starts empty, and every later assignment is a string, so LogData never returns null,
        /// even before Parse runs.
        /// </summary>
        private string _LogData = "";
        
        public xCmd_Get_Radio()
            : base(CommandIds.CommandGetRadio, 0)
        {
        }

        /// <summary>
        /// Reply layout: ten little-endian fixed fields in the first 22 bytes, then
        /// LogSize bytes of ASCII log text starting at offset 22.
        /// </summary>
        public override bool Parse()
        {
            if (base.Parse() == false) return (false);
            
            try
            {
                _RssiAdValueDynamic = this.RxGetU16(0);
                _RssiAdValueLastMsg = this.RxGetU16(2);
                _PDirAdValue = this.RxGetU16(4);
                _PRifAdValue = this.RxGetU16(6);
                _NotInTX = this.RxGetU16(8);
                _MsgProprio = this.RxGetU16(10);
                _MsgRep = this.RxGetU16(12);
                _MediaRssi = this.RxGetU16(14);
                // This is the only 32-bit field. It occupies offsets 16 to 19, which is why
                // LogSize sits at 20.
                _MediaRssiLenta = this.RxGetU32(16);
                _LogSize = this.RxGetU16(20);

                // Cleared before decoding, so a failed text read leaves an empty log instead of
                // the previous reply's text.
                _LogData = "";
                // The inner try catches a length that runs past the received bytes. For example,
                // LogSize 100 with only 50 bytes after offset 22 throws inside GetString. The
                // exception is swallowed and Parse still returns true, with all ten fixed fields
                // set.
                try
                {
                    ASCIIEncoding asen = new ASCIIEncoding();
                    // Trim('\0') strips zero padding at both ends. ASCIIEncoding decodes bytes
                    // above 0x7F as '?'.
                    _LogData = asen.GetString(this.RxData, 22, _LogSize).Trim('\0');
                }
                catch
                {

                }
            }
            catch
            {
                // Fields read before the failing read keep their new values, even though the whole
                // reply is reported as rejected.
                return (false);
            }

            return (true);
        }

        public UInt16 RssiAdValueDynamic
        {
            get { return (_RssiAdValueDynamic); }
        }

        public UInt16 RssiAdValueLastMsg
        {
            get { return (_RssiAdValueLastMsg); }
        }

        public UInt16 PDirAdValue
        {
            get { return (_PDirAdValue); }
        }

        public UInt16 PRifAdValue
        {
            get { return (_PRifAdValue); }
        }

        public UInt16 NotInTX
        {
            get { return (_NotInTX); }
        }

        public UInt16 MsgProprio
        {
            get { return (_MsgProprio); }
        }

        public UInt16 MsgRep
        {
            get { return (_MsgRep); }
        }

        public UInt16 MediaRssi
        {
            get { return (_MediaRssi); }
        }

        public UInt32 MediaRssiLenta
        {
            get { return (_MediaRssiLenta); }
        }

        public UInt16 LogSize
        {
            get { return (_LogSize); }
        }

        public string LogData
        {
            get { return (_LogData); }
        }
    }
}
