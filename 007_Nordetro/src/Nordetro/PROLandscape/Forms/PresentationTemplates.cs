/*
 * Lists the prompted report names from the report service as checkable items and round-trips the
 * caller's PresentationList string through them. OnLoad checks the names that string contains.
 * OnOK rebuilds the string from the checked items, sets DialogResult to OK and closes.
 */
using System;
using System.Windows.Forms;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
  public partial class PresentationTemplates : Form
  {
    public PresentationTemplates()
    {
      InitializeComponent();
    }

    public string PresentationList { get; set; }

    private void OnLoad(object sender, EventArgs e)
    {
      presentationList.Items.Clear();

      using (var reportService = ServiceLocator.Current.Get<IReportService>())
      {
        var listResult = reportService.GetPromptedReportList();
        if (listResult.Success)
        {
          foreach (var package in listResult.Result)
            presentationList.Items.Add(package.Name);
        }
      }

      // Splitting on '/' and trimming each piece matches the " / " separator OnOK writes, so "A /
      // B" yields "A" and "B". Names missing from the loaded list check nothing.
      var array = PresentationList.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
      foreach (var item in array)
      {
        for (var i = 0; i < presentationList.Items.Count; i++)
        {
          if (presentationList.Items[i].ToString() == item.Trim())
            presentationList.SetItemChecked(i, true);
        }
      }
    }

    private void OnOK(object sender, EventArgs e)
    {
      string presentationList = string.Empty;

      foreach (var item in this.presentationList.CheckedItems)
      {
        // The first checked name is added bare and each later one after " / ". With nothing
        // checked, the result is an empty string.
        if (string.IsNullOrWhiteSpace(presentationList))
          presentationList += item.ToString();
        else
          presentationList += " / " + item.ToString();
      }

      PresentationList = presentationList;
      DialogResult = DialogResult.OK;
      Close();
    }
  }
}
