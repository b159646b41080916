/*
 * Tests the bookmark panel through its widget tree and public members: the layout it builds, the
 * password note of the default build, how assigning Bookmark fills the widgets without changing
 * the entry, how any edit writes the whole entry back, and how Config reads the keyring
 * preference. Parallel runs are off for the whole assembly because every test builds GTK widgets
 * on one shared GTK set-up, and GTK widgets are not meant to be used from several threads at once.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BookmarkPanel.Tests {
    using Gtk;
    using System;
    using System.IO;
    using Xunit;
    using bareFTP.Gui.Preferences;
    using bareFTP.Preferences;
    using bareFTP.Preferences.Bookmarks;
    
    
    /// <summary>
    /// Drives the panel as a host does and finds its widgets by their Name in the widget tree.
    /// </summary>
    public class BookmarkPanelTests {
        
        /// <summary>
        /// GTK must be set up before the first widget is made; the static constructor does this
        /// once, before any test of the class runs.
        /// </summary>
        static BookmarkPanelTests() {
            Application.Init();
        }
        
        /// <summary>
        /// Depth-first search that checks the start widget before its children and returns the
        /// first match in that order, or null when no widget has the name. AllChildren also walks
        /// internal children. A match of another widget type throws InvalidCastException rather
        /// than being skipped.
        /// </summary>
        private static T Find<T>(Widget widget, string name) where T : Widget {
            if (widget.Name == name) {
                return (T)widget;
            }
            Container container = widget as Container;
            if (container != null) {
                foreach (Widget child in container.AllChildren) {
                    T found = Find<T>(child, name);
                    if (found != null) {
                        return found;
                    }
                }
            }
            return null;
        }
        
        /// <summary>
        /// The widget in the Connection table beside "Protocol:" (column 1, row 0), or null.
        /// </summary>
        private static ComboBox ProtocolCombo(bookmark_gen panel) {
            // The protocol combo is found by its table cell, not by a name.
            Table table = Find<Table>(panel, "table2");
            foreach (Widget child in table.Children) {
                // table[child] gives the packing record, which holds the child's column and row.
                Table.TableChild cell = (Table.TableChild)table[child];
                if (cell.LeftAttach == 1 && cell.TopAttach == 0) {
                    return (ComboBox)child;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Every string has spaces around it so a test can tell whether the panel trimmed it.
        /// Protocol 3 should show as combo row 2.
        /// </summary>
        private static BookmarkEntry Full() {
            BookmarkEntry entry = new BookmarkEntry();
            entry.Name = " site ";
            entry.Host = " host ";
            entry.User = " bob ";
            entry.Pass = " pw ";
            entry.Port = " 2121 ";
            entry.Protocol = 3;
            entry.Passive = true;
            entry.EncryptData = "P";
            entry.ShowHidden = true;
            entry.CharSet = " UTF-8 ";
            entry.LocalPath = " /home ";
            entry.RemotePath = " /pub ";
            entry.SyncedBrowse = true;
            return entry;
        }
        
        [Fact]
        public void PanelBuildsTabsComboAndSize() {
            bookmark_gen panel = new bookmark_gen();
            Notebook notebook = (Notebook)panel.Child;
            Assert.Equal(2, notebook.NPages);
            Assert.Equal("General", notebook.GetTabLabelText(notebook.GetNthPage(0)));
            Assert.Equal("Advanced", notebook.GetTabLabelText(notebook.GetNthPage(1)));
            
            ComboBox combo = ProtocolCombo(panel);
            Assert.NotNull(combo);
            // A new panel already shows row 0, even with no bookmark assigned.
            Assert.Equal(0, combo.Active);
            Assert.Equal("FTP", combo.ActiveText);
            
            Window window = new Window("test");
            window.Add(panel);
            // The panel is shown inside a window so that size requests are worked out.
            panel.Show();
            Requisition wanted = notebook.SizeRequest();
            Assert.True(wanted.Width > 0 && wanted.Height > 0);
            // The panel asks for exactly its notebook's size, because the Bin passes its child's
            // request through.
            Assert.Equal(wanted, panel.SizeRequest());
            window.Destroy();
        }
        
        [Fact]
        public void PasswordNoteSaysNoKeyringInDefaultBuild() {
            string note = Find<Label>(new bookmark_gen(), "infolabel").LabelProp;
            // The default build has no keyring support, so the note says passwords are kept in
            // clear text.
            Assert.StartsWith("<i><b>Note:</b> Password are currently stored in clear text</i>\n", note);
            Assert.Contains(" is built without GnomeKeyring support.\n", note);
            Assert.EndsWith("\nIf you don't save the password you will be prompted for it when connecting.", note);
        }
        
        [Fact]
        public void LoadingShowsEveryFieldAndWritesNothingBack() {
            bookmark_gen panel = new bookmark_gen();
            panel.Bookmark = Full();
            BookmarkEntry entry = new BookmarkEntry();
            entry.EncryptData = "X";
            entry.Host = " other ";
            panel.Bookmark = entry;
            // The second load neither took the first entry's values nor rewrote its own.
            Assert.Equal(" other ", entry.Host);
            Assert.Equal("", entry.User);
            Assert.Equal("X", entry.EncryptData);
            // Only "P" turns the check box on; "X" leaves it off and stays in the entry unchanged.
            Assert.False(Find<CheckButton>(panel, "cb_encryptdatachannel").Active);
            
            BookmarkEntry full = Full();
            panel.Bookmark = full;
            Assert.Equal(" host ", Find<Entry>(panel, "entryHost").Text);
            Assert.Equal(" site ", Find<Entry>(panel, "entryName").Text);
            Assert.Equal(" pw ", Find<Entry>(panel, "entryPass").Text);
            Assert.Equal(" bob ", Find<Entry>(panel, "entryUser").Text);
            Assert.Equal(" 2121 ", Find<Entry>(panel, "entryPort").Text);
            Assert.Equal(" UTF-8 ", Find<Entry>(panel, "entryRemoteCharset").Text);
            Assert.Equal(" /home ", Find<Entry>(panel, "entryLocalPath").Text);
            Assert.Equal(" /pub ", Find<Entry>(panel, "entryRemotePath").Text);
            Assert.True(Find<CheckButton>(panel, "cb_encryptdatachannel").Active);
            Assert.True(Find<CheckButton>(panel, "cb_passive").Active);
            Assert.True(Find<CheckButton>(panel, "cb_showhiddenfiles").Active);
            Assert.True(Find<CheckButton>(panel, "cb_synced_browsing").Active);
            Assert.Equal(2, ProtocolCombo(panel).Active);
            // Loading alone leaves the spaces in place; only an edit trims.
            Assert.Equal(" host ", full.Host);
            Assert.Equal(" pw ", full.Pass);
        }
        
        [Fact]
        public void EditingRewritesTheWholeEntry() {
            bookmark_gen panel = new bookmark_gen();
            BookmarkEntry entry = Full();
            panel.Bookmark = entry;
            // One edit writes every field back from the widgets, trimmed: " host " becomes "host"
            // and combo row 2 becomes protocol 3. The name is the exception and keeps its spaces.
            Find<CheckButton>(panel, "cb_encryptdatachannel").Active = false;
            Assert.Equal("host", entry.Host);
            Assert.Equal("bob", entry.User);
            Assert.Equal("pw", entry.Pass);
            Assert.Equal("2121", entry.Port);
            Assert.Equal(3, entry.Protocol);
            Assert.Equal("C", entry.EncryptData);
            Assert.Equal("UTF-8", entry.CharSet);
            Assert.Equal("/home", entry.LocalPath);
            Assert.Equal("/pub", entry.RemotePath);
            Assert.True(entry.Passive);
            Assert.True(entry.ShowHidden);
            Assert.True(entry.SyncedBrowse);
            Assert.Equal(" site ", entry.Name);
            
            Find<CheckButton>(panel, "cb_encryptdatachannel").Active = true;
            Find<CheckButton>(panel, "cb_passive").Active = false;
            Find<CheckButton>(panel, "cb_showhiddenfiles").Active = false;
            Find<CheckButton>(panel, "cb_synced_browsing").Active = false;
            // The port is stored as the text typed, so non-numeric text is kept.
            Find<Entry>(panel, "entryPort").Text = "abc";
            Assert.Equal("P", entry.EncryptData);
            Assert.False(entry.Passive);
            Assert.False(entry.ShowHidden);
            Assert.False(entry.SyncedBrowse);
            Assert.Equal("abc", entry.Port);
        }
        
        [Fact]
        public void RenameStoresUntrimmedNameAndRaisesNameChanged() {
            bookmark_gen panel = new bookmark_gen();
            BookmarkEntry entry = new BookmarkEntry();
            panel.Bookmark = entry;
            object sender = null;
            panel.NameChanged += delegate(object s, EventArgs e) {
                sender = s;
            };
            // The name is stored exactly as typed, and the panel itself is passed as the event's
            // sender.
            Find<Entry>(panel, "entryName").Text = " new name ";
            Assert.Equal(" new name ", entry.Name);
            Assert.Same(panel, sender);
        }
        
        [Fact]
        public void ConfigReadsKeyringPreferenceFromFile() {
            // GetTempFileName creates an empty file, so a Config can read it at once.
            string path = Path.GetTempFileName();
            try {
                // Lines for other names are skipped; the preference is on only when its own line
                // reads "true".
                File.WriteAllLines(path, new string[] { "Other=true", "General_UseGnomeKeyring=true" });
                Assert.True(new Config(path).General_UseGnomeKeyring);
                File.WriteAllLines(path, new string[] { "General_UseGnomeKeyring=false" });
                Assert.False(new Config(path).General_UseGnomeKeyring);
                // Once the file is gone, the preference reads as off.
                File.Delete(path);
                Assert.False(new Config(path).General_UseGnomeKeyring);
            } finally {
                // File.Delete does not throw when the file is already gone, so this is harmless
                // after the delete above.
                File.Delete(path);
            }
        }
    }
}
