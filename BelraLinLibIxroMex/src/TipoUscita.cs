namespace BelraLin.Lib.IxroMex
{
    /// <summary>
    /// Output type (f_500).
    /// </summary>
    public enum TipoUscita
    {
        Bistabile = 0,
        Impulsivo = 1
    }
}
