using System.Drawing;

namespace FastReport
{
  /// <summary>
  /// Project Picture-Green - No Individual Prices: the layout of
  /// Quote_ProjectPictureBlueNoIndividualPrices in the green of the Project Picture-Green report.
  /// </summary>
  public class Quote_ProjectPictureGreenNoIndividualPrices : Quote_ProjectPictureBlueNoIndividualPrices
  {
    public Quote_ProjectPictureGreenNoIndividualPrices()
    {
      Color blue = Color.FromArgb(64, 128, 128);
      Color green = Color.FromArgb(0, 96, 0);
      foreach (Base item in AllObjects)
      {
        ReportComponentBase component = item as ReportComponentBase;
        if (component != null && component.FillColor == blue)
          component.FillColor = green;
        if (component != null && component.Border.Color == blue)
          component.Border.Color = green;
      }
    }
  }
}
