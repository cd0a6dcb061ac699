namespace Nordetro.PROLandscape.QuickBooks
{
    /// <summary>
    /// Keeps a value that a later run reads back, such as the income account id, in the user's
    /// settings (Properties.Settings).
    /// </summary>
    public class AppConfigManager
    {
        public void UpdateAppSetting(string key, string value)
        {
            Properties.Settings.Default[key] = value;
            Properties.Settings.Default.Save();
        }
    }
}
