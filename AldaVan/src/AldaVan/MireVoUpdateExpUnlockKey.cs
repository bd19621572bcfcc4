using TorriTro;

namespace AldaVan
{
    /// <summary>
    /// The key update window opened from the key expiry reminder; it updates the key as the tray's
    /// window does.
    /// </summary>
    public class MireVoUpdateExpUnlockKey : UpdateUnlockKeyFromTrayIcon
    {
        public MireVoUpdateExpUnlockKey()
        {
            this.Text = AldaVanResource.ResourceManager.GetString("ConfigureUnlockKeyDialog");
        }
    }
}
