/*
 * Turns service results into either a returned value or a thrown exception, and shows caught
 * exceptions in message boxes. Both Process overloads check a result in a fixed order: failure
 * first, then a Warning code, then an Information code. Each of these cases builds a message from
 * a localized header and the result's reasons, then throws an error, warning or info exception.
 * DisplayException later maps those three exception types back to a matching header, dialog title
 * and icon.
 */
using System;
using System.Windows.Forms;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.Properties;

namespace Nordetro.PROLandscape.Exceptions
{
    public static class ServiceHandler
    {
        /// <summary>
        /// Convience method for firing <see cref="NordetroErrorException" /> exceptions if the service was not successful.
        /// </summary>
        /// <typeparam name="T">The type of elements to be returned.</typeparam>
        /// <param name="result">Result of the service.</param>
        public static T Process<T>(IServiceResult<T> result)
        {
            // A failed result throws an error exception whatever its Code is, because failure is
            // checked before Warning or Information.
            if (!result.Success)
            {
                // The header is followed by a line break, and each reason then starts on a new
                // line. With reasons "A" and "B", this gives the header, an empty line, "A", then
                // "B". With no reasons, only the header and one line break remain.
                string stringBuilder = ErrorStrings.Error_ServiceError + "\r\n";
                foreach (string reason in result.Reasons)
                {
                    stringBuilder += "\r\n" + reason;
                }

                throw new NordetroErrorException(stringBuilder);
            }

            // Even a successful result with a Warning or Information code throws, so a caller that
            // wants to go on must catch that exception.
            if (result.Code == ResultCode.Warning)
            {
                string stringBuilder = ErrorStrings.Error_ServiceError + "\r\n";
                foreach (string reason in result.Reasons)
                {
                    stringBuilder += "\r\n" + reason;
                }

                throw new NordetroWarningException(stringBuilder);
            }

            if (result.Code == ResultCode.Information)
            {
                string stringBuilder = ErrorStrings.Error_ServiceError + "\r\n";
                foreach (string reason in result.Reasons)
                {
                    stringBuilder += "\r\n" + reason;
                }

                throw new NordetroInfoException(stringBuilder);
            }

            // Reached only for a successful result whose code is neither Warning nor Information.
            return result.Result;
        }



        /// <summary>
        /// Convience method for firing <see cref="NordetroErrorException" /> exceptions if the service was not successful.
        /// </summary>
        /// <param name="result">Result of the service.</param>
        public static void Process(IServiceResult result)
        {
            // Uses the same checks in the same order as the generic overload, but has nothing to
            // return when no exception is thrown.
            if (!result.Success)
            {
                string stringBuilder = ErrorStrings.Error_ServiceError + "\r\n";
                foreach (string reason in result.Reasons)
                {
                    stringBuilder += "\r\n" + reason;
                }

                throw new NordetroErrorException(stringBuilder);
            }

            if (result.Code == ResultCode.Warning)
            {
                string stringBuilder = ErrorStrings.Error_ServiceError + "\r\n";
                foreach (string reason in result.Reasons)
                {
                    stringBuilder += "\r\n" + reason;
                }

                throw new NordetroWarningException(stringBuilder);
            }

            if (result.Code == ResultCode.Information)
            {
                string stringBuilder = ErrorStrings.Error_ServiceError + "\r\n";
                foreach (string reason in result.Reasons)
                {
                    stringBuilder += "\r\n" + reason;
                }

                throw new NordetroInfoException(stringBuilder);
            }
        }



        /// <summary>
        /// Displays the exception.
        /// </summary>
        /// <param name="error">The error to display.</param>
        public static void DisplayException(Exception error)
        {
            string displayStr = string.Empty;
            // Compares exact runtime types, so subclasses of these exceptions get the error
            // header. Info exceptions share the warning header.
            if (error.GetType() == typeof(NordetroWarningException))
            {
                displayStr = ErrorStrings.Warning_ServiceWarning + "\r\n";
            }
            else if (error.GetType() == typeof(NordetroInfoException))
            {
                displayStr = ErrorStrings.Warning_ServiceWarning + "\r\n";
            }
            else
            {
                displayStr = ErrorStrings.Error_ServiceError + "\r\n";
            }

            displayStr += error.Message;
            // Adds the message of every nested inner exception, each on its own line, and leaves
            // error pointing at the innermost exception.
            while (error.InnerException != null)
            {
                error = error.InnerException;
                displayStr += "\r\n" + error.Message;
            }

            // Because error was reassigned in the loop, the title and icon follow the innermost
            // exception's type, not the outer one's.
            if (error.GetType() == typeof(NordetroWarningException))
            {
                MessageBox.Show(displayStr, ErrorStrings.Title_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (error.GetType() == typeof(NordetroInfoException))
            {
                MessageBox.Show(displayStr, ErrorStrings.Title_Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(displayStr, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
