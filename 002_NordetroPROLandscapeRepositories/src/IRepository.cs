/*
 * Joins the object, quote and greenhouse repositories into one type and adds whole-store and
 * per-part backup, restore and version queries.
 */
using System;
using Nordetro.PROLandscape.Repositories.Models;

namespace Nordetro.PROLandscape.Repositories
{
    public interface IRepository : IObjectRepository, IQuoteRepository, IGreenhouseRepository
    {
        bool Backup(string backupPath);
        bool Restore(string bakupPath);
        bool BackupPrimary(string bakupPath);
        bool BackupQuotes(string bakupPath);
        Version GetDatabaseVersion();
        Version GetBackupVersion(string backupPath);
        /// <summary>
        /// Unlike Restore, these return void, so they give the caller no bool result.
        /// </summary>
        void RestorePrimary(string backupPath);
        void RestoreQuote(string backupPath);

        void ClearQuickBooks();
    }
}
