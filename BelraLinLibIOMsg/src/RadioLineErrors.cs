using System;

namespace BelraLin.Lib.IOMsg
{
    /// <summary>
    /// Bits combine; each pair of flags reports the two opposite mismatches between a driven line
    /// and its readback.
    /// </summary>
    [Flags]
    public enum RadioLineErrors
    {
        NO_ERRORS = 0,

        PTT_1_FTX_0 = 1,        // PTT = 1 FTX = 0
        PTT_0_FTX_1 = 2,        // PTT = 0 FTX = 1

        CH1CH2_1_FRX_0 = 4,     // CH1/CH2 = 1, FRX = 0
        CH1CH2_0_FRX_1 = 8,     // CH1/CH2 = 0, FRX = 1

        U5TX_1_U5RX_0 = 16,     // U5TX = 1, U5RX = 0
        U5TX_0_U5RX_1 = 32,     // U5TX = 0, U5RX = 1

        U4RT_1_U1RT_0 = 64,     // U4RT = 1, U1RT = 0
        U4RT_0_U1RT_1 = 128,    // U4RT = 0, U1RT = 1

        U1RT_1_U4RT_0 = 256,    // U1RT = 1, U4RT = 0
        U1RT_0_U4RT_1 = 512,    // U1RT = 0, U4RT = 1       
    }
}
