/*
 * Waits for a receiver code by polling the receiver driver with xCmd_AtRcv, then decodes the first
 * 13-character reply into a SilentronDevice.
 */
using System;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Module_Rx433
    {
        private Lib.Common.IComIO _com;

        public xCmd_Module_Rx433(Lib.Common.IComIO com)
        {
            _com = com;
        }

        private bool TimeElapsed(DateTime from, int msecs)
        {
            if ((DateTime.Now - from).TotalMilliseconds > msecs) { return true; }
            return false;
        }

        /// <summary>
        /// Timeout is in seconds. It returns true once a code line arrives; false when the timeout
        /// expires or a transfer fails first.
        /// </summary>
        public bool Rcv(int Timeout, out SilentronDevice Silentron)
        {
            bool OK = false;
            Silentron = new SilentronDevice();
            DateTime tempo = DateTime.Now;
            var rsp = new xCmd_AtRcv(DrvID.Silentron);
            // Each poll reuses the same request object. The loop also ends, returning false, as
            // soon as a transfer returns false.
            while (_com.MsgSndRcv(rsp, 1000, 1))
            {
                // Replies of any other length, including empty ones, are ignored. Char 0 is the
                // valid flag; chars 3–10 are eight hex digits of device code; chars 11 and 12 are
                // one hex digit each for device and event type; chars 1–2 are not read.
                if (!string.IsNullOrEmpty(rsp.Rsp) && (rsp.Rsp.Length == 13))
                {
                    if (rsp.Rsp[0] == '1')
                        Silentron.Valid = true;
                    else
                        Silentron.Valid = false;
                    // "0000A1B2" in chars 3–10 gives DevCode 41394. A non-hex character makes
                    // Convert throw out of Rcv.
                    Silentron.DevCode = Convert.ToUInt32(rsp.Rsp.Substring(3, 8), 16);
                    Silentron.DevType = (RxDevType)Convert.ToUInt32(rsp.Rsp.Substring(11, 1), 16);
                    Silentron.EvtType = (RxEvtType)Convert.ToUInt32(rsp.Rsp.Substring(12, 1), 16);
                    OK = true;
                    break;
                }
                // The timeout is checked only after a non-matching reply and counts from before
                // the first poll. Timeout 5 allows 5000 ms.
                if (TimeElapsed(tempo, Timeout * 1000))
                {
                    OK = false;
                    break;
                }
            }

            return OK;
        }
    }

    /// <summary>
    /// Plain holder filled by Rcv. Rcv returns a fresh instance even when it fails, with default
    /// field values.
    /// </summary>
    public class SilentronDevice
    {
        public bool Valid;                           // true if message is valid
        public UInt32 DevCode;                       // 32bit device code
        public RxDevType DevType;                    // device type
        public RxEvtType EvtType;                    // event type
    }
}
