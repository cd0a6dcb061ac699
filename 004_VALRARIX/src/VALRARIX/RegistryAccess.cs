/*
 * Reads and writes program settings in the Windows registry and reads a few hardware and OS
 * description values. Every product key path ends in a version suffix built from the fixed
 * MajorVersion and MinorVersion, so all settings sit under a "26.0" subkey. Viewer settings go to
 * a Settings key under the current-user hive, while shared folders, connection strings and
 * registration fields go under the local-machine hive. Each accessor opens its key, reads or
 * writes one value and closes it again, so no registry handle is kept between calls. Most
 * accessors catch exceptions and fall back to a default, so callers usually get a string rather
 * than an error.
 */
using System;
using System.Data;
using System.Reflection;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using UnityEngine;

namespace VALRARIX
{
	/// <summary>
	/// Static holder with no shared state apart from the cached _networkTime; each property builds
	/// its key path afresh on every call.
	/// </summary>
	public static class RegistryAccess
	{

		/// <summary>
		/// Root for FirstRunValue; the DSI subkey is appended to it under the local-machine hive.
		/// </summary>
		private const string REGISTRY_FIRSTRUN = @"Software\GPL Ghostscript";
		/// <summary>
		/// Root for FirstRunValueBackup; the DPL subkey is appended to it under the local-machine
		/// hive.
		/// </summary>
		private const string REGISTRY_FIRSTRUN_BACKUP = @"Software\Clients";


		#region APPLICATION SETTINGS

		/// <summary>
		/// Returns a fixed 26, which becomes the first half of the version suffix in every
		/// versioned key path, so changing it moves every stored setting to a new location.
		/// </summary>
		public static int MajorVersion
		{
			get
			{
				#region get version
				Assembly assembly = Assembly.GetExecutingAssembly();
				FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
				#endregion
				return 26;
			}
		}

		/// <summary>
		/// Returns a fixed 0; with MajorVersion it yields the suffix "26.0".
		/// </summary>
		public static int MinorVersion
		{
			get
			{
				#region get version
				Assembly assembly = Assembly.GetExecutingAssembly();
				FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
				#endregion
				return 0;
			}
		}

		internal static string REGISTRY_LM_ROOT
		{
			get
			{
				string result = $@"Software\Nordetro\";
				// The result has the form Software\Nordetro\26.0. It depends on the fixed
				// MajorVersion and MinorVersion, so a change there moves every key below to a new
				// location.
				result += string.Concat(MajorVersion, ".", MinorVersion);
				return result;
			}
		}

		/// <summary>
		/// Planner root; its Environment subkey is read by LicenseKey, the SerialNumber getter and
		/// SupportFolder.
		/// </summary>
		internal static string REGISTRY_PROLANDSCAPEPLANNER
		{
			get
			{
				string result = $@"Software\Nordetro\Pro Landscape Planner\";
				result += string.Concat(MajorVersion, ".", MinorVersion);
				return result;
			}
		}

		/// <summary>
		/// Utility root; its Settings subkey under the local-machine hive holds the database,
		/// image, model and tutorial paths and the SQL connection strings.
		/// </summary>
		internal static string REGISTRY_UTILUSER_ROOT
		{
			get
			{
				string result = $@"Software\Nordetro\NordetroUtil\";
				result += string.Concat(MajorVersion, ".", MinorVersion);
				return result;
			}
		}

		/// <summary>
		/// Viewer root; its Settings subkey is opened under the current-user hive by the
		/// field-of-view, shadow, quality and cache properties.
		/// </summary>
		internal static string REGISTRY_3DEDITOR_ROOT
		{
			get
			{
				string result = $@"Software\Nordetro\3DEditor\";
				result += string.Concat(MajorVersion, ".", MinorVersion);
				return result;
			}
		}

