/*
 * Sends eight setting bytes and reads back a count-prefixed list of 16-bit readings.
 */
using System;
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Get_Batt : CBaseMessage
    {
        /// <summary>
        /// Request layout: Carico at 0, Delay at 1, Media at 2, Charge_On at 3, Charge_Freq at 4–5
        /// and Charge_Duty at 6–7.
        /// </summary>
        public xCmd_Get_Batt()
            : base(CommandIds.CmdRspDoBatt, 8)
        { }

        public byte Carico
        {
            set { base.TxSetU8(0, value); }
        }

        public byte Delay
        {
            set { base.TxSetU8(1, value); }
        }

        public byte Media
        {
            set { base.TxSetU8(2, value); }
        }

        public byte Charge_On
        {
            set { base.TxSetU8(3, value); }
        }

        public UInt16 Charge_Freq
        {
            set { base.TxSetU16(4, value); }
        }

        public UInt16 Charge_Duty
        {
            set { base.TxSetU16(6, value); }
        }

        public UInt16[] Values
        {
            get { return _Values; }
        }

        UInt16[] _Values;

        public override bool Parse()
        {
            if (base.Parse() == false) { return false; }

            try
            {
                // The count in reply bytes 0–1 sizes Values, and reading i comes from offset 2+2i.
                // A count of 3 reads offsets 2, 4 and 6, a count of 0 gives an empty array, and
                // any exception leaves Values null.
                UInt16 adc_channels = base.RxGetU16(0);
                _Values = new UInt16[adc_channels];
                for (int irow = 0; irow < adc_channels; irow += 1)
                {
                    _Values[irow] = base.RxGetU16(2 + irow * 2);
                }
            }
            catch
            {
                _Values = null;
                return false;
            }

            return true;
        }
    }
}
