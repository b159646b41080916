namespace bareFTP.Preferences {
    
    
    /// <summary>
    /// Where saved passwords go. Only a build compiled with the constant GNOME_KEYRING has GNOME
    /// keyring support; the default build has none, so passwords stay in clear text.
    /// </summary>
    public class PwdBackend {
        
        public bool HasGnomeKeyring {
            get {
#if GNOME_KEYRING
                return true;
#else
                return false;
#endif
            }
        }
    }
}
