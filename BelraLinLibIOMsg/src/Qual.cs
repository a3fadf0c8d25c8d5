/*
 * Qual grades an event as INFO, ALLARME or RIPRISTINO, coded 0 to 2. RxDevType codes device kinds,
 * with 0 meaning Unknown.
 */
namespace BelraLin.Lib.IOMsg
{
    public enum Qual
    {
        INFO = 0, 
        ALLARME = 1, 
        RIPRISTINO = 2
    };

    public enum RxDevType
    {
        Unknown     = 0,
        SensorIR    = 0x0C,
        Contact     = 0x0D,        
    };
}
