/*
 * Requests the device clock without writing any request bytes. It rebuilds the clock as a DateTime
 * from six reply bytes: day, month, year offset from 2000, hour, minute and second. Missing bytes
 * or an impossible date make Parse return false instead of throwing.
 */
using System;

using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Get_Time : CBaseMessage
    {
        private DateTime _HwTime;

        public xCmd_Get_Time()
            : base(CommandIds.CommandGetTime, 0)
        {
        }

        public override bool Parse()
        {
            if (base.Parse() == false) return (false);
            
            try
            {
                int day = this.RxGetU8(0);
                int month = this.RxGetU8(1);
                // Adding 2000 to the year byte limits the range to 2000 through 2255, so for
                // example 25 becomes 2025.
                int year = this.RxGetU8(2) + 2000;

                int hour = this.RxGetU8(3);
                int minute = this.RxGetU8(4);
                int second = this.RxGetU8(5);

                // The DateTime constructor throws on parts such as month 0 or 31 February. The
                // catch turns that into false and leaves HwTime unchanged.
                _HwTime = new DateTime(year, month, day, hour, minute, second);
            }
            catch
            {
                return (false);
            }

            return (true);
        }

        public DateTime HwTime
        {
            get { return (_HwTime); }
        }
    }    
}
