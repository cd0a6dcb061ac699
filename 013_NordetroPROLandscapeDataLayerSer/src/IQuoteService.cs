/*
 * Declares the quote contract: listing summaries, reading, creating, cloning and updating whole
 * quotes, editing quote detail lines, replacing one customer id with another, and deleting
 * proposals. Each call returns an IServiceResult, and the service is disposable.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models;
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public interface IQuoteService : IDisposable
    {
        IServiceResult<List<IQuoteSummary>> GetQuotes();
        IServiceResult<IQuote> GetQuote(int quoteId);
        IServiceResult UpdateQuote(IQuote quote);
        /// <summary>
        /// Takes the source quote object rather than an id and hands back the new quote in its
        /// result.
        /// </summary>
        IServiceResult<IQuote> CloneQuote(IQuote source);
        IServiceResult<IQuote> CreateQuote(IQuote quote);
        IServiceResult UpdateQuoteDetail(IQuoteDetail detail);
        IServiceResult<IQuoteDetail> InsertQuoteDetail(IQuoteDetail detail);
        IServiceResult DeleteQuoteDetail(int id);
        IServiceResult<IWGQuoteDetail> InsertWGQuoteDetail(IWGQuoteDetail detail);
        IServiceResult ReplaceCustomer(int oldcustomerid, int newcustomerid);
        IServiceResult<int> GetMaxQuoteId();
        IServiceResult DeleteProposal(int proposalId);
    }
}
