/*
 * Off is 0x00 and On is 0x01, and xCmd_Set_Rele writes the value as a single payload byte.
 */
namespace BelraLin.Lib.IOMsg
{
    public enum ReleStatus
    {
        Off = 0x00,
        On  = 0x01
    };
}
