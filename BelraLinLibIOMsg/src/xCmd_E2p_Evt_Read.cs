/*
 * Requests one stored event by the index in payload bytes 0–1, and decodes the reply into a
 * 32-byte raw copy and an E2pEvent.
 */
using System;
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_E2p_Evt_Read : CBaseMessage
    {
        public xCmd_E2p_Evt_Read()
            : base(CommandIds.CmdRspE2pEvRead, 2)
        { }

        public int Index
        {
            set { base.TxSetU16(0,(ushort)value); }
        }

        public byte[] Event
        {
            get { return _Event; }
        }
        public E2pEvent AeEvent
        {
            get { return _AeEvent; }
        }
        byte[] _Event;
        E2pEvent _AeEvent;

        public override bool Parse()
        {
            if (base.Parse() == false) { return false; }

            try
            {
                _Event = new byte[32];
                // The event occupies reply bytes 2–33, and E2pEvent flags it invalid when its
                // index field is 0xFFFF. A reply too short for the copy throws here, which leaves
                // Event null and returns false.
                Array.Copy(base.RxData, 2, _Event,0, _Event.Length);
                _AeEvent = new E2pEvent(_Event);
            }
            catch
            {
                _Event = null;
                return false;
            }

            return true;
        }
    }
}
