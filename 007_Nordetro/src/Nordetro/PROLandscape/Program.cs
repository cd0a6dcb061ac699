using System;
using System.Windows.Forms;

namespace Nordetro.PROLandscape
{
	/// <summary>
	/// Starts PRO Landscape: logging, the registration/trial check, then the main window.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// .NET shows this dialog for an error a handler leaves unhandled and goes on, or ends
			// on Quit; Mono would end the program instead.
			Application.ThreadException += (s, e) =>
			{
				if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort)
				{
					Application.Exit();
				}
			};

			LogHolder.Initialize(Settings.loggingEnabled);
			LogHolder.Information("Program.Main(" + LogHolder.FlattenArray(args) + ")");

			// The report layouts store their connection strings encrypted, which the FastReport stand-in can't read,
			// so it opens the database the connection is named after for them.
			FastReport.Data.OdbcDataConnection.UnreadableStringFallback = database => database == "Object" ? Settings.ObjectDatabaseConnectionString
				: database == "Greenhouse" ? Settings.GreenhouseDatabaseConnectionString : Settings.QuoteDatabaseConnectionString;

			if (CheckRegistration())
			{
				Application.Run(new MainForm(args));
			}

			LogHolder.Information("Program.Main: Done");
		}

		/// <summary>
		/// True for a registered copy, a copy in its trial, or one that its registration file
		/// lets run. Otherwise the registration dialog tells the user and the program ends.
		/// </summary>
		private static bool CheckRegistration()
		{
			using (Registration registration = new Registration())
			{
				if (registration.CheckSiteDays())
				{
					return true;
				}

				int days = 0;
				bool inTrial = registration.GetSiteDays(ref days) > 0;
				if (registration.GetRegistrationFile(inTrial))
				{
					return true;
				}
			}

			Settings.DisplayRegistrationInfo();
			return false;
		}
	}
}
