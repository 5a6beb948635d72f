using System.Data;

/// <summary>
/// Data object populated by parsing an XYZ FWD file with RALVITRA-specific fields.
/// </summary>
public class RalvitraFileData
{
    public RalvitraFileData()
    {
    }

    public DataTable Points { get; set; }

    public DataTable Drops { get; set; }

    public DataTable History { get; set; }

    /// <summary>
    /// Each header string stays null when its line is absent from the file.
    /// </summary>
    public string ClientName { get; set; }

    public string ClientReference { get; set; }

    public string ProjectNumber { get; set; }

    public string DateCreated { get; set; }
}
