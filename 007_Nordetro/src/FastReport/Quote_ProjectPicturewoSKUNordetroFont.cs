namespace FastReport
{
  /// <summary>
  /// Project Picture wo SKU - Nordetro Font: the layout of Quote_ProjectPicturewoSKU with its
  /// text in the Nordetro font, as the other Nordetro Font reports have it.
  /// </summary>
  public class Quote_ProjectPicturewoSKUNordetroFont : Quote_ProjectPicturewoSKU
  {
    public Quote_ProjectPicturewoSKUNordetroFont()
    {
      Quote_ProjectPicturenoTax.SetFont(this, "NordetroScript");
    }
  }
}
