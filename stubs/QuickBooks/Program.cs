// Stand-in for the QuickBooks Online service (its OAuth 2.0 sign-in and token endpoints and the v3 REST API) that
// PRO Landscape's QuickBookService calls. It is a small HTTP server on 127.0.0.1 that keeps, per company (realm), the
// customers, items, invoices and estimates it is sent, and answers the app's queries from them.
// Start: mono bin/QuickBooksStandIn.exe [port]   (default 5811; PROLandscape.exe.config points at it)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json.Linq;

namespace QuickBooksStandIn
{
    public class Server
    {
        private readonly HttpListener m_listener = new HttpListener();
        private readonly object m_lock = new object();
        private readonly Dictionary<string, string> m_codes = new Dictionary<string, string>();          // code -> realm
        private readonly Dictionary<string, string> m_accessTokens = new Dictionary<string, string>();   // token -> realm
        private readonly Dictionary<string, string> m_refreshTokens = new Dictionary<string, string>();  // token -> realm
        private readonly Dictionary<string, Dictionary<string, List<JObject>>> m_companies = new Dictionary<string, Dictionary<string, List<JObject>>>();

        public string ClientId { get; set; } = "PROLandscape";
        public string ClientSecret { get; set; } = "local";
        public string Prefix { get; }

        public Server(int port)
        {
            Prefix = "http://127.0.0.1:" + port + "/";
            m_listener.Prefixes.Add(Prefix);
        }

