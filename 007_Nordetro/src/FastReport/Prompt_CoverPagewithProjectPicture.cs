using System.Drawing;

namespace FastReport
{
  /// <summary>
  /// Cover Page with Project Picture: the layout of Prompt_CoverPageGreenwithProjectPicture
  /// without its green, in black on white.
  /// </summary>
  public class Prompt_CoverPagewithProjectPicture : Prompt_CoverPageGreenwithProjectPicture
  {
    public Prompt_CoverPagewithProjectPicture()
    {
      foreach (ShapeObject box in new[] { Box1, Box2 })
      {
        box.Border.Color = Color.Black;
        box.FillColor = Color.White;
      }
      Field1.TextColor = Color.Black;
      Field3.TextColor = Color.Black;
    }
  }
}
