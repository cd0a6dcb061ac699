using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

using Newtonsoft.Json;

using RestSharp;

namespace Nordetro.PROLandscape.QuickBooks;

/// <summary>
/// Helper class for executing RESTful API requests using RestSharp library.
/// </summary>
public class RestClientHelper
{
    private readonly string? _endpoint;

    /// <summary>
    /// Initializes a new instance of the <see cref="RestClientHelper"/> class.
    /// </summary>
    /// <param name="endpoint">
    /// The base endpoint URL for the API requests. Defaults to null.
    /// </param>
    public RestClientHelper(string? endpoint = null)
    {
        _endpoint = endpoint;
    }

    /// <summary>
    /// Executes a RESTful API request.
    /// </summary>
    /// <param name="apiUrl">
    /// The URL of the API endpoint.
    /// </param>
    /// <param name="method">
    /// The HTTP method for the request (e.g., "GET", "POST").
    /// </param>
    /// <param name="headers">
    /// Dictionary of headers to be included in the request.
    /// </param>
    /// <param name="parameters">
    /// Dictionary of parameters to be included in the request.
    /// </param>
    /// <param name="requestBody">
    /// The request body (optional).
    /// </param>
    /// <returns>
    /// The response from the API endpoint.
    /// </returns>
    public async Task<RestResponse> ExecuteRequest(string apiUrl, string method, Dictionary<string, string> headers, Dictionary<string, string> parameters, object? requestBody = null)
    {
        // Any exception thrown while building, sending or retrying the request is swallowed, so
        // callers get null rather than an exception and must check for it.
        try
        {
            // Create a RestClient instance
            var client = new RestClient();

            // Parse the HTTP method from the string
            Enum.TryParse(method, true, out Method requestMethod);

            // Create a new RestRequest instance with the specified API URL
            var request = new RestRequest(apiUrl, requestMethod);

            // Add headers to the request, skipping Content-Type for GET requests
            if (headers != null)
            {
                foreach (var header in headers)
                {
                    // A GET request carries no body, so a Content-Type header is dropped for it;
                    // every other header is copied as given.
                    if (!(header.Key == "Content-Type" && request.Method == Method.Get))
                    {
                        request.AddHeader(header.Key, header.Value);
                    }
                }
            }

            // Add parameters to the request
            if (parameters != null)
            {
                foreach (var parameter in parameters)
                {
                    // RestSharp decides where each parameter goes from the request method.
                    request.AddParameter(parameter.Key, parameter.Value);
                }
            }

            // Add request body if provided
            if (requestBody != null)
            {
                var serializingOptions = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                };

                JsonConvert.SerializeObject(requestBody, serializingOptions);
                // Null properties are left out of the JSON body, so the service never receives
                // explicit nulls for unset fields.
                request.AddParameter("application/json", JsonConvert.SerializeObject(requestBody, serializingOptions), ParameterType.RequestBody);
            }

            // Execute the request asynchronously and get the response
            var response = await client.ExecuteAsync(request);

            // Check if the response status code indicates that the token needs to be refreshed
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                // Create a QuickBookService instance
                var quickBookService = new QuickBookService();

                // Get the refresh token from settings
                var base64RefreshToken = Properties.Settings.Default.RefreshToken ?? "";
                var refreshTokenString = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(base64RefreshToken));

                // Call the RefreshAccessTokenAsync method
                var (tokenRefreshResult, accessToken, refreshToken, expiresAt, refreshExpiresIn) = await quickBookService.RefreshAccessTokenAsync(refreshTokenString);

                if (tokenRefreshResult)
                {
                    // Save access token to user settings
                    TokenManager tokenManager = new();
                    // Persist the renewed tokens before retrying so later requests pick them up
                    // from settings.
                    tokenManager.UpdateTokens(accessToken, refreshToken, expiresAt, refreshExpiresIn);

                    // Call the ExecuteRequest function again with the new token
                    var newHeaders = new Dictionary<string, string>(headers)
                    {
                        ["Authorization"] = "Bearer " + accessToken
                    };
                    // The retry goes through this same method with the same URL, method,
                    // parameters and body.
                    response = await ExecuteRequest(apiUrl, method, newHeaders, parameters, requestBody);
                }
            }

            // Non-401 responses, including other failure statuses, are returned unchanged.
            return response;
        }
        catch (Exception)
        {
            return null;
        }
    }
}
