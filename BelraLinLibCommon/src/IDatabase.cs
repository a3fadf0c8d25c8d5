namespace BelraLin.Lib.Common
{
    /// <summary>
    /// A programming database, handed to the pages of the program.
    /// </summary>
    public interface IDatabase
    {
    }
}
