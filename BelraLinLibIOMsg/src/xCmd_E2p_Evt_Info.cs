/*
 * Requests the event-log parameters and reads four 16-bit values from the reply: MaxEvents at 0,
 * EventSize at 2, Saved at 4 and First at 6.
 */
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_E2p_Evt_Info : CBaseMessage
    {
        public xCmd_E2p_Evt_Info()
            : base(CommandIds.CmdRspE2pEvMax, 0)
        { }

        public int MaxEvents
        {
            get { return _MaxEvents; }
        }

        public int EventSize
        {
            get { return _EventSize; }
        }

        public int Saved
        {
            get { return _Saved; }
        }

        public int First
        {
            get { return _First; }
        }

        int _MaxEvents;
        int _EventSize;
        int _Saved;
        int _First;

        public override bool Parse()
        {
            if (base.Parse() == false) { return false; }

            try
            {
                _MaxEvents = base.RxGetU16(0);
                _EventSize = base.RxGetU16(2);
                _Saved = base.RxGetU16(4);
                _First = base.RxGetU16(6);
            }
            catch
            {
                // Fields read before the exception keep their new values even though Parse returns
                // false.
                return false;
            }

            return true;
        }

    }
}
