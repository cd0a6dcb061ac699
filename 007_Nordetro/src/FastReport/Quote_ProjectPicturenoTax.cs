using System.Drawing;

namespace FastReport
{
  /// <summary>
  /// Project Picture no Tax: the layout of Quote_ProjectPicturenoTaxNordetroFont with its text in
  /// Arial.
  /// </summary>
  public class Quote_ProjectPicturenoTax : Quote_ProjectPicturenoTaxNordetroFont
  {
    public Quote_ProjectPicturenoTax()
    {
      SetFont(this, "Arial");
    }

    /// <summary>
    /// Puts every text object of the report in the font family, at its size and style.
    /// </summary>
    internal static void SetFont(Report report, string family)
    {
      foreach (Base item in report.AllObjects)
      {
        TextObject text = item as TextObject;
        if (text != null)
          text.Font = new Font(family, text.Font.Size, text.Font.Style);
      }
    }
  }
}
