/*
 * Decides whether this copy is registered or still in a trial, and builds a per-machine
 * registration number. Registration builds that number from the disk serial, a fallback identifier
 * and the system volume serial. It downloads a license file named after the number over FTP and
 * checks its date and day count against network time and the encrypted first-run value held in
 * Settings. GetSiteDays reads that stored value for every caller: an allowance over 15 with days
 * left counts as registered, and an allowance of 1 to 15 with days left counts as a trial.
 * RegistrationDialog shows that state when it loads. Register Now writes the user's and machine's
 * details to a text file and opens it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Nordetro.PROLandscape
{
    public class Registration : IDisposable
    {
        private bool disposedValue;

        /// <summary>
        /// True only for the registered state. The stored allowance must be over 15 and the days
        /// remaining must be between 1 and the allowance. For example, allowance 30 with 20 left
        /// gives true, while a trial allowance of 15 gives false. When nothing is stored,
        /// GetSiteDays leaves days at 0, so the result is false.
        /// </summary>
        public bool CheckSiteDays()
        {
            int days = 0;
            int iDaysRemaining = GetSiteDays(ref days);
            return days > 15 && iDaysRemaining <= days && iDaysRemaining > 0;
        }

        /// <summary>
        /// Starts from the disk serial and may append part or all of a fallback identifier. The
        /// fallbacks are tried in order: MAC address, then volume serial, then the configured
        /// serial number, each used only if it has 5 or more characters. File-name characters are
        /// then replaced, because the result names the license file. Last comes the volume suffix.
        /// </summary>
        public string GetSerialNumber()
        {
            HDSerial hdSerial = new HDSerial();
            string strSerialNumber = hdSerial.SerialNumber;
            string strDiskSerial = strSerialNumber;
            // Both tests look at the untouched disk serial, so both can fire and append a fallback
            // twice: first its last four characters here, then its whole text below.
            if (strDiskSerial.IndexOf("01415926535897932384") != -1)
            {
                string strPart = hdSerial.GetMACAddress();
                if (strPart.Length < 5)
                {
                    strPart = GetVolume();
                    if (strPart.Length < 5)
                    {
                        strPart = Settings.SerialNumber;
                    }
                }
                if (strPart.Length > 4)
                {
                    strSerialNumber += strPart.Substring(strPart.Length - 4);
                }
            }
            // A disk serial with characters outside the letter, digit and punctuation set gets the
            // full fallback text appended, not just its last four characters.
            if (CheckForExtendedChar(strDiskSerial))
            {
                string strPart = hdSerial.GetMACAddress();
                if (strPart.Length < 5)
                {
                    strPart = GetVolume();
                    if (strPart.Length < 5)
                    {
                        strPart = Settings.SerialNumber;
                    }
                }
                if (strPart.Length > 4)
                {
                    strSerialNumber += strPart;
                }
            }
            // Each of these characters becomes '_', so GetRegistrationFile can use the serial as a
            // file name and FTP path segment.
            char[] invalidFileNameChars = new char[]
            {
                '\u0003', '\u0004', '\u0005', '\u0006', '\u0007', '\u0008', '\t', '\n', '\u000B', '\u000C', '\r', '\u000E', '\u000F',
                '\u0010', '\u0011', '\u0012', '\u0013', '\u0014', '\u0015', '\u0016', '\u0017', '\u0018', '\u0019', '\u001A', '\u001B',
                '\u001C', '\u001D', '\u001E', '\u001F', '"', '<', '>', '|', ':', '*', '?', '\\', '/', '\0'
            };
            foreach (char chInvalid in invalidFileNameChars)
            {
                strSerialNumber = strSerialNumber.Replace(chInvalid, '_');
            }
            // Added after the character replacement. The volume serial is a decimal string, so it
            // needs no cleaning. A volume of "123456789" appends "6789". A failed lookup returns
            // "0", which is too short and appends nothing.
            string strVolume = GetVolume();
            if (!string.IsNullOrWhiteSpace(strVolume) && strVolume.Length > 3)
            {
                strSerialNumber += strVolume.Substring(strVolume.Length - 4);
            }
            return strSerialNumber;
        }

        /// <summary>
        /// Returns true as soon as any character of sString is not found in validChars. The scan
        /// still runs to the end of the string. An empty string returns false.
        /// </summary>
        private bool CheckForExtendedChar(string sString)
        {
            bool retVal = false;

            string validChars = ("01234567890 abcdefghijklmnopqrstuvwxzyABCDEFGHIJKLMNOPQRSTUVWXYZ.,-_");

            //Iterate through all the Chars in the sentence and check if it is in the valid list of chars
            //If we encounter a char which is not in the valid list then return true.
            for (int i = 0; i < sString.Length; i++)
            {
                char sCurrentChar = sString[i];
                bool charIsValid = false;
                for (int j = 0; j < validChars.Length; j++)
                {
                    if (sCurrentChar == validChars[j] || validChars[j] == 0)
                    {
                        charIsValid = true;
                    }
                }

                if (!charIsValid)
                {
                    retVal = true;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns the license decision for this machine. If the download fails before a response
        /// arrives, any .plsr file left from an earlier run is still found and inspected. If no
        /// file exists at all, the caller's default is returned.
        /// </summary>
        public bool GetRegistrationFile(bool defaultValue)
        {
            string serial = GetSerialNumber();
            string licenseFile = Path.Combine(Settings.DatabasePath, $"{serial}.plsr");

            // Runs before the existence check, so a fresh download replaces the local copy
            // whenever the server answers.
            ObtainLicenseFile(licenseFile);

            try
            {
                if (File.Exists(licenseFile))
                {
                    return InspectLicenseFile(licenseFile);
                }
                else
                {
                    return defaultValue;
                }
            }
            catch (Exception ex)
            {
                // InspectLicenseFile throws on a missing companion text file or on malformed
                // fields. Those failures end here, print their message, and the method returns
                // false.
                Console.WriteLine(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Copies the server file with the same name into licenseFile, in binary passive-mode FTP.
        /// Every failure is swallowed, so the caller learns the outcome only by checking whether
        /// the file exists.
        /// </summary>
        private void ObtainLicenseFile(string licenseFile)
        {
            try
            {
                FtpWebRequest ftp = WebRequest.Create(new Uri($"ftp://ftp.software-vendor.example/{Path.GetFileName(licenseFile)}")) as FtpWebRequest;
                ftp.Credentials = new NetworkCredential("<ftp-user>", "<ftp-password>");
                ftp.Method = WebRequestMethods.Ftp.DownloadFile;
                ftp.KeepAlive = true;
                ftp.UsePassive = true;
                ftp.UseBinary = true;

                using (FtpWebResponse response = ftp.GetResponse() as FtpWebResponse)
                {
                    byte[] buffer = new byte[1024];

                    using (Stream stream = response.GetResponseStream())
                    {
                        // FileMode.Create truncates any existing file. It is opened only after
                        // GetResponse succeeds, so a refused request leaves the old file intact.
                        using (FileStream outStream = new FileStream(licenseFile, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                        {
                            int n = 1;
                            // Copies in 1024-byte chunks until Read returns 0, which marks the end
                            // of the response stream.
                            while (n > 0)
                            {
                                n = stream.Read(buffer, 0, 1024);
                                if (n > 0)
                                {
                                    outStream.Write(buffer, 0, n);
                                }
                            }

                            outStream.Flush();
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Evaluates the license against network time and the stored first-run value. It may
        /// rewrite that stored value from the file's contents. It returns true when use may
        /// continue.
        /// </summary>
        public bool InspectLicenseFile(string licenseFile)
        {
            // The date text is read from a .txt file in the database folder that has the same base
            // name as licenseFile. That file is deleted once read.
            string unencryptedFile = Path.Combine(Settings.DatabasePath, Path.GetFileNameWithoutExtension(licenseFile) + ".txt");

            string fileDate = File.ReadAllText(unencryptedFile);
            File.Delete(unencryptedFile);

            // Fixed positions in the form YYYY-MM-DD|N: characters 0 to 3 give the year, 5 to 6
            // the month, 8 to 9 the day, and everything from 11 on gives the day count N.
            int siteYear = Convert.ToInt32(fileDate.Substring(0, 4));
            int siteMonth = Convert.ToInt32(fileDate.Substring(5, 2));
            int siteDay = Convert.ToInt32(fileDate.Substring(8, 2));
            int fileDays = Convert.ToInt32(fileDate.Substring(11));

            DateTime timeNetwork = Settings.NetworkTime;
            DateTime timeSite = new DateTime(siteYear, siteMonth, siteDay);

            TimeSpan span = timeNetwork - timeSite;

            int max = 0;
            int iDaysRemaining = GetSiteDays(ref max);
            // Computed before the stored value might be rewritten below, so trial status reflects
            // the value from before this inspection.
            bool inTrial = max > 0 && max <= 15 && iDaysRemaining > 0;

            // When the elapsed days from the file's date differ from GetSiteDays' remaining count,
            // the file's date and day count are re-encrypted. The result goes into both the
            // primary and backup settings, in the same format that GetSiteDays parses.
            if (span.Days != iDaysRemaining)
            {
                string storeValue = $"{siteYear:0000}-{siteMonth:00}-{siteDay:00}|{fileDays}";

                StupidSimpleEncryption encrypt = new StupidSimpleEncryption();

                string encrypted = encrypt.Encrypt(storeValue);

                Settings.FirstRunValue = encrypted;
                Settings.FirstRunValueBackup = encrypted;
            }

            // A day count of 0 allows use only while a trial is running, and then shows the
            // registration info.
            if (fileDays == 0)
            {
                if (inTrial)
                {
                    Settings.DisplayRegistrationInfo();
                    return true;
                }

                return false;
            }

            // Past the file's day count, a trial still returns true after showing the registration
            // info, but a non-trial returns false. Within the count, both return true.
            if (inTrial)
            {
                if (span.Days > fileDays)
                {
                    Settings.DisplayRegistrationInfo();
                    return true;
                }
            }
            else
            {
                if (span.Days > fileDays)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the volume serial of the drive holding the Windows folder, as a decimal string.
        /// The drive root is built from the first two characters of that path plus a backslash, for
        /// example "C:\". Any failure gives "0".
        /// </summary>
        private string GetVolume()
        {
            uint serialNum;
            try
            {
                if (!NativeMethods.GetVolumeInformation(Environment.GetFolderPath(Environment.SpecialFolder.Windows).Substring(0, 2) + "\\", IntPtr.Zero, 0, out serialNum, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, 0))
                {
                    serialNum = 0;
                }
            }
            catch (Exception)
            {
                // No Windows folder or kernel32 here (Mono): as a failed call.
                serialNum = 0;
            }
            return $"{serialNum}";
        }

        /// <summary>
        /// Decrypts FirstRunValue, or FirstRunValueBackup when the first is blank. It returns the
        /// allowance minus the days elapsed since 05:59:59 on the stored date, and puts the
        /// allowance in retries. Allowance 30 with 10 elapsed days returns 20 and sets retries to
        /// 30. A missing value, a wrong field count or any exception returns 0 and leaves retries
        /// unchanged.
        /// </summary>
        public int GetSiteDays(ref int retries)
        {
            try
            {
                string s = Settings.FirstRunValue;
                if (string.IsNullOrWhiteSpace(s))
                {
                    s = Settings.FirstRunValueBackup;
                }
                if (string.IsNullOrWhiteSpace(s))
                {
                    return 0;
                }

                StupidSimpleEncryption encrypt = new StupidSimpleEncryption();
                // Splitting on '-' and '|' turns YYYY-MM-DD|N into exactly four fields. Any other
                // count is treated as no stored value.
                string[] words = encrypt.Decrypt(s).Split(new char[] { '-', '|' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length != 4)
                {
                    return 0;
                }

                int iSiteYear = Convert.ToInt32(words[0]);
                int iSiteMonth = Convert.ToInt32(words[1]);
                int iSiteDay = Convert.ToInt32(words[2]);
                int iSiteDays = Convert.ToInt32(words[3]);

                DateTime timeNetwork = Settings.NetworkTime;
                // The 05:59:59 base time means a new day starts counting only at that hour of
                // network time, not at midnight.
                DateTime timeSite = new DateTime(iSiteYear, iSiteMonth, iSiteDay, 5, 59, 59);
                TimeSpan timespan = timeNetwork - timeSite;

                int iDaysRemain = timespan.Days;
                iDaysRemain = iSiteDays - iDaysRemain;

                retries = iSiteDays;

                return iDaysRemain;
            }
            catch (System.Exception)
            { }

            return 0;
        }

        /// <summary>
        /// Holds no resources. It only records that disposal happened, so repeated calls do
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }


        ~Registration()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: false);
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class RegistrationDialog : Form
    {
        public RegistrationDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps the registered state to -1 and shows one of three texts. Zero or more days
        /// remaining shows the countdown. This includes 0 when nothing is stored. -1 clears the
        /// instruction labels. Any other negative value means the time has run out and shows the
        /// unregistered note with user and company.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            using (Registration registration = new Registration())
            {
                int days = 0;
                int iDaysRemaining = registration.GetSiteDays(ref days);
                if (days > 15 && iDaysRemaining <= days && iDaysRemaining > 0)
                {
                    iDaysRemaining = -1;
                }

                string strSN = Settings.SerialNumber;

                serialNumberText.Text = strSN;
                registrationNumberText.Text = registration.GetSerialNumber();

                if (iDaysRemaining >= 0)
                {
                    importantNote.Text = "IMPORTANT NOTE\r\n\r\nPRO Landscape must be registered or it will not continue to run.\r\nRegistering DOES NOT void the 60 day money back guarantee.";
                    registrationLabel.Text = string.Format("You currently have {0} day(s) left before registration must be completed. We will register your computer during normal business hours after your request is received.", iDaysRemaining);
                }
                else if (iDaysRemaining == -1)
                {
                    importantNote.Text = "This is a registered copy of PRO Landscape.";
                    registrationLabel.Text = string.Empty;
                    clickRegisterLabel.Text = string.Empty;
                    emailLabel.Text = string.Empty;
                    helpLabel.Text = string.Empty;
                }
                else
                {
                    importantNote.Text = "This is an un-registered copy of PRO Landscape" + "\r\n" + "User: " + Settings.RegisteredUser + "\r\n" + "Company: " + Settings.Company;
                    registrationLabel.Text = "You currently have 0 day(s) left before registration must be completed. We will register your computer during normal business hours after your request is received.";
                }
            }
        }

        private void OnClose(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Hidden path first: holding exactly Ctrl, Shift and Alt opens a validation-code dialog.
        /// With or without it, the handler then writes the registration details file and opens it.
        /// </summary>
        private void OnRegisterNow(object sender, EventArgs e)
        {
            string strSN = Settings.SerialNumber;

            if (Control.ModifierKeys == (Keys.Control | Keys.Shift | Keys.Alt))
            {
                ValidationDialog validationDialog = new ValidationDialog();
                if (validationDialog.ShowDialog() == DialogResult.OK)
                {
                    int valCode = Convert.ToInt32(validationDialog.ValidationCode);
                    // Only a 12-character serial is checked. The code must equal the integer of
                    // its last eight characters divided by the local date's two-digit year plus
                    // month plus day. For example, if that sum is 40 and the digits are 12345678,
                    // the expected code is 308641.
                    if (strSN.Length == 12)
                    {
                        int serNum = Convert.ToInt32(strSN.Substring(4));
                        int val = Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2)) + DateTime.Now.Month + DateTime.Now.Day;
                        if (val > 0)
                        {
                            if (serNum / val == valCode)
                            {
                                MessageBox.Show("Validation code accepted!", "PRO Landscape", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                DateTime time = NTP.GetNetworkTime();
                                StupidSimpleEncryption encrypt = new StupidSimpleEncryption();
                                // Stores network-time today with an allowance of 15. GetSiteDays
                                // then reports a trial, not registration.
                                string storeValue = $"{time.Year:0000}-{time.Month:00}-{time.Day:00}|15";
                                string encrypted = encrypt.Encrypt(storeValue);
                                Settings.FirstRunValue = encrypted;
                                Settings.FirstRunValueBackup = encrypted;
                            }
                            else
                            {
                                MessageBox.Show("Invalid validation code.", "PRO Landscape", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                        }
                    }
                }
            }

            // Re-reads the stored state after any validation above, so the file reflects the new
            // trial. -1 again marks registered.
            int max = 0;
            int iDaysRemaining = 0;
            string strRN = string.Empty;
            using (Registration registration = new Registration())
            {
                iDaysRemaining = registration.GetSiteDays(ref max);
                if (max > 15 && iDaysRemaining <= max && iDaysRemaining > 0)
                {
                    iDaysRemaining = -1;
                }
                strRN = registration.GetSerialNumber();
            }

            // Written to the user's Personal folder. FileMode.Create overwrites the previous copy
            // on every click.
            string strAddress = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PLRegistration.txt");
            using (FileStream stream = new FileStream(strAddress, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
            {
                using (StreamWriter write = new StreamWriter(stream))
                {
                    write.WriteLine(string.Format("PRO Landscape {0} Registration Information", Settings.MajorVersion));
                    // The send-by-email or web-form instructions are written only for copies that
                    // are not registered and have 15 or fewer days left, expired ones included.
                    if (iDaysRemaining != -1 && iDaysRemaining <= 15)
                    {
                        write.WriteLine("To complete registration of PRO Landscape please copy the information below and");
                        write.WriteLine("(a) Paste into an email and send to support@software-vendor.example, OR");
                        write.WriteLine("(b) Go to https://software-vendor.example/en/support/register/ and paste into the space provided.");
                        write.WriteLine("");
                        write.WriteLine("");
                        write.WriteLine("During normal business hours you will receive an email notification from PRO Landscape Support that your software has been registered.");
                        write.WriteLine("Launch PRO Landscape and the registration will be completed (a brief Internet connection is required to complete registration).");
                        write.WriteLine("");
                        write.WriteLine("");
                    }
                    write.WriteLine("User: " + Settings.RegisteredUser);
                    write.WriteLine("Company: " + Settings.Company);
                    write.WriteLine("Serial Number: " + Settings.SerialNumber);
                    write.WriteLine("Registration Number: " + strRN);
                    write.WriteLine("");
                    write.WriteLine("Computer System:");
                    write.WriteLine("");
                    if (!string.IsNullOrWhiteSpace(Settings.WindowsVersion))
                    {
                        write.WriteLine(Settings.WindowsVersion);
                    }
                    if (!string.IsNullOrWhiteSpace(Settings.WindowsSPVersion))
                    {
                        write.WriteLine(Settings.WindowsSPVersion);
                    }
                    if (Environment.Is64BitOperatingSystem)
                    {
                        write.WriteLine("64-Bit");
                    }
                    else
                    {
                        write.WriteLine("32-Bit");
                    }
                    if (!string.IsNullOrWhiteSpace(Settings.SystemManufacturer))
                    {
                        write.WriteLine(Settings.SystemManufacturer);
                    }
                    if (!string.IsNullOrWhiteSpace(Settings.SystemProductName))
                    {
                        write.WriteLine(Settings.SystemProductName);
                    }
                    if (!string.IsNullOrWhiteSpace(Settings.BaseBoardProduct))
                    {
                        write.WriteLine(Settings.BaseBoardProduct);
                    }
                    if (!string.IsNullOrWhiteSpace(Settings.ProcessorName))
                    {
                        write.WriteLine(Settings.ProcessorName);
                    }
                    if (!string.IsNullOrWhiteSpace(Settings.Identifier))
                    {
                        write.WriteLine(Settings.Identifier);
                    }
                    if (!string.IsNullOrWhiteSpace(Settings.SystemBiosVersion))
                    {
                        write.WriteLine(Settings.SystemBiosVersion);
                    }
                    if (!string.IsNullOrWhiteSpace(Settings.Language))
                    {
                        write.WriteLine(Settings.Language);
                    }
                    write.Flush();
                }
            }

            // Opens the finished text file with the shell's associated application, so the user
            // can copy the details out.
            Process.Start(strAddress);
        }

        private void OnWatchVideo(object sender, EventArgs e)
        {
            // Opens the tutorial video through the shell's file association.
            Process.Start(Path.Combine(Settings.TutorialPath, "Register.avi"));
        }
    }
}
