/*
 * Working mode codes 0 to 2, which xCmd_Service_Enter sends and reads as single bytes.
 */
namespace BelraLin.Lib.IOMsg
{
    public enum WorkingMode
    {
        Operative = 0x00,
        Service = 0x01,
        Test = 0x02
    };
}
