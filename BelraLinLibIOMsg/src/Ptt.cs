/*
 * Two-state value with Off as 0 and On as 1, for storing as an integer.
 */
namespace BelraLin.Lib.IOMsg
{
    public enum Ptt
    {
	    Off = 0,
	    On = 1
    };
}
