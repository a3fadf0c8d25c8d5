using System;

namespace BelraLin.Lib.IxroMex
{
    /// <summary>
    /// Network codes of the unit.
    /// </summary>
    [Serializable()]
    public class MyNetCode
    {
    }
}
