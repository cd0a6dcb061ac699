using Microsoft.Win32;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using UnityEngine;

namespace VALRARIX
{
    /// <summary>
    /// This class helps select the correct port number for a connection to
    /// an SQL Server instance when port number may be dynamically assigned.
    ///
    /// Note that if the port number is fixed, this class is no longer needed.
    /// </summary>
    public static class SqlConnectionUtil
    {

        #region constants

        /// <summary>
        /// Root of the SQL Server registry tree; the paths below are written out in full instead of
        /// being built from this value.
        /// </summary>
        private const string REG_SQL_SERVER = @"SOFTWARE\Microsoft\Microsoft SQL Server\";

        /// <summary>
        /// The registry key path that lists the SQL server instances on the computer.
        /// </summary>
        private const string REG_SQL_INSTANCE_NAMES = @"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL";

        /// <summary>
        /// The registry key path that specifies various configuration information
        /// of an SQL server instance.
        /// </summary>
        private const string REG_SQL_INSTANCE_VERSION = @"SOFTWARE\Microsoft\Microsoft SQL Server\{0}\MSSQLServer\CurrentVersion";

        /// <summary>
        /// The registry key path that specifies the TCP/IP protocol configuration of
        /// an SQL server instance.
        /// </summary>
        private const string REG_SQL_INSTANCE_TCPIP = @"SOFTWARE\Microsoft\Microsoft SQL Server\{0}\MSSQLServer\SuperSocketNetLib\Tcp\IPAll";

        #endregion constants

