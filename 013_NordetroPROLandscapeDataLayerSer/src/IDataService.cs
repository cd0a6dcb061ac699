/*
 * Declares the database maintenance operations: a bool check from NeedBackup, backup and restore
 * of primary and quote data by path, database and backup versions as System.Version, and a backup
 * interval read and set in days.
 */
using System;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public interface IDataService : IDisposable
    {
        IServiceResult<bool> NeedBackup();
        IServiceResult<bool> Backup();
        IServiceResult RestorePrimary(string backupPath);
        IServiceResult RestoreQuote(string backupPath);
        IServiceResult<int> GetLocalCountry();
        IServiceResult BackupPrimary(string backupPath);
        IServiceResult BackupQuotes(string backupPath);
        IServiceResult<Version> GetDatabaseVersion();
        IServiceResult<Version> GetBackupVersion(string backupPath);
        IServiceResult<int> GetBackupInterval();
        IServiceResult SetBackupInterval(int days);
    }
}
