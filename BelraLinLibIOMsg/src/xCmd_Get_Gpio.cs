/*
 * Reads a GPIO snapshot in one reply and turns the raw push-button reading into a button code
 * through a threshold table.
 */
using System;
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Get_Gpio : CBaseMessage
    {
        public xCmd_Get_Gpio()
            : base(CommandIds.CmdRspDiGpio, 0)
        { }

        public UInt16 BattLevel1
        {
            get { return _BattLevel1; }
        }

        public UInt16 BattLevel2
        {
            get { return _BattLevel2; }
        }

        public UInt16 MainVIn
        {
            get { return _MainVIn; }
        }

        public byte Inputs
        {
            get { return _Inputs; }
        }

        public byte Tamper
        {
            get { return _Tamper; }
        }

        public byte Enable
        {
            get { return _Enable; }
        }

        public byte Rele
        {
            get { return _Rele; }
        }

        public byte Service
        {
            get { return _Service; }
        }

        public byte Outputs
        {
            get { return _Outputs; }
        }

        public byte Rx433
        {
            get { return _Rx433; }
        }

        public UInt16 PushButtonValue
        {
            get { return _PushButtonValue; }
        }
        public UInt16 PushButtonBits
        {
            get { return _PushButtonBits; }
        }


        UInt16 _BattLevel1;
        UInt16 _BattLevel2;
        UInt16 _MainVIn;
        byte _Inputs;
        byte _Tamper;
        byte _Enable;
        byte _Rele;
        byte _Service;
        byte _Outputs;
        byte _Rx433;
        UInt16 _PushButtonValue;
        UInt16 _PushButtonBits;

        /// <summary>
        /// The thresholds ascend and pair by index with ButtonCodes. The first threshold above the
        /// reading picks the code, so lower readings give higher codes.
        /// </summary>
        UInt16[] ButtonThresholds = { 393, 432, 469, 526, 613, 719, 830 };
        UInt16[] ButtonCodes = { 7, 6, 5, 4, 3, 2, 1 };

        public override bool Parse()
        {
            if (base.Parse() == false) { return false; }

            try
            {
                // Reply layout: 16-bit levels at 0 and 2; single bytes Inputs 4, Outputs 5, Tamper
                // 6, Enable 7, Rx433 8, Rele 9 and Service 10; MainVIn from the single byte at 11;
                // and the push-button reading at 12–13.
                _BattLevel1 = RxGetU16(0);
                _BattLevel2 = RxGetU16(2);
                _Inputs = RxGetU8(4);
                _Outputs = RxGetU8(5);
                _Tamper = RxGetU8(6);
                _Enable = RxGetU8(7);
                _Rx433 = RxGetU8(8);
                _Rele = RxGetU8(9);
                _Service = RxGetU8(10);
                _MainVIn = RxGetU8(11);
                _PushButtonValue = RxGetU16(12);

                // A reading of 450 fails against 393 and 432 but is below 469, giving code 5. A
                // reading of 830 or more matches nothing and leaves 0.
                _PushButtonBits = 0;
                for (int i = 0; i < ButtonThresholds.Length; i++)
                {
                    if (_PushButtonValue < ButtonThresholds[i])
                    {
                        _PushButtonBits = ButtonCodes[i];
                        break;
                    }
                }
            }
            catch
            {
                // Values read before the exception stay stored.
                return false;
            }

            return true;
        }
    }
}
