using System;

namespace BelraLin.Lib.Common
{
    /// <summary>
    /// Hardware version of the unit.
    /// </summary>
    [Serializable()]
    public class AeSmartVersion
    {
    }
}