        /// <summary>
        /// loop through the ports in the registry for the instance in the connection string
        /// </summary>
        /// <param name="connectionString">a connection string that lacks a port number</param>
        /// <returns></returns>
        public static string CreateConnectionStringWithPort(string connectionString)
        {
            // 1. Parse connectionString to determine the instance name of SQL server
            string desiredInstanceName = GetInstanceName(connectionString);

            // Stays empty when no registered instance matches or no port is found, so callers
            // receive "" rather than an exception.
            string returnString = "";

            // 2. Figure out port number of the instance name
            foreach (var item in GetInstancesFromRegistry())
            {
                string instanceName = item.instanceName;
                string instanceDescription = item.key;
                if (string.Equals(desiredInstanceName, instanceName, StringComparison.OrdinalIgnoreCase))
                {
                    foreach (string port in GetPortsFromRegistry(instanceDescription))
                    {
                        // Each port overwrites the previous result, so without an early return the
                        // last port listed wins.
                        returnString = FormatConnectionString(connectionString, port);

                        // The check runs on the whole formatted string, so it also matches a
                        // server name or database containing "SQLEXPRESS", not only the instance
                        // name.
                        if (returnString.IndexOf("SQLEXPRESS", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            return returnString;
                        }
                    }
                }
            }

            // Either "" or the string built from the last port of the last matching instance.
            return returnString;
        }

        /// <summary>
        /// Same search as CreateConnectionStringWithPort, but the instance name is fixed to
        /// SQLEXPRESS. The connection string must still contain a server and instance, because
        /// FormatConnectionString throws without them.
        /// </summary>
        public static string CreateConnectionStringWithPortMAC(string connectionString)
        {
            // The instance in the connection string is ignored; only the registry entry named
            // SQLEXPRESS is searched.
            string desiredInstanceName = "SQLEXPRESS";

            string returnString = "";

            // 2. Figure out port number of the instance name
            foreach (var item in GetInstancesFromRegistry())
            {
                string instanceName = item.instanceName;
                string instanceDescription = item.key;
                if (string.Equals(desiredInstanceName, instanceName, StringComparison.OrdinalIgnoreCase))
                {
                    foreach (string port in GetPortsFromRegistry(instanceDescription))
                    {
                        returnString = FormatConnectionString(connectionString, port);

                        if (returnString.IndexOf("SQLEXPRESS", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            return returnString;
                        }
                    }
                }
            }

            return returnString;
        }

        /// <summary>
        /// Open a connection, determining the correct port number for dynamically assigned
        /// SQL server instances.
        /// Throws an exception if a connection cannot be made
        /// </summary>
        /// <param name="connection">the connection to open</param>
        /// <param name="connectionString">the connection string used to open the connection</param>
        /// <returns></returns>
        public static async Task OpenConnectionAsync(this SqlConnection connection, string connectionString)
        {
            

            // A string that already contains a port is opened as given, with no registry lookup
            // and no catch, so any failure reaches the caller.
            if(IsPortSpecified(connectionString))
            {
                // hack separate connect string to avoid error when .98 in instance name
                connection.ConnectionString = connectionString;

                // Opening uses the string as given; it is never reformatted.
                await connection.OpenAsync();
                return;
            }
            // With no "\instance" in the Data Source, this is "" and no registry name will match,
            // so the method ends in the final throw.
            string desiredInstanceName = GetInstanceName(connectionString);
            // 2. Figure out port number of the instance name


            foreach (var item in GetInstancesFromRegistry())
            {
                string instanceName = item.instanceName;
                string instanceDescription = item.key;
                if (string.Equals(desiredInstanceName, instanceName, StringComparison.OrdinalIgnoreCase))
                {
                    // Instances come in descending version order and ports in registry order, so
                    // the first port that opens is the one kept.
                    foreach (string port in GetPortsFromRegistry(instanceDescription))
                    {
                        // 3. Update connection string with new port number.
                        string connectionStringWithPort = FormatConnectionString(connectionString, port);
                        // Each failed attempt is logged and the next port is tried. The connection
                        // keeps the last string assigned to it.
                        try
                        {
                            // Open connection
                            connection.ConnectionString = connectionStringWithPort;
                            await connection.OpenAsync();
                        }
                        catch (Exception e)
                        {
                            // If connection is not made, try next port, but output
                            // a debug message for future reference.
                            Debug.Log("Connection Attempt Failed: " + connectionStringWithPort + ", " + e.Message);
                            // A failure on one port does not abort the search; only exhausting
                            // every port raises the exception below.
                            continue;
                        }
                        // If we reach here, a connection has successfully been made.
                        return;
                    }
                }
            }

            // Port numbers exhausted without successful connection.
            throw new Exception("Connection failed");
        }

        /// <summary>
        /// Any digits after a '.' or ',' anywhere after "Data Source=" count as a port. For example
        /// "Data Source=.\X,1433" matches, and so does a dotted value such as ".98" elsewhere in
        /// the string.
        /// </summary>
        private static bool IsPortSpecified(string connectionString)
        {
            Regex r = new Regex(@"Data Source=.*[.,](\d+)");
            Match m = r.Match(connectionString);
            return m.Success;
        }

        /// <summary>
        /// Parse connection string to determine the name of the server we are
        /// trying to connect to.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        private static string GetServerName(string connectionString)
        {
            // The lazy server group stops at the first '\', ',', ';' or end of string. For example
            // "Data Source=.\SQLEXPRESS;..." gives server "." and instance "SQLEXPRESS".
            Regex r = new Regex(@"Data Source=(?<server>.*?)(?:\\(?<instance>[^,;]*))?(?:,|;|$)");
            Match m = r.Match(connectionString);
            if (m.Success)
            {
                Group g = m.Groups["server"];
                if (!g.Success)
                {
                    return string.Empty;
                }
                return g.Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// Determine the name of the SQL server instance
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        private static string GetInstanceName(string connectionString)
        {
            // Same pattern as GetServerName; without a '\' the instance group fails and "" is
            // returned.
            Regex r = new Regex(@"Data Source=(?<server>.*?)(?:\\(?<instance>[^,;]*))?(?:,|;|$)");
            Match m = r.Match(connectionString);
            if (m.Success)
            {
                Group g = m.Groups["instance"];
                if (!g.Success)
                {
                    return string.Empty;
                }
                return g.Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// Turn connection string and port into new connection string that specifies
        /// the SQL server port number.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        private static string FormatConnectionString(string connectionString, string port)
        {
            // format a connection string with port number
            string serverName = GetServerName(connectionString);

            // FormatConnectionString requires both a server and an instance, so a port can only be
            // added to a "server\instance" form.
            if (string.IsNullOrEmpty(serverName))
            {
                throw new ArgumentException("server name is not specified");
            }

            string instanceName = GetInstanceName(connectionString);
            if (string.IsNullOrEmpty(instanceName))
            {
                throw new ArgumentException("instance name is not specified");
            }

            StringBuilder sb = new StringBuilder();
            // For example server ".", instance "SQLEXPRESS" and port "1433" give "Data
            // Source=.\SQLEXPRESS,1433;".
            sb.Append($"Data Source={serverName}\\{instanceName},{port};");
            // The rest of the string is kept in its original order with every part ending in ';',
            // so a trailing ';' in the input adds an empty ";" part.
            foreach (var part in connectionString.Split(';'))
            {
                if (!part.StartsWith("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    sb.Append(part);
                    sb.Append(";");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns pairs of (registry value name, value data). The data is the instance key used to
        /// build registry paths, not a display text.
        /// </summary>
        private static (string instanceName, string key)[] GetInstancesFromRegistry()
        {
            using (var key = Registry.LocalMachine.OpenSubKey(REG_SQL_INSTANCE_NAMES))
            {
                // SQL is not installed
                if (null == key)
                {
                    // When SQL Server is not installed, an empty array is returned so callers
                    // simply loop zero times.
                    return new (string, string)[0];
                }

                // The template element only fixes the anonymous type for the list; it is cleared
                // at once.
                var instances = new[]
                {
                    new
                    {
                        instanceName = "",
                        instanceDescription = string.Empty,
                        instanceVersion = string.Empty
                    }
                }.ToList();
                instances.Clear();

                foreach (var instanceName in key.GetValueNames())
                {
                    var instanceDescription = key.GetValue(instanceName) as string;

                    // Entries with empty or non-string data are skipped because no registry path
                    // can be built from them.
                    if (!string.IsNullOrEmpty(instanceDescription))
                    {
                        var registryPath = string.Format(REG_SQL_INSTANCE_VERSION, instanceDescription);
                        using (var subKey = Registry.LocalMachine.OpenSubKey(registryPath))
                        {
                            // The version is null when the key or value is missing, and such
                            // instances still take part in the search.
                            var instanceVersion = null != subKey ? subKey.GetValue("CurrentVersion") as string : null;
                            instances.Add(new
                            {
                                instanceName,
                                instanceDescription,
                                instanceVersion
                            });
                        }
                    }
                }

                // Versions are sorted as ordinal text, not numerically. For example "9.0" sorts
                // above "15.0".
                return
                    instances
                        .OrderByDescending(i => i.instanceVersion, StringComparer.Ordinal)
                        .Select(i => (i.instanceName, i.instanceDescription))
                        .ToArray();
            }
        }

        /// <summary>
        /// Determine TCP/IP port numbers being used by an SQL server instance
        /// on the local computer.
        /// </summary>
        /// <param name="instanceName"></param>
        /// <returns></returns>
        private static string[] GetPortsFromRegistry(string instanceName)
        {
            // The instanceName argument receives the instance key returned by
            // GetInstancesFromRegistry.
            string registryPath = String.Format(REG_SQL_INSTANCE_TCPIP, instanceName);

            using (var key = Registry.LocalMachine.OpenSubKey(registryPath))
            {
                string tcpPorts = null;

                if (null != key)
                {
                    // A fixed TcpPort takes precedence; the dynamic ports are read only when it is
                    // empty.
                    tcpPorts = key.GetValue("TcpPort") as string;
                    if (string.IsNullOrEmpty(tcpPorts))
                    {
                        tcpPorts = key.GetValue("TcpDynamicPorts") as string;
                    }
                }


                // Comma-separated values are split as they are, without trimming, so "1433, 1434"
                // yields " 1434" with a leading space.
                return !string.IsNullOrEmpty(tcpPorts) ? tcpPorts.Split(',') : new string[0];
            }
        }

    }

    
}