        public static void Main(string[] args)
        {
            var server = new Server(args.Length > 0 ? int.Parse(args[0]) : 5811);
            server.Start();
            Console.WriteLine("QuickBooks stand-in listening on " + server.Prefix);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public void Start()
        {
            m_listener.Start();
            m_listener.BeginGetContext(OnContext, null);
        }

        public void Stop()
        {
            m_listener.Close();
        }

        /// <summary>Everything of one kind ("Customer", "Item", "Invoice", "Estimate", "Account") that a company holds.</summary>
        public List<JObject> Entities(string realm, string kind)
        {
            lock (m_lock)
            {
                if (!m_companies.TryGetValue(realm, out var company))
                {
                    // A new company comes with the accounts that its items are booked to.
                    company = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
                    company["Account"] = new[] { "Sales of Product Income", "Inventory Asset", "Cost of Goods Sold" }
                        .Select((n, i) => new JObject { ["Id"] = (i + 1).ToString(), ["Name"] = n }).ToList();
                    m_companies[realm] = company;
                }
                if (!company.TryGetValue(kind, out var list))
                    company[kind] = list = new List<JObject>();
                return list;
            }
        }

        private void OnContext(IAsyncResult ar)
        {
            HttpListenerContext context;
            try { context = m_listener.EndGetContext(ar); }
            catch (Exception) { return; }
            m_listener.BeginGetContext(OnContext, null);
            int status;
            string body;
            try
            {
                lock (m_lock)
                    status = Handle(context.Request, out body);
            }
            catch (Exception ex)
            {
                status = 400;
                body = Fault(ex.Message);
            }
            Console.WriteLine("{0} {1} -> {2}", context.Request.HttpMethod, context.Request.Url.PathAndQuery, status);
            var bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string Fault(string message)
        {
            return new JObject { ["Fault"] = new JObject { ["Error"] = new JArray(new JObject { ["Message"] = message }) } }.ToString();
        }

        private int Handle(HttpListenerRequest request, out string body)
        {
            string text;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                text = reader.ReadToEnd();
            var path = request.Url.AbsolutePath.TrimEnd('/');

            if (path == "/connect/oauth2")
                return Authorize(request, out body);
            if (path == "/oauth2/tokens")
                return Token(request, HttpUtility.ParseQueryString(text), out body);

            var match = Regex.Match(path, "^/v3/company/([^/]+)/([a-z]+)(?:/([^/]+))?$", RegexOptions.IgnoreCase);
            if (!match.Success)
            {
                body = Fault("Not found: " + path);
                return 404;
            }
            var realm = match.Groups[1].Value;
            var auth = request.Headers["Authorization"] ?? "";
            if (!auth.StartsWith("Bearer ") || !m_accessTokens.TryGetValue(auth.Substring(7), out var tokenRealm) || tokenRealm != realm)
            {
                body = Fault("AuthenticationFailed");
                return 401;
            }
            var kind = char.ToUpper(match.Groups[2].Value[0]) + match.Groups[2].Value.Substring(1).ToLower();
            if (kind == "Query")
                return Query(realm, request.QueryString["query"] ?? "", out body);

            var list = Entities(realm, kind);
            if (request.HttpMethod == "GET")
            {
                var found = list.FirstOrDefault(e => (string)e["Id"] == match.Groups[3].Value);
                body = found == null ? Fault(kind + " not found") : new JObject { [kind] = found }.ToString();
                return found == null ? 404 : 200;
            }
            // Every POST adds a new entity with the next Id, even when the body has an Id and
            // SyncToken; the real API updates the entity instead.
            var entity = JObject.Parse(text);
            entity["Id"] = (list.Count + 1).ToString();
            entity["SyncToken"] = "0";
            if (kind == "Invoice" || kind == "Estimate")
            {
                if (entity["DocNumber"] == null)
                    entity["DocNumber"] = entity["Id"];
                entity["TotalAmt"] = entity["Line"]?.Sum(l => (decimal?)l["Amount"] ?? 0m) ?? 0m;
            }
            list.Add(entity);
            body = new JObject { [kind] = entity }.ToString();
            return 200;
        }

        // The sign-in page: every sign-in is granted for the company that is asked for (realmId), or a new one.
        private int Authorize(HttpListenerRequest request, out string body)
        {
            if (request.QueryString["client_id"] != ClientId)
            {
                body = Fault("invalid_client");
                return 400;
            }
            // The real service shows a sign-in page and redirects to redirect_uri with the code;
            // here the code comes back at once as JSON.
            var code = Guid.NewGuid().ToString("N");
            var realm = request.QueryString["realmId"] ?? (m_companies.Count + 1000).ToString();
            m_codes[code] = realm;
            Entities(realm, "Account");
            body = new JObject { ["code"] = code, ["realmId"] = realm, ["state"] = request.QueryString["state"] }.ToString();
            return 200;
        }

        private int Token(HttpListenerRequest request, System.Collections.Specialized.NameValueCollection form, out string body)
        {
            string id = form["client_id"], secret = form["client_secret"];
            var basic = request.Headers["Authorization"];
            if (basic != null && basic.StartsWith("Basic "))
            {
                var pair = Encoding.UTF8.GetString(Convert.FromBase64String(basic.Substring(6))).Split(new[] { ':' }, 2);
                id = pair[0];
                secret = pair.Length > 1 ? pair[1] : null;
            }
            string realm;
            if (id != ClientId || secret != ClientSecret)
                realm = null;
            else if (form["grant_type"] == "authorization_code" && form["code"] != null && m_codes.TryGetValue(form["code"], out realm))
                m_codes.Remove(form["code"]);
            else if (form["grant_type"] == "refresh_token" && form["refresh_token"] != null && m_refreshTokens.TryGetValue(form["refresh_token"], out realm))
                m_refreshTokens.Remove(form["refresh_token"]);
            else
                realm = null;
            if (realm == null)
            {
                body = new JObject { ["error"] = "invalid_grant" }.ToString();
                return 400;
            }
            string access = Guid.NewGuid().ToString("N"), refresh = Guid.NewGuid().ToString("N");
            m_accessTokens[access] = realm;
            m_refreshTokens[refresh] = realm;
            // Lifetimes are reported as the real service does, but no token here ever expires.
            body = new JObject
            {
                ["token_type"] = "bearer", ["access_token"] = access, ["refresh_token"] = refresh,
                ["expires_in"] = 3600, ["x_refresh_token_expires_in"] = 8726400
            }.ToString();
            return 200;
        }

        // select <fields> from <Entity> [where <Field> = '<value>' | <Field> in ('<a>', '<b>')]
        private int Query(string realm, string query, out string body)
        {
            // Only one = or in condition is read; ORDERBY, STARTPOSITION and MAXRESULTS, which the
            // real API accepts, fail to parse here.
            var m = Regex.Match(query, @"^\s*select\s+(.+?)\s+from\s+(\w+)(?:\s+where\s+(\w+)\s*(=|in)\s*(.+?))?\s*$", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                body = Fault("QueryParserError: " + query);
                return 400;
            }
            var kind = char.ToUpper(m.Groups[2].Value[0]) + m.Groups[2].Value.Substring(1).ToLower();
            IEnumerable<JObject> rows = Entities(realm, kind);
            if (m.Groups[3].Success)
            {
                var values = Regex.Matches(m.Groups[5].Value, @"'((?:\\'|[^'])*)'").Cast<Match>()
                    .Select(v => v.Groups[1].Value.Replace("\\'", "'")).ToList();
                var field = m.Groups[3].Value;
                rows = rows.Where(r => values.Contains((string)r.Properties().FirstOrDefault(p => string.Equals(p.Name, field, StringComparison.OrdinalIgnoreCase))?.Value));
            }
            var fields = m.Groups[1].Value.Trim() == "*" ? null : m.Groups[1].Value.Split(',').Select(f => f.Trim()).Concat(new[] { "Id" }).ToList();
            var result = new JArray(rows.Select(r => fields == null ? r : new JObject(r.Properties().Where(p => fields.Contains(p.Name, StringComparer.OrdinalIgnoreCase)))));
            var response = new JObject();
            if (result.Count > 0)
                response[kind] = result;
            body = new JObject { ["QueryResponse"] = response }.ToString();
            return 200;
        }
    }
}
