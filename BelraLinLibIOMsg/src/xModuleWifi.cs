/*
 * Drives a Wi-Fi module with text commands. Each call sends one xCmd_AtSnd, then polls xCmd_AtRcv
 * replies line by line until an "OK" line, a failed transfer or the timeout.
 */
using System;

namespace BelraLin.Lib.IOMsg
{
    public class xModuleWifi
    {
        private Lib.Common.IComIO _com;

        public xModuleWifi(Lib.Common.IComIO com)
        {
            _com = com;
        }

        private bool TimeElapsed(DateTime from, int msecs)
        {
            if ((DateTime.Now - from).TotalMilliseconds > msecs) { return true; }
            return false;
        }

        public bool AT(string Command, int Timeout)
        {
            // Only an "OK" line returns true; a failed send or poll, or an expired timeout, returns
            // false.
            bool OK = false;
            // The timeout clock starts before the command is sent, so send time counts toward it.
            // Timeout is in seconds.
            DateTime tempo = DateTime.Now;
            var cmd = new xCmd_AtSnd(DrvID.WiFi, Command);
            if (_com.MsgSndRcv(cmd, 1000, 1))
            {
                var rsp = new xCmd_AtRcv(DrvID.WiFi);
                while (_com.MsgSndRcv(rsp, 1000, 1))
                {
                    if (rsp.Rsp == "OK")
                    {
                        OK = true;
                        break;
                    }
                    if (TimeElapsed(tempo, Timeout * 1000))
                    {
                        OK = false;
                        break;
                    }
                    // Pauses 200 ms between polls after a non-matching line.
                    System.Threading.Thread.Sleep(200);
                }
            }
            return OK;
        }

        /// <summary>
        /// Sends AT+GMR and collects its reply lines. Each out string stays empty unless a line
        /// with its prefix arrives, a later matching line replaces an earlier one, and the method
        /// returns true only when an OK line arrives.
        /// </summary>
        public bool Version(int Timeout, out string AtVersion, out string SdkVersion, out string CompileTime)
        {
            bool OK = false;
            AtVersion = "";
            SdkVersion = "";
            CompileTime = "";

            DateTime tempo = DateTime.Now;
            var cmd = new xCmd_AtSnd(DrvID.WiFi, "AT+GMR");
            if (_com.MsgSndRcv(cmd, 1000, 1))
            {
                // Waits 50 ms after sending before the first poll, then polls without further
                // pauses.
                System.Threading.Thread.Sleep(50);
                var rsp = new xCmd_AtRcv(DrvID.WiFi);
                while (_com.MsgSndRcv(rsp, 1000, 1))
                {
                    // Lines are matched against the three prefixes before the OK check, and a
                    // prefix line never ends the loop.
                    if (rsp.Rsp.StartsWith("AT version")) { AtVersion = rsp.Rsp; }
                    else if (rsp.Rsp.StartsWith("SDK version")) { SdkVersion = rsp.Rsp; }
                    else if (rsp.Rsp.StartsWith("compile time")) { CompileTime = rsp.Rsp; }
                    if (rsp.Rsp == "OK")
                    {
                        OK = true;
                        break;
                    }
                    if (TimeElapsed(tempo, Timeout * 1000))
                    {
                        OK = false;
                        break;
                    }
                }

            }
            return OK;
        }
    }
}
