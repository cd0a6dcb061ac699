/*
 * Declares the quote service: it lists, loads, creates, clones and updates quotes, edits their
 * detail lines, moves quotes between customers and deletes proposals. Members return
 * IServiceResult wrappers, and the interface extends IDisposable.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public interface IQuoteService : IDisposable
    {
        IServiceResult<List<IQuoteSummary>> GetQuotes();
        IServiceResult<IQuote> GetQuote(Int32 quoteId);
        IServiceResult UpdateQuote(IQuote quote);
        /// <summary>
        /// Takes the source quote object, not an id, and returns the new IQuote in Result.
        /// </summary>
        IServiceResult<IQuote> CloneQuote(IQuote source);
        IServiceResult<IQuote> CreateQuote(IQuote quote);
        IServiceResult UpdateQuoteDetail(IQuoteDetail detail);
        IServiceResult<IQuoteDetail> InsertQuoteDetail(IQuoteDetail detail);
        IServiceResult DeleteQuoteDetail(Int32 id);
        IServiceResult<IWGQuoteDetail> InsertWGQuoteDetail(IWGQuoteDetail detail);
        IServiceResult ReplaceCustomer(Int32 oldcustomerid, Int32 newcustomerid);
        IServiceResult<Int32> GetMaxQuoteId();
        IServiceResult DeleteProposal(Int32 proposalId);
        IServiceResult ClearQuickBooks();
    }
}
