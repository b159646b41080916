/*
 * Runs the bookmark panel on its own: one empty entry is handed to the panel, the GTK main loop
 * runs while the user edits it, and closing the window writes every field of the entry to the
 * console and ends the loop.
 */
namespace BookmarkExample {
    using Gtk;
    using System;
    using bareFTP.Gui.Preferences;
    using bareFTP.Preferences.Bookmarks;
    
    
    /// <summary>
    /// Hosts the bookmark panel in a window. The title follows the bookmark's name; closing the
    /// window prints the edited entry and quits.
    /// </summary>
    public class Program {
        
        public static void Main(string[] args) {
            Application.Init();
            BookmarkEntry entry = new BookmarkEntry();
            Window window = new Window("Bookmark");
            bookmark_gen panel = new bookmark_gen();
            panel.Bookmark = entry;
            // The title shows the name as the entry stores it, which the panel keeps untrimmed.
            panel.NameChanged += delegate {
                window.Title = entry.Name;
            };
            panel.Show();
            window.Add(panel);
            window.DeleteEvent += delegate {
                Console.WriteLine("Name: " + entry.Name);
                Console.WriteLine("Host: " + entry.Host);
                Console.WriteLine("Port: " + entry.Port);
                Console.WriteLine("Protocol: " + entry.Protocol);
                Console.WriteLine("User: " + entry.User);
                Console.WriteLine("Pass: " + entry.Pass);
                Console.WriteLine("Passive: " + entry.Passive);
                Console.WriteLine("EncryptData: " + entry.EncryptData);
                Console.WriteLine("ShowHidden: " + entry.ShowHidden);
                Console.WriteLine("CharSet: " + entry.CharSet);
                Console.WriteLine("LocalPath: " + entry.LocalPath);
                Console.WriteLine("RemotePath: " + entry.RemotePath);
                Console.WriteLine("SyncedBrowse: " + entry.SyncedBrowse);
                // Quit makes Application.Run return, so Main ends after the printout.
                Application.Quit();
            };
            window.Show();
            Application.Run();
        }
    }
}
