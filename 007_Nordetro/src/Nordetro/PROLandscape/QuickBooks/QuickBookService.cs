/*
 * Talks to the accounting REST API for the import form: it exchanges an OAuth authorization code
 * for tokens, refreshes them, and posts invoices after resolving their customer and items.
 * Configuration keys are read once into static fields, and a missing key makes the type's static
 * initialization fail with ConfigurationErrorsException. State is shared through
 * Properties.Settings.Default: LoginAsync saves the company id and passes tokens to TokenManager,
 * and each data call reads CompanyID and a base64-encoded AccessToken from there, so it needs a
 * prior login. CreateInvoice runs PrepareInvoice, which fills remote customer and item ids, before
 * posting.
 */
using Nordetro.PROLandscape.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Nordetro.PROLandscape.QuickBooks
{
    public class QuickBookService
    {
        /// <summary>
        /// Sent as redirect_uri in the code exchange; an OAuth token server compares it with the
        /// URI used in the authorization request.
        /// </summary>
        private static readonly string RedirectUri = ConfigurationManager.AppSettings["RedirectUri"]
        ?? throw new ConfigurationErrorsException("RedirectUri configuration value is missing.");

        /// <summary>
        /// Client id and secret serve twice: as Basic credentials in the code exchange and as plain
        /// form fields in the refresh request.
        /// </summary>
        private static readonly string clientId = ConfigurationManager.AppSettings["ClientId"]
        ?? throw new ConfigurationErrorsException("ClientId configuration value is missing.");

        private static readonly string clientSecret = ConfigurationManager.AppSettings["ClientSecret"]
        ?? throw new ConfigurationErrorsException("ClientSecret configuration value is missing.");

        /// <summary>
        /// One endpoint serves both the authorization-code grant and the refresh-token grant.
        /// </summary>
        private static readonly string TokenEndpoint = ConfigurationManager.AppSettings["TokenEndpoint"]
        ?? throw new ConfigurationErrorsException("TokenEndpoint configuration value is missing.");

        /// <summary>
        /// Base URL of the data API: every data call appends /v3/company/{realm}/... to it,
        /// including customer, item and query calls, not only invoice creation.
        /// </summary>
        private static readonly string CreateInvoiceEndPoint = ConfigurationManager.AppSettings["CreateInvoiceEndPoint"] ?? throw new ConfigurationErrorsException("CreateInvoiceEndPoint configuration value is missing.");

        /// <summary>
        /// Returns false with no side effects when the code is null. Otherwise the company id is
        /// saved first, before any network call, and a non-empty access token is handed to
        /// TokenManager for a true result. Exceptions from the exchange are not caught here and
        /// reach the caller.
        /// </summary>
        public async Task<bool> LoginAsync(string authorizationCode, string companyId)
        {
            if (authorizationCode != null)
            {
                // Save the CompanyID to the settings
                Properties.Settings.Default.CompanyID = companyId;
                // Persists the user-scoped setting so the data calls, which read CompanyID from
                // Settings.Default, see the new value.
                Properties.Settings.Default.Save();

                // The exchange either throws or returns a non-null access token, so the check
                // below only separates an empty string from a usable token.
                var (accessToken, refreshToken, expirationTime, refreshExpirationTime) = await ExchangeAuthorizationCodeForAccessTokenAsync(authorizationCode);
                if (!string.IsNullOrEmpty(accessToken))
                {
                    var tokenManager = new TokenManager();
                    tokenManager.UpdateTokens(accessToken, refreshToken, expirationTime, refreshExpirationTime);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Performs the authorization-code grant: a POST of grant_type, code and redirect_uri to
        /// the token endpoint with HTTP Basic client authentication. Relative lifetimes in seconds
        /// become local clock times, with one hour from now as the fallback when a field is absent
        /// or not an int. Failure is reported only by exceptions, never by a default tuple.
        /// </summary>
        public async Task<(string accessToken, string refreshToken, DateTime expirationTime, DateTime refreshExpirationTime)> ExchangeAuthorizationCodeForAccessTokenAsync(string authorizationCode)
        {
            // Basic credentials are base64 of the UTF-8 bytes of "clientId:clientSecret", joined
            // by a single colon.
            string credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{clientId}:{clientSecret}"));

            string endpoint = TokenEndpoint;

            string method = "POST";

            var restClientHelper = new RestClientHelper();

            var headerParams = new Dictionary<string, string>
            {
                { "Content-Type", "application/x-www-form-urlencoded" },
                { "Authorization", "Basic " + credentials }
            };

            // These fields go to ExecuteRequest as its parameters argument, next to the
            // form-urlencoded Content-Type header set above.
            var parameters = new Dictionary<string, string>
            {
                { "grant_type", "authorization_code" },
                { "code", authorizationCode },
                { "redirect_uri", RedirectUri }
            };

            var response = await restClientHelper.ExecuteRequest(
                endpoint,
                method,
                headerParams,
                parameters
            );

            if (response.IsSuccessful)
            {
                // A successful status with no body still counts as failure; this throw happens
                // before the try, so its message is not rewrapped.
                string jsonContent = response.Content ?? throw new Exception("Response content is null.");

                try
                {
                    JObject json = JObject.Parse(jsonContent);

                    if (json != null)
                    {
                        string accessToken = json["access_token"]?.ToString();
                        if (accessToken == null)
                            throw new Exception("Access token not found in JSON content.");

                        string refreshToken = json["refresh_token"]?.ToString();
                        if (refreshToken == null)
                            throw new Exception("Refresh token not found in JSON content.");

                        DateTime expirationTime;
                        // Example: expires_in 3600 gives now plus 3600 seconds; a value such as
                        // "3600.5" fails int.TryParse and falls back to the one-hour default.
                        if (json["expires_in"] != null && int.TryParse(json["expires_in"].ToString(), out int expiresInSeconds))
                        {
                            expirationTime = DateTime.Now.AddSeconds(expiresInSeconds);
                        }
                        else
                        {
                            expirationTime = DateTime.Now.AddHours(1);
                        }

                        DateTime refreshExpirationTime;
                        // The refresh token's lifetime has the same one-hour fallback as the
                        // access token when x_refresh_token_expires_in is missing or unparsable.
                        if (json["x_refresh_token_expires_in"] != null && int.TryParse(json["x_refresh_token_expires_in"].ToString(), out int expiresInSecondsRefreshToken))
                        {
                            refreshExpirationTime = DateTime.Now.AddSeconds(expiresInSecondsRefreshToken);
                        }
                        else
                        {
                            refreshExpirationTime = DateTime.Now.AddHours(1);
                        }
                        return (accessToken, refreshToken, expirationTime, refreshExpirationTime);
                    }
                    else
                    {
                        throw new Exception("Failed to parse JSON content.");
                    }
                }
                catch (Exception ex)
                {
                    // Every failure inside the try, including the explicit throws above, becomes a
                    // plain Exception with this prefix; only the original message is kept, not the
                    // exception object.
                    throw new Exception("Failed to extract access token from JSON content: " + ex.Message);
                }
            }
            // Reached for any non-success response; the status code and RestSharp's error message
            // are put into the text.
            throw new Exception($"API request failed: {response.StatusCode} - {response.ErrorMessage}");
        }

        /// <summary>
        /// Performs the refresh-token grant with RestSharp directly, sending client id and secret
        /// as form fields rather than a Basic header. Unlike the exchange, it reports failure in
        /// the tuple instead of throwing for JSON problems: success false, empty strings and both
        /// times set to now. On success the new tokens go to TokenManager before the tuple is
        /// returned.
        /// </summary>
        public async Task<(bool success, string newAccessToken, string newRefreshToken, DateTime accessTokenExpiration, DateTime refreshTokenExpiration)> RefreshAccessTokenAsync(string refreshToken)
        {
            // A fresh client per call targets the token endpoint itself; the request adds no
            // resource path.
            var client = new RestClient(TokenEndpoint);
            var request = new RestRequest { Method = Method.Post };

            // With RestSharp, parameters added this way to a POST that has no other body are sent
            // as form-encoded body fields.
            request.AddParameter("grant_type", "refresh_token");
            request.AddParameter("refresh_token", refreshToken);
            request.AddParameter("client_id", clientId);
            request.AddParameter("client_secret", clientSecret);

            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");

            var response =  await client.ExecuteAsync(request);

            if(response.IsSuccessful)
            {
                string jsonContent = response.Content ?? throw new Exception("Response content is null.");

                try
                {
                    JObject json = JObject.Parse(jsonContent);

                    if (json != null)
                    {
                        string accessToken = json["access_token"]?.ToString();
                        if (accessToken == null)
                            throw new Exception("Access token not found in JSON content.");

                        // When the response omits refresh_token, the caller's token is kept, so
                        // TokenManager always receives a non-null refresh token.
                        string newRefreshToken = json["refresh_token"]?.ToString() ?? refreshToken;

                        DateTime expirationTime;
                        if (json["expires_in"] != null && int.TryParse(json["expires_in"].ToString(), out int expiresInSeconds))
                        {
                            expirationTime = DateTime.Now.AddSeconds(expiresInSeconds);
                        }
                        else
                        {
                            expirationTime = DateTime.Now.AddHours(1);
                        }

                        DateTime refreshExpirationTime;
                        if (json["x_refresh_token_expires_in"] != null && int.TryParse(json["x_refresh_token_expires_in"].ToString(), out int expiresInSecondsRefreshToken))
                        {
                            refreshExpirationTime = DateTime.Now.AddSeconds(expiresInSecondsRefreshToken);
                        }
                        else
                        {
                            refreshExpirationTime = DateTime.Now.AddHours(1);
                        }

                        // The same TokenManager.UpdateTokens step LoginAsync performs after the
                        // first exchange.
                        var tokenManager = new TokenManager();
                        tokenManager.UpdateTokens(accessToken, newRefreshToken, expirationTime, refreshExpirationTime);

                        return (true, accessToken, newRefreshToken, expirationTime, refreshExpirationTime);
                    }
                    else
                    {
                        return (false, "", "", DateTime.Now, DateTime.Now);
                    }
                }
                catch (Exception)
                {
                    return (false, "", "", DateTime.Now, DateTime.Now);
                }
            }
           
            // Failure tuple: success false, empty token strings and both expirations set to the
            // moment of failure; callers need to check success before using any other element.
            return (false, "", "", DateTime.Now, DateTime.Now);
        }
       

        /// <summary>
        /// Posts the invoice, or another transaction type named by qbExportType, which becomes the
        /// last URL segment, to the company endpoint. PrepareInvoice runs first and mutates
        /// invoiceData, setting customer and item ids and line amounts; its failed result is
        /// returned unchanged. Any exception, including one from preparation, becomes a failed
        /// QBResult whose message names qbExportType and holds the exception's full text.
        /// </summary>
        public async Task<QBResult> CreateInvoice(ImportFileForm parent, Invoice invoiceData, string qbExportType)
        {
            try
            {
                // Retrieve OAuth token and realm ID from user's settings
                string oauthToken = Properties.Settings.Default.AccessToken ?? "";
                // An empty realm id is not rejected here; it simply yields an empty company
                // segment in the URL.
                string realmID = Properties.Settings.Default.CompanyID ?? "";

                // Preparation performs its own network calls and progress updates on the form
                // before anything is posted.
                var prepareResult = await PrepareInvoice(parent, invoiceData);
                if (prepareResult.Success)
                {
                    invoiceData = prepareResult.Invoice;
                    // The stored token is base64 text decoded to UTF-8 just before use as the
                    // Bearer value; invalid base64 throws FormatException, which the catch below
                    // turns into a failed result. Example: base URL B, realm 123 and type invoice
                    // give B/v3/company/123/invoice.
                    string decodedToken = Encoding.UTF8.GetString(Convert.FromBase64String(oauthToken));
                    // Construct the request endpoint URL for adding a new invoice
                    string endpoint = $"{CreateInvoiceEndPoint}/v3/company/{realmID}/{qbExportType}";

                    // Prepare the request headers
                    Dictionary<string, string> headers = new Dictionary<string, string>
                    {
                        { "Authorization", "Bearer " + decodedToken },
                        { "Content-Type", "application/json" }
                    };

                    // Initialize RestClientHelper with the create invoice endpoint
                    RestClientHelper restClientHelper = new RestClientHelper(CreateInvoiceEndPoint);

                    // Call the ExecuteRequest method in RestClientHelper to make the API call
                    var response = await restClientHelper.ExecuteRequest(endpoint, "POST", headers, null, invoiceData);


                    // Success rests only on the HTTP status; the response body is not read, so the
                    // result carries neither the created record nor its id.
                    if (response.IsSuccessful)
                    {
                        return new QBResult() { Success = true, ErrorMessage = "", Invoice = null };
                    }

                    // Only RestSharp's ErrorMessage is passed on; the response body with the
                    // service's own error detail is not included.
                    return new QBResult() { Success = false, ErrorMessage = response.ErrorMessage, Invoice = null };
                }

                // Returned as is when preparation failed, so its message names the missing
                // customer data, the missing details file or the failed customer creation.
                return prepareResult;
            }
            catch (Exception ex)
            {
                return new QBResult() { Success = false, ErrorMessage = $"Failed to create {qbExportType}: {ex}", Invoice = null };
            }
        }

        /// <summary>
        /// Resolves remote ids before posting: it requires CustomerRef.name, loads customer details
        /// from a local JSON file, finds the customer by display name or creates one from those
        /// details, then visits every line to compute Amount and find or create its item. Progress
        /// on the form runs from 15 up to at most 100. The invoice is changed in place and returned
        /// inside a successful QBResult.
        /// </summary>
        private async Task<QBResult> PrepareInvoice(ImportFileForm parent, Invoice invoiceData)
        {
            // The first step is fixed at 15 of 100; the line loop below shares out the remaining
            // 85.
            parent.ShowProgress("Loading Customer", "", 15, 100, false);
            // A missing or whitespace-only customer name fails before any file or network access.
            if(invoiceData.CustomerRef == null || string.IsNullOrWhiteSpace(invoiceData.CustomerRef.name))
            {
                return new QBResult() { Success = false, ErrorMessage = "CustomerRef or CustomerRef.name is missing.", Invoice = null };
            }

            // Loaded before the lookup, so the details file must exist even when the customer
            // already exists remotely; a missing file fails preparation, and malformed content
            // throws up to CreateInvoice's catch.
            Customer customer = LoadCustomerFromJsonFile();
            if(customer == null)
            {
                return new QBResult() { Success = false, ErrorMessage = "Failed to load customer details from JSON.", Invoice = null };
            }

            // The lookup matches DisplayName exactly against the trimmed invoice name; null means
            // either no match or a lookup error, and both lead to creating a customer.
            var customerId = await DoesCustomerWithThisNameExist(invoiceData.CustomerRef.name.Trim());
            if(customerId == null)
            {
                // Name fields are trimmed and nulls become empty strings before the create
                // request; the new customer's names come from the file, not from the invoice's
                // CustomerRef.name.
                customer.DisplayName = customer.DisplayName?.Trim() ?? ""; customer.FamilyName = customer.FamilyName?.Trim() ?? "";
                customer.GivenName = customer.GivenName?.Trim() ?? ""; customer.Title = customer.Title?.Trim() ?? "";
                customer.MiddleName = customer.MiddleName?.Trim() ?? ""; customer.Suffix = customer.Suffix?.Trim() ?? "";
                var createdCustomerId = await CreateCustomer(customer);
                // Either way, CustomerRef.value ends up holding the remote id that the posted
                // invoice references.
                if(createdCustomerId != null)
                {
                    invoiceData.CustomerRef.value = createdCustomerId;
                }
                else
                {
                    return new QBResult() { Success = false, ErrorMessage = "Failed to create customer", Invoice = null };
                }
            }
            else
            {
                invoiceData.CustomerRef.value = customerId;
            }
           
            int n = invoiceData.Line.Count;
            // Example: 4 lines give 85/4 = 21.25, truncated to 21, so progress goes 36, 57, 78,
            // 99; with 100 lines the quotient truncates to 0.
            int increment = (int)(85d / n);
            // A zero step is raised to 1 so the bar still moves when there are more than 85 lines.
            if(increment == 0)
            {
                increment = 1;
            }
            int progress = 15;
            foreach (var line in invoiceData.Line)
            {
                progress += increment;
                // Caps the bar: with a step of 1 and 90 lines, progress would otherwise reach 15 +
                // 90 = 105.
                if (progress > 100) { progress = 100; }
                parent.ShowProgress("Creating line items", "", progress, 100, false);
                // Lines with no SalesItemLineDetail are left untouched: no amount computation and
                // no item lookup.
                if (line.SalesItemLineDetail != null)
                {
                    // Amount is recomputed from quantity and unit price, replacing any amount read
                    // from the input; e.g. Qty 3 and UnitPrice 12.50 give 37.50.
                    line.Amount = line.SalesItemLineDetail.Qty * line.SalesItemLineDetail.UnitPrice;

                    // Items are matched by exact trimmed name; a null result covers both no match
                    // and a failed lookup.
                    var itemId = await DoesItemWithSameNameExist(line.SalesItemLineDetail.ItemRef.name.Trim());
                    if (itemId == null)
                    {
                        // The income account id is taken from settings when present; the account
                        // query below runs only when it is empty.
                        var incomeAccountRef = Properties.Settings.Default.IncomeAccountRef ?? "";
                        if (string.IsNullOrEmpty(incomeAccountRef))
                        {
                            var itemToGetAccounts = new string[] { "Sales of Product Income" };
                            var accountIds = await FetchAccountIdsForItem(itemToGetAccounts);
                            if (accountIds != null)
                            {
                                AppConfigManager appConfigManager = new AppConfigManager();
                                // The found id is written to the IncomeAccountRef app setting
                                // through AppConfigManager; the local variable set next is what
                                // this line's new item uses.
                                appConfigManager.UpdateAppSetting("IncomeAccountRef", accountIds["Sales of Product Income"]);
                            }
                            incomeAccountRef = accountIds["Sales of Product Income"];
                        }

                        // The new item gets the trimmed line name, type Service and the resolved
                        // income account id.
                        var item = new Item(line.SalesItemLineDetail.ItemRef.name.Trim(), incomeAccountRef);

                        var createdItemId = await CreateItem(item);
                        // When creation returns null, the ItemRef keeps whatever value it had and
                        // the loop goes on; preparation still reports success.
                        if (createdItemId != null)
                        {
                            line.SalesItemLineDetail.ItemRef.value = createdItemId;
                        }
                    }
                    else
                    {
                        line.SalesItemLineDetail.ItemRef.value = itemId;
                    }
                }

            }
            // The returned invoice is the same instance passed in, now carrying the resolved ids
            // and computed amounts.
            return new QBResult() { Success = true, ErrorMessage = "", Invoice = invoiceData };
        }

        /// <summary>
        /// Reads the customer record by id with a GET and reports only whether that succeeded; any
        /// non-success status or exception gives false, so false does not tell a missing customer
        /// from a failed call.
        /// </summary>
        public async Task<bool> DoesCustomerExist(string customerId)
        {
            try
            {
                // Retrieve OAuth token and realm ID from user's settings
                string realmID = Properties.Settings.Default.CompanyID ?? "";
                string oauthToken = Properties.Settings.Default.AccessToken ?? "";
                // A stored token that is not valid base64 throws FormatException here, which the
                // catch turns into false.
                string decodedToken = Encoding.UTF8.GetString(Convert.FromBase64String(oauthToken));

                // Construct the request endpoint URL to retrieve customer details by customer ID
                string endpoint = $"{CreateInvoiceEndPoint}/v3/company/{realmID}/customer/{customerId}";

                // Prepare the request headers
                Dictionary<string, string> headers = new Dictionary<string, string>
                {
                    { "Authorization", "Bearer " + decodedToken }
                };

                // Initialize RestClientHelper with the create invoice endpoint
                RestClientHelper restClientHelper = new RestClientHelper(CreateInvoiceEndPoint);

                // Call the ExecuteRequest method in RestClientHelper to make the API call
                var response = await restClientHelper.ExecuteRequest(endpoint, "GET", headers, null);

                if (response != null && response.IsSuccessful)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// POSTs the customer object to the customer collection and returns the new record's id
        /// from Customer.Id in the response. Null stands for every failure: a null or non-success
        /// response, a null body, a body without that path, or any exception, including a parse
        /// error.
        /// </summary>
        public async Task<string> CreateCustomer(Customer customerData)
        {
            try
            {
                // Retrieve OAuth token and realm ID from user's settings
                string realmID = Properties.Settings.Default.CompanyID ?? "";
                string oauthToken = Properties.Settings.Default.AccessToken ?? "";
                string decodedToken = Encoding.UTF8.GetString(Convert.FromBase64String(oauthToken));

                // Construct the request endpoint URL for adding a new customer
                string endpoint = $"{CreateInvoiceEndPoint}/v3/company/{realmID}/customer";

                // Prepare the request headers
                Dictionary<string, string> headers = new Dictionary<string, string>
                {
                    { "Authorization", "Bearer " + decodedToken },
                    { "Content-Type", "application/json" }
                };

                // Initialize RestClientHelper with the create invoice endpoint
                RestClientHelper restClientHelper = new RestClientHelper(CreateInvoiceEndPoint);

                // Call the ExecuteRequest method in RestClientHelper to make the API call
                var response = await restClientHelper.ExecuteRequest(endpoint, "POST", headers, null, customerData);

                if (response != null && response.IsSuccessful)
                {
                    if (response.Content != null)
                    {
                        JObject json = JObject.Parse(response.Content);
                        // Example: a body of {"Customer":{"Id":"58"}} yields "58"; a body without
                        // Customer.Id yields null.
                        return json.SelectToken("Customer.Id")?.ToString();
                    }
                    return null;
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads QuickBooks_Cust_Detail.json from the Nordetro folder under the roaming application
        /// data folder; returns null when it is absent.
        /// </summary>
        private Customer LoadCustomerFromJsonFile()
        {
            string folderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Nordetro");
            string filePath = Path.Combine(folderPath, "QuickBooks_Cust_Detail.json");
            // Only absence returns null; an unreadable file or malformed JSON throws from this
            // method, and this path uses System.Text.Json, whose default property matching is
            // case-sensitive, rather than Newtonsoft as elsewhere.
            if (!File.Exists(filePath))
            {
                // Return null to indicate that the file does not exist
                return null;
            }

            // Read the contents of the JSON file
            string jsonContent = File.ReadAllText(filePath);

            // Deserialize the JSON content into a Customer object
            Customer customer = System.Text.Json.JsonSerializer.Deserialize<Customer>(jsonContent);

            return customer;
        }

        /// <summary>
        /// Same pattern as DoesCustomerExist but for items: success of the GET by id is the answer,
        /// and an exception is written to the console before false is returned.
        /// </summary>
        public async Task<bool> DoesItemExist(string itemId)
        {
            try
            {
                // Retrieve OAuth token and realm ID from user's settings
                string realmID = Properties.Settings.Default.CompanyID ?? "";
                string oauthToken = Properties.Settings.Default.AccessToken ?? "";
                string decodedToken = Encoding.UTF8.GetString(Convert.FromBase64String(oauthToken));

                // Construct the request endpoint URL to retrieve item details by item ID
                string endpoint = $"{CreateInvoiceEndPoint}/v3/company/{realmID}/item/{itemId}";

                // Prepare the request headers
                Dictionary<string, string> headers = new Dictionary<string, string>
                {
                    { "Authorization", "Bearer " + decodedToken }
                };

                // Initialize RestClientHelper with the create invoice endpoint
                RestClientHelper restClientHelper = new RestClientHelper(CreateInvoiceEndPoint);

                // Call the ExecuteRequest method in RestClientHelper to make the API call
                return (await restClientHelper.ExecuteRequest(endpoint, "GET", headers, null)).IsSuccessful;
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occurred: " + ex.Message);
                return false; // Return false to indicate failure
            }
        }

        /// <summary>
        /// Looks up several accounts in one query built as Name in ('a', 'b') and returns a map
        /// from account name to id. A non-OK status returns null rather than an empty map; an OK
        /// response with an empty Account array gives an empty map. Any exception, including one
        /// for a missing QueryResponse or Account key, is rethrown as a plain Exception with a
        /// prefixed message.
        /// </summary>
        public async Task<Dictionary<string, string>> FetchAccountIdsForItem(string[] accountNames)
        {
            Dictionary<string, string> accountIds = new Dictionary<string, string>();
            try
            {
                // Ensure OAuth token and realm ID are set
                string realmID = Properties.Settings.Default.CompanyID ?? "";

                // Construct the request endpoint URL to query for account IDs based on account names
                string endpoint = $"{CreateInvoiceEndPoint}/v3/company/{realmID}/query";

                string oauthToken = Properties.Settings.Default.AccessToken ?? "";
                // Unlike the other data calls, an invalid token here does not yield a quiet null:
                // its FormatException is rethrown by the catch below.
                string decodedToken = Encoding.UTF8.GetString(Convert.FromBase64String(oauthToken));

                // Prepare the request headers
                Dictionary<string, string> headers = new Dictionary<string, string>
                {
                    { "Authorization", "Bearer " + decodedToken },
                    { "Content-Type", "application/json" }
                };

                // Prepare the query for multiple account names
                string nameList = string.Join("', '", accountNames.Select(name => name?.Replace("'", "\\'")));

                // Initialize RestClientHelper with the query endpoint
                RestClientHelper restClientHelper = new RestClientHelper(endpoint);

                // Call the ExecuteRequest method in RestClientHelper to make the API call
                var queryParams = new Dictionary<string, string>
                {
                    { "query", "select Id, Name from Account where Name in ('" + nameList + "')" }
                };

                // The query travels as the query parameter of a GET; for names Sales and Owner's
                // Draw it reads select Id, Name from Account where Name in ('Sales', 'Owner\'s
                // Draw').
                var response = await restClientHelper.ExecuteRequest(endpoint, "GET", headers, queryParams);

                // Check if the request was successful
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    string responseContent = response.Content;
                    JObject responseJson = JObject.Parse(responseContent);
                    // A missing QueryResponse or Account key raises NullReferenceException here or
                    // at the check below, which the catch rethrows with the prefix.
                    JToken accounts = responseJson["QueryResponse"]["Account"];

                    // Iterate through each account and extract the required information
                    if (accounts.HasValues && accounts != null)
                    {
                        foreach (var account in accounts)
                        {
                            string accountId = account["Id"].ToString();
                            string accountName = account["Name"].ToString();
                            // Keys are the names as returned by the service, so callers index with
                            // the exact spelling they asked for; two accounts with the same name
                            // make Add throw, which is also rethrown.
                            accountIds.Add(accountName, accountId);
                        }
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Handle the exception
                throw new Exception("Error while fetching account IDs: " + ex.Message);
            }

            return accountIds;
        }

        /// <summary>
        /// POSTs the Item to the item collection and returns Item.Id from the response; a
        /// non-success status, a null body or any exception gives null, and exceptions are also
        /// written to the console.
        /// </summary>
        public async Task<string> CreateItem(Item item)
        {
            try
            {
                // Retrieve OAuth token and realm ID from user's settings
                string realmID = Properties.Settings.Default.CompanyID ?? "";
                string oauthToken = Properties.Settings.Default.AccessToken ?? "";

                string decodedToken = Encoding.UTF8.GetString(Convert.FromBase64String(oauthToken));

                // Construct the request endpoint URL for adding a new item
                string endpoint = $"{CreateInvoiceEndPoint}/v3/company/{realmID}/item";

                // Prepare the request headers
                Dictionary<string, string> headers = new Dictionary<string, string>
                {
                    { "Authorization", "Bearer " + decodedToken },
                    { "Content-Type", "application/json" }
                };

                // Initialize RestClientHelper with the create invoice endpoint
                RestClientHelper restClientHelper = new RestClientHelper(CreateInvoiceEndPoint);

                // Call the ExecuteRequest method in RestClientHelper to make the API call
                var response = await restClientHelper.ExecuteRequest(endpoint, "POST", headers, null, item);

                if (response.IsSuccessful)
                {
                    if (response.Content != null)
                    {
                        JObject json = JObject.Parse(response.Content);
                        // Example: a body of {"Item":{"Id":"19"}} yields "19"; a body without
                        // Item.Id yields null.
                        return json.SelectToken("Item.Id")?.ToString();
                    }
                    return null;
                }
                return null;
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occurred: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the id of the first customer whose DisplayName equals the given name, or null
        /// for no match, for a non-OK status and for any exception; the last two are written to the
        /// console.
        /// </summary>
        public async Task<string> DoesCustomerWithThisNameExist(string customerName)
        {
            try
            {
                // Retrieve OAuth token and realm ID from user's settings
                string realmID = Properties.Settings.Default.CompanyID ?? "";
                string oauthToken = Properties.Settings.Default.AccessToken ?? "";
                string decodedToken = Encoding.UTF8.GetString(Convert.FromBase64String(oauthToken));

                // Construct the request endpoint URL for the query
                string endpoint = $"{CreateInvoiceEndPoint}/v3/company/{realmID}/query";

                // Apostrophes are escaped as \' so a name such as Smith's Garage stays inside the
                // quoted literal: DisplayName = 'Smith\'s Garage'. The value is trimmed again here
                // although PrepareInvoice already passes it trimmed.
                var customername = customerName.Replace("'", "\\'").Trim();

                // Prepare the request headers
                Dictionary<string, string> headers = new Dictionary<string, string>
                {
                    { "Authorization", "Bearer " + decodedToken },
                    { "Content-Type", "application/json" }
                };

                // Initialize RestClientHelper with the query endpoint
                RestClientHelper restClientHelper = new RestClientHelper(endpoint);

                // Call the ExecuteRequest method in RestClientHelper to make the API call
                var queryParams = new Dictionary<string, string>
                {
                    { "query", "SELECT Id FROM Customer WHERE DisplayName = '" + customername + "'" }
                };

                var response = await restClientHelper.ExecuteRequest(endpoint, "GET", headers, queryParams);
                // Check if the GET request was successful
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // Read the response content
                    string responseContent = response.Content;

                    JObject responseJson = JObject.Parse(responseContent);
                    // A QueryResponse with no Customer key gives null, which the check below
                    // treats as no match; a missing QueryResponse throws and ends in the catch.
                    JToken customers = responseJson["QueryResponse"]["Customer"];

                    // Return the ID of the first matching customer
                    if (customers != null && customers.HasValues)
                    {
                        foreach (var customer in customers)
                        {
                            // The loop returns on its first element, so with several customers of
                            // the same display name the first one listed wins.
                            return customer["Id"].ToString();
                        }
                    }
                    return null;
                }
                else
                {
                    Console.WriteLine("Bad Request Error: " + response.ErrorMessage);
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Handle any exceptions that may occur during the process
                Console.WriteLine("Exception occurred: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same lookup as the customer one but against Item.Name; a non-OK status or any exception
        /// returns null without logging.
        /// </summary>
        public async Task<string> DoesItemWithSameNameExist(string itemName)
        {
            try
            {
                // Retrieve OAuth token and realm ID from user's settings
                string oauthToken = Properties.Settings.Default.AccessToken ?? "";
                string realmID = Properties.Settings.Default.CompanyID ?? "";

                string decodedToken = Encoding.UTF8.GetString(Convert.FromBase64String(oauthToken));

                // Construct the request endpoint URL for the query
                string endpoint = $"{CreateInvoiceEndPoint}/v3/company/{realmID}/query";

                // Only apostrophes are escaped and no trimming happens here, so callers pass the
                // name already trimmed.
                string cleanItem = itemName.Replace("'", "\\'");

                // Prepare the request headers
                Dictionary<string, string> headers = new Dictionary<string, string>
                {
                    { "Authorization", "Bearer " + decodedToken },
                    { "Content-Type", "application/json" }
                };

                // Initialize RestClientHelper with the query endpoint
                RestClientHelper restClientHelper = new RestClientHelper(endpoint);

                // Call the ExecuteRequest method in RestClientHelper to make the API call
                var queryParams = new Dictionary<string, string>
                {
                    { "query", "SELECT Id FROM Item WHERE Name = '" + cleanItem + "'" }
                };

                var response = await restClientHelper.ExecuteRequest(endpoint, "GET", headers, queryParams);
                // Check if the GET request was successful
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // Read the response content
                    string responseContent = response.Content;

                    JObject responseJson = JObject.Parse(responseContent);
                    JToken items = responseJson["QueryResponse"]["Item"];

                    // Return the ID of the first matching item
                    if (items != null && items.HasValues)
                    {
                        foreach (var item in items)
                        {
                            // First match wins when several items share the name.
                            return item["Id"].ToString();
                        }
                    }
                    return null;
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Queries the SyncToken of the invoice with the given Id and returns the first match's
        /// value as text, or null for a non-OK status or any exception. A null invoiceId becomes an
        /// empty literal in the query, Id = ''.
        /// </summary>
        public async Task<string> GetInvoiceSyncToken(string invoiceId)
        {
            try
            {
                // Retrieve OAuth token and realm ID from user's settings
                string realmID = Properties.Settings.Default.CompanyID ?? "";
                string oauthToken = Properties.Settings.Default.AccessToken ?? "";

                string decodedToken = Encoding.UTF8.GetString(Convert.FromBase64String(oauthToken));

                // Construct the request endpoint URL for the query
                string endpoint = $"{CreateInvoiceEndPoint}/v3/company/{realmID}/query";

                // Prepare the request headers
                Dictionary<string, string> headers = new Dictionary<string, string>
                {
                    { "Authorization", "Bearer " + decodedToken },
                    { "Content-Type", "application/json" }
                };

                // Initialize RestClientHelper with the query endpoint
                RestClientHelper restClientHelper = new RestClientHelper(endpoint);

                // Call the ExecuteRequest method in RestClientHelper to make the API call
                var queryParams = new Dictionary<string, string>
                {
                    { "query", "select SyncToken from Invoice where Id = '" + invoiceId?.Replace("'", "\\'") + "'" }
                };

                var response = await restClientHelper.ExecuteRequest(endpoint, "GET", headers, queryParams);

                // Check if the GET request was successful
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // Read the response content
                    string responseContent = response.Content;

                    JObject responseJson = JObject.Parse(responseContent);
                    // A missing Invoice key leaves null here; the foreach then throws on null and
                    // the empty catch returns null too.
                    JToken invoices = responseJson["QueryResponse"]["Invoice"];

                    // Return the sync token of the first matching invoice
                    foreach (var invoice in invoices)
                    {
                        // Only the first result is read; the token is returned as the string form
                        // of the JSON value.
                        return invoice["SyncToken"].ToString();
                    }
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// The query selects Id and the code reads Id from each result.
        /// </summary>
        public async Task<string> GetExistingInvoiceId(string docNumber)
        {
            // Finds an invoice by DocNumber; null stands for no match, a non-OK status or an
            // error, with no way to tell these apart. Apostrophes in the number are escaped as \'
            // and a null number becomes an empty literal.
            try
            {
                // Retrieve OAuth token and realm ID from user's settings
                string realmID = Properties.Settings.Default.CompanyID ?? "";
                string oauthToken = Properties.Settings.Default.AccessToken ?? "";

                string decodedToken = Encoding.UTF8.GetString(Convert.FromBase64String(oauthToken));

                // Construct the request endpoint URL for the query
                string endpoint = $"{CreateInvoiceEndPoint}/v3/company/{realmID}/query";

                // Prepare the request headers
                Dictionary<string, string> headers = new Dictionary<string, string>
                {
                    { "Authorization", "Bearer " + decodedToken },
                    { "Content-Type", "application/json" }
                };

                // Initialize RestClientHelper with the query endpoint
                RestClientHelper restClientHelper = new RestClientHelper(endpoint);

                // Call the ExecuteRequest method in RestClientHelper to make the API call
                var queryParams = new Dictionary<string, string>
                {
                    { "query", "select Id from Invoice where DocNumber = '" + docNumber?.Replace("'", "\\'") + "'" }
                };

                var response = await restClientHelper.ExecuteRequest(endpoint, "GET", headers, queryParams);

                // Check if the GET request was successful
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // Read the response content
                    string responseContent = response.Content;

                    JObject responseJson = JObject.Parse(responseContent);
                    // As in the sync-token query, a missing Invoice key makes the loop below
                    // throw, which ends in the empty catch and a null result.
                    JToken invoices = responseJson["QueryResponse"]["Invoice"];

                    // Return the ID of the first matching invoice
                    foreach (var invoice in invoices)
                    {
                        // With several invoices sharing a DocNumber, only the first returned Id
                        // comes back.
                        return invoice["Id"].ToString();
                    }
                }
            }
            catch (Exception)
            {
            }

            return null;
        }
    }
}
