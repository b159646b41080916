namespace bareFTP.Preferences.Bookmarks {
    using System;
    
    
    /// <summary>
    /// One bookmark of the FTP client. A new entry has empty strings and protocol 1, so it loads
    /// into the bookmark panel as it is.
    /// </summary>
    public class BookmarkEntry {
        
        public string Name = String.Empty;
        
        public string Host = String.Empty;
        
        public string User = String.Empty;
        
        public string Pass = String.Empty;
        
        /// <summary>
        /// Kept as the text the user typed, not parsed.
        /// </summary>
        public string Port = String.Empty;
        
        /// <summary>
        /// 1-based: 1 FTP, 2 FTPS, 3 SFTP, in the order of the protocol combo's rows.
        /// </summary>
        public int Protocol = 1;
        
        public bool Passive;
        
        /// <summary>
        /// "P" encrypts the data channel, "C" leaves it clear.
        /// </summary>
        public string EncryptData = String.Empty;
        
        public bool ShowHidden;
        
        public string CharSet = String.Empty;
        
        public string LocalPath = String.Empty;
        
        public string RemotePath = String.Empty;
        
        public bool SyncedBrowse;
    }
}
