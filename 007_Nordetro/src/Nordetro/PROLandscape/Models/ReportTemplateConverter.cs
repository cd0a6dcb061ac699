using System.Collections.Generic;
using System.ComponentModel;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Models;

/// <summary>
/// Property-grid converter that offers the quote report templates, as the company setup page
/// lists them.
/// </summary>
public class ReportTemplateConverter : StringConverter
{
    public override bool GetStandardValuesSupported(ITypeDescriptorContext? context)
    {
        return true;
    }

    public override bool GetStandardValuesExclusive(ITypeDescriptorContext? context)
    {
        return true;
    }

    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext? context)
    {
        var names = new List<string>();
        using (IReportService service = ServiceLocator.Current.Get<IReportService>())
        {
            var reports = service.GetQuoteReportList();
            if (reports.Success)
            {
                foreach (var report in reports.Result)
                {
                    names.Add(report.Name);
                }
            }
        }
        return new StandardValuesCollection(names);
    }
}
