namespace Pelrenor.PrjzLibrary
{
    /// <summary>
    /// Type code stored in the header of a Pelrenor simple file.
    /// </summary>
    public enum PelrenorSimpleFileType
    {
        ImpactDataFile = 1
    }
}
