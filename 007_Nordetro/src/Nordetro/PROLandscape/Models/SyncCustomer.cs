/*
 * Carries one customer's details, with contact and address parts obtained from DataFactory, and
 * turns them into a display name, a cloned ICustomer or a JSON object. Instances are filled
 * property by property after the default constructor, or all at once from another ICustomer
 * through the copy constructor. The display name is the company when one is set. Otherwise it is
 * built from the person's name parts in the order set by a CustomerSortOption, which CustomerName
 * reads from the global Settings and GetCustomerName takes as an argument. Clone and ToJson read
 * the same fields, but neither includes QuickBooksCustomer, which stays null unless set from
 * outside.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.QuickBooks;
using Newtonsoft.Json.Linq;
using Ninject.Parameters;
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.Models
{
  /// <summary>
  /// Implements ICustomer. Every property has a public setter except CustomerId, which only the
  /// copy constructor assigns.
  /// </summary>
  public class SyncCustomer : ICustomer
  {
    #region fields

    /// <summary>
    /// Backing store for CustomerNumber. It is null until the setter runs, so reading
    /// CustomerNumber first throws a NullReferenceException.
    /// </summary>
    private string _customerNumber;

    #endregion fields

    #region properties

    public int CustomerId { get; private set; }

    public string CustomerNumber
    {
      get
      {
        return _customerNumber.Trim();
      }
      set
      {
        // Trims before storing, so a null value throws here because Trim is called on it.
        _customerNumber = string.Format( "{0:20}", value.Trim() );
      }
    }

    public IContact Contact { get; set; }
    public string Company { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public IAddress Address { get; set; }
    public string SalesPerson { get; set; }
    public bool CustomerType { get; set; }
    public bool TaxExempt { get; set; }
    public bool DeliverDefault { get; set; }
    public bool InstallDefault { get; set; }
    public bool GuaranteeDefault { get; set; }
    public bool LaborDefault { get; set; }
    public string Comments { get; set; }
    public string QBID { get; set; }
    public string Terms { get; set; }
    public string EditSequence { get; set; }
    public string MiddleName { get; set; }

    /// <summary>
    /// Reads the global Settings.CustomerSortOption on every get, so the same customer can give a
    /// different name after that setting changes. GetCustomerName builds the same result for an
    /// option the caller passes in.
    /// </summary>
    public string CustomerName
    {
      get
      {
        string _name = string.Empty;
        // A non-blank Company wins over every name ordering and is returned untrimmed.
        if ( !String.IsNullOrWhiteSpace( Company ) )
        {
          return Company;
        }
        CustomerSortOption customerSortOption = Settings.CustomerSortOption;
        switch ( customerSortOption )
        {
          // With first name Ann, middle name Marie and last name Lee this gives "Ann Marie Lee";
          // with no middle name it gives "Ann Lee".
          case CustomerSortOption.FirstLastMI:
            if ( string.IsNullOrWhiteSpace( MiddleName ) )
            {
              // A null FirstName or LastName joins as an empty string, so a missing first name
              // leaves a leading space.
              _name = FirstName + " " + LastName;
            }
            else
            {
              _name = FirstName + " " + MiddleName + " " + LastName;
            }

            break;
          // Uses only the middle initial, so Ann, Marie, Lee gives "Ann M. Lee".
          case CustomerSortOption.FirstLast:
            if ( string.IsNullOrWhiteSpace( MiddleName ) )
            {
              _name = FirstName + " " + LastName;
            }
            else
            {
              _name = FirstName + " " + MiddleName.Substring( 0, 1 ) + ". " + LastName;
            }

            break;
          // Ann, Marie, Lee gives "Lee, Ann Marie".
          case CustomerSortOption.LastFirstMI:
            if ( string.IsNullOrWhiteSpace( MiddleName ) )
            {
              _name = LastName + ", " + FirstName;
            }
            else
            {
              _name = LastName + ", " + FirstName + " " + MiddleName;
            }

            break;
          // Ann, Marie, Lee gives "Lee, Ann M. ", keeping the space after the period at the end.
          case CustomerSortOption.LastFirst:
            if ( string.IsNullOrWhiteSpace( MiddleName ) )
            {
              _name = LastName + ", " + FirstName;
            }
            else
            {
              _name = LastName + ", " + FirstName + " " + MiddleName.Substring( 0, 1 ) + ". ";
            }

            break;
          // An option not matched above leaves the name as an empty string.
          default:
            break;
        }
        return _name;
      }
    }

    /// <summary>
    /// Follows the same rules as CustomerName but uses the caller's ordering and does not read
    /// Settings. Keep the two switches in step when either one changes.
    /// </summary>
    public string GetCustomerName( CustomerSortOption sortOption )
    {
      string _name = string.Empty;
      if ( !String.IsNullOrWhiteSpace( Company ) )
      {
        return Company;
      }
      switch ( sortOption )
      {
        case CustomerSortOption.FirstLastMI:
          if ( string.IsNullOrWhiteSpace( MiddleName ) )
          {
            _name = FirstName + " " + LastName;
          }
          else
          {
            _name = FirstName + " " + MiddleName + " " + LastName;
          }

          break;
        case CustomerSortOption.FirstLast:
          if ( string.IsNullOrWhiteSpace( MiddleName ) )
          {
            _name = FirstName + " " + LastName;
          }
          else
          {
            _name = FirstName + " " + MiddleName.Substring( 0, 1 ) + ". " + LastName;
          }

          break;
        case CustomerSortOption.LastFirstMI:
          if ( string.IsNullOrWhiteSpace( MiddleName ) )
          {
            _name = LastName + ", " + FirstName;
          }
          else
          {
            _name = LastName + ", " + FirstName + " " + MiddleName;
          }

          break;
        case CustomerSortOption.LastFirst:
          if ( string.IsNullOrWhiteSpace( MiddleName ) )
          {
            _name = LastName + ", " + FirstName;
          }
          else
          {
            _name = LastName + ", " + FirstName + " " + MiddleName.Substring( 0, 1 ) + ". ";
          }

          break;
        default:
          break;
      }
      return _name;
    }

    /// <summary>
    /// No constructor sets this, and neither Clone nor ToJson carries it.
    /// </summary>
    public QuickBooksCustomer QuickBooksCustomer { get; set; }

    #endregion properties

    #region constructors

    /// <summary>
    /// Contact and Address are created at once so their properties can be set without null checks.
    /// CustomerNumber is left unset here.
    /// </summary>
    public SyncCustomer()
    {
      Contact = DataFactory.Get<IContact>();
      Address = DataFactory.Get<IAddress>();
      QuickBooksCustomer = null;
    }

    /// <summary>
    /// Copies the values of source's Contact and Address into the objects obtained here instead of
    /// taking source's references. source, its Contact, its Address and its CustomerNumber must all
    /// be non-null.
    /// </summary>
    public SyncCustomer( ICustomer source )
    {
      Contact = DataFactory.Get<IContact>();
      Address = DataFactory.Get<IAddress>();
      QuickBooksCustomer = null;

      // Only this constructor can assign CustomerId, because its setter is private.
      CustomerId = source.CustomerId;
      // Goes through the setter, so the stored number is trimmed.
      CustomerNumber = source.CustomerNumber;
      Contact.CellPhone = source.Contact.CellPhone;
      Contact.Email = source.Contact.Email;
      Contact.Fax = source.Contact.Fax;
      Contact.Phone = source.Contact.Phone;
      Contact.WebSite = source.Contact.WebSite;
      Address.Address1 = source.Address.Address1;
      Address.Address2 = source.Address.Address2;
      Address.City = source.Address.City;
      Address.Country = source.Address.Country;
      Address.StateOrProvince = source.Address.StateOrProvince;
      Address.ZipOrPostalCode = source.Address.ZipOrPostalCode;
      Company = source.Company;
      FirstName = source.FirstName;
      MiddleName = source.MiddleName;
      LastName = source.LastName;
      SalesPerson = source.SalesPerson;
      CustomerType = source.CustomerType;
      TaxExempt = source.TaxExempt;
      DeliverDefault = source.DeliverDefault;
      InstallDefault = source.InstallDefault;
      LaborDefault = source.LaborDefault;
      GuaranteeDefault = source.GuaranteeDefault;
      Comments = source.Comments;
      QBID = source.QBID;
      Terms = source.Terms;
      EditSequence = source.EditSequence;
    }

    #endregion constructors

    #region methods

    /// <summary>
    /// Passes every value as a list of name/value pairs to whatever ICustomer DataFactory resolves,
    /// as a constructor argument named args. Each key string must match the name that constructor
    /// looks up. QuickBooksCustomer is not included.
    /// </summary>
    public ICustomer Clone()
    {
      List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();
      args.Add( new KeyValuePair<string, object>( "CustomerId", CustomerId ) );
      // The getter already trims, so this Trim has no further effect.
      args.Add( new KeyValuePair<string, object>( "CustomerNumber", CustomerNumber.Trim() ) );
      args.Add( new KeyValuePair<string, object>( "FirstName", FirstName ) );
      args.Add( new KeyValuePair<string, object>( "MiddleName", MiddleName ) );
      args.Add( new KeyValuePair<string, object>( "LastName", LastName ) );
      args.Add( new KeyValuePair<string, object>( "Company", Company ) );
      args.Add( new KeyValuePair<string, object>( "SalesPerson", SalesPerson ) );
      args.Add( new KeyValuePair<string, object>( "CustomerType", CustomerType ) );
      args.Add( new KeyValuePair<string, object>( "TaxExempt", TaxExempt ) );
      args.Add( new KeyValuePair<string, object>( "DeliverDefault", DeliverDefault ) );
      args.Add( new KeyValuePair<string, object>( "InstallDefault", InstallDefault ) );
      args.Add( new KeyValuePair<string, object>( "GuaranteeDefault", GuaranteeDefault ) );
      args.Add( new KeyValuePair<string, object>( "LaborDefault", LaborDefault ) );
      args.Add( new KeyValuePair<string, object>( "Comments", Comments ) );
      args.Add( new KeyValuePair<string, object>( "QBID", QBID ) );
      args.Add( new KeyValuePair<string, object>( "EditSequence", EditSequence ) );
      args.Add( new KeyValuePair<string, object>( "Terms", Terms ) );
      args.Add( new KeyValuePair<string, object>( "Address1", Address.Address1 ) );
      args.Add( new KeyValuePair<string, object>( "Address2", Address.Address2 ) );
      args.Add( new KeyValuePair<string, object>( "City", Address.City ) );
      args.Add( new KeyValuePair<string, object>( "Country", Address.Country ) );
      args.Add( new KeyValuePair<string, object>( "StateOrProvince", Address.StateOrProvince ) );
      args.Add( new KeyValuePair<string, object>( "ZipOrPostalCode", Address.ZipOrPostalCode ) );
      args.Add( new KeyValuePair<string, object>( "CellPhone", Contact.CellPhone ) );
      args.Add( new KeyValuePair<string, object>( "Email", Contact.Email ) );
      args.Add( new KeyValuePair<string, object>( "Fax", Contact.Fax ) );
      args.Add( new KeyValuePair<string, object>( "Phone", Contact.Phone ) );
      args.Add( new KeyValuePair<string, object>( "WebSite", Contact.WebSite ) );
      return DataFactory.Get<ICustomer>( new ConstructorArgument( "args", args ) );
    }

    /// <summary>
    /// Builds a flat object from the scalar fields and nests Address and Contact through their own
    /// ToJson. CustomerName and QuickBooksCustomer are left out, and CustomerNumber is written
    /// through its trimming getter.
    /// </summary>
    public JObject ToJson()
    {
      JObject json = new JObject();
      json.Add( "CustomerId", this.CustomerId );
      json.Add( "CustomerNumber", this.CustomerNumber );
      json.Add( "FirstName", this.FirstName );
      json.Add( "MiddleName", this.MiddleName );
      json.Add( "LastName", this.LastName );
      json.Add( "Company", this.Company );
      json.Add( "SalesPerson", this.SalesPerson );
      json.Add( "CustomerType", this.CustomerType );
      json.Add( "TaxExempt", this.TaxExempt );
      json.Add( "DeliverDefault", this.DeliverDefault );
      json.Add( "InstallDefault", this.InstallDefault );
      json.Add( "GuaranteeDefault", this.GuaranteeDefault );
      json.Add( "LaborDefault", this.LaborDefault );
      json.Add( "Comments", this.Comments );
      json.Add( "QBID", this.QBID );
      json.Add( "EditSequence", this.EditSequence );
      json.Add( "Terms", this.Terms );
      // Address and Contact must be non-null here, since ToJson is called on each.
      json.Add( "Address", this.Address.ToJson() );
      json.Add( "Contact", this.Contact.ToJson() );
      return json;
    }

    #endregion methods
  }
}
