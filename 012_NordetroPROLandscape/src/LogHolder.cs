/*
 * Wraps a Serilog logger behind a static on/off switch. Initialize(bool) stores the switch and,
 * when it is on, builds a daily-rolling file logger under the local application data folder at the
 * level chosen by Settings.logLevel. The wrapper methods forward to Logger only while the switch
 * is on. The two string helpers format exceptions and arrays for log messages.
 */
using System;
using System.IO;
using System.Text;
using Serilog;

namespace Nordetro.PROLandscape
{
    public static class LogHolder
    {
        /// <summary>
        /// False until Initialize(bool) sets it; every wrapper checks it, so nothing is written
        /// before that call.
        /// </summary>
        private static bool isLoggingEnabled;
        /// <summary>
        /// Starts as whatever Log.Logger holds when the class is first used, and is replaced after
        /// the file logger is configured.
        /// </summary>
        public static ILogger Logger = Log.Logger;

        private const string OutputTemplate = "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}";

        /// <summary>
        /// Levels 0-3 map to Error, Warning, Information and Verbose minimums; any other value
        /// keeps the existing Log.Logger, which Logger then copies.
        /// </summary>
        internal static void Initialize()
        {
            if (isLoggingEnabled)
            {
                string localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                Directory.CreateDirectory(Path.Combine(localAppData, "ProLandscape"));
                string logPath = Path.Combine(localAppData, "ProLandscape//Proposal.log");

                switch (Settings.logLevel)
                {
                    case 0:
                        Log.Logger = CreateFileLogger(new LoggerConfiguration().MinimumLevel.Error(), logPath);
                        break;
                    case 1:
                        Log.Logger = CreateFileLogger(new LoggerConfiguration().MinimumLevel.Warning(), logPath);
                        break;
                    case 2:
                        Log.Logger = CreateFileLogger(new LoggerConfiguration().MinimumLevel.Information(), logPath);
                        break;
                    case 3:
                        Log.Logger = CreateFileLogger(new LoggerConfiguration().MinimumLevel.Verbose(), logPath);
                        break;
                }

                Logger = Log.Logger;
            }
        }

        private static ILogger CreateFileLogger(LoggerConfiguration configuration, string logPath)
        {
            // Limits each file to 1073741824 bytes (1 GiB), starts a new file each day and keeps
            // 31 files.
            return configuration.WriteTo.File(
                logPath,
                outputTemplate: OutputTemplate,
                fileSizeLimitBytes: 1073741824L,
                rollingInterval: RollingInterval.Day,
                retainedFileCountLimit: 31).CreateLogger();
        }

        /// <summary>
        /// Passing false only turns the wrappers off; Logger stays as it was.
        /// </summary>
        public static void Initialize(bool loggingEnabled)
        {
            isLoggingEnabled = loggingEnabled;
            if (loggingEnabled)
            {
                Initialize();
            }
        }

        public static void Information(string message)
        {
            if (isLoggingEnabled)
            {
                Logger.Information(message);
            }
        }

        public static void Warning(Exception error, string message)
        {
            if (isLoggingEnabled)
            {
                Logger.Warning(error, message);
            }
        }

        public static void Error(Exception error, string message)
        {
            if (isLoggingEnabled)
            {
                Logger.Error(error, message);
            }
        }

        public static void Verbose(string message)
        {
            if (isLoggingEnabled)
            {
                Logger.Verbose(message);
            }
        }

        /// <summary>
        /// Joins the message chain with ": ", outer message first, so "A" wrapping "B" gives "A:
        /// B".
        /// </summary>
        public static string BuildError(Exception error)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(error.Message);
            if (error.InnerException != null)
            {
                builder.Append(": " + BuildError(error.InnerException));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Wraps each item in double quotes and separates the items with a comma and a space; an
        /// empty array gives an empty string.
        /// </summary>
        public static string FlattenArray(string[] message)
        {
            StringBuilder builder = new StringBuilder();
            bool first = true;
            foreach (string item in message)
            {
                if (!first)
                {
                    builder.Append(", \"" + item + "\"");
                }
                else
                {
                    builder.Append("\"" + item + "\"");
                    first = false;
                }
            }
            return builder.ToString();
        }
    }
}
