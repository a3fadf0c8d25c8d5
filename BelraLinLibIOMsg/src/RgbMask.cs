/*
 * Combinable bit mask of three single-bit members, so for example R | B equals 0x05.
 */
using System;

namespace BelraLin.Lib.IOMsg
{
    [Flags]
    public enum RgbMask
    {
        R = 0x01,
        G = 0x02,
        B = 0x04
    };

}
