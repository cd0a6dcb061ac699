using System.IO;
using Nordetro.PROLandscape;
using Nordetro.PROLandscape.DataLayer.Services;
using Xunit;

namespace DataLayer.Tests
{
    public class DataServiceTests : FreshDatabase
    {
        [Fact]
        public void BackupWritesFilesAndIsNoLongerDue()
        {
            using (var service = ServiceLocator.Current.Get<IDataService>())
            {
                Assert.True(service.SetBackupInterval(7).Success);
                Assert.Equal(7, service.GetBackupInterval().Result);

                var backup = service.Backup();
                Assert.True(backup.Success, string.Join("\n", backup.Reasons));
                Assert.True(backup.Result);
                // The backup must leave at least one file somewhere under the backup folder,
                // subfolders included.
                Assert.NotEmpty(Directory.GetFiles(Settings.BackupPath, "*", SearchOption.AllDirectories));

                var due = service.NeedBackup();
                Assert.True(due.Success, string.Join("\n", due.Reasons));
                // Right after a backup, with a 7-day interval, no backup is due.
                Assert.False(due.Result);
            }
        }

        [Fact]
        public void BackupIsDueWhenNeverMade()
        {
            using (var service = ServiceLocator.Current.Get<IDataService>())
            {
                // No backup has ever been made in this database, so one is due whatever the
                // interval.
                service.SetBackupInterval(7);

                var due = service.NeedBackup();
                Assert.True(due.Success, string.Join("\n", due.Reasons));
                Assert.True(due.Result);
            }
        }
    }
}
