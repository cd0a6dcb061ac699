using System.IO;

namespace Nordetro.PROLandscape.Models;

/// <summary>
/// Represents a QuickBooks company.
/// </summary>
public class QuickBooksCompany
{
    /// <summary>
    /// Gets or sets the name of the company.
    /// </summary>
    public string? CompanyName { get; set; }

    /// <summary>
    /// Gets or sets the path of the company's file.
    /// </summary>
    public string? PathName { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="QuickBooksCompany"/> class with the specified file name.
    /// </summary>
    /// <param name="filename">QuickBooks file to process</param>
    public QuickBooksCompany(string filename)
    {
        // The full path is kept so the file can be found again, while the display name is taken
        // from it.
        PathName = filename;
        // For a file named "Acme Books.qbw" in any folder, CompanyName becomes "Acme Books".
        CompanyName = Path.GetFileNameWithoutExtension(filename);
    }

    /// <summary>
    /// Returns the company name.
    /// </summary>
    /// <returns>A string representing the company name.</returns>
    public override string? ToString()
    {
        // Lists and combo boxes show the company by this name.
        return CompanyName;
    }
}
