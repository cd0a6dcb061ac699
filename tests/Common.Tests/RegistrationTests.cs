using System;
using Nordetro.PROLandscape;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Parallel runs are disabled for this collection because every test in it clears and restores
    /// the same current-user registry keys. Two tests running at once would read each other's
    /// values.
    /// </summary>
    [CollectionDefinition("registry", DisableParallelization = true)]
    public class RegistryCollection
    {
    }

    [Collection("registry")]
    public class RegistrationTests : RegistryTest
    {
        public RegistrationTests() : base(@"Software\GPL Ghostscript\DSI", @"Software\Clients\DPL")
        {
        }

        /// <summary>
        /// Builds a trial record as the registration code reads it: the start date as
        /// year-month-day, a bar, then the trial length in days, all encrypted.
        /// </summary>
        private static string Record(DateTime start, int days)
        {
            return new StupidSimpleEncryption().Encrypt($"{start.Year:0000}-{start.Month:00}-{start.Day:00}|{days}");
        }

        [Fact]
        public void FreshMachineStartsA15DayTrial()
        {
            using (Registration registration = new Registration())
            {
                int max = 0;
                int daysLeft = registration.GetSiteDays(ref max);

                Assert.Equal(15, max);
                // Either count is accepted, so a day boundary between writing the record and
                // reading it does not fail the test.
                Assert.InRange(daysLeft, 14, 15);
                Assert.False(registration.CheckSiteDays());
                Assert.Equal(Settings.FirstRunValue, Settings.FirstRunValueBackup);
            }
        }

        [Fact]
        public void ExpiredTrialIsRefusedEvenWithOnlyTheBackupLeft()
        {
            // Only the backup copy holds a record. It started 20 days ago on a 15-day trial, so it
            // ended 5 days ago.
            Settings.FirstRunValueBackup = Record(Settings.NetworkTime.AddDays(-20), 15);
            using (Registration registration = new Registration())
            {
                int max = 0;

                Assert.True(registration.GetSiteDays(ref max) <= 0);
                Assert.False(registration.CheckSiteDays());
            }
        }

        [Fact]
        public void RegisteredSiteCountsItsDays()
        {
            Settings.FirstRunValue = Record(Settings.NetworkTime.AddDays(-10), 365);
            using (Registration registration = new Registration())
            {
                Assert.True(registration.CheckSiteDays());
            }
        }
    }
}
