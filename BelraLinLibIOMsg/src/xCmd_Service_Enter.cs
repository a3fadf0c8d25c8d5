/*
 * Switches the device working mode. Mode and Reinit fill request bytes 0 and 1, with Reinit
 * written as 1 or 0. After the reply arrives, Parse fills NewMode and OldMode. Both stay at
 * Operative, the zero default, until a successful Parse.
 */
using System;

using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    /// <summary>
    /// SERVICE_ENTER
    /// </summary>
    public class xCmd_Service_Enter : CBaseMessage
    {
        private WorkingMode _OldMode;
        private WorkingMode _NewMode;

        public xCmd_Service_Enter()
            : base(CommandIds.CommandServiceEnter, 2)
        {            
        }

        public WorkingMode Mode
        {
            set { this.TxSetU8(0, (byte)value); }
        }

        public bool Reinit
        {
            set { this.TxSetU8(1, (byte)(value ? 1 : 0)); }
        }

        public WorkingMode OldMode
        {
            get { return (_OldMode); }
        }

        public WorkingMode NewMode
        {
            get { return (_NewMode); }
        }

        public override bool Parse()
        {
            if (base.Parse() == false) return (false);
            
            try
            {
                // The reply puts the new mode first and the old mode second. A byte outside 0 to 2
                // is still cast without error, so 5 yields an unnamed WorkingMode value.
                _NewMode = (WorkingMode)this.RxGetU8(0);
                _OldMode = (WorkingMode)this.RxGetU8(1);
            }
            catch (Exception)
            {
                return (false);
            }

            return (true);
        }
    }
    
}
