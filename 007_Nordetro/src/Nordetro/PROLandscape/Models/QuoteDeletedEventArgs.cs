/*
 * Event arguments holding one integer quote id, set once in the constructor.
 */
using System;

namespace Nordetro.PROLandscape.Models
{

    public class QuoteDeletedEventArgs : EventArgs
    {
        /// <summary>
        /// The private setter keeps the id unchanged after construction.
        /// </summary>
        public int QuoteId { get; private set; }
        public QuoteDeletedEventArgs(int quoteid)
        {
            QuoteId = quoteid;
        }
    }
}
