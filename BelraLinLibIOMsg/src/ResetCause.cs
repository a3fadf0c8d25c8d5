/*
 * Reset causes stored as 32-bit unsigned codes. The uint base type is needed because each value
 * exceeds int.MaxValue.
 */
namespace BelraLin.Lib.IOMsg
{
    public enum ResetCause : uint
    {
        ResetButtonResetPressed         = 0xB0A5A003,

        ResetAndEnterBootloader         = 0xB0A59001,
        ResetAndRestartFirmware         = 0xB0A56002
    };
}
