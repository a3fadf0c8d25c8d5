using System;

namespace BelraLin.Lib.IOMsg
{
    /// <summary>
    /// Decodes one 32-byte little-endian log record. A decoding failure is reported through Valid
    /// and never thrown.
    /// </summary>
    public class E2pEvent
    {
        public bool Valid { get; internal set; }
        public bool PcTim { get; internal set; }
        //Byte 0: Index low
        //Byte 1: Index high
        public UInt16 Index { get; internal set; }
        //Byte 2: Flags low
        //Byte 3: Flags high
        public LogEvFlags Flags { get; internal set; }
        //Byte 4: Time Year low
        //Byte 5: Time Year high
        //Byte 6: Time Month
        //Byte 7: Time Day
        //Byte 8: Time Hour
        //Byte 9: Time Minutes
        //Byte 10: Time Seconds
        public DateTime TimeStamp { get; internal set; }
        //Byte 12: Battery Level low
        //Byte 13: Battery Level high
        public UInt16 BatteryLevel { get; internal set; }
        //Byte 11: Battery Adjust
        public byte BatteryAdjust { get; internal set; }
        //Byte 14: Source
        public byte Source { get; internal set; }
        //Byte 15: Qual
        public byte Qual { get; internal set; }
        //Byte 16: Codice a 32 bit per eventi (low)
        //Byte 17: Codice a 32 bit per eventi (high1)
        //Byte 18: Codice a 32 bit per eventi (high2)
        //Byte 19: Codice a 32 bit per eventi (high3)
        public UInt32 Codice { get; internal set; }
        //Byte 20: Evento Low
        //Byte 21: Evento High
        public UInt16 Evento { get; internal set; }
        //Byte 22: Info1 Low
        //Byte 23: Info1 High
        public UInt16 Info1 { get; internal set; }
        //Byte 24: Info2 Low
        //Byte 25: Info2 High
        public UInt16 Info2 { get; internal set; }
        //Byte 26: Info3 Low
        //Byte 27: Info3 High
        public UInt16 Info3 { get; internal set; }
        //Byte 28: Info4 Low
        //Byte 29: Info4 High
        public UInt16 Info4 { get; internal set; }
        //Byte 30: Info5 Low
        //Byte 31: Info5 High
        public UInt16 Info5 { get; internal set; }

        public E2pEvent(byte[] evt)
        {
            // PcTim is set only when the stored date cannot form a valid DateTime.
            PcTim = false;
            int pos = 0;
            try
            {
                Index = 0;
                Index |= evt[pos++];
                Index |= (UInt16)(evt[pos++] << 8);

                UInt16 fl = 0;
                fl |= evt[pos++];
                fl |= (UInt16)(evt[pos++] << 8);
                Flags = (LogEvFlags)fl;

                int year = 0;
                year |= evt[pos++];
                year |= (evt[pos++] << 8);
                int month = evt[pos++];
                int day = evt[pos++];
                int hour = evt[pos++];
                int mins = evt[pos++];
                int secs = evt[pos++];
                // Byte 11 is read before the battery level at bytes 12 and 13, so the property
                // order differs from the byte order.
                BatteryAdjust = evt[pos++];
                BatteryLevel = 0;
                BatteryLevel |= evt[pos++];
                BatteryLevel |= (UInt16)(evt[pos++] << 8);
                Source = evt[pos++];
                Qual = evt[pos++];
                Codice = 0;
                Codice |= evt[pos++];
                Codice |= (UInt32)(evt[pos++] << 8);
                Codice |= (UInt32)(evt[pos++] << 16);
                // The byte is widened before the shift, so bit 31 is set without sign trouble.
                Codice |= (UInt32)evt[pos++] << 24;
                Evento = 0;
                Evento |= evt[pos++];
                Evento |= (UInt16)(evt[pos++] << 8);
                Info1 = 0;
                Info1 |= evt[pos++];
                Info1 |= (UInt16)(evt[pos++] << 8);
                Info2 = 0;
                Info2 |= evt[pos++];
                Info2 |= (UInt16)(evt[pos++] << 8);
                Info3 = 0;
                Info3 |= evt[pos++];
                Info3 |= (UInt16)(evt[pos++] << 8);
                Info4 = 0;
                Info4 |= evt[pos++];
                Info4 |= (UInt16)(evt[pos++] << 8);
                Info5 = 0;
                Info5 |= evt[pos++];
                Info5 |= (UInt16)(evt[pos++] << 8);

                // Out-of-range parts, such as month 0 or an erased year, end up here.
                try
                {
                    TimeStamp = new DateTime(year, month, day, hour, mins, secs);
                }
                catch
                {
                    // The fallback date is fixed, TimeOK is cleared and PcTim is raised.
                    TimeStamp = new DateTime(1970, 1, 1, 0, 0, 0);
                    Flags = Flags & ~LogEvFlags.TimeOK;
                    PcTim = true;
                }

                // An index of 0xFFFF marks an empty slot, so the record is invalid even when the
                // date decoded.
                if (Index == 0xffff)
                {
                    Valid = false;
                }
                else
                {
                    Valid = true;
                }
            }
            catch
            {
                Valid = false;
            }
        }
    }
}
