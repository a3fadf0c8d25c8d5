/*
 * Reads a receiver report: a valid flag at byte 0, a second flag at byte 1, an optional device
 * code at bytes 2–5, and the device and event types at bytes 6 and 7.
 */
using System;
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Get_Rx433 : CBaseMessage
    {
        public xCmd_Get_Rx433()
            : base(CommandIds.CmdRspSilentronInfo, 0)
        { }

        public bool Valid { get { return _Valid; } }
        public UInt32 DevCode { get { return _DevCode; } }
        public RxDevType DevType { get { return _DevType; } }
        public RxEvtType EvtType { get { return _EvtType; } }

        private bool _Valid;
        private bool _Known;
        private UInt32 _DevCode;
        private RxDevType _DevType;
        private RxEvtType _EvtType;


        /// <summary>
        /// Parse the incoming message
        /// </summary>
        /// <returns></returns>
        public override bool Parse()
        {
            if (base.Parse() == false) { return false; }

            try
            {
                _Valid = RxGetU8(0) != 0;
                _Known = RxGetU8(1) != 0;
                // The device code is read only when byte 0 is non-zero; otherwise DevCode is 0.
                // The type and event bytes are read in both cases.
                if (_Valid)
                {
                    _DevCode = RxGetU32(2);
                    _DevType = (RxDevType)RxGetU8(6);
                    _EvtType = (RxEvtType)RxGetU8(7);
                }
                else
                {
                    _DevCode = 0;
                    _DevType = (RxDevType)RxGetU8(6);
                    _EvtType = (RxEvtType)RxGetU8(7);
                }
            }
            catch
            {
                // Flags set before the exception stay, so Valid can reflect this reply while the
                // other properties keep older values.
                return false;
            }
            return true;
        }
    }
}
