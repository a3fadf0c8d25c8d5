/*
 * Driver identifiers as one-byte codes from 0x01 to 0x06, with no member for 0x05.
 */
namespace BelraLin.Lib.IOMsg
{
    public enum DrvID
    {
	    Pstn = 0x01,
	    Silentron = 0x02,
	    Modem = 0x03,
	    Iot = 0x04,
        WiFi = 0x06
    };
}
