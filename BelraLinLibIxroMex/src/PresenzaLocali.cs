namespace BelraLin.Lib.IxroMex
{
    /// <summary>
    /// Mode of the repeater-enable output (f_208); 0 means no such output.
    /// </summary>
    public enum PresenzaLocali
    {
        Diretto = 1,
        Inverso = 2
    }
}
