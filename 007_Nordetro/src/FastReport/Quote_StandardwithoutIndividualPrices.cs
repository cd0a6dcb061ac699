namespace FastReport
{
  /// <summary>
  /// Standard without Individual Prices: the layout of
  /// Quote_StandardwithoutIndividualPricesNordetroFont with its text in Arial.
  /// </summary>
  public class Quote_StandardwithoutIndividualPrices : Quote_StandardwithoutIndividualPricesNordetroFont
  {
    public Quote_StandardwithoutIndividualPrices()
    {
      Quote_ProjectPicturenoTax.SetFont(this, "Arial");
    }
  }
}
