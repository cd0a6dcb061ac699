namespace Nordetro.PROLandscape.Repositories
{
    using System;
    using System.Data.SqlClient;

    /// <summary>
    /// Implementation of <see cref="IRepository"/> that persists data to a SQL Server database.
    /// </summary>
    public partial class SqlServerRepository : IRepository, IObjectRepository, IDisposable, IQuoteRepository, IGreenhouseRepository
    {
        /// <summary>
        /// One connection is shared by every partial part of this class, and all commands run on it
        /// in turn.
        /// </summary>
        private SqlConnection connection;
    }
}
