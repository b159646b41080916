namespace bareFTP.Gui {
    using Gtk;
    
    
    /// <summary>
    /// Widgets that more than one dialog of the GUI builds the same way.
    /// </summary>
    public class Common {
        
        /// <summary>
        /// A new text combo box with one row per protocol, in Protocol order: row 0 is protocol 1.
        /// No row is active; the caller picks it.
        /// </summary>
        public static Gtk.ComboBox MakeProtocolComboBox() {
            Gtk.ComboBox combo = Gtk.ComboBox.NewText();
            combo.AppendText("FTP");
            combo.AppendText("FTPS (FTP over SSL/TLS)");
            combo.AppendText("SFTP (over SSH)");
            return combo;
        }
    }
}
