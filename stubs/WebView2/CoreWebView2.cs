// Stand-in for Microsoft.Web.WebView2.Core (the Edge WebView2 runtime, Windows-only): the environment keeps
// its user data folder, CoreWebView2 keeps the virtual host to folder mappings and the host objects that
// the WinForms WebView2 stand-in loads pages through. Only the members AskWayne calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2HostResourceAccessKind
    {
        Deny,
        Allow,
        DenyCors
    }

    public class CoreWebView2Environment
    {
        public string UserDataFolder { get; }

        private CoreWebView2Environment(string userDataFolder)
        {
            UserDataFolder = userDataFolder;
        }

        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null)
        {
            userDataFolder ??= Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebView2Data");
            Directory.CreateDirectory(userDataFolder);
            return Task.FromResult(new CoreWebView2Environment(userDataFolder));
        }
    }

    public class CoreWebView2
    {
        internal readonly Dictionary<string, string> HostFolders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        internal readonly Dictionary<string, object> HostObjects = new Dictionary<string, object>();

        internal CoreWebView2(CoreWebView2Environment environment)
        {
            Environment = environment;
        }

        internal CoreWebView2Environment Environment { get; }

        public void AddHostObjectToScript(string name, object rawObject)
        {
            HostObjects[name] = rawObject;
        }

        public void SetVirtualHostNameToFolderMapping(string hostName, string folderPath, CoreWebView2HostResourceAccessKind accessKind)
        {
            // accessKind is ignored here; the real runtime applies it to cross-origin requests
            // from other pages.
            HostFolders[hostName] = folderPath;
        }
    }

    public class CoreWebView2WebMessageReceivedEventArgs : EventArgs
    {
        public CoreWebView2WebMessageReceivedEventArgs(string source, string webMessageAsJson)
        {
            Source = source;
            WebMessageAsJson = webMessageAsJson;
        }

        public string Source { get; }

        public string WebMessageAsJson { get; }
    }
}
