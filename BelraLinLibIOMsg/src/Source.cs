/*
 * Identifies a source with codes 0x01 through 0x04, and no member has the value zero.
 */
namespace BelraLin.Lib.IOMsg
{
    public enum Source
    {
        SYSTEM = 0x01,
        SCAN_D = 0x02,
        SCAN_W = 0x03,
        RADIO  = 0x04
    };
}
