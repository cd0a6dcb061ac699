/*
 * Combines the catalog, quote and greenhouse contracts into one repository and adds backup and
 * restore, either for the whole store or for its primary and quote parts separately, plus version
 * checks on the database and on a backup file.
 */
using Nordetro.PROLandscape.Repositories.Models;
using System;

namespace Nordetro.PROLandscape.Repositories
{
    public interface IRepository :  IObjectRepository, IDisposable, IQuoteRepository, IGreenhouseRepository
    {
        // Backup and Restore
        bool Backup(string backupPath);
        bool Restore(string bakupPath);
        bool BackupPrimary(string bakupPath);
        bool BackupQuotes(string bakupPath);
        Version GetDatabaseVersion();
        Version GetBackupVersion(string backupPath);
        void RestorePrimary(string backupPath);
        void RestoreQuote(string backupPath);
    }
}
