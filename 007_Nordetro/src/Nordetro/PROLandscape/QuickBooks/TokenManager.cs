using System;
using System.Text;

namespace Nordetro.PROLandscape.QuickBooks;

/// <summary>
/// Manages the access and refresh tokens for QuickBooks.
/// </summary>
public class TokenManager
{
    /// <summary>
    /// Updates the access and refresh tokens in the application settings.
    /// </summary>
    /// <param name="accessToken">The new access token.</param>
    /// <param name="refreshToken">The new refresh token.</param>
    /// <param name="expirationTime">The expiration time of the access token.</param>
    /// <param name="refreshExperation">The expiration time of the refresh token.</param>
    public void UpdateTokens(string accessToken, string refreshToken, DateTime expirationTime, DateTime refreshExperation)
    {
        // Encode the access token as Base64
        var base64AccessToken = Convert.ToBase64String(Encoding.UTF8.GetBytes(accessToken));

        // Save the access token in the application settings
        Properties.Settings.Default.AccessToken = base64AccessToken;

        // Only update the refresh token if a non-empty refresh token is provided
        if (!string.IsNullOrWhiteSpace(refreshToken))
        {
            // Encode the refresh token as Base64
            var base64RefreshToken = Convert.ToBase64String(Encoding.UTF8.GetBytes(refreshToken));
            Properties.Settings.Default.RefreshToken = base64RefreshToken;
            Properties.Settings.Default.RefreshTokenExpiresIn = refreshExperation;
        }

        // Save the expiration time in the application settings
        Properties.Settings.Default.ExpiresAt = expirationTime;

        // Save the updated settings
        Properties.Settings.Default.Save();
    }
}
