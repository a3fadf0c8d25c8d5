/*
 * Two-state status with byte values 0x00 for Off and 0x01 for On.
 */
namespace BelraLin.Lib.IOMsg
{
    public enum OutServStatus
    {
        Off = 0x00,
        On  = 0x01
    };
}
