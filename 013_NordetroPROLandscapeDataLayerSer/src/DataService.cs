/*
 * Wraps backup settings, backup scheduling, and database backup, restore and version queries as
 * calls that catch every exception. Each settings and migration method resolves a new IRepository
 * from ServiceLocator.Current, does its work inside a using block so that repository is disposed
 * when the call ends, and returns a ServiceResult. On an exception, the result is built with
 * false, a fallback value and the exception passed to CaptureErrors. No data is kept between calls
 * apart from the disposed flag, but Backup writes the LastBackup time that NeedBackup reads.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Repositories;
using System;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public class DataService : IDataService, IDisposable
    {
        /// <summary>
        /// Set by Dispose(bool) so its branch runs only on the first call.
        /// </summary>
        private bool disposedValue;

        #region Settings

        /// <summary>
        /// The interval is read from the repository on every call rather than cached in this class.
        /// </summary>
        public IServiceResult<int> GetBackupInterval()
        {
            try
            {
                using (var repo = ServiceLocator.Current.Get<IRepository>())
                {
                    var interval = repo.BackupInterval;

                    return new ServiceResult<int>(true, interval);
                }
            }
            catch (Exception ex)
            {
                // The fallback 0 can only be told apart from a stored interval of 0 by the
                // result's false flag.
                var result = new ServiceResult<int>(false, 0);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// The value is stored as given with no range check. With an interval of 0, NeedBackup
        /// reports true as soon as any time has passed since the last backup.
        /// </summary>
        public IServiceResult SetBackupInterval(int interval)
        {
            try
            {
                using (var repo = ServiceLocator.Current.Get<IRepository>())
                {
                    repo.BackupInterval = interval;

                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        public IServiceResult<bool> NeedBackup()
        {
            try
            {
                using (var repo = ServiceLocator.Current.Get<IRepository>())
                {
                    var interval = repo.BackupInterval;
                    var lastTime = repo.LastBackup;
                    var currentTime = DateTime.Now;
                    // TotalDays is fractional and the comparison is strict. With an interval of 7,
                    // a last backup 7.5 days ago gives 7.5 > 7, so the result is true; exactly 7.0
                    // days gives false. Both times come from the local clock through DateTime.Now.
                    if((currentTime - lastTime).TotalDays > interval)
                    {
                        return new ServiceResult<bool>(true, true);
                    }
                    return new ServiceResult<bool>(true, false);
                }
            }
            catch (Exception ex)
            {
                // On failure the value is false, which reads as "no backup needed" unless the
                // caller checks the success flag.
                var result = new ServiceResult<bool>(false, false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        public IServiceResult<bool> Backup()
        {
            try
            {
                using (var repo = ServiceLocator.Current.Get<IRepository>())
                {
                    // The target path comes from Settings.BackupPath, not from a parameter as in
                    // BackupPrimary and BackupQuotes.
                    var status = repo.Backup(Settings.BackupPath);
                    // LastBackup advances only when the repository reports success, so after a
                    // failed backup NeedBackup keeps returning true.
                    if (status){
                        repo.LastBackup = DateTime.Now;
                    }
                    // The first argument is true whenever no exception occurred, even if status is
                    // false. Callers must read the value to learn whether the backup itself
                    // worked.
                    return new ServiceResult<bool>(true, status);
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<bool>(false, false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        public IServiceResult<int> GetLocalCountry()
        {
            try
            {
                using (var repo = ServiceLocator.Current.Get<IRepository>())
                {
                    return new ServiceResult<int>(true, repo.GetLocale());
                }
            }
            catch (Exception ex)
            {
                // -1 is the fallback locale when the repository call throws.
                var result = new ServiceResult<int>(false, -1);
                result.CaptureErrors(ex);
                return result;
            }
        }

        #endregion

        #region Migration

        /// <summary>
        /// Success here means only that the repository call returned without throwing.
        /// </summary>
        public IServiceResult BackupPrimary(string backupPath)
        {
            try
            {
                using (var repo = ServiceLocator.Current.Get<IRepository>())
                {
                    repo.BackupPrimary(backupPath);
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        public IServiceResult BackupQuotes(string backupPath)
        {
            try
            {
                using (var repo = ServiceLocator.Current.Get<IRepository>())
                {
                    repo.BackupQuotes(backupPath);
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        public IServiceResult<Version> GetDatabaseVersion()
        {
            try
            {
                using (var repo = ServiceLocator.Current.Get<IRepository>())
                {
                    var dbVersion = repo.GetDatabaseVersion();

                    return new ServiceResult<Version>(true, dbVersion);
                }
            }
            catch (Exception ex)
            {
                var emptyVersion = Version.Parse("0.0.0.0");
                var result = new ServiceResult<Version>(false, emptyVersion);
                result.CaptureErrors(ex);
                return result;
            }
        }

        public IServiceResult<Version> GetBackupVersion(string backupPath)
        {
            try
            {
                using (var repo = ServiceLocator.Current.Get<IRepository>())
                {
                    var bkVersion = repo.GetBackupVersion(backupPath);

                    return new ServiceResult<Version>(true, bkVersion);
                }
            }
            catch (Exception ex)
            {
                // Same fallback as GetDatabaseVersion, used when the backup at backupPath cannot
                // be read.
                var emptyVersion = Version.Parse("0.0.0.0");
                var result = new ServiceResult<Version>(false, emptyVersion);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// No version check happens here. The repository restores from backupPath whatever its
        /// version compared with GetDatabaseVersion.
        /// </summary>
        public IServiceResult RestorePrimary(string backupPath)
        {
            try
            {
                using (var repo = ServiceLocator.Current.Get<IRepository>())
                {
                    repo.RestorePrimary(backupPath);

                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        public IServiceResult RestoreQuote(string backupPath)
        {
            try
            {
                using (var repo = ServiceLocator.Current.Get<IRepository>())
                {
                    repo.RestoreQuote(backupPath);

                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Nothing is released here, because each repository is already disposed by its own using
        /// block. This only records that Dispose ran.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        /// <summary>
        /// Forwards to Dispose(true).
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
