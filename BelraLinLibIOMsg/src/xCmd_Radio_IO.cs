/*
 * Requests the radio line status and reads a 16-bit RadioLineErrors value from reply bytes 0–1. An
 * exception during the read makes Parse return false.
 */
using System;
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Radio_IO : CBaseMessage
    {
        public xCmd_Radio_IO()
            : base(CommandIds.CmdRspIdRadioIO, 0)
        { }

        public RadioLineErrors Errors
        {
            get { return _Errors; }
        }
        private RadioLineErrors _Errors;


        public override bool Parse()
        {
            if (base.Parse() == false) { return false; }

            try
            {
                _Errors = (RadioLineErrors)base.RxGetU16(0);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
    }
}
