/*
 * Defines an application exception type and a QuickBooks Online service object. The service
 * constructor reads the company name from Settings, but only when QuickBooks integration is
 * switched on, and then calls Connect. Disposal follows the standard pattern: the public Dispose
 * and the finalizer both route through Dispose(bool), which a flag guards.
 */
namespace Nordetro.PROLandscape.QuickBooks
{
    using System;
    using DataLayer.Services.Models;
    using Settings;
    using System.Net.Http;
    using Oauth1HMacSign;
    using static Nordetro.PROLandscape.Common.Utilities.Utility;
    using Quickbooks.DataLayer.Models;
    using Newtonsoft.Json;
    using Xml;
    using Newtonsoft.Json.Linq;
    using Ninject.Infrastructure.Language;
    using System.Timers;
    using Database;
    using DataLayer.Services.API.LandscapeInvoice;
    using API.QuickBooks.Helpers.Invoice;
    using API.QuickBooks.Helpers.Payment;
    using API.QuickBooks.Helpers.Candians;
    using Newtonsoft.Json.Bson;
    using System.Reflection.Emit;
    using Ninject.Activation;
    using QuickBooksAdapter.Database.Context;

    /// <summary>
    /// Derives from ApplicationException, and its three constructors mirror the base ones, so
    /// callers can raise it with no message, with a message, or with a message and an inner cause.
    /// </summary>
    [Serializable]
    class OSException : ApplicationException
    {
        public OSException()
        {
        }

        public OSException(String message) : base(message)
        {
        }

        public OSException(String message, Exception inner) : base(message, inner)
        {
        }
    }

    public class QuickBooksOnlineService : IQuickBooksOnlineService, IDisposable
    {
        private bool _connected = false;
        /// <summary>
        /// Set by the first Dispose(bool) call, so any later call, from Dispose or the finalizer,
        /// falls through without acting.
        /// </summary>
        private bool disposedValue;

        public string QuickBooksCompany { get; set; }

        /// <summary>
        /// Instantiate QuickBooksOnline service and connect to the company
        /// </summary>
        public QuickBooksOnlineService()
        {
            // With integration off, the company name becomes an empty string rather than null, so
            // right after construction QuickBooksCompany can be read without a null check.
            if (Settings.QuickBooksIntegration)
            {
                QuickBooksCompany = Settings.QuickBooksCompany;
            }
            else
            {
                QuickBooksCompany = string.Empty;
            }

            Connect();
        }

        private bool Connect()
        {
            return true;
        }

        public bool Disconnect()
        {
            return true;
        }

        public bool Connected
        {
            get
            {
                return _connected;
            }
        }


        public ICompany GetCompanyInfo(ICompany company)
        {
            
            Connect();

           
            
            return null;
        }

        
        /// <summary>
        /// The disposing argument is true when called from Dispose and false when called from the
        /// finalizer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        ~QuickBooksOnlineService()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from running Dispose(false) on an object that was already
            // disposed explicitly.
            GC.SuppressFinalize(this);
        }
    }
}
