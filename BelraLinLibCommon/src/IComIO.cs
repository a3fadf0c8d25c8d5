namespace BelraLin.Lib.Common
{
    /// <summary>
    /// Link to the unit. Timeout is in ms; a failed or timed-out exchange returns false and
    /// never throws.
    /// </summary>
    public interface IComIO
    {
        bool MsgSndRcv(CBaseMessage msg, int timeout, int tries);
    }
}
