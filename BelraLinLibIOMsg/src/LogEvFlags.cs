/*
 * Bit flags for log events, so values combine: Tx and Excluso use the low bits and TimeOK is bit
 * 15.
 */
using System;

namespace BelraLin.Lib.IOMsg
{
    [Flags]
    public enum LogEvFlags
    {
        Tx = 0x01,
        Excluso = 0x02,

        // Globale
        TimeOK = 0x8000
    }
}
