/*
 * Converts between repository entity interfaces and service-layer model interfaces, in both
 * directions, and also rounds money amounts. Methods that build a model collect name/value pairs
 * and hand them to ServiceLocator.Current as a Ninject ConstructorArgument named "args". Methods
 * that build an entity take a blank one from EntityFactory and assign its properties. Along the
 * way they turn image bytes into System.Drawing images and back, HTML-decode SizeOrUnit text
 * twice, join and split comma lists, and store quote-detail overrides only when they differ from
 * the product or category value. No state is shared between calls; ToQuote is the one converter
 * that reads the repository.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Repositories.Models;
using Ninject.Parameters;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Web;

namespace Nordetro.PROLandscape.DataLayer.Utilities
{
    /// <summary>
    /// Static and without fields, so every method works only from its arguments, the service
    /// locator and the entity factory. Methods whose first parameter is marked this can also be
    /// called as extension methods on an entity or a model.
    /// </summary>
    internal static class Converter
    {
        /// <summary>
        /// Rounds an amount by a mode number from 0 to 4. Any other mode matches no case and
        /// returns the initial 0, not the original amount. Modes 0, 1, 2 and 4 pass the decimal
        /// through a double, so the input goes through binary floating point before it is
        /// truncated.
        /// </summary>
        public static decimal RoundValue(int rounding, decimal original)
        {
            // Stays 0 only when the mode matches no case.
            decimal newValue = 0;
            switch (rounding)
            {
                case 0:
                    {
                        // To the cent, that is, $1.20
                        double temp = Convert.ToDouble(original);
                        // The half cent is added or subtracted by sign before the cast, because
                        // the cast to long truncates toward zero. Trace: 1.236 becomes 1.241, then
                        // 124.1, then 124, giving 1.24. For -1.236 it becomes -1.241, then -124.1,
                        // then -124, giving -1.24. Halves therefore move away from zero.
                        newValue = Convert.ToDecimal((long)((temp + (temp >= 0 ? 0.005 : -0.005)) * 100)) / 100;

                        break;
                    }
                case 1:
                    {
                        // To the nearest dime, that is $1.20
                        double temp = Convert.ToDouble(original);
                        // Same pattern at one decimal place. 1.26 becomes 1.31, then 13.1, then
                        // 13, giving 1.3. -1.26 becomes -1.31, then -13.1, then -13, giving -1.3.
                        newValue = Convert.ToDecimal((long)((temp + (temp >= 0 ? 0.05 : -0.05)) * 10)) / 10;

                        break;
                    }
                case 2:
                    {
                        // To the even dollar, that is $2
                        double a = Convert.ToDouble(original);

                        // Half a unit is added by sign, then the value is truncated to a whole
                        // number. 2.5 becomes 3.0, giving 3. 1.49 becomes 1.99, giving 1. -2.5
                        // becomes -3.0, giving -3.
                        newValue = Convert.ToDecimal((long)(a + (a >= 0 ? 0.5 : -0.5)));

                        break;
                    }
                case 3:
                    {
                        // To the nearest five dollars
                        long originalValue = (long)(Convert.ToDouble(original) * 100 + (original >= Decimal.Zero ? 0.5 : -0.5));
                        // originalValue is now the amount in whole cents, rounded half away from
                        // zero by the decimal's sign; 500 cents is one five-dollar step. In C# the
                        // remainder takes the sign of the dividend, so a negative amount gives a
                        // remainder of zero or less. Example: 7.49 is 749 cents, and 749 % 500 =
                        // 249.
                        long temp = originalValue % 500;
                        // 250 cents is the halfway point of a step. 7.49 gives remainder 249, so
                        // 749 - 249 = 500, which is 5. 7.50 gives remainder 250, so 750 + 250 =
                        // 1000, which is 10. For negatives the remainder is never 250 or more, so
                        // the else branch always runs and moves toward zero: -9.99 is -999, the
                        // remainder is -499, and the result is -500, which is -5.
                        if (temp >= 250)
                            originalValue += 500 - temp;
                        else
                            originalValue -= temp;
                        // originalValue / 100 is integer division on a long and runs before the
                        // conversion to decimal. By this point the value is a multiple of 500, so
                        // no cents are lost: 123500 / 100 = 1235.
                        newValue = Convert.ToDecimal(originalValue / 100);
                        break;
                    }
                case 4:
                    {
                        // To the nearest ten dollars
                        double a = Convert.ToDouble(original);

                        // Adds or subtracts 5 by the decimal's sign, divides by 10, truncates,
                        // then multiplies back. 24.99 becomes 29.99, then 2.999, then 2, giving
                        // 20. 25 becomes 30, then 3, giving 30. -25 becomes -30, then -3, giving
                        // -30.
                        newValue = Convert.ToDecimal((long)((a + (original >= Decimal.Zero ? 5 : -5)) / 10) * 10);

                        break;
                    }
            }

            return newValue;
        }

        /// <summary>
        /// Flattens a company entity into name/value pairs and resolves ICompany with them. The
        /// compiler does not check the key strings, so each key must be spelled the way the
        /// receiving model reads it. The entity's PhoneNumber goes under the key "Phone", and the
        /// logo bytes become an Image.
        /// </summary>
        public static Services.Models.ICompany ToCompany(this IEntityCompany company)
        {
            // A list, not a dictionary, so a repeated key would appear twice rather than
            // overwrite; each key is added once here.
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("CompanyId", company.CompanyId));
            args.Add(new KeyValuePair<string, object>("CompanyName", company.CompanyName));
            args.Add(new KeyValuePair<string, object>("Address1", company.Address1));
            args.Add(new KeyValuePair<string, object>("Address2", company.Address2));
            args.Add(new KeyValuePair<string, object>("City", company.City));
            args.Add(new KeyValuePair<string, object>("Country", company.Country));
            args.Add(new KeyValuePair<string, object>("StateOrProvince", company.StateOrProvince));
            args.Add(new KeyValuePair<string, object>("ZipOrPostalCode", company.ZipOrPostalCode));
            args.Add(new KeyValuePair<string, object>("CellPhone", company.CellPhone));
            args.Add(new KeyValuePair<string, object>("Email", company.Email));
            args.Add(new KeyValuePair<string, object>("Fax", company.Fax));
            // The entity property is PhoneNumber, but the key is "Phone". ToEntityCompany reads it
            // back through source.Contact.Phone.
            args.Add(new KeyValuePair<string, object>("Phone", company.PhoneNumber));
            args.Add(new KeyValuePair<string, object>("WebSite", company.WebSite));
            args.Add(new KeyValuePair<string, object>("TaxRate", company.TaxRate));
            args.Add(new KeyValuePair<string, object>("SalesPerson", company.SalesPerson));
            args.Add(new KeyValuePair<string, object>("DaysToExpiration", company.DaysToExpiration));
            args.Add(new KeyValuePair<string, object>("IncludeCategoryDiscount", company.IncludeCategoryDiscount));
            args.Add(new KeyValuePair<string, object>("Delivery", company.Delivery));
            args.Add(new KeyValuePair<string, object>("DeliveryTaxStatus", company.DeliveryTaxStatus));
            args.Add(new KeyValuePair<string, object>("Install", company.Install));
            args.Add(new KeyValuePair<string, object>("InstallTaxStatus", company.InstallTaxStatus));
            args.Add(new KeyValuePair<string, object>("Guarantee", company.Guarantee));
            args.Add(new KeyValuePair<string, object>("GuaranteeTaxStatus", company.GuaranteeTaxStatus));
            args.Add(new KeyValuePair<string, object>("Labor", company.Labor));
            args.Add(new KeyValuePair<string, object>("LaborTaxStatus", company.LaborTaxStatus));
            args.Add(new KeyValuePair<string, object>("SQUOnQuote", company.SQUOnQuote));
            args.Add(new KeyValuePair<string, object>("Note", company.Note));
            args.Add(new KeyValuePair<string, object>("DefaultReportTemplate", company.DefaultReportTemplate));
            args.Add(new KeyValuePair<string, object>("CompanyNameOnQuote", company.CompanyNameOnQuote));
            // A null or zero-length byte array gives a null logo. Bytes that are not a readable
            // image make Image.FromStream throw, which fails the whole conversion.
            if (company.CompanyLogo != null && company.CompanyLogo.Length > 0)
            {
                // The MemoryStream is not disposed. A GDI+ image created from a stream needs that
                // stream open for the image's lifetime, so disposing it here would break later
                // drawing or saving of the logo.
                var b = new MemoryStream(company.CompanyLogo);

                args.Add(new KeyValuePair<string, object>("CompanyLogo", Image.FromStream(b)));
            }
            else
                args.Add(new KeyValuePair<string, object>("CompanyLogo", null));
            args.Add(new KeyValuePair<string, object>("LogoFileName", company.LogoFileName));
            args.Add(new KeyValuePair<string, object>("GSTRate", company.GSTRate));
            args.Add(new KeyValuePair<string, object>("PSTRate", company.PSTRate));
            args.Add(new KeyValuePair<string, object>("HSTRateActive", company.HSTRateActive));
            args.Add(new KeyValuePair<string, object>("GSTRateActive", company.GSTRateActive));
            args.Add(new KeyValuePair<string, object>("PSTRateActive", company.PSTRateActive));
            args.Add(new KeyValuePair<string, object>("Rounding", company.Rounding));
            args.Add(new KeyValuePair<string, object>("DefaultFlag", company.DefaultFlag));
            // A null column maps to 6, which matches the null that ToEntityCompany writes. A
            // stored number is cast to the enum without a range check, so an unlisted number
            // becomes an enum value with no name.
            args.Add(new KeyValuePair<string, object>("DescriptionOnQuote", (Services.Models.ClassModels.DescriptionFormat)(company.DescriptionOnQuote.HasValue ? company.DescriptionOnQuote.Value : 6)));

            // Ninject matches the ConstructorArgument to a constructor parameter named "args".
            // Every model-building method in this class relies on that parameter name.
            return ServiceLocator.Current.Get<ICompany>(new ConstructorArgument("args", args));
        }
        /// <summary>
        /// Copies a company model into a new entity. source.Address and source.Contact are
        /// dereferenced without checks, so either being null throws NullReferenceException. The
        /// repository taken in the using block is disposed when the method returns.
        /// </summary>
        public static IEntityCompany ToEntityCompany(ICompany source)
        {
            using (ServiceLocator.Current.Get<IRepository>())
            {
                var item = EntityFactory.Get<IEntityCompany>();
                item.CompanyId = source.CompanyId;
                item.CompanyName = source.CompanyName;
                // Address and contact fields come from nested objects on the model and are
                // flattened into columns on the entity.
                item.Address1 = source.Address.Address1;
                item.Address2 = source.Address.Address2;
                item.City = source.Address.City;
                item.StateOrProvince = source.Address.StateOrProvince;
                item.ZipOrPostalCode = source.Address.ZipOrPostalCode;
                item.Country = source.Address.Country;
                item.PhoneNumber = source.Contact.Phone;
                item.CellPhone = source.Contact.CellPhone;
                item.Email = source.Contact.Email;
                item.Fax = source.Contact.Fax;
                item.WebSite = source.Contact.WebSite;
                item.TaxRate = source.TaxRate;
                item.SalesPerson = source.SalesPerson;
                item.DaysToExpiration = source.DaysToExpiration;
                item.Delivery = source.Delivery;
                item.DeliveryTaxStatus = source.DeliveryTaxStatus;
                item.GSTRate = source.GSTRate;
                item.GSTRateActive = source.GSTRateActive;
                item.Guarantee = source.Guarantee;
                item.GuaranteeTaxStatus = source.GuaranteeTaxStatus;
                item.HSTRateActive = source.HSTRateActive;
                item.IncludeCategoryDiscount = source.IncludeCategoryDiscount;
                item.Install = source.Install;
                item.InstallTaxStatus = source.InstallTaxStatus;
                item.Labor = source.Labor;
                item.LaborTaxStatus = source.LaborTaxStatus;
                item.LogoFileName = source.LogoFileName;
                item.Note = source.Note;
                item.PSTRate = source.PSTRate;
                item.PSTRateActive = source.PSTRateActive;
                item.Rounding = source.Rounding;
                item.SQUOnQuote = source.SQUOnQuote;
                item.DefaultFlag = source.DefaultFlag;
                // A missing logo is stored as a null column; ToCompany turns null or empty bytes
                // back into a null image.
                if (source.CompanyLogo == null)
                {
                    item.CompanyLogo = null;
                }
                else
                {
                    // ToArray copies the whole buffer whatever the stream position is, so the
                    // stream need not be rewound before reading it.
                    var logoStream = new MemoryStream();
                    try
                    {
                        // RawFormat keeps the image's own encoding, so a PNG is saved as PNG. An
                        // image built in memory can report a RawFormat that has no encoder, and
                        // Save then throws; the catch retries the save in a fixed format.
                        source.CompanyLogo.Save(logoStream, source.CompanyLogo.RawFormat);
                    }
                    catch (Exception)
                    {
                        // With the BMP fallback the stored bytes are a bitmap, which
                        // Image.FromStream in ToCompany can read back.
                        source.CompanyLogo.Save(logoStream, ImageFormat.Bmp);
                    }
                    item.CompanyLogo = logoStream.ToArray();
                }
                // DescriptionFormat.None is stored as a null column. On load, a null column reads
                // back as 6, which is None.
                item.DescriptionOnQuote = source.DescriptionOnQuote != Services.Models.ClassModels.DescriptionFormat.None
                                              ? Convert.ToInt32(source.DescriptionOnQuote)
                                              : (int?)null;
                item.DefaultReportTemplate = source.DefaultReportTemplate;
                item.CompanyNameOnQuote = source.CompanyNameOnQuote;
                // The return sits inside the using block, so the repository is disposed after item
                // is evaluated and before the caller receives it.
                return item;
            }
        }

        /// <summary>
        /// Builds a quote model from a header entity and works out which report file the quote
        /// prints with. That step can query the repository for a company and for a report. The
        /// resolved path is added under "ReportPath"; the "ReportTemplate" key keeps the header's
        /// own value, which may be blank.
        /// </summary>
        public static IQuote ToQuote(this IEntityQuoteHeader quoteHeader)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("QuoteId", quoteHeader.QuoteId));
            args.Add(new KeyValuePair<string, object>("QuoteNumber", quoteHeader.QuoteNumber));
            args.Add(new KeyValuePair<string, object>("PONumber", quoteHeader.PONumber));
            args.Add(new KeyValuePair<string, object>("QuoteDate", quoteHeader.QuoteDate));
            args.Add(new KeyValuePair<string, object>("ExpirationDate", quoteHeader.ExpirationDate));
            args.Add(new KeyValuePair<string, object>("TaxRate", quoteHeader.TaxRate));
            args.Add(new KeyValuePair<string, object>("Terms", quoteHeader.Terms));
            args.Add(new KeyValuePair<string, object>("Deposit", quoteHeader.Deposit));
            args.Add(new KeyValuePair<string, object>("QuoteAcceptance", quoteHeader.QuoteAcceptance));
            args.Add(new KeyValuePair<string, object>("VersionNumber", quoteHeader.VersionNumber));
            args.Add(new KeyValuePair<string, object>("QuoteName", quoteHeader.QuoteName));
            args.Add(new KeyValuePair<string, object>("Comments", quoteHeader.Comments));
            args.Add(new KeyValuePair<string, object>("ProjectName", quoteHeader.ProjectName));
            args.Add(new KeyValuePair<string, object>("Note", quoteHeader.Note));
            args.Add(new KeyValuePair<string, object>("ReportTemplate", quoteHeader.ReportTemplate));
            args.Add(new KeyValuePair<string, object>("ProposalTitle", quoteHeader.ProposalTitle));
            args.Add(new KeyValuePair<string, object>("JobDescription", quoteHeader.JobDescription));
            args.Add(new KeyValuePair<string, object>("CoverPageTitle", quoteHeader.CoverPageTitle));
            args.Add(new KeyValuePair<string, object>("GreenhouseId", quoteHeader.GreenhouseId));
            args.Add(new KeyValuePair<string, object>("HST", quoteHeader.HST));
            args.Add(new KeyValuePair<string, object>("GST", quoteHeader.GST));
            args.Add(new KeyValuePair<string, object>("PST", quoteHeader.PST));
            args.Add(new KeyValuePair<string, object>("ActiveTaxCode", quoteHeader.ActiveTaxCode));
            args.Add(new KeyValuePair<string, object>("QuoteTotal", quoteHeader.QuoteTotal));
            // Holds the report name actually used, whether it comes from the quote or from a
            // company's default.
            var reportTemplate = string.Empty;
            using (var rep = ServiceLocator.Current.Get<IRepository>())
            {
                // A non-blank template on the quote wins. Otherwise the company's
                // DefaultReportTemplate is used: the header's CompanyId if it has a value above 0,
                // and otherwise the id from GetDefaultCompanyId. Example: CompanyId null means the
                // default company's template is used.
                if (!string.IsNullOrWhiteSpace(quoteHeader.ReportTemplate))
                    reportTemplate = quoteHeader.ReportTemplate;
                else
                    reportTemplate = rep.GetCompany(quoteHeader.CompanyId != null && quoteHeader.CompanyId > 0
                                                                        ? quoteHeader.CompanyId.Value
                                                                        : rep.GetDefaultCompanyId()).DefaultReportTemplate;

                // Looks up the report record by the resolved name. Its Template property is
                // dereferenced on the next line.
                var report = rep.GetQuoteReportByName(reportTemplate);
                // Stored templates name .plr files; the file opened is the .frx with the same
                // name. Example: "Standard.plr" becomes "Standard.frx". String.Replace changes
                // every occurrence in the text, and the change is made on the object the
                // repository returned.
                report.Template = report.Template.Replace(".plr", ".frx");
                // Path.Combine joins the file name onto Settings.ReportsPath, so "Standard.frx"
                // becomes ReportsPath\Standard.frx. If the template is already a rooted path,
                // Path.Combine returns it unchanged.
                args.Add(new KeyValuePair<string, object>("ReportPath", Path.Combine(Nordetro.PROLandscape.Settings.ReportsPath, report.Template)));
            }
            // No thumbnail bytes gives a null image instead of a decode attempt.
            if (quoteHeader.ProjectThumbnail == null || quoteHeader.ProjectThumbnail.Length == 0)
            {
                args.Add(new KeyValuePair<string, object>("ProjectThumbnail", null));
            }
            else
            {
                var b = new MemoryStream(quoteHeader.ProjectThumbnail);
                // The two true flags turn on embedded color management and image-data validation,
                // so bytes that are not a valid image throw here. The stream stays open because
                // the image depends on it.
                args.Add(new KeyValuePair<string, object>("ProjectThumbnail", Image.FromStream(b, true, true)));
            }

            return ServiceLocator.Current.Get<IQuote>(new ConstructorArgument("args", args));
        }
        /// <summary>
        /// Copies a quote model into a header entity. quote.Customer and quote.Company are
        /// dereferenced for their ids, so both must be non-null. item is declared outside the using
        /// block so it can be returned after the repository is disposed.
        /// </summary>
        public static IEntityQuoteHeader ToEntityQuoteHeader(this IQuote quote)
        {
            IEntityQuoteHeader item = null;
            using (var rep = ServiceLocator.Current.Get<IRepository>())
            {
                item = EntityFactory.Get<IEntityQuoteHeader>();
                item.QuoteId = quote.QuoteId;
                // The header stores only the customer id, taken from the attached customer object.
                item.CustomerId = quote.Customer.CustomerId;
                item.QuoteNumber = quote.QuoteNumber;
                item.PONumber = quote.PONumber;
                item.QuoteDate = quote.QuoteDate;
                item.ExpirationDate = quote.ExpirationDate;
                item.TaxRate = quote.TaxRate;
                item.Terms = quote.Terms;
                item.Deposit = quote.Deposit;
                item.QuoteAcceptance = quote.QuoteAcceptance;
                item.VersionNumber = quote.VersionNumber;
                item.QuoteName = quote.QuoteName;
                item.Comments = quote.Comments;
                item.ProjectName = quote.ProjectName;
                item.Note = quote.Note;
                item.ReportTemplate = quote.ReportTemplate;
                item.ProposalTitle = quote.ProposalTitle;
                if (quote.ProjectThumbnail == null)
                {
                    item.ProjectThumbnail = null;
                }
                else
                {
                    // The thumbnail is encoded the same way as the company logo: first in its own
                    // format, then as BMP if that save throws.
                    var thumbnailStream = new MemoryStream();
                    try
                    {
                        quote.ProjectThumbnail.Save(thumbnailStream, quote.ProjectThumbnail.RawFormat);
                    }
                    catch (Exception)
                    {
                        quote.ProjectThumbnail.Save(thumbnailStream, ImageFormat.Bmp);
                    }

                    item.ProjectThumbnail = thumbnailStream.ToArray();
                }
                item.JobDescription = quote.JobDescription;
                item.CoverPageTitle = quote.CoverPageTitle;
                item.GreenhouseId = quote.GreenhouseId;
                // The header stores only the company id, taken from the attached company object.
                item.CompanyId = quote.Company.CompanyId;
                item.HST = quote.HST;
                item.GST = quote.GST;
                item.PST = quote.PST;
                item.ActiveTaxCode = quote.ActiveTaxCode;
                item.QuoteTotal = quote.QuoteTotal;
            }

            return item;
        }

        /// <summary>
        /// Flattens a customer entity into pairs for ICustomer. CustomerNumber is trimmed, so "
        /// C100 " becomes "C100"; a null CustomerNumber makes Trim throw NullReferenceException.
        /// </summary>
        public static ICustomer ToCustomer(this IEntityCustomer customerEntity)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("CustomerId", customerEntity.CustomerId));
            args.Add(new KeyValuePair<string, object>("CustomerNumber", customerEntity.CustomerNumber.Trim()));
            args.Add(new KeyValuePair<string, object>("FirstName", customerEntity.FirstName));
            args.Add(new KeyValuePair<string, object>("MiddleName", customerEntity.MiddleName));
            args.Add(new KeyValuePair<string, object>("LastName", customerEntity.LastName));
            args.Add(new KeyValuePair<string, object>("Company", customerEntity.Company));
            args.Add(new KeyValuePair<string, object>("SalesPerson", customerEntity.SalesPerson));
            args.Add(new KeyValuePair<string, object>("CustomerType", customerEntity.CustomerType));
            args.Add(new KeyValuePair<string, object>("TaxExempt", customerEntity.TaxExempt));
            args.Add(new KeyValuePair<string, object>("DeliverDefault", customerEntity.DeliverDefault));
            args.Add(new KeyValuePair<string, object>("InstallDefault", customerEntity.InstallDefault));
            args.Add(new KeyValuePair<string, object>("GuaranteeDefault", customerEntity.GuaranteeDefault));
            args.Add(new KeyValuePair<string, object>("LaborDefault", customerEntity.LaborDefault));
            args.Add(new KeyValuePair<string, object>("Comments", customerEntity.Comments));
            args.Add(new KeyValuePair<string, object>("QBID", customerEntity.QBID));
            args.Add(new KeyValuePair<string, object>("EditSequence", customerEntity.EditSequence));
            args.Add(new KeyValuePair<string, object>("Terms", customerEntity.Terms));
            args.Add(new KeyValuePair<string, object>("Address1", customerEntity.Address1));
            args.Add(new KeyValuePair<string, object>("Address2", customerEntity.Address2));
            args.Add(new KeyValuePair<string, object>("City", customerEntity.City));
            args.Add(new KeyValuePair<string, object>("Country", customerEntity.Country));
            args.Add(new KeyValuePair<string, object>("StateOrProvince", customerEntity.StateOrProvince));
            args.Add(new KeyValuePair<string, object>("ZipOrPostalCode", customerEntity.ZipOrPostalCode));
            args.Add(new KeyValuePair<string, object>("CellPhone", customerEntity.CellPhone));
            args.Add(new KeyValuePair<string, object>("Email", customerEntity.Email));
            args.Add(new KeyValuePair<string, object>("Fax", customerEntity.Fax));
            args.Add(new KeyValuePair<string, object>("Phone", customerEntity.Phone));
            args.Add(new KeyValuePair<string, object>("WebSite", customerEntity.WebSite));

            // The model is resolved with the pair list as its "args" constructor argument.
            return ServiceLocator.Current.Get<ICustomer>(new ConstructorArgument("args", args));
        }
        /// <summary>
        /// Copies a customer model into a new entity. Address and Contact must be non-null.
        /// CustomerNumber is stored exactly as the model holds it, with no trimming on this side.
        /// </summary>
        public static IEntityCustomer ToEntityCustomer(this ICustomer source)
        {
            var entity = EntityFactory.Get<IEntityCustomer>();
            entity.CustomerId = source.CustomerId;
            entity.CustomerNumber = source.CustomerNumber;
            entity.Company = source.Company;
            entity.FirstName = source.FirstName;
            entity.LastName = source.LastName;
            entity.Address1 = source.Address.Address1;
            entity.Address2 = source.Address.Address2;
            entity.City = source.Address.City;
            entity.StateOrProvince = source.Address.StateOrProvince;
            entity.ZipOrPostalCode = source.Address.ZipOrPostalCode;
            entity.Phone = source.Contact.Phone;
            entity.CellPhone = source.Contact.CellPhone;
            entity.Fax = source.Contact.Fax;
            entity.Email = source.Contact.Email;
            entity.WebSite = source.Contact.WebSite;
            entity.SalesPerson = source.SalesPerson;
            entity.CustomerType = source.CustomerType;
            entity.TaxExempt = source.TaxExempt;
            entity.DeliverDefault = source.DeliverDefault;
            entity.InstallDefault = source.InstallDefault;
            entity.GuaranteeDefault = source.GuaranteeDefault;
            entity.LaborDefault = source.LaborDefault;
            entity.Comments = source.Comments;
            entity.Country = source.Address.Country;
            entity.QBID = source.QBID;
            entity.Terms = source.Terms;
            entity.EditSequence = source.EditSequence;
            entity.MiddleName = source.MiddleName;
            entity.CustomerName = source.CustomerName;
            return entity;
        }

        /// <summary>
        /// Builds a quote line model. Multiplier, LaborType and CostMethod are resolved through a
        /// chain: the line's own value, then the product's, then the category's, then a fixed
        /// default. The product and category values are also passed on separately, so
        /// ToEntityQuoteDetail can later tell an inherited value from an override.
        /// </summary>
        public static IQuoteDetail ToQuoteDetail(this IEntityQuoteDetail detail)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("ID", detail.ID));
            args.Add(new KeyValuePair<string, object>("QuoteId", detail.QuoteId));
            args.Add(new KeyValuePair<string, object>("Layer", detail.Layer));
            args.Add(new KeyValuePair<string, object>("SKU", detail.SKU));

            // SizeOrUnit is HTML-decoded twice, so text that was encoded twice is restored. For
            // example, "&amp;quot;" becomes "&quot;" and then becomes a quote mark. The same
            // double decode is used for every SizeOrUnit read below.
            args.Add(new KeyValuePair<string, object>("SizeOrUnit", HttpUtility.HtmlDecode(HttpUtility.HtmlDecode(detail.SizeOrUnit))));
            args.Add(new KeyValuePair<string, object>("Classification", detail.Classification));
            args.Add(new KeyValuePair<string, object>("Description", detail.Description));

            args.Add(new KeyValuePair<string, object>("Quantity", detail.Quantity));
            args.Add(new KeyValuePair<string, object>("ItemDiscount", detail.ItemDiscount));
            args.Add(new KeyValuePair<string, object>("TaxStatusMaterial", detail.TaxStatusMaterial));
            args.Add(new KeyValuePair<string, object>("DeliveryTaxStatus", detail.DeliveryTaxStatus));
            args.Add(new KeyValuePair<string, object>("InstallTaxStatus", detail.InstallTaxStatus));
            args.Add(new KeyValuePair<string, object>("GuaranteeTaxStatus", detail.GuaranteeTaxStatus));
            args.Add(new KeyValuePair<string, object>("LaborTaxStatus", detail.LaborTaxStatus));
            args.Add(new KeyValuePair<string, object>("IncludeInPlantList", detail.IncludeInPlantList));
            args.Add(new KeyValuePair<string, object>("IncludeInSupplyForm", detail.IncludeInSupplyForm));
            args.Add(new KeyValuePair<string, object>("ObjectId", detail.ObjectId));
            args.Add(new KeyValuePair<string, object>("RowNumber", detail.RowNumber));
            args.Add(new KeyValuePair<string, object>("PriceId", detail.PriceId));
            args.Add(new KeyValuePair<string, object>("FlatRate", detail.FlatRate));
            args.Add(new KeyValuePair<string, object>("Hours", detail.Hours));
            args.Add(new KeyValuePair<string, object>("HourlyRate", detail.HourlyRate));
            args.Add(new KeyValuePair<string, object>("DiscountIndicator", detail.DiscountIndicator));
            args.Add(new KeyValuePair<string, object>("OriginalCost", detail.OriginalCost));
            args.Add(new KeyValuePair<string, object>("OriginalLaborCharge", detail.OriginalLaborCharge));
            args.Add(new KeyValuePair<string, object>("OriginalGuaranteeCharge", detail.OriginalGuaranteeCharge));
            args.Add(new KeyValuePair<string, object>("OriginalInstallCharge", detail.OriginalInstallCharge));
            args.Add(new KeyValuePair<string, object>("OriginalDeliveryCharge", detail.OriginalDeliveryCharge));
            args.Add(new KeyValuePair<string, object>("OriginalNetPrice", detail.OriginalNetPrice));
            args.Add(new KeyValuePair<string, object>("OriginalListPrice", detail.OriginalListPrice));
            args.Add(new KeyValuePair<string, object>("AccountListId", detail.AccountListId));
            args.Add(new KeyValuePair<string, object>("GreenhouseItemId", detail.GreenhouseItemId));
            args.Add(new KeyValuePair<string, object>("Rounding", detail.Rounding));

            #region "Product/Category CostMethod/LaborType/Multiplier Overrides"
            // The product and category multipliers are passed exactly as stored, null included.
            args.Add(new KeyValuePair<string, object>("ProductMultiplier", detail.ProductMultiplier));
            args.Add(new KeyValuePair<string, object>("CategoryMultiplier", detail.CategoryMultiplier));
            // A null product or category cost method or labor type is passed as the number 2, cast
            // to the enum. The chains below test HasValue on the raw entity fields, not on these
            // defaulted values, so a null here still falls through to the next level.
            args.Add(new KeyValuePair<string, object>("ProductCostMethod", (Services.Models.ClassModels.CostMethod)(detail.ProductCostMethod.HasValue ? detail.ProductCostMethod.Value : 2)));
            args.Add(new KeyValuePair<string, object>("CategoryCostMethod", (Services.Models.ClassModels.CostMethod)(detail.CategoryCostMethod.HasValue ? detail.CategoryCostMethod.Value : 2)));
            args.Add(new KeyValuePair<string, object>("ProductLaborType", (Services.Models.ClassModels.LaborType)(detail.ProductLaborType.HasValue ? detail.ProductLaborType.Value : 2)));
            args.Add(new KeyValuePair<string, object>("CategoryLaborType", (Services.Models.ClassModels.LaborType)(detail.CategoryLaborType.HasValue ? detail.CategoryLaborType.Value : 2)));

            // Order is the line's value, then the product's, then the category's, then 1. Example:
            // line null, product 1.5, category 2 gives 1.5. All three null gives 1.
            if (detail.Multiplier.HasValue)
            {
                args.Add(new KeyValuePair<string, object>("Multiplier", detail.Multiplier.Value));
            }
            else if (detail.ProductMultiplier.HasValue)
            {
                args.Add(new KeyValuePair<string, object>("Multiplier", detail.ProductMultiplier.Value));
            }
            else if (detail.CategoryMultiplier.HasValue)
            {
                args.Add(new KeyValuePair<string, object>("Multiplier", detail.CategoryMultiplier.Value));
            }
            else
            {
                args.Add(new KeyValuePair<string, object>("Multiplier", 1));
            }
            // Same order for the labor type, ending at LaborType.Flat when no level has a value.
            if (detail.LaborType.HasValue)
            {
                args.Add(new KeyValuePair<string, object>("LaborType", (Services.Models.ClassModels.LaborType)detail.LaborType.Value));
            }
            else if (detail.ProductLaborType.HasValue)
            {
                args.Add(new KeyValuePair<string, object>("LaborType", (Services.Models.ClassModels.LaborType)detail.ProductLaborType.Value));
            }
            else if (detail.CategoryLaborType.HasValue)
            {
                args.Add(new KeyValuePair<string, object>("LaborType", (Services.Models.ClassModels.LaborType)detail.CategoryLaborType.Value));
            }
            else
            {
                args.Add(new KeyValuePair<string, object>("LaborType", Services.Models.ClassModels.LaborType.Flat));
            }
            // Same order for the cost method, ending at CostMethod.List when no level has a value.
            if (detail.CostMethod.HasValue)
            {
                args.Add(new KeyValuePair<string, object>("CostMethod", (Services.Models.ClassModels.CostMethod)detail.CostMethod.Value));
            }
            else if (detail.ProductCostMethod.HasValue)
            {
                args.Add(new KeyValuePair<string, object>("CostMethod", (Services.Models.ClassModels.CostMethod)detail.ProductCostMethod.Value));
            }
            else if (detail.CategoryCostMethod.HasValue)
            {
                args.Add(new KeyValuePair<string, object>("CostMethod", (Services.Models.ClassModels.CostMethod)detail.CategoryCostMethod.Value));
            }
            else
            {
                args.Add(new KeyValuePair<string, object>("CostMethod", Services.Models.ClassModels.CostMethod.List));
            }
            #endregion

            return ServiceLocator.Current.Get<IQuoteDetail>(new ConstructorArgument("args", args));
        }
        /// <summary>
        /// Copies a quote line model into an entity. Multiplier, CostMethod and LaborType are
        /// stored as null when they equal the inherited product or category value, so on load
        /// ToQuoteDetail's chain supplies that value again. The method also rounds Quantity and
        /// writes the rounded value back into the model it was given.
        /// </summary>
        public static IEntityQuoteDetail ToEntityQuoteDetail(this IQuoteDetail detail)
        {
            var entity = EntityFactory.Get<IEntityQuoteDetail>();
            // A null quantity is treated as 0.
            var quantity = Convert.ToDouble(detail.Quantity.HasValue ? detail.Quantity.Value : 0);
            // Rounds to four decimal places, halves away from zero. Example: 2.123456 becomes
            // 21234.56 + 0.5 = 21235.06, which truncates to 21235, giving 2.1235. For -1.23456 it
            // becomes -12345.6 - 0.5 = -12346.1, which truncates to -12346, giving -1.2346.
            quantity = (long)(quantity * 10000 + (quantity >= 0 ? 0.5 : -0.5)) / 10000.0;
            // Writing back into the caller's model keeps the in-memory line equal to the stored
            // row after the save.
            detail.Quantity = quantity;
            entity.ID = detail.ID;
            entity.QuoteId = detail.QuoteId;
            entity.Layer = detail.Layer;
            entity.SKU = detail.SKU;
            // SizeOrUnit is stored as the model holds it, with no encoding. ToQuoteDetail decodes
            // it twice on load, and text without HTML entities passes through the decoding
            // unchanged.
            entity.SizeOrUnit = detail.SizeOrUnit;
            entity.Classification = detail.Classification;
            entity.Description = detail.Description;
            entity.ListPrice = detail.ListPrice;
            entity.Quantity = quantity;
            entity.ItemDiscount = detail.ItemDiscount;
            entity.NetPrice = detail.NetPrice;
            entity.TaxStatusMaterial = detail.TaxStatusMaterial;
            entity.DeliveryCharge = detail.DeliveryCharge;
            entity.DeliveryTaxStatus = detail.DeliveryTaxStatus;
            entity.InstallCharge = detail.InstallCharge;
            entity.InstallTaxStatus = detail.InstallTaxStatus;
            entity.GuaranteeCharge = detail.GuaranteeCharge;
            entity.GuaranteeTaxStatus = detail.GuaranteeTaxStatus;
            entity.LaborCharge = detail.LaborCharge;
            entity.LaborTaxStatus = detail.LaborTaxStatus;
            entity.IncludeInPlantList = detail.IncludeInPlantList;
            entity.IncludeInSupplyForm = detail.IncludeInSupplyForm;
            entity.ObjectId = detail.ObjectId;
            entity.RowNumber = detail.RowNumber;
            entity.PriceId = detail.PriceId;
            entity.FlatRate = detail.FlatRate;
            entity.Hours = detail.Hours;
            entity.HourlyRate = detail.HourlyRate;
            entity.DiscountIndicator = detail.DiscountIndicator;
            entity.Cost = detail.Cost;
            entity.OriginalCost = detail.OriginalCost;
            entity.OriginalDeliveryCharge = detail.OriginalDeliveryCharge;
            entity.OriginalGuaranteeCharge = detail.OriginalGuaranteeCharge;
            entity.OriginalInstallCharge = detail.OriginalInstallCharge;
            entity.OriginalLaborCharge = detail.OriginalLaborCharge;
            entity.OriginalListPrice = detail.OriginalListPrice;
            entity.OriginalNetPrice = detail.OriginalNetPrice;
            entity.AccountListId = detail.AccountListId;
            entity.GreenhouseItemId = detail.GreenhouseItemId;
            if (detail.ProductMultiplier != null)
            {
                if (detail.Multiplier == detail.ProductMultiplier)
                    entity.Multiplier = null;
                else
                    entity.Multiplier = detail.Multiplier;
            }
            else if (detail.CategoryMultiplier != null)
            {
                if (detail.Multiplier == detail.CategoryMultiplier)
                    entity.Multiplier = null;
                else
                    entity.Multiplier = detail.Multiplier;
            }
            else
                entity.Multiplier = detail.Multiplier;

            #region "Product/Category CostMethod/LaborType Overrides"
            // CostMethod.None counts as no override at that level. A cost method equal to the
            // inherited one is stored as null; otherwise its enum number is stored through
            // Convert.ToInt32.
            if (detail.ProductCostMethod != Services.Models.ClassModels.CostMethod.None)
            {
                if (detail.CostMethod == detail.ProductCostMethod)
                    entity.CostMethod = null;
                else
                    entity.CostMethod = Convert.ToInt32(detail.CostMethod);
            }
            else if (detail.CategoryCostMethod != Services.Models.ClassModels.CostMethod.None)
            {
                if (detail.CostMethod == detail.CategoryCostMethod)
                    entity.CostMethod = null;
                else
                    entity.CostMethod = Convert.ToInt32(detail.CostMethod);
            }
            else
                entity.CostMethod = Convert.ToInt32(detail.CostMethod);

            // Same rule for the labor type, with LaborType.None meaning no override at that level.
            if (detail.ProductLaborType != Services.Models.ClassModels.LaborType.None)
            {
                if (detail.LaborType == detail.ProductLaborType)
                    entity.LaborType = null;
                else
                    entity.LaborType = Convert.ToInt32(detail.LaborType);
            }
            else if (detail.CategoryLaborType != Services.Models.ClassModels.LaborType.None)
            {
                if (detail.LaborType == detail.CategoryLaborType)
                    entity.LaborType = null;
                else
                    entity.LaborType = Convert.ToInt32(detail.LaborType);
            }
            else
                entity.LaborType = Convert.ToInt32(detail.LaborType);
            #endregion

            // Create the String used for the ToString method.  
            entity.ToStringForLogging();

            return entity;
        }

        /// <summary>
        /// Wraps a report record in IReportPackage. The template name is passed as stored, with no
        /// .plr to .frx rewrite here.
        /// </summary>
        public static IReportPackage ToReport(IEntityReport report)
        {
            var args = new List<KeyValuePair<string, object>>();
            {
                args.Add(new KeyValuePair<string, object>("Sequence", report.Sequence));
                args.Add(new KeyValuePair<string, object>("Name", report.Name));
                args.Add(new KeyValuePair<string, object>("Template", report.Template));
            }

            return ServiceLocator.Current.Get<IReportPackage>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Builds a greenhouse model. GeneratedBy is cast to GreenhouseType without a range check,
        /// and thumbnail bytes are decoded with validation, so bytes that are not an image throw.
        /// </summary>
        public static IGreenhouse ToGreenhouse(this IEntityGreenhouse greenhouseEntity)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("GreenhouseId", greenhouseEntity.GreenhouseId));
            args.Add(new KeyValuePair<string, object>("Name", greenhouseEntity.Name));
            args.Add(new KeyValuePair<string, object>("GeneratedBy", (Services.Models.ClassModels.GreenhouseType)greenhouseEntity.GeneratedBy));
            if (greenhouseEntity.ProjectThumbnail == null || greenhouseEntity.ProjectThumbnail.Length == 0)
            {
                args.Add(new KeyValuePair<string, object>("ProjectThumbnail", null));
            }
            else
            {
                var b = new MemoryStream(greenhouseEntity.ProjectThumbnail);
                args.Add(new KeyValuePair<string, object>("ProjectThumbnail", Image.FromStream(b, true, true)));
            }
            args.Add(new KeyValuePair<string, object>("ProjectTime", greenhouseEntity.ProjectTime));
            args.Add(new KeyValuePair<string, object>("LengthLabel", greenhouseEntity.LengthLabel));
            args.Add(new KeyValuePair<string, object>("AreaLabel", greenhouseEntity.AreaLabel));
            args.Add(new KeyValuePair<string, object>("VolumeLabel", greenhouseEntity.VolumeLabel));

            return ServiceLocator.Current.Get<IGreenhouse>(new ConstructorArgument("args", args));
        }
        /// <summary>
        /// Copies a greenhouse model into an entity. GeneratedBy is stored as the enum's number
        /// through Convert.ToInt32, and the thumbnail is saved in its own format, or as BMP if that
        /// save throws.
        /// </summary>
        public static IEntityGreenhouse ToEntityGreenhouse(this IGreenhouse source)
        {
            var item = EntityFactory.Get<IEntityGreenhouse>();
            item.AreaLabel = source.AreaLabel;
            item.GeneratedBy = Convert.ToInt32(source.GeneratedBy);
            item.GreenhouseId = source.GreenhouseId;
            item.LengthLabel = source.LengthLabel;
            item.Name = source.Name;
            if (source.ProjectThumbnail == null)
            {
                item.ProjectThumbnail = null;
            }
            else
            {
                var thumbnailStream = new MemoryStream();
                try
                {
                    source.ProjectThumbnail.Save(thumbnailStream, source.ProjectThumbnail.RawFormat);
                }
                catch (Exception)
                {
                    source.ProjectThumbnail.Save(thumbnailStream, ImageFormat.Bmp);
                }
                item.ProjectThumbnail = thumbnailStream.ToArray();
            }
            item.ProjectTime = source.ProjectTime;
            item.VolumeLabel = source.VolumeLabel;

            return item;
        }
        /// <summary>
        /// Copies a placed greenhouse item into an entity. The Position point is split into PosX
        /// and PosY, GreenhouseType is stored as Type, and GreenhouseItemId goes into the
        /// differently cased GreenhouseItemID.
        /// </summary>
        public static IEntityGreenhouseItem ToEntityGreenhouseItem(this IGreenhouseItem source)
        {
            var item = EntityFactory.Get<IEntityGreenhouseItem>();
            item.GreenhouseId = source.GreenhouseId;
            item.Area = source.Area;
            item.GreenhouseItemID = source.GreenhouseItemId;
            item.Layer = source.Layer;
            item.ObjectId = source.ObjectId;
            item.Perimeter = source.Perimeter;
            item.PictureId = source.PictureId;
            item.PosX = source.Position.X;
            item.PosY = source.Position.Y;
            item.PriceId = source.PriceId;
            item.Size = source.Size;
            item.Type = source.GreenhouseType;
            item.Volume = source.Volume;
            item.WGKit = source.WGKit;
            item.WGLocation = source.WGLocation;
            item.Zone = source.Zone;

            return item;
        }

        /// <summary>
        /// Wraps a favorites folder entity: id, parent id, name and creation date.
        /// </summary>
        public static IFavoriteFolder ToFavoriteFolder(IEntityFavorite folder)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("FolderId", folder.FolderId));
            args.Add(new KeyValuePair<string, object>("ParentId", folder.ParentId));
            args.Add(new KeyValuePair<string, object>("Name", folder.Name));
            args.Add(new KeyValuePair<string, object>("CreateDate", folder.CreateDate));

            return ServiceLocator.Current.Get<IFavoriteFolder>(new ConstructorArgument("args", args));
        }
        /// <summary>
        /// Copies a folder model into an entity. The repository taken in the using block is
        /// disposed when the method returns.
        /// </summary>
        public static IEntityFavorite ToEntityFavoriteFolder(IFavoriteFolder folder)
        {
            using (var rep = ServiceLocator.Current.Get<IRepository>())
            {
                var item = EntityFactory.Get<IEntityFavorite>();
                item.FolderId = folder.FolderId;
                item.ParentId = folder.ParentId;
                item.Name = folder.Name;
                item.CreateDate = folder.CreateDate;
                return item;
            }
        }

        /// <summary>
        /// Builds a favorite item model and loads its picture. A stored thumbnail is used first and
        /// the image file second; any failure to load falls back to a bundled placeholder.
        /// </summary>
        public static IFavoriteDetail ToFavoriteDetail(IEntityFavoriteDetail detail)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("ItemId", detail.ItemId));
            args.Add(new KeyValuePair<string, object>("FolderId", detail.FolderId));
            args.Add(new KeyValuePair<string, object>("ObjectId", detail.ObjectId));
            args.Add(new KeyValuePair<string, object>("PictureId", detail.PictureId));
            args.Add(new KeyValuePair<string, object>("CreateDate", detail.CreateDate));

            var path = string.Empty;
            Image img = null;

            // A blank file name means no image, even when thumbnail bytes are stored. The
            // thumbnail is only looked at when a file name is present.
            if (string.IsNullOrWhiteSpace(detail.PictureFileName))
            {
                img = null;
            }
            else
            {
                // A name containing ':' or '\' is used as a complete path. "C:\Images\rose.jpg" is
                // used as is, while "rose.jpg" with ImagePath "Images" becomes "Images\rose.jpg".
                // A relative name such as "sub\rose.jpg" is also used as is and resolves against
                // the current directory.
                if (detail.PictureFileName.Contains(":") || detail.PictureFileName.Contains("\\"))
                {
                    path = detail.PictureFileName;
                }
                else
                {
                    path = Path.Combine(detail.ImagePath, detail.PictureFileName);
                }
                try
                {
                    // Stored thumbnail bytes are preferred; the file is read only when they are
                    // null or empty. The path is built even when it is not used.
                    if (detail.Thumbnail == null || detail.Thumbnail.Length == 0)
                    {
                        // Image.FromFile keeps the file locked until the returned image is
                        // disposed.
                        img = Image.FromFile(path);
                    }
                    else
                    {
                        img = Image.FromStream(new MemoryStream( detail.Thumbnail), true, true);
                    }
                }
                catch (Exception)
                {
                    // Any exception, such as a missing file, an unreadable file or bad thumbnail
                    // bytes, gives the bundled placeholder image. So ItemImage is non-null
                    // whenever a file name is present.
                    img = Properties.Resources.NoImageAvailable;
                }
            }

            args.Add(new KeyValuePair<string, object>("CommonName", detail.CommonName));
            args.Add(new KeyValuePair<string, object>("ItemImage", img));
            args.Add(new KeyValuePair<string, object>("BotanicalName", detail.BotanicalName));
            args.Add(new KeyValuePair<string, object>("Classification", detail.Classification));
            args.Add(new KeyValuePair<string, object>("PictureFileName", detail.PictureFileName));
            args.Add(new KeyValuePair<string, object>("PLPID", detail.PLPID));
            args.Add(new KeyValuePair<string, object>("PLOID", detail.PLOID));

            return ServiceLocator.Current.Get<IFavoriteDetail>(new ConstructorArgument("args", args));
        }
        /// <summary>
        /// Copies a favorite item back to an entity. The loaded ItemImage is not written back; only
        /// ids, names, classification and the file name are.
        /// </summary>
        public static IEntityFavoriteDetail ToEntityFavoriteDetail(IFavoriteDetail detail)
        {
            var item = EntityFactory.Get<IEntityFavoriteDetail>();
            item.ItemId = detail.ItemId;
            item.FolderId = detail.FolderId;
            item.ObjectId = detail.ObjectId;
            item.PictureId = detail.PictureId;
            item.CreateDate = detail.CreateDate;
            item.CommonName = detail.CommonName;
            item.BotanicalName = detail.BotanicalName;
            item.Classification = detail.Classification;
            item.PictureFileName = detail.PictureFileName;
            item.PLPID = detail.PLPID;
            item.PLOID = detail.PLOID;
            return item;
        }

        /// <summary>
        /// Builds a greenhouse item model. A null PosX or PosY is read as 0 before the point is
        /// made, so PosX null and PosY 12.5 gives the point (0, 12.5).
        /// </summary>
        public static IGreenhouseItem ToGreenhouseItem(this IEntityGreenhouseItem item)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("GreenhouseItemId", item.GreenhouseItemID));
            args.Add(new KeyValuePair<string, object>("GreenhouseId", item.GreenhouseId));
            args.Add(new KeyValuePair<string, object>("ObjectId", item.ObjectId));
            args.Add(new KeyValuePair<string, object>("Size", item.Size));
            var x = (float)(item.PosX.HasValue ? item.PosX.Value : 0);
            var y = (float)(item.PosY.HasValue ? item.PosY.Value : 0);
            args.Add(new KeyValuePair<string, object>("Position", new PointF(x, y)));
            args.Add(new KeyValuePair<string, object>("Layer", item.Layer));
            args.Add(new KeyValuePair<string, object>("Perimeter", item.Perimeter));
            args.Add(new KeyValuePair<string, object>("Area", item.Area));
            args.Add(new KeyValuePair<string, object>("Volume", item.Volume));
            args.Add(new KeyValuePair<string, object>("GreenhouseType", item.Type));
            args.Add(new KeyValuePair<string, object>("Zone", item.Zone));
            args.Add(new KeyValuePair<string, object>("PriceId", item.PriceId));
            args.Add(new KeyValuePair<string, object>("PictureId", item.PictureId));
            args.Add(new KeyValuePair<string, object>("WGKit", item.WGKit));
            args.Add(new KeyValuePair<string, object>("WGLocation", item.WGLocation));

            return ServiceLocator.Current.Get<IGreenhouseItem>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Builds a price model. SizeOrUnit is decoded twice as in ToQuoteDetail, and every other
        /// field is passed unchanged.
        /// </summary>
        public static IPrice ToPrice(IEntityPrice source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("PriceId", source.PriceId));
            args.Add(new KeyValuePair<string, object>("ObjectId", source.ObjectId));
            args.Add(new KeyValuePair<string, object>("SKU", source.SKU));
            args.Add(new KeyValuePair<string, object>("SizeOrUnit", HttpUtility.HtmlDecode(HttpUtility.HtmlDecode(source.SizeOrUnit))));
            args.Add(new KeyValuePair<string, object>("DefaultSizeOrUnit", source.DefaultSizeOrUnit));
            args.Add(new KeyValuePair<string, object>("EnglishOrMetric", source.EnglishOrMetric));
            args.Add(new KeyValuePair<string, object>("ListPrice", source.ListPrice));
            args.Add(new KeyValuePair<string, object>("NetPrice", source.NetPrice));
            args.Add(new KeyValuePair<string, object>("Cost", source.Cost));
            args.Add(new KeyValuePair<string, object>("DeliveryCharge", source.DeliveryCharge));
            args.Add(new KeyValuePair<string, object>("InstallationCharge", source.InstallationCharge));
            args.Add(new KeyValuePair<string, object>("GuaranteeCharge", source.GuaranteeCharge));
            args.Add(new KeyValuePair<string, object>("LaborCharge", source.LaborCharge));
            args.Add(new KeyValuePair<string, object>("Taxable", source.Taxable));
            args.Add(new KeyValuePair<string, object>("Supplier", source.Supplier));
            args.Add(new KeyValuePair<string, object>("Discount", source.Discount));
            args.Add(new KeyValuePair<string, object>("ChangedFlag", source.ChangedFlag));
            args.Add(new KeyValuePair<string, object>("Availability", source.Availability));
            args.Add(new KeyValuePair<string, object>("LaborHours", source.LaborHours));

            return ServiceLocator.Current.Get<IPrice>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Builds a product model. ClimateZones, FlowerColor, FlowerSeason and Sun are passed as
        /// the stored text that ToEntityProduct writes as comma-joined lists.
        /// </summary>
        public static IProduct ToProduct(IEntityProduct source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("ProductId", source.ProductId));
            args.Add(new KeyValuePair<string, object>("SubcategoryId", source.SubcategoryId));
            args.Add(new KeyValuePair<string, object>("CommonName", source.CommonName));
            args.Add(new KeyValuePair<string, object>("BotanicalName", source.BotanicalName));
            args.Add(new KeyValuePair<string, object>("TypicalHeight", source.TypicalHeight));
            args.Add(new KeyValuePair<string, object>("MaximumHeight", source.MaximumHeight));
            args.Add(new KeyValuePair<string, object>("ClimateZones", source.ClimateZones));
            args.Add(new KeyValuePair<string, object>("FlowerColor", source.FlowerColor));
            args.Add(new KeyValuePair<string, object>("FlowerSeason", source.FlowerSeason));
            args.Add(new KeyValuePair<string, object>("Sun", source.Sun));
            args.Add(new KeyValuePair<string, object>("Width", source.Width));
            args.Add(new KeyValuePair<string, object>("Color", source.Color));
            args.Add(new KeyValuePair<string, object>("Soil", source.Soil));
            args.Add(new KeyValuePair<string, object>("Classification", source.Classification));
            args.Add(new KeyValuePair<string, object>("Description", source.Description));
            args.Add(new KeyValuePair<string, object>("ImageContributor", source.ImageContributor));
            args.Add(new KeyValuePair<string, object>("ContributorWebSite", source.ContributorWebSite));
            args.Add(new KeyValuePair<string, object>("CareInformation", source.CareInformation));
            args.Add(new KeyValuePair<string, object>("GrowthSpeed", source.GrowthSpeed));
            args.Add(new KeyValuePair<string, object>("Favorites", source.Favorites));
            args.Add(new KeyValuePair<string, object>("ChangedFlag", source.ChangedFlag));
            args.Add(new KeyValuePair<string, object>("LinkToExternal", source.LinkToExternal));
            args.Add(new KeyValuePair<string, object>("HorticopiaId", source.HorticopiaId));
            args.Add(new KeyValuePair<string, object>("IncludeInQuote", source.IncludeInQuote));
            args.Add(new KeyValuePair<string, object>("IncludeInPlantList", source.IncludeInPlantList));
            args.Add(new KeyValuePair<string, object>("IncludeInSupplyForm", source.IncludeInSupplyForm));
            args.Add(new KeyValuePair<string, object>("SpanishName", source.SpanishName));
            args.Add(new KeyValuePair<string, object>("LaborType", source.LaborType));
            args.Add(new KeyValuePair<string, object>("RateId", source.RateId));
            args.Add(new KeyValuePair<string, object>("Updateable", source.Updateable));
            args.Add(new KeyValuePair<string, object>("CostMethod", source.CostMethod));
            args.Add(new KeyValuePair<string, object>("Multiplier", source.Multiplier));
            args.Add(new KeyValuePair<string, object>("ItemId", source.ItemId));
            args.Add(new KeyValuePair<string, object>("PLOID", source.PLOID));
            args.Add(new KeyValuePair<string, object>("DeerTolerant", source.DeerTolerant));
            args.Add(new KeyValuePair<string, object>("DroughtTolerant", source.DroughtTolerant));
            args.Add(new KeyValuePair<string, object>("InteriorPlant", source.InteriorPlant));
            args.Add(new KeyValuePair<string, object>("Planter", source.Planter));

            return ServiceLocator.Current.Get<IProduct>(new ConstructorArgument("args", args));
        }
        /// <summary>
        /// Copies a product model into an entity. The four multi-value properties are first joined
        /// into comma-separated text, and every other property is copied directly.
        /// </summary>
        public static IEntityProduct ToEntityProduct(IProduct source)
        {
            var climateZones = string.Empty;
            var flowerColors = string.Empty;
            var flowerSeason = string.Empty;
            var sunlight = string.Empty;
            // The first entry starts the text and each later one is added after a comma, so
            // ["5","6","7"] becomes "5,6,7". The test is whether the text so far is blank, so a
            // leading blank entry is overwritten: ["", "A"] becomes "A". An empty collection gives
            // an empty string, and a null one throws.
            foreach (var item in source.ClimateZones)
            {
                if (string.IsNullOrWhiteSpace(climateZones))
                    climateZones = string.Format("{0}", item);
                else
                    climateZones += string.Format(",{0}", item);
            }

            // Flower colors are joined by the same rule.
            foreach (var item in source.FlowerColor)
            {
                if (string.IsNullOrWhiteSpace(flowerColors))
                    flowerColors = string.Format("{0}", item);
                else
                    flowerColors += string.Format(",{0}", item);
            }

            // Flower seasons are joined by the same rule.
            foreach (var item in source.FlowerSeason)
            {
                if (string.IsNullOrWhiteSpace(flowerSeason))
                    flowerSeason = string.Format("{0}", item);
                else
                    flowerSeason += string.Format(",{0}", item);
            }

            // Sunlight values are joined by the same rule.
            foreach (var item in source.Sun)
            {
                if (string.IsNullOrWhiteSpace(sunlight))
                    sunlight = string.Format("{0}", item);
                else
                    sunlight += string.Format(",{0}", item);
            }

            // The entity is created only after the four lists are joined.
            var item1 = EntityFactory.Get<IEntityProduct>();
            item1.ProductId = source.ProductId;
            item1.SubcategoryId = source.SubcategoryId;
            item1.CommonName = source.CommonName;
            item1.BotanicalName = source.BotanicalName;
            item1.TypicalHeight = source.TypicalHeight;
            item1.MaximumHeight = source.MaximumHeight;
            item1.ClimateZones = climateZones;
            item1.FlowerColor = flowerColors;
            item1.FlowerSeason = flowerSeason;
            item1.Sun = sunlight;
            item1.Width = source.Width;
            item1.Color = source.Color;
            item1.Soil = source.Soil;
            item1.Classification = source.Classification;
            item1.Description = source.Description;
            item1.ImageContributor = source.ImageContributor;
            item1.ContributorWebSite = source.ContributorWebSite;
            item1.CareInformation = source.CareInformation;
            item1.GrowthSpeed = source.GrowthSpeed;
            item1.Favorites = source.Favorites;
            item1.ChangedFlag = source.ChangedFlag;
            item1.LinkToExternal = source.LinkToExternal;
            item1.HorticopiaId = source.HorticopiaId;
            item1.IncludeInQuote = source.IncludeInQuote;
            item1.IncludeInPlantList = source.IncludeInPlantList;
            item1.IncludeInSupplyForm = source.IncludeInSupplyForm;
            item1.SpanishName = source.SpanishName;
            item1.LaborType = source.LaborType;
            item1.RateId = source.RateId;
            item1.Updateable = source.Updateable;
            item1.CostMethod = source.CostMethod;
            item1.Multiplier = source.Multiplier;
            item1.ItemId = source.ItemId;
            item1.PLOID = source.PLOID;
            item1.DeerTolerant = source.DeerTolerant;
            item1.DroughtTolerant = source.DroughtTolerant;
            item1.InteriorPlant = source.InteriorPlant;
            item1.Planter = source.Planter;

            return item1;
        }
        
        /// <summary>
        /// Builds a subcategory model with its discount, labor type, rate, cost method and
        /// multiplier passed unchanged.
        /// </summary>
        public static ISubcategory ToSubcategory(IEntitySubcategory source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("SubcategoryId", source.SubcategoryId));
            args.Add(new KeyValuePair<string, object>("CategoryId", source.CategoryId));
            args.Add(new KeyValuePair<string, object>("Name", source.Name));
            args.Add(new KeyValuePair<string, object>("Discount", source.Discount));
            args.Add(new KeyValuePair<string, object>("ImagePath", source.ImagePath));
            args.Add(new KeyValuePair<string, object>("PlannerSLB", source.PlannerSLB));
            args.Add(new KeyValuePair<string, object>("LaborType", source.LaborType));
            args.Add(new KeyValuePair<string, object>("RateId", source.RateId));
            args.Add(new KeyValuePair<string, object>("Updateable", source.Updateable));
            args.Add(new KeyValuePair<string, object>("PathName", source.PathName));
            args.Add(new KeyValuePair<string, object>("CostMethod", source.CostMethod));
            args.Add(new KeyValuePair<string, object>("Multiplier", source.Multiplier));

            return ServiceLocator.Current.Get<ISubcategory>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Wraps a labor rate entity: id, description and rate.
        /// </summary>
        public static ILaborRate ToLaborRate(IEntityLaborRate source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("RateId", source.RateId));
            args.Add(new KeyValuePair<string, object>("Description", source.Description));
            args.Add(new KeyValuePair<string, object>("Rate", source.Rate));

            return ServiceLocator.Current.Get<ILaborRate>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Copies a model into an entity. SizeOrUnit is stored as held, with no encoding.
        /// </summary>
        public static IEntityWGQuoteDetail ToEntityWGQuoteDetail(this IWGQuoteDetail source)
        {
            var item = EntityFactory.Get<IEntityWGQuoteDetail>();
            item.ItemId = source.ItemId;
            item.QuoteId = source.QuoteId;
            item.Description = source.Description;
            item.SizeOrUnit = source.SizeOrUnit;
            item.SKU = source.SKU;
            item.ObjectId = source.ObjectId;
            item.PriceId = source.PriceId;
            item.WGKit = source.WGKit;
            item.WGLocation = source.WGLocation;

            return item;
        }
        /// <summary>
        /// Builds the model with SizeOrUnit decoded twice, matching the other SizeOrUnit reads.
        /// </summary>
        public static IWGQuoteDetail ToWGQuoteDetail(this IEntityWGQuoteDetail source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("ItemId", source.ItemId));
            args.Add(new KeyValuePair<string, object>("QuoteId", source.QuoteId));
            args.Add(new KeyValuePair<string, object>("Description", source.Description));
            args.Add(new KeyValuePair<string, object>("SizeOrUnit", HttpUtility.HtmlDecode(HttpUtility.HtmlDecode(source.SizeOrUnit))));
            args.Add(new KeyValuePair<string, object>("SKU", source.SKU));
            args.Add(new KeyValuePair<string, object>("ObjectId", source.ObjectId));
            args.Add(new KeyValuePair<string, object>("PriceId", source.PriceId));
            args.Add(new KeyValuePair<string, object>("WGKit", source.WGKit));
            args.Add(new KeyValuePair<string, object>("WGLocation", source.WGLocation));

            return ServiceLocator.Current.Get<IWGQuoteDetail>(new ConstructorArgument("args", args));
        }


        /// <summary>
        /// Copies a labor rate model into an entity: id, description and rate.
        /// </summary>
        public static IEntityLaborRate ToEntityLaborRate(ILaborRate laborRate)
        {
            var item = EntityFactory.Get<IEntityLaborRate>();
            item.RateId = laborRate.RateId;
            item.Description = laborRate.Description;
            item.Rate = laborRate.Rate;

            return item;
        }

        /// <summary>
        /// Wraps a row that pairs a category with a subcategory, along with each one's Updateable
        /// flag.
        /// </summary>
        public static ICategorySubcategorySummary ToCategorySubcategorySummary(IEntityCategorySubcategorySummary source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("CategoryId", source.CategoryId));
            args.Add(new KeyValuePair<string, object>("SubcategoryId", source.SubcategoryId));
            args.Add(new KeyValuePair<string, object>("CategoryName", source.CategoryName));
            args.Add(new KeyValuePair<string, object>("SubcategoryName", source.SubcategoryName));
            args.Add(new KeyValuePair<string, object>("CategoryUpdateable", source.CategoryUpdateable));
            args.Add(new KeyValuePair<string, object>("SubcategoryUpdateable", source.SubcategoryUpdateable));

            return ServiceLocator.Current.Get<ICategorySubcategorySummary>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Builds a price list row. SizeOrUnit is decoded twice; ClimateZones is passed as stored
        /// text.
        /// </summary>
        public static IPriceListItem ToPriceListItem(IEntityPriceListItem source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("ProductId", source.ProductId));
            args.Add(new KeyValuePair<string, object>("CommonName", source.CommonName));
            args.Add(new KeyValuePair<string, object>("BotanicalName", source.BotanicalName));
            args.Add(new KeyValuePair<string, object>("ClimateZones", source.ClimateZones));
            args.Add(new KeyValuePair<string, object>("SKU", source.SKU));
            args.Add(new KeyValuePair<string, object>("SizeOrUnit", HttpUtility.HtmlDecode(HttpUtility.HtmlDecode(source.SizeOrUnit))));
            args.Add(new KeyValuePair<string, object>("ListPrice", source.ListPrice));
            args.Add(new KeyValuePair<string, object>("NetPrice", source.NetPrice));
            args.Add(new KeyValuePair<string, object>("Cost", source.Cost));
            args.Add(new KeyValuePair<string, object>("GuaranteeCharge", source.GuaranteeCharge));
            args.Add(new KeyValuePair<string, object>("InstallationCharge", source.InstallationCharge));
            args.Add(new KeyValuePair<string, object>("DeliveryCharge", source.DeliveryCharge));
            args.Add(new KeyValuePair<string, object>("LaborHours", source.LaborHours));
            args.Add(new KeyValuePair<string, object>("LaborCharge", source.LaborCharge));
            args.Add(new KeyValuePair<string, object>("ImageContributor", source.ImageContributor));

            return ServiceLocator.Current.Get<IPriceListItem>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Builds a path item with the category and subcategory names' special characters replaced
        /// by underscores. The image path and path name are passed unchanged. Null names throw.
        /// </summary>
        public static ISubcategoryPathItem ToSubcategoryPathItem(IEntitySubcategoryPathItem source)
        {
            var args = new List<KeyValuePair<string, object>>();
            // In the category name, '\', '/', '?', '*' and '%' each become '_', so "Trees/Shrubs*"
            // becomes "Trees_Shrubs_".
            var catName = source.CategoryName.Replace('\\', '_').Replace('/', '_').Replace('?', '_').Replace('*', '_').Replace('%', '_');
            // The subcategory name gets the same replacements except '/', which is kept, so
            // "Oak/Maple" stays as it is.
            var subName = source.SubcategoryName.Replace('\\', '_').Replace('?', '_').Replace('*', '_').Replace('%', '_');
            args.Add(new KeyValuePair<string, object>("CategoryId", source.CategoryId));
            args.Add(new KeyValuePair<string, object>("CategoryName", catName));
            args.Add(new KeyValuePair<string, object>("SubcategoryId", source.SubcategoryId));
            args.Add(new KeyValuePair<string, object>("SubcategoryName", subName));
            args.Add(new KeyValuePair<string, object>("ImagePath", source.ImagePath));
            args.Add(new KeyValuePair<string, object>("SubcategoryPathName", source.SubcategoryPathName));

            return ServiceLocator.Current.Get<ISubcategoryPathItem>(new ConstructorArgument("args", args));
        }
        /// <summary>
        /// Copies names as the model holds them. After ToSubcategoryPathItem these are already the
        /// underscored forms, so a round trip stores the replaced names.
        /// </summary>
        public static IEntitySubcategoryPathItem ToEntitySubcategoryPathItem(ISubcategoryPathItem source)
        {
            var item = EntityFactory.Get<IEntitySubcategoryPathItem>();
            item.CategoryId = source.CategoryId;
            item.CategoryName = source.CategoryName;
            item.SubcategoryId = source.SubcategoryId;
            item.SubcategoryName = source.SubcategoryName;
            item.ImagePath = source.ImagePath;
            item.SubcategoryPathName = source.SubcategoryPathName;

            return item;

        }

        /// <summary>
        /// Builds a poly type and turns its comma-separated id text into a list of integers.
        /// </summary>
        public static IPolyType ToPolyType(IEntityPolyType source )
        {
            var subcategoryIds = new List<int>();
            // Empty entries are dropped by the split and entries that do not parse are skipped;
            // int.TryParse accepts surrounding spaces. So "3,,x, 7" gives [3, 7]. A null id list
            // throws.
            foreach (var item in source.SubcategoryIdList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var id = 0;
                if (int.TryParse(item, out id))
                {
                    subcategoryIds.Add(id);
                }
            }

            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("PolyId", source.PolyId));
            args.Add(new KeyValuePair<string, object>("PolyGroup", source.PolyGroup));
            args.Add(new KeyValuePair<string, object>("SubcategoryIds", subcategoryIds));

            return ServiceLocator.Current.Get<IPolyType>(new ConstructorArgument("args", args));
        }
        /// <summary>
        /// Joins the ids into comma text, so [3, 7] becomes "3,7" and an empty list becomes "".
        /// Integers never format as blank, so every id is kept and ToPolyType reads the same list
        /// back.
        /// </summary>
        public static IEntityPolyType ToEntityPolyType(IPolyType source)
        {
            var item = EntityFactory.Get<IEntityPolyType>();
            var idList = string.Empty;
            foreach (var id in source.SubcategoryIds)
            {
                if (string.IsNullOrWhiteSpace(idList))
                    idList = string.Format("{0}", id) ;
                else
                    idList += string.Format(",{0}", id);
            }

            item.PolyId = source.PolyId;
            item.PolyGroup = source.PolyGroup;
            item.SubcategoryIdList = idList;

            return item;
        }

        /// <summary>
        /// Copies a subcategory name item into an entity: id, name and Updateable flag.
        /// </summary>
        public static IEntitySubcategoryName ToEntitySubcategoryName(ISubcategoryNameItem source)
        {
            var item = EntityFactory.Get<IEntitySubcategoryName>();
            item.SubcategoryId = source.SubcategoryId;
            item.SubcategoryName = source.SubcategoryName;
            item.Updateable = source.Updateable;

            return item;
        }
        /// <summary>
        /// Wraps a subcategory name entity: id, name and Updateable flag.
        /// </summary>
        public static ISubcategoryNameItem ToSubcategoryName(IEntitySubcategoryName source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("SubcategoryId", source.SubcategoryId));
            args.Add(new KeyValuePair<string, object>("SubcategoryName", source.SubcategoryName));
            args.Add(new KeyValuePair<string, object>("Updateable", source.Updateable));

            return ServiceLocator.Current.Get<ISubcategoryNameItem>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Builds a thumbnail model. Each image is decoded from its bytes, or set to null when the
        /// bytes are null or empty; the streams stay open for the images' lifetime.
        /// </summary>
        public static IThumbnailItem ToThumbnail(IEntityThumbnail source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("PictureId", source.PictureId));
            args.Add(new KeyValuePair<string, object>("PictureIndex", source.PictureIndex));
            args.Add(new KeyValuePair<string, object>("PictureFileName", source.PictureFileName));
            args.Add(new KeyValuePair<string, object>("ImagePath", source.ImagePath));
            if (source.Thumbnail != null && source.Thumbnail.Length > 0)
            {
                var img = Image.FromStream(new MemoryStream(source.Thumbnail));
                args.Add(new KeyValuePair<string, object>("Thumbnail", img));
            }
            else
                args.Add(new KeyValuePair<string, object>("Thumbnail", null));

            if (source.BigThumbnail != null && source.BigThumbnail.Length > 0)
            {
                var img = Image.FromStream(new MemoryStream(source.BigThumbnail));
                args.Add(new KeyValuePair<string, object>("BigThumbnail", img));
            }
            else
                args.Add(new KeyValuePair<string, object>("BigThumbnail", null));

            return ServiceLocator.Current.Get<IThumbnailItem>(new ConstructorArgument("args", args));
        }
        /// <summary>
        /// Unlike the other image saves here, this one tries BMP first and uses the image's own
        /// format only if that throws. Stored thumbnails are therefore normally bitmaps, whatever
        /// format they arrived in.
        /// </summary>
        public static IEntityThumbnail ToEntityThumbnail(IThumbnailItem source)
        {
            var item = EntityFactory.Get<IEntityThumbnail>();
            item.PictureId = source.PictureId;
            item.PictureIndex = source.PictureIndex;
            item.PictureFileName = source.PictureFileName;
            item.ImagePath = source.ImagePath;
            if (source.Thumbnail == null)
                item.Thumbnail = null;
            else
            {
                var imgStream = new MemoryStream();
                try
                {
                    source.Thumbnail.Save(imgStream, ImageFormat.Bmp);
                }
                catch (Exception)
                {
                    source.Thumbnail.Save(imgStream, source.Thumbnail.RawFormat);
                }
                item.Thumbnail = imgStream.ToArray();
            }
            if (source.BigThumbnail == null)
                item.BigThumbnail = null;
            else
            {
                var imgStream = new MemoryStream();
                try
                {
                    source.BigThumbnail.Save(imgStream, ImageFormat.Bmp);
                }
                catch (Exception)
                {
                    source.BigThumbnail.Save(imgStream, source.BigThumbnail.RawFormat);
                }
                item.BigThumbnail = imgStream.ToArray();
            }
            return item;
        }

        /// <summary>
        /// Copies a price update model into an entity field by field. SizeOrUnit is stored without
        /// encoding.
        /// </summary>
        public static IEntityPriceUpdate ToEntityPriceUpdate(IPriceUpdate source)
        {
            var item = EntityFactory.Get<IEntityPriceUpdate>();
            item.SKU = source.SKU;
            item.CommonName = source.CommonName;
            item.BotanicalName = source.BotanicalName;
            item.SizeOrUnit = source.SizeOrUnit;
            item.ListPrice = source.ListPrice;
            item.NetPrice = source.NetPrice;
            item.Cost = source.Cost;
            item.GuaranteeCharge = source.GuaranteeCharge;
            item.InstallationCharge = source.InstallationCharge;
            item.DeliveryCharge = source.DeliveryCharge;
            item.LaborCharge = source.LaborCharge;
            item.LaborHours = source.LaborHours;
            item.ImageContributor = source.ImageContributor;

            return item;
        }
        /// <summary>
        /// Unlike the other model builders, this one resolves IPriceUpdate with no arguments and
        /// then sets its properties. The model therefore needs settable properties and a
        /// constructor the locator can call without "args". SizeOrUnit is decoded twice.
        /// </summary>
        public static IPriceUpdate ToPriceUpdate(IEntityPriceUpdate source)
        {
            var item = ServiceLocator.Current.Get<IPriceUpdate>();
            item.SKU = source.SKU;
            item.CommonName = source.CommonName;
            item.BotanicalName = source.BotanicalName;
            item.SizeOrUnit = HttpUtility.HtmlDecode(HttpUtility.HtmlDecode(source.SizeOrUnit));
            item.ListPrice = source.ListPrice;
            item.NetPrice = source.NetPrice;
            item.Cost = source.Cost;
            item.GuaranteeCharge = source.GuaranteeCharge;
            item.InstallationCharge = source.InstallationCharge;
            item.DeliveryCharge = source.DeliveryCharge;
            item.LaborCharge = source.LaborCharge;
            item.LaborHours = source.LaborHours;
            item.ImageContributor = source.ImageContributor;

            return item;
        }
        
        /// <summary>
        /// Wraps a category entity: id, name and Updateable flag.
        /// </summary>
        public static ICategoryItem ToCategoryItem(IEntityCategoryItem source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("CategoryId", source.CategoryId));
            args.Add(new KeyValuePair<string, object>("CategoryName", source.CategoryName));
            args.Add(new KeyValuePair<string, object>("Updateable", source.Updateable));

            return ServiceLocator.Current.Get<ICategoryItem>(new ConstructorArgument("args", args));
        }
        /// <summary>
        /// Builds a product image model. ImageIndex is fixed at 0, and the thumbnail is decoded
        /// from its bytes or set to null when they are empty.
        /// </summary>
        public static IProductImage ToProductImage(IEntityProductImage source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("ProductId", source.ProductId));
            args.Add(new KeyValuePair<string, object>("ProductName", source.ProductName));
            args.Add(new KeyValuePair<string, object>("BotanicalName", source.BotanicalName));
            args.Add(new KeyValuePair<string, object>("SpanishName", source.SpanishName));
            args.Add(new KeyValuePair<string, object>("ImagePath", source.ImagePath));
            args.Add(new KeyValuePair<string, object>("ImageIndex", 0));
            if (source.Thumbnail != null && source.Thumbnail.Length > 0)
            {
                var img = Image.FromStream(new MemoryStream(source.Thumbnail));
                args.Add(new KeyValuePair<string, object>("Thumbnail", img));
            }
            else
                args.Add(new KeyValuePair<string, object>("Thumbnail", null));

            args.Add(new KeyValuePair<string, object>("Default", source.Default));
            args.Add(new KeyValuePair<string, object>("Updateable", source.Updateable));

            return ServiceLocator.Current.Get<IProductImage>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Builds a size-or-unit item with the text decoded twice and its Default flag passed
        /// unchanged.
        /// </summary>
        public static ISizeOrUnitItem ToSizeOrUnit(IEntitySize source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("SizeOrUnit", HttpUtility.HtmlDecode(HttpUtility.HtmlDecode(source.SizeOrUnit))));
            args.Add(new KeyValuePair<string, object>("Default", source.Default));

            return ServiceLocator.Current.Get<ISizeOrUnitItem>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Copies a subcategory model into an entity property by property, the reverse of
        /// ToSubcategory.
        /// </summary>
        public static IEntitySubcategory ToEntitySubcategory(ISubcategory source)
        {
            var item = EntityFactory.Get<IEntitySubcategory>();
            item.SubcategoryId = source.SubcategoryId;
            item.CategoryId = source.CategoryId;
            item.CostMethod = source.CostMethod;
            item.Discount = source.Discount;
            item.ImagePath = source.ImagePath;
            item.LaborType = source.LaborType;
            item.Multiplier = source.Multiplier;
            item.Name = source.Name;
            item.PathName = source.PathName;
            item.PlannerSLB = source.PlannerSLB;
            item.RateId = source.RateId;
            item.Updateable = source.Updateable;
            return item;
        }

        /// <summary>
        /// Wraps an info entity: id and name.
        /// </summary>
        public static IInfoItem ToInfoItem(IEntityInfoItem source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("InfoId", source.InfoId));
            args.Add(new KeyValuePair<string, object>("InfoName", source.InfoName));

            return ServiceLocator.Current.Get<IInfoItem>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Builds a picture model. Each image is decoded from its bytes or set to null when they
        /// are null or empty, as in ToThumbnail.
        /// </summary>
        public static INordetroPicture ToNordetroPicture(IEntityPicture source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("PictureId", source.PictureId));
            args.Add(new KeyValuePair<string, object>("ObjectId", source.ObjectId));
            args.Add(new KeyValuePair<string, object>("PictureFileName", source.PictureFileName));
            args.Add(new KeyValuePair<string, object>("PictureIndex", source.PictureIndex));
            args.Add(new KeyValuePair<string, object>("PictureSeason", source.PictureSeason));
            args.Add(new KeyValuePair<string, object>("ChangedFlag", source.ChangedFlag));
            args.Add(new KeyValuePair<string, object>("Favorites", source.Favorites));
            args.Add(new KeyValuePair<string, object>("Default", source.Default));
            args.Add(new KeyValuePair<string, object>("PLPID", source.PLPID));
            if (source.Thumbnail != null && source.Thumbnail.Length > 0)
            {
                var img = Image.FromStream(new MemoryStream(source.Thumbnail));
                args.Add(new KeyValuePair<string, object>("Thumbnail", img));
            }
            else
                args.Add(new KeyValuePair<string, object>("Thumbnail", null));

            if (source.BigThumbnail != null && source.BigThumbnail.Length > 0)
            {
                var img = Image.FromStream(new MemoryStream(source.BigThumbnail));
                args.Add(new KeyValuePair<string, object>("BigThumbnail", img));
            }
            else
                args.Add(new KeyValuePair<string, object>("BigThumbnail", null));

            return ServiceLocator.Current.Get<INordetroPicture>(new ConstructorArgument("args", args));
        }
        /// <summary>
        /// Copies a picture model into an entity. Each image is saved in its own format first and
        /// as BMP only if that throws, which is the reverse of ToEntityThumbnail's order.
        /// </summary>
        public static IEntityPicture ToEntityPicture(INordetroPicture source)
        {
            var item = EntityFactory.Get<IEntityPicture>();
            item.PictureId = source.PictureId;
            item.ObjectId = source.ObjectId;
            item.PictureFileName = source.PictureFileName;
            item.PictureIndex = source.PictureIndex;
            item.PictureSeason = source.PictureSeason;
            item.ChangedFlag = source.ChangedFlag;
            item.Favorites = source.Favorites;
            item.Default = source.Default;
            item.PLPID = source.PLPID;
            if (source.Thumbnail == null)
                item.Thumbnail = null;
            else
            {
                var imgStream = new MemoryStream();
                try
                {
                    source.Thumbnail.Save(imgStream, source.Thumbnail.RawFormat);
                }
                catch (Exception)
                {
                    source.Thumbnail.Save(imgStream, ImageFormat.Bmp);
                }
                item.Thumbnail = imgStream.ToArray();
            }
            if (source.BigThumbnail == null)
                item.BigThumbnail = null;
            else
            {
                var imgStream = new MemoryStream();
                try
                {
                    source.BigThumbnail.Save(imgStream, source.BigThumbnail.RawFormat);
                }
                catch (Exception)
                {
                    source.BigThumbnail.Save(imgStream, ImageFormat.Bmp);
                }
                item.BigThumbnail = imgStream.ToArray();
            }
            return item;
        }
        /// <summary>
        /// Copies a price model into an entity. SizeOrUnit is stored as the model holds it, already
        /// decoded.
        /// </summary>
        public static IEntityPrice ToEntityPrice(IPrice price)
        {
            var item = EntityFactory.Get<IEntityPrice>();
            item.PriceId = price.PriceId;
            item.ObjectId = price.ObjectId;
            item.SKU = price.SKU;
            item.SizeOrUnit = price.SizeOrUnit;
            item.DefaultSizeOrUnit = price.DefaultSizeOrUnit;
            item.EnglishOrMetric = price.EnglishOrMetric;
            item.ListPrice = price.ListPrice;
            item.NetPrice = price.NetPrice;
            item.Cost = price.Cost;
            item.DeliveryCharge = price.DeliveryCharge;
            item.InstallationCharge = price.InstallationCharge;
            item.GuaranteeCharge = price.GuaranteeCharge;
            item.LaborCharge = price.LaborCharge;
            item.Taxable = price.Taxable;
            item.Supplier = price.Supplier;
            item.Discount = price.Discount;
            item.ChangedFlag = price.ChangedFlag;
            item.Availability = price.Availability;
            item.LaborHours = price.LaborHours;
            return item;
        }

        /// <summary>
        /// Builds a render model. The rendered image fields are passed as stored, with no image
        /// conversion here.
        /// </summary>
        public static IRender ToRender(IEntityRender source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("RenderId", source.RenderId));
            args.Add(new KeyValuePair<string, object>("ObjectId", source.ObjectId));
            args.Add(new KeyValuePair<string, object>("HandImage", source.HandImage));
            args.Add(new KeyValuePair<string, object>("PastelImage", source.PastelImage));
            args.Add(new KeyValuePair<string, object>("WaterColorImage", source.WaterColorImage));
            args.Add(new KeyValuePair<string, object>("PhotoImage", source.PhotoImage));
            args.Add(new KeyValuePair<string, object>("ColoredPencilImage", source.ColoredPencilImage));
            args.Add(new KeyValuePair<string, object>("StylizedImage", source.StylizedImage));
            args.Add(new KeyValuePair<string, object>("PencilSketchImage", source.PencilSketchImage));
            args.Add(new KeyValuePair<string, object>("BlendedWatercolorImage", source.BlendedWatercolorImage));

            return ServiceLocator.Current.Get<IRender>(new ConstructorArgument("args", args));
        }
        /// <summary>
        /// Copies each render image field back to the entity unchanged.
        /// </summary>
        public static IEntityRender ToEntityRender(IRender source)
        {
            var item = EntityFactory.Get<IEntityRender>();
            item.RenderId = source.RenderId;
            item.ObjectId = source.ObjectId;
            item.HandImage = source.HandImage;
            item.PastelImage = source.PastelImage;
            item.WaterColorImage = source.WaterColorImage;
            item.PhotoImage = source.PhotoImage;
            item.ColoredPencilImage = source.ColoredPencilImage;
            item.StylizedImage = source.StylizedImage;
            item.PencilSketchImage = source.PencilSketchImage;
            item.BlendedWatercolorImage = source.BlendedWatercolorImage;

            return item;
        }

        /// <summary>
        /// Copies a symbol model into an entity: ids, image index, import flag and size.
        /// </summary>
        public static IEntitySymbol ToEntitySymbol(ISymbol symbol)
        {
            var item = EntityFactory.Get<IEntitySymbol>();
            item.SymbolId = symbol.SymbolId;
            item.ObjectId = symbol.ObjectId;
            item.ChangedFlag = symbol.ChangedFlag;
            item.SymbolImageIndex = symbol.SymbolImageIndex;
            item.SymbolImported = symbol.SymbolImported;
            item.SymbolSizeLength = symbol.SymbolSizeLength;
            item.SymbolSizeWidth = symbol.SymbolSizeWidth;

            return item;
        }
        /// <summary>
        /// Wraps a symbol entity with the same fields that ToEntitySymbol writes.
        /// </summary>
        public static ISymbol ToSymbol(IEntitySymbol symbol)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("SymbolId", symbol.SymbolId));
            args.Add(new KeyValuePair<string, object>("ObjectId", symbol.ObjectId));
            args.Add(new KeyValuePair<string, object>("SymbolImageIndex", symbol.SymbolImageIndex));
            args.Add(new KeyValuePair<string, object>("SymbolSizeLength", symbol.SymbolSizeLength));
            args.Add(new KeyValuePair<string, object>("SymbolSizeWidth", symbol.SymbolSizeWidth));
            args.Add(new KeyValuePair<string, object>("SymbolImported", symbol.SymbolImported));
            args.Add(new KeyValuePair<string, object>("ChangedFlag", symbol.ChangedFlag));

            return ServiceLocator.Current.Get<ISymbol>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Copies price-setting values and their change flags. SizeOrUnits are appended one at a
        /// time to the collection the new entity already holds, so that collection must be
        /// non-null, and any entries it started with remain.
        /// </summary>
        public static IEntityPriceSetting ToEntityPriceSetting(IPriceSetting source)
        {
            var item = EntityFactory.Get<IEntityPriceSetting>();
            item.changeCostFlag = source.changeCostFlag;
            item.changeDeliveryPriceFlag = source.changeDeliveryPriceFlag;
            item.changeGuaranteePriceFlag = source.changeGuaranteePriceFlag;
            item.changeInstallPriceFlag = source.changeInstallPriceFlag;
            item.changeLaborHoursFlag = source.changeLaborHoursFlag;
            item.changeLaborPriceFlag = source.changeLaborPriceFlag;
            item.changeListPriceFlag = source.changeListPriceFlag;
            item.Cost = source.Cost;
            item.DeliveryCharge = source.DeliveryCharge;
            item.GuaranteeCharge = source.GuaranteeCharge;
            item.InstallationCharge = source.InstallationCharge;
            item.LaborCharge = source.LaborCharge;
            item.LaborHours = source.LaborHours;
            item.ListPrice = source.ListPrice;
            foreach (var size in source.SizeOrUnits)
            {
                item.SizeOrUnits.Add(size);
            }
            return item;
        }


        /// <summary>
        /// Builds a SKU product row with SizeOrUnit decoded twice.
        /// </summary>
        public static ISKUProduct ToSKUProduct(IEntitySKUProduct source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("PriceId", source.PriceId));
            args.Add(new KeyValuePair<string, object>("SKU", source.SKU));
            args.Add(new KeyValuePair<string, object>("CommonName", source.CommonName));
            args.Add(new KeyValuePair<string, object>("BotanicalName", source.BotanicalName));
            args.Add(new KeyValuePair<string, object>("SizeOrUnit", HttpUtility.HtmlDecode(HttpUtility.HtmlDecode(source.SizeOrUnit))));
            args.Add(new KeyValuePair<string, object>("ListPrice", source.ListPrice));

            return ServiceLocator.Current.Get<ISKUProduct>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Passes the same pairs as ToGreenhouseItem, including the null-to-0 position rule, but
        /// resolves IGreenhouseAssembly. A field added to one of the two methods needs adding to
        /// the other.
        /// </summary>
        public static IGreenhouseAssembly ToGreenhouseAssembly(this IEntityGreenhouseItem item)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("GreenhouseItemId", item.GreenhouseItemID));
            args.Add(new KeyValuePair<string, object>("GreenhouseId", item.GreenhouseId));
            args.Add(new KeyValuePair<string, object>("ObjectId", item.ObjectId));
            args.Add(new KeyValuePair<string, object>("Size", item.Size));
            var x = (float)(item.PosX.HasValue ? item.PosX.Value : 0);
            var y = (float)(item.PosY.HasValue ? item.PosY.Value : 0);
            args.Add(new KeyValuePair<string, object>("Position", new PointF(x, y)));
            args.Add(new KeyValuePair<string, object>("Layer", item.Layer));
            args.Add(new KeyValuePair<string, object>("Perimeter", item.Perimeter));
            args.Add(new KeyValuePair<string, object>("Area", item.Area));
            args.Add(new KeyValuePair<string, object>("Volume", item.Volume));
            args.Add(new KeyValuePair<string, object>("GreenhouseType", item.Type));
            args.Add(new KeyValuePair<string, object>("Zone", item.Zone));
            args.Add(new KeyValuePair<string, object>("PriceId", item.PriceId));
            args.Add(new KeyValuePair<string, object>("PictureId", item.PictureId));
            args.Add(new KeyValuePair<string, object>("WGKit", item.WGKit));
            args.Add(new KeyValuePair<string, object>("WGLocation", item.WGLocation));
            return ServiceLocator.Current.Get<IGreenhouseAssembly>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Copies search criteria into a new entity, including the size range and the AllSizes
        /// flag.
        /// </summary>
        public static IEntitySearchCriteria ToEntitySearchCriteria(ISearchCriteria source)
        {
            var entity = Repositories.Models.EntityFactory.Get<Repositories.Models.IEntitySearchCriteria>();
            entity.CategorySelection = source.CategorySelection;
            entity.ClimateZonesSelection = source.ClimateZonesSelection;
            entity.DeerToleranceSelection = source.DeerToleranceSelection;
            entity.DroughtToleranceSelection = source.DroughtToleranceSelection;
            entity.FlowerColorSelection = source.FlowerColorSelection;
            entity.FlowerSeasonSelection = source.FlowerSeasonSelection;
            entity.InteriorPlantSelection = source.InteriorPlantSelection;
            entity.Name = source.Name;
            entity.NameSelectionType = source.NameSelectionType;
            entity.SunlightSelection = source.SunlightSelection;
            entity.AllSizes = source.AllSizes;
            entity.sizeFrom = source.sizeFrom;
            entity.sizeTo = source.sizeTo;

            return entity;
        }

        /// <summary>
        /// Composes three converters: the price gets its SizeOrUnit decoded, and the product and
        /// subcategory are converted as in their own methods. Price, Product and Subcategory must
        /// each be non-null.
        /// </summary>
        public static IPriceProductSubcategory ToPriceProductSubcategory(IEntityPriceProductSubcategory source)
        {
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("Price", ToPrice(source.Price)));
            args.Add(new KeyValuePair<string, object>("Product", ToProduct(source.Product)));
            args.Add(new KeyValuePair<string, object>("Subcategory", ToSubcategory(source.Subcategory)));

            return ServiceLocator.Current.Get<IPriceProductSubcategory>(new ConstructorArgument("args", args));
        }

    }
}
