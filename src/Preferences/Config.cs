namespace bareFTP.Preferences {
    using System;
    using System.IO;
    
    
    /// <summary>
    /// The user's preferences, read from a plain text file of <c>Name=value</c> lines. Nothing
    /// here writes the file.
    /// </summary>
    public class Config {
        
        private string path;
        
        /// <summary>
        /// An empty path means the default file, preferences in the ftp-client folder of the
        /// user's configuration folder ($XDG_CONFIG_HOME, or ~/.config, under Mono).
        /// </summary>
        public Config(string path) {
            if (String.IsNullOrEmpty(path)) {
                path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ftp-client", "preferences");
            }
            this.path = path;
        }
        
        /// <summary>
        /// On only when the file has the line <c>General_UseGnomeKeyring=true</c>; a missing file
        /// or line means off.
        /// </summary>
        public bool General_UseGnomeKeyring {
            get { return Read("General_UseGnomeKeyring") == "true"; }
        }
        
        private string Read(string name) {
            if (!File.Exists(path)) {
                return null;
            }
            foreach (string line in File.ReadAllLines(path)) {
                string[] pair = line.Split(new char[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim() == name) {
                    return pair[1].Trim();
                }
            }
            return null;
        }
    }
}
