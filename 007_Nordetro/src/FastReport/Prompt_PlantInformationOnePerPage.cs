namespace FastReport
{
  /// <summary>
  /// Plant Information - One Per Page: the layout of Prompt_PlantInformation with each plant on
  /// a page of its own.
  /// </summary>
  public class Prompt_PlantInformationOnePerPage : Prompt_PlantInformation
  {
    public Prompt_PlantInformationOnePerPage()
    {
      GroupHeader1.StartNewPage = true;
    }
  }
}