		/// <summary>
		/// Product root whose Environment subkey holds UserName and FirmName and receives
		/// SerialNumber writes.
		/// </summary>
		internal static string REGISTRY_PROLANDSCAPE
		{
			get
			{
				string result = $@"Software\Nordetro\Pro Landscape\";
				result += string.Concat(MajorVersion, ".", MinorVersion);
				return result;
			}
		}

		/// <summary>
		/// Builds the same string as REGISTRY_PROLANDSCAPE through interpolation instead of
		/// concatenation, so the two always name the same key.
		/// </summary>
		internal static string REGISTRY_PREFERENCES
		{
			get { return $@"Software\Nordetro\Pro Landscape\{MajorVersion}.{MinorVersion}"; }
		}

		/// <summary>
		/// Produces exactly the same string as REGISTRY_LM_ROOT.
		/// </summary>
		internal static string REGISTRY_LM_ROOM
		{
			get
			{
				string result = $@"Software\Nordetro\";
				result += string.Concat(MajorVersion, ".", MinorVersion);
				return result;
			}
		}

		/// <summary>
		/// Kept as a string, not a number; the getter returns "45" when the key or value is missing
		/// or when opening or reading throws. The setter writes into the existing key, or creates
		/// the whole Settings path first when it is absent, and ignores any failure, so a lost
		/// write gives no signal.
		/// </summary>
		public static string FieldOfView
		{
			get
			{
				try
				{
					// Path.Combine joins root and subkey with a backslash, giving a path of the
					// form "...\26.0\Settings".
					RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), true);
					if (regkey != null)
					{
						// The default only applies when the value name is absent; ToString turns
						// any stored kind into text, so a DWORD of 60 comes back as "60".
						string a = regkey.GetValue("FieldOfView", "45").ToString();
						regkey.Close();
						return a;
					}

					return "45";
				}
				catch (Exception)
				{
					return "45";
				}
			}
			set
			{
				try
				{
					RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), true);
					if (regkey != null)
					{
						// SetValue with a string argument stores it as REG_SZ, matching the
						// explicit kind used in the create branch; a null value throws inside
						// SetValue and the catch leaves the registry unchanged.
						regkey.SetValue("FieldOfView", value);
						regkey.Close();
					}
					else
					{
						// CreateSubKey builds any missing parents along the path, so this works on
						// a first run before any viewer setting exists.
						regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), RegistryKeyPermissionCheck.ReadWriteSubTree);
						if (regkey != null) {
							regkey.SetValue("FieldOfView", value, RegistryValueKind.String);
							regkey.Close();
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Same read and write pattern as FieldOfView, with "200" as the fallback text for a
		/// missing key, a missing value or any error.
		/// </summary>
		public static string ShadowDistance
		{
			get
			{
				try
				{
					RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), true);
					if (regkey != null)
					{
						string a = regkey.GetValue("ShadowDistance", "200").ToString();
						regkey.Close();
						return a;
					}

					return "200";
				}
				catch (Exception)
				{
					return "200";
				}
			}
			set
			{
				try
				{
					RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), true);
					if (regkey != null)
					{
						regkey.SetValue("ShadowDistance", value);
						regkey.Close();
					}
					else
					{
						regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), RegistryKeyPermissionCheck.ReadWriteSubTree);
						if (regkey != null)
						{
							regkey.SetValue("ShadowDistance", value, RegistryValueKind.String);
							regkey.Close();
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Same pattern as FieldOfView with "2" as the fallback; callers receive text and must
		/// parse it themselves.
		/// </summary>
		public static string ShadowType
		{
			get
			{
				try
				{
					RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), true);
					if (regkey != null)
					{
						string a = regkey.GetValue("ShadowType", "2").ToString();
						regkey.Close();
						return a;
					}

					return "2";
				}
				catch (Exception)
				{
					return "2";
				}
			}
			set
			{
				try
				{
					RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), true);
					if (regkey != null)
					{
						regkey.SetValue("ShadowType", value);
						regkey.Close();
					}
					else
					{
						regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), RegistryKeyPermissionCheck.ReadWriteSubTree);
						if (regkey != null)
						{
							regkey.SetValue("ShadowType", value, RegistryValueKind.String);
							regkey.Close();
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Same pattern as FieldOfView with "2" as the fallback for a missing key, a missing value
		/// or a failed read.
		/// </summary>
		public static string QualityLevel
		{
			get
			{
				try
				{
					RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), true);
					if (regkey != null)
					{
						string a = regkey.GetValue("QualityLevel", "2").ToString();
						regkey.Close();
						return a;
					}

					return "2";
				}
				catch (Exception)
				{
					return "2";
				}
			}
			set
			{
				try
				{
					RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), true);
					if (regkey != null)
					{
						regkey.SetValue("QualityLevel", value);
						regkey.Close();
					}
					else
					{
						regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), RegistryKeyPermissionCheck.ReadWriteSubTree);
						if (regkey != null)
						{
							regkey.SetValue("QualityLevel", value, RegistryValueKind.String);
							regkey.Close();
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Same pattern as FieldOfView with "2" as the fallback.
		/// </summary>
		public static string ShadowResolution
		{
			get
			{
				try
				{
					RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), true);
					if (regkey != null)
					{
						string a = regkey.GetValue("ShadowResolution", "2").ToString();
						regkey.Close();
						return a;
					}

					return "2";
				}
				catch (Exception)
				{
					return "2";
				}
			}
			set
			{
				try
				{
					RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), true);
					if (regkey != null)
					{
						regkey.SetValue("ShadowResolution", value);
						regkey.Close();
					}
					else
					{
						regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), RegistryKeyPermissionCheck.ReadWriteSubTree);
						if (regkey != null)
						{
							regkey.SetValue("ShadowResolution", value, RegistryValueKind.String);
							regkey.Close();
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Returns an empty string when nothing is stored or on error; unlike DatabasePath, no
		/// trailing separator is added on read or write.
		/// </summary>
		public static string CacheFolder
		{
			get
			{
				try
				{
					RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), true);
					if (regkey != null)
					{
						String a = regkey.GetValue("CacheFolder", string.Empty).ToString();
						regkey.Close();
						return a;
					}

					return string.Empty;
				}
				catch (Exception)
				{
					return string.Empty;
				}
			}
			set
			{
				try
				{
					RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), true);
					if (regkey != null)
					{
						regkey.SetValue("CacheFolder", value);
						regkey.Close();
					}
					else
					{
						regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Path.Combine(REGISTRY_3DEDITOR_ROOT, "Settings"), RegistryKeyPermissionCheck.ReadWriteSubTree);
						if (regkey != null)
						{
							regkey.SetValue("CacheFolder", value, RegistryValueKind.String);
							regkey.Close();
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// The getter first tries the stored value under the utility Settings key in the
		/// local-machine hive. A non-blank value gets a trailing backslash and is returned, so
		/// "D:\Data" becomes "D:\Data\" while "D:\Data/" is left as is. A blank or whitespace
		/// value, or a missing key, falls through to a computed default, which is then written
		/// back.
		/// </summary>
		public static string DatabasePath
		{
			get
			{
				string result = string.Empty;

				string pathsettings = Path.Combine(REGISTRY_UTILUSER_ROOT, "Settings");

				//Use the new location
				RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings);
				if (regkey != null)
				{
					result = regkey.GetValue("DatabasePath", string.Empty).ToString();
					if (!string.IsNullOrWhiteSpace(result) && !result.EndsWith(@"\") && !result.EndsWith("/"))
					{
						result = result + @"\";
					}
					regkey.Close();
					if (!string.IsNullOrWhiteSpace(result))
					{
						return result;
					}
				}

				//Legacy support
				//Check against the OS version
				if (Environment.OSVersion.Version.Major >= 6)
				{
					result = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"PRO Landscape\Reports");
				}
				else
				{
					result = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"Nordetro\PRO Landscape\Reports");
				}
				//Save it in the new location
				try
				{
					regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(System.IO.Path.Combine(REGISTRY_UTILUSER_ROOT, "Settings"), true);
					if (regkey != null)
					{
						regkey.SetValue("DatabasePath", result, RegistryValueKind.String);
						regkey.Close();
					}
					else
					{
						regkey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(System.IO.Path.Combine(REGISTRY_UTILUSER_ROOT, "Settings"), RegistryKeyPermissionCheck.ReadWriteSubTree);
						if (regkey != null)
						{
							regkey.SetValue("DatabasePath", result, RegistryValueKind.String);
							regkey.Close();
						}
					}
				}
				catch (Exception)
				{
				}

				// The Path.Combine result has no trailing separator, so one is added here to match
				// the form returned by the first branch.
				if (!result.EndsWith(@"\") && !result.EndsWith("/"))
				{
					result = result + @"\";
				}

				return result;
			}
			// Unlike the viewer setters, nothing here is caught, so a failure to open, create or
			// write the key under the local-machine hive reaches the caller.
			set
			{
				string pathsettings = Path.Combine(REGISTRY_UTILUSER_ROOT, "Settings");
				RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings, true);
				if (regkey != null)
				{
					//Make sure it ends with a \
					string val = value;
					// Normalizes to a trailing separator so the stored form matches what the
					// getter returns, e.g. "C:\Db" is stored as "C:\Db\".
					if (!val.EndsWith(@"\") && !val.EndsWith("/"))
					{
						val = val + @"\";
					}
					regkey.SetValue("DatabasePath", val, RegistryValueKind.String);
					regkey.Close();
				}
				else
				{
					regkey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(pathsettings, RegistryKeyPermissionCheck.ReadWriteSubTree);
					if (regkey != null)
					{
						//Make sure it ends with a \
						string val = value;
						if (!val.EndsWith(@"\") && !val.EndsWith("/"))
						{
							val = val + @"\";
						}
						regkey.SetValue("DatabasePath", val, RegistryValueKind.String);
						regkey.Close();
					}
				}
			}
		}



		/// <summary>
		/// SQL Connection string to our database
		/// </summary>
		public static String ObjectDatabaseConnectionString
		{
			// Returns a fixed string for the SQLEXPRESS named instance on the local machine with
			// Windows authentication; no registry lookup is involved.
			get
			{
				return @"Server=localhost\SQLEXPRESS;Database=PROLandscape;Trusted_Connection=True;";
			}

		}

		/// <summary>
		/// Checks Unity's SystemInfo.deviceModel for the literal substring; String.Contains
		/// compares case-sensitively, so a model string in another case would not match.
		/// </summary>
		public static bool IsRunningOnParallels()
		{
			return SystemInfo.deviceModel.Contains("Parallels");
		}

		/// <summary>
		/// Reads the Server value of a per-user ODBC data source entry, opened read-only; returns
		/// an empty string when the entry or value is missing or on error.
		/// </summary>
		public static String GetNordetroSQLString
		{
			get
			{
				try
				{
					RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\ODBC\ODBC.INI\NordetroSQL", false);
					if (regkey != null)
					{
						String a = regkey.GetValue("Server", "").ToString();
						regkey.Close();
						return a;
					}

					return string.Empty;
				}
				catch (Exception)
				{
					return String.Empty;
				}
			}
		}

		/// <summary>
		/// Read-only lookup under the utility Settings key; a missing key, a missing value or an
		/// exception all give an empty string.
		/// </summary>
		public static String SqlConnectionString3DEditor
		{
			get
			{
				string result = string.Empty;
				try
				{
					string pathsettings = Path.Combine(REGISTRY_UTILUSER_ROOT, "Settings");
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings);
					if (regkey != null)
					{
						result = regkey.GetValue("SqlConnectionString3DEditor", result).ToString();
						regkey.Close();
					}
				}
				catch (Exception)
				{
					result = string.Empty;
				}
				return result;

			}
		}

		/// <summary>
		/// The built-in string, with a 5 second connect timeout, is used when the key exists
		/// without the value or when the key is missing. A stored value replaces it. On an
		/// exception the result is empty rather than the built-in string, so callers must handle
		/// "".
		/// </summary>
		public static String SqlServerMasterConnectionString
		{
			get
			{
				string result = "";
				result = @"Server=localhost\SQLEXPRESS;Database=PROLandscape;Trusted_Connection=True;Integrated Security=True;Connect Timeout=5;";
				try
				{
					string pathsettings = Path.Combine(REGISTRY_UTILUSER_ROOT, "Settings");
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings);
					if (regkey != null)
					{
						result = regkey.GetValue("SqlServerMasterConnectionString", result).ToString();
						regkey.Close();
					}
				}
				catch (Exception)
				{
					result = string.Empty;
				}
				return result;

			}
		}

		/// <summary>
		/// Defaults to the Images folder under the shared documents folder, is overridden by a
		/// stored value, and becomes empty on an exception. The setter stores the text as REG_SZ
		/// without adding a separator and creates the key when it is absent.
		/// </summary>
		public static string ImagePath
		{
			get
			{
				string result = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"PRO Landscape\Images");
				try
				{
					string pathsettings = Path.Combine(REGISTRY_UTILUSER_ROOT, "Settings");
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings);
					if (regkey != null)
					{
						result = regkey.GetValue("ImagePath", result).ToString();
						regkey.Close();
					}
				}
				catch (Exception)
				{
					result = string.Empty;
				}
				return result;

			}
			set
			{
				try
				{
					string pathsettings = Path.Combine(REGISTRY_UTILUSER_ROOT, "Settings");
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings, true);
					if (regkey != null)
					{
						regkey.SetValue("ImagePath", value, RegistryValueKind.String);
						regkey.Close();
					}
					else
					{
						regkey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(pathsettings, RegistryKeyPermissionCheck.ReadWriteSubTree);
						if (regkey != null)
						{
							regkey.SetValue("ImagePath", value, RegistryValueKind.String);
							regkey.Close();
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Same shape as ImagePath but uses the value name "3DModelPath" and the Images\3D
		/// subfolder as the default.
		/// </summary>
		public static string Get3DModelPath
		{
			get
			{
				string result = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"PRO Landscape\Images\3D");
				try
				{
					string pathsettings = Path.Combine(REGISTRY_UTILUSER_ROOT, "Settings");
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings);
					if (regkey != null)
					{
						result = regkey.GetValue("3DModelPath", result).ToString();
						regkey.Close();
					}
				}
				catch (Exception)
				{
					result = string.Empty;
				}
				return result;
			}
			set
			{
				try
				{
					string pathsettings = Path.Combine(REGISTRY_UTILUSER_ROOT, "Settings");
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings, true);
					if (regkey != null)
					{
						regkey.SetValue("3DModelPath", value, RegistryValueKind.String);
						regkey.Close();
					}
					else
					{
						regkey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(pathsettings, RegistryKeyPermissionCheck.ReadWriteSubTree);
						if (regkey != null)
						{
							regkey.SetValue("3DModelPath", value, RegistryValueKind.String);
							regkey.Close();
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}

		#endregion

		#region REGISTRATION SETTINGS

		/// <summary>
		/// Reads UserName from the product Environment key in the local-machine hive. The setter
		/// writes only when that key already exists and never creates it, unlike the Settings
		/// setters, so on a machine without the key the set does nothing.
		/// </summary>
		public static String RegisteredUser
		{
			get
			{
				try
				{
					string pathsettings = Path.Combine(REGISTRY_PROLANDSCAPE, "Environment");
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings);
					if (regkey != null)
					{
						String a = regkey.GetValue("UserName", string.Empty).ToString();
						regkey.Close();
						return a;
					}

					return string.Empty;
				}
				catch (Exception)
				{
					return string.Empty;
				}
			}
			set
			{
				try
				{
					string pathsettings = Path.Combine(REGISTRY_PROLANDSCAPE, "Environment");
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings, true);
					if (regkey != null)
					{
						regkey.SetValue("UserName", value);
						regkey.Close();
					}
				}
				catch (Exception)
				{
				}
			}
		}

		public static String LicenseKey
		{
			// Reads LicenseKey from the planner Environment key; a missing key, a missing value or
			// an exception gives an empty string.
			get
			{
				try
				{
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Path.Combine(REGISTRY_PROLANDSCAPEPLANNER, "Environment"));
					if (regkey != null)
					{
						String a = regkey.GetValue("LicenseKey", string.Empty).ToString();
						regkey.Close();
						return a;
					}

					return string.Empty;
				}
				catch (Exception)
				{
					return string.Empty;
				}
			}
			set
			{
			}
		}

		public static String SerialNumber
		{
			// Reads SerialNumber from the planner Environment key, giving an empty string when the
			// key or value is missing or on error.
			get
			{
				try
				{
					string pathsettings = Path.Combine(REGISTRY_PROLANDSCAPEPLANNER, "Environment");
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings);
					if (regkey != null)
					{
						String a = regkey.GetValue("SerialNumber", string.Empty).ToString();
						regkey.Close();
						return a;
					}

					return string.Empty;
				}
				catch (Exception)
				{
					return string.Empty;
				}
			}
			set
			{
				try
				{
					string pathsettings = Path.Combine(REGISTRY_PROLANDSCAPE, "Environment");
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings, true);
					if (regkey != null)
					{
						regkey.SetValue("SerialNumber", value);
						regkey.Close();
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Stored under the value name "FirmName". Like RegisteredUser, the setter needs the
		/// Environment key to exist already and ignores errors.
		/// </summary>
		public static string Company
		{
			get
			{
				try
				{
					string pathsettings = Path.Combine(REGISTRY_PROLANDSCAPE, "Environment");
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings);
					if (regkey != null)
					{
						String a = regkey.GetValue("FirmName", string.Empty).ToString();
						regkey.Close();
						return a;
					}

					return string.Empty;
				}
				catch (Exception)
				{
					return string.Empty;
				}
			}
			set
			{
				try
				{
					string pathsettings = Path.Combine(REGISTRY_PROLANDSCAPE, "Environment");
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings, true);
					if (regkey != null)
					{
						regkey.SetValue("FirmName", value);
						regkey.Close();
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Opens the DPL subkey and scans its value names from last to first, in the order
		/// GetValueNames enumerates them. It returns the text of the first non-blank value found,
		/// e.g. names A and B with B blank and A holding "x" give "x". It is empty when the key is
		/// missing or every value is blank. There is no try block, so registry exceptions reach the
		/// caller.
		/// </summary>
		public static String FirstRunValueBackup
		{
			get
			{
				RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Path.Combine(REGISTRY_FIRSTRUN_BACKUP, "DPL"));
				if (regkey != null)
				{
					string[] names = regkey.GetValueNames();
					for (int i = names.Length - 1; i >= 0; i--)
					{
						String value = regkey.GetValue(names[i], "").ToString();
						if (!String.IsNullOrWhiteSpace(value))
						{
							regkey.Close();
							return value;
						}
					}
					regkey.Close();
				}
				return string.Empty;
			}
			set
			{
				// Writes the value named Init5 only when the DPL subkey already exists; it is
				// never created here.
				RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Path.Combine(REGISTRY_FIRSTRUN_BACKUP, "DPL"), true);
				if (regkey != null)
				{
					regkey.GetValueNames();
					regkey.SetValue("Init5", value);
					regkey.Close();
				}
			}
		}

		/// <summary>
		/// Same reverse scan as FirstRunValueBackup, applied to the DSI subkey. The setter writes
		/// the value named Start5 only when that subkey exists and swallows any exception.
		/// </summary>
		public static String FirstRunValue
		{
			get
			{
				RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Path.Combine(REGISTRY_FIRSTRUN, "DSI"));
				if (regkey != null)
				{
					string[] names = regkey.GetValueNames();
					for (int i = names.Length - 1; i >= 0; i--)
					{
						String value = regkey.GetValue(names[i], "").ToString();
						if (!String.IsNullOrWhiteSpace(value))
						{
							regkey.Close();
							return value;
						}
					}
					regkey.Close();
				}
				return string.Empty;
			}
			set
			{
				try
				{
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Path.Combine(REGISTRY_FIRSTRUN, "DSI"), true);
					if (regkey != null)
					{
						regkey.SetValue("Start5", value);
						regkey.Close();
					}
				}
				catch (Exception ex)
				{
					int exceptionID = ex.HResult;
				}
			}
		}
		#endregion

		#region PC IDENTIFICATION

		/// <summary>
		/// Reads the name string of the first processor's description key; it returns an empty
		/// string when the key is missing or has no such value.
		/// </summary>
		public static string ProcessorName
		{
			get
			{
				String result = string.Empty;
				RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0");
				if (regkey != null)
				{
					result = regkey.GetValue("ProcessorNameString", "").ToString();
				}
				return result;
			}
		}

		/// <summary>
		/// Registry paths are matched case-insensitively, so the lower-case path opens the usual
		/// CurrentVersion key; ProductName is empty when absent.
		/// </summary>
		public static string WindowsVersion
		{
			get
			{
				String result = string.Empty;
				RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"software\Microsoft\Windows NT\CurrentVersion");
				if (regkey != null)
				{
					result = regkey.GetValue("ProductName", "").ToString();
				}
				return result;
			}
		}


		/// <summary>
		/// DateTime.MinValue marks that no time has been captured yet.
		/// </summary>
		private static DateTime _networkTime = DateTime.MinValue;

		/// <summary>
		/// The first access stores the local clock time; every later access returns that same value
		/// for the rest of the process.
		/// </summary>
		public static DateTime NetworkTime
		{
			get
			{
				if (_networkTime == DateTime.MinValue)
				{
					_networkTime = DateTime.Now;
				}
				return _networkTime;
			}
		}

		public static void DisplayRegistrationInfo()
		{
		}


		/// <summary>
		/// Reads CSDVersion from the same CurrentVersion key; it is empty when the system reports
		/// no such value.
		/// </summary>
		public static string WindowsSPVersion
		{
			get
			{
				String result = string.Empty;
				RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"software\Microsoft\Windows NT\CurrentVersion");
				if (regkey != null)
				{
					result = regkey.GetValue("CSDVersion", "").ToString();
				}
				return result;
			}
		}

		/// <summary>
		/// Reads from the firmware description key under HARDWARE; it is empty when the key or
		/// value is missing.
		/// </summary>
		public static string SystemProductName
		{
			get
			{
				String result = string.Empty;
				RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"hardware\description\System\BIOS");
				if (regkey != null)
				{
					result = regkey.GetValue("SystemProductName", "").ToString();
				}
				return result;
			}
		}

		/// <summary>
		/// Same firmware description key as SystemProductName, reading SystemManufacturer.
		/// </summary>
		public static string SystemManufacturer
		{
			get
			{
				String result = string.Empty;
				RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"hardware\description\System\BIOS");
				if (regkey != null)
				{
					result = regkey.GetValue("SystemManufacturer", "").ToString();
				}
				return result;
			}
		}

		/// <summary>
		/// The value is a multi-string, which GetValue returns as string[]. The parts are joined
		/// with " : " and the flag suppresses the separator before the first part, so ["A","B","C"]
		/// gives "A : B : C".
		/// </summary>
		public static string SystemBiosVersion
		{
			get
			{
				String result = string.Empty;
				RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"HARDWARE\DESCRIPTION\System");
				if (regkey != null)
				{
					string[] values = (string[])regkey.GetValue("SystemBiosVersion", "");
					bool firstcomma = true;
					foreach (string value in values)
					{
						if (firstcomma)
						{
							firstcomma = false;
						}
						else
						{
							result += " : ";
						}
						result += value;
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Reads BaseBoardProduct from the firmware description key, giving an empty string when it
		/// is missing.
		/// </summary>
		public static string BaseBoardProduct
		{
			get
			{
				String result = string.Empty;
				RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"hardware\description\System\BIOS");
				if (regkey != null)
				{
					result = regkey.GetValue("BaseBoardProduct", "").ToString();
				}
				return result;
			}
		}

		/// <summary>
		/// Reads Language directly from the versioned root in the local-machine hive, not from a
		/// Settings or Environment subkey.
		/// </summary>
		public static string Language
		{
			get
			{
				String result = string.Empty;
				RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(REGISTRY_LM_ROOT);
				if (regkey != null)
				{
					result = regkey.GetValue("Language", "").ToString();
				}
				return result;
			}
		}

		/// <summary>
		/// Returns the first processor's Identifier text, or an empty string when the key is
		/// missing.
		/// </summary>
		public static string Identifier
		{
			get
			{
				String result = string.Empty;
				RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0");
				if (regkey != null)
				{
					result = regkey.GetValue("Identifier", "").ToString();
				}
				return result;
			}
		}

		/// <summary>
		/// Starts from a fixed default folder, which a stored PathSupport value under the planner
		/// Environment key replaces. Any exception returns an empty string with no separator;
		/// otherwise a trailing backslash is added, so the default becomes "...\Support\".
		/// </summary>
		public static string SupportFolder
		{
			get
			{
				string result = @"C:\Program Files (x86)\Nordetro\PRO Landscape\Support";
				try
				{
					string pathsettings = Path.Combine(REGISTRY_PROLANDSCAPEPLANNER, "Environment");
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings);
					if (regkey != null)
					{
						result = regkey.GetValue("PathSupport", result).ToString();
						regkey.Close();
					}
				}
				catch (Exception)
				{
					return string.Empty;
				}
				if (!result.EndsWith(@"\") && !result.EndsWith("/"))
				{
					result = result + @"\";
				}
				return result;
			}
		}

		/// <summary>
		/// Blank stays blank with no separator added, so callers can tell that no tutorial path is
		/// set; a non-blank value gets a trailing backslash. The setter applies the same
		/// normalization before writing. A null value throws at EndsWith inside the try, so nothing
		/// is stored.
		/// </summary>
		public static string TutorialPath
		{
			get
			{
				string result = string.Empty;
				try
				{
					string pathsettings = Path.Combine(REGISTRY_UTILUSER_ROOT, "Settings");
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings);
					if (regkey != null)
					{
						result = regkey.GetValue("TutorialPath", string.Empty).ToString();
						if (!string.IsNullOrWhiteSpace(result) && !result.EndsWith(@"\") && !result.EndsWith("/"))
						{
							result = result + @"\";
						}
						regkey.Close();
					}
				}
				catch (Exception)
				{
					result = string.Empty;
				}
				return result;
			}
			set
			{
				try
				{
					string pathsettings = Path.Combine(REGISTRY_UTILUSER_ROOT, "Settings");
					RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pathsettings, true);
					if (regkey != null)
					{
						String val = value;
						if (!val.EndsWith(@"\") && !val.EndsWith("/"))
						{
							val = val + @"\";
						}
						regkey.SetValue("TutorialPath", val, RegistryValueKind.String);
						regkey.Close();
					}
					else
					{
						regkey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(pathsettings, RegistryKeyPermissionCheck.ReadWriteSubTree);
						if (regkey != null)
						{
							String val = value;
							if (!val.EndsWith(@"\") && !val.EndsWith("/"))
							{
								val = val + @"\";
							}
							regkey.SetValue("TutorialPath", val, RegistryValueKind.String);
							regkey.Close();
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}
		#endregion

	}
}
