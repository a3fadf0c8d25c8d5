/*
 * Builds a parameter-info request that carries the current local date and time as six bytes, then
 * decodes the reply into four 16-bit values exposed read-only. Parse must succeed on the received
 * reply before Version, StartBlock, BlocksNum or Size mean anything, and until then they hold 0.
 * If a read fails partway, the fields read before the failure keep their new values.
 */
using System;

using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Get_Par_Info : CBaseMessage
    {
        private UInt16 _Version;
        private UInt16 _StartBlock;
        private UInt16 _BlocksNum;
        private UInt16 _Size;

        public xCmd_Get_Par_Info()
            : base(CommandIds.CommandParInfo, 6)
        {
            DateTime thetime = DateTime.Now;
            this.TxSetU8(0, (byte)thetime.Day);
            this.TxSetU8(1, (byte)thetime.Month);
            // The year goes into one byte as an offset from 2000, so 2031 becomes 31.
            this.TxSetU8(2, (byte)(thetime.Year - 2000));
            this.TxSetU8(3, (byte)thetime.Hour);
            this.TxSetU8(4, (byte)thetime.Minute);
            this.TxSetU8(5, (byte)thetime.Second);
        }

        public override bool Parse()
        {
            if (base.Parse() == false) return (false);
            
            // The four fields sit at offsets 0, 2, 4 and 6, so the reply needs 8 bytes. A shorter
            // reply throws here and Parse returns false.
            try
            {
                _Version = this.RxGetU16(0);
                _StartBlock = this.RxGetU16(2);
                _BlocksNum = this.RxGetU16(4);
                _Size = this.RxGetU16(6);
            }
            catch (Exception)
            {
                return (false);
            }

            return (true);
        }

        public UInt16 Version
        {
            get { return (_Version); }
        }

        public UInt16 StartBlock
        {
            get { return (_StartBlock); }
        }

        public UInt16 BlocksNum
        {
            get { return (_BlocksNum); }
        }

        public UInt16 Size
        {
            get { return (_Size); }
        }
    }
}
