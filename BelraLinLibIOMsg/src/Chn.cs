/*
 * Names two channels, Ch0 and Ch1, with integer values 0 and 1.
 */
namespace BelraLin.Lib.IOMsg
{
    public enum Chn
    {
	    Ch0 = 0,
	    Ch1 = 1
    };
}
