/*
 * Reads one segment of parameters. The caller writes Index into the two-byte request, and Parse
 * copies the reply, minus its first two bytes, into RxParamsSegment.
 */
using System;

using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Par_Read : CBaseMessage
    {
        private byte[] _RxParamsSegment;

        public xCmd_Par_Read()
            : base(CommandIds.CommandParRead, 2)
        {

        }

        public override bool Parse()
        {
            if (base.Parse() == false) return (false);
            
            try
            {
                // A reply of exactly two bytes yields an empty array. A shorter reply gives a
                // negative size, which throws and returns false.
                _RxParamsSegment = new byte[this.RxData.Length - 2];
                Array.Copy(this.RxData, 2, _RxParamsSegment, 0, _RxParamsSegment.Length);    
            }
            catch (Exception)
            {
                return (false);
            }

            return (true);
        }

        public byte[] RxParamsSegment
        {
            get { return (_RxParamsSegment); }
        }

        /// <summary>
        /// Write-only: it stores the segment index in request bytes 0 and 1, so it must be set
        /// before the request goes out.
        /// </summary>
        public UInt16 Index
        {
            set { this.TxSetU16(0, value); }
        }
    }
}
