/*
 * Provides a two-tab GTK panel for editing one bookmark entry. The General tab holds the name,
 * connection and login fields; the Advanced tab holds charset, file view, transfer mode,
 * data-channel encryption and paths. The constructor builds the widget tree through Build, inserts
 * the protocol combo box into the connection table, fills in the password-storage note and
 * subscribes every input widget to one of two handlers. The Bookmark setter copies an entry's
 * values into the widgets while a flag mutes writeback. After that, each edit makes valueChanged
 * copy every widget back into the BookmarkEntry held in the bookmark field, so changes are applied
 * as they are typed rather than on a save step. Name edits go through a separate handler that also
 * raises NameChanged for listeners.
 */
namespace bareFTP.Gui.Preferences {
    using Gtk;
    using System;
    using Mono.Unix;
    using bareFTP.Preferences.Bookmarks;
    using bareFTP.Preferences;
    
    
    /// <summary>
    /// A Gtk.Bin holds a single child, which here is the notebook built in Build. The panel edits
    /// the BookmarkEntry assigned through Bookmark and writes changes straight into it.
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public class bookmark_gen : Gtk.Bin {
        
        /// <summary>
        /// Protocol selector. Unlike the other widgets, it is created in the constructor by
        /// Common.MakeProtocolComboBox rather than in Build. Its Active index is the bookmark's
        /// Protocol number minus one.
        /// </summary>
        private Gtk.ComboBox cbProtocol;

        /// <summary>
        /// The entry being edited. It is null until the Bookmark setter runs, and both change
        /// handlers dereference it, so Bookmark must be assigned before the user can edit any
        /// field.
        /// </summary>
        private BookmarkEntry bookmark;

        /// <summary>
        /// True only while the Bookmark setter is loading widgets. valueChanged checks it so that
        /// the setter's own Text and Active assignments do not write half-loaded widget state back
        /// into the entry.
        /// </summary>
        private bool disable_event;
        
        /// <summary>
        /// Two pages: index 0 is General (vbox3) and index 1 is Advanced (vbox2).
        /// </summary>
        private Gtk.Notebook notebook1;
        
        private Gtk.VBox vbox3;
        
        private Gtk.Frame frame4;
        
        private Gtk.Alignment GtkAlignment;
        
        private Gtk.HBox hbox4;
        
        private Gtk.Label label2;
        
        private Gtk.Entry entryName;
        
        private Gtk.Label GtkLabel;
        
        private Gtk.Frame frame2;
        
        private Gtk.Table table2;

        private Gtk.Entry entryHost;

        /// <summary>
        /// The port is kept as text in the widget and handed back trimmed; this class does no
        /// numeric check on it.
        /// </summary>
        private Gtk.Entry entryPort;

        private Gtk.Label label3;

        private Gtk.Label label4;

        private Gtk.Label label5;

        private Gtk.Label GtkLabel2;

        private Gtk.Frame frame3;
        
        private Gtk.Alignment GtkAlignment1;
        
        private Gtk.VBox vbox6;
        
        private Gtk.Table table1;
        
        /// <summary>
        /// Password entry. Build sets Visibility to false, so typed characters are drawn as the
        /// invisible character.
        /// </summary>
        private Gtk.Entry entryPass;
        
        private Gtk.Entry entryUser;
        
        private Gtk.Label label6;
        
        private Gtk.Label label7;
        
        /// <summary>
        /// Markup label under the login table that shows the password-storage note assembled in the
        /// constructor. It receives an empty string when keyring storage is both available and
        /// enabled.
        /// </summary>
        private Gtk.Label infolabel;
        
        private Gtk.Label GtkLabel1;
        
        private Gtk.Label label8;
        
        private Gtk.VBox vbox2;
        
        private Gtk.Frame frame1;
        
        private Gtk.Alignment GtkAlignment2;
        
        private Gtk.HBox hbox1;
        
        private Gtk.Label label9;
        
        private Gtk.Entry entryRemoteCharset;
        
        private Gtk.Label GtkLabel3;
        
        private Gtk.Frame frame5;
        
        private Gtk.Alignment GtkAlignment3;
        
        private Gtk.CheckButton cb_showhiddenfiles;
        
        private Gtk.Label GtkLabel5;
        
        private Gtk.Frame frame6;
        
        private Gtk.Alignment GtkAlignment4;
        
        private Gtk.VBox vbox4;
        
        private Gtk.CheckButton cb_passive;
        
        private Gtk.Label GtkLabel9;
        
        private Gtk.Frame frame7;
        
        private Gtk.Alignment GtkAlignment5;
        
        private Gtk.VBox vbox5;
        
        private Gtk.CheckButton cb_encryptdatachannel;
        
        private Gtk.Label GtkLabel10;
        
        private Gtk.Frame frame13;
        
        private Gtk.Alignment GtkAlignment13;
        
        private Gtk.VBox vbox7;
        
        private Gtk.Table table3;
        
        private Gtk.Entry entryLocalPath;
        
        private Gtk.Entry entryRemotePath;
        
        private Gtk.Label label11;
        
        private Gtk.Label label12;
        
        private Gtk.CheckButton cb_synced_browsing;
        
        private Gtk.Label GtkLabel23;

        private Gtk.Label label10;

        /// <summary>
        /// Raised with null event args each time the name entry changes, after the new name has
        /// been stored in the bookmark.
        /// </summary>
        public event System.EventHandler NameChanged;
        
        /// <summary>
        /// Builds the widget tree, then adds what Build does not create: the protocol combo and the
        /// password note. The change handlers are wired last. This order matters because infolabel,
        /// table2 and every entry are only assigned inside Build.
        /// </summary>
        public bookmark_gen() {

            // infostring and info2 are fixed parts of the note. info3 starts empty and stays empty
            // unless one of the keyring checks below supplies a reason; in that case the three
            // parts are joined.
            string infostring=Catalog.GetString("<i><b>Note:</b> Password are currently stored in clear text</i>"),
                info2   =Catalog.GetString("If you don't save the password you will be prompted for it when connecting."),
                info3   =String.Empty;
            
            PwdBackend b = new PwdBackend();
            
            // Two situations produce a note: the PwdBackend reports no keyring support, or support
            // exists but the general preference to use it is off. When support is present and the
            // preference is on, info3 stays empty.
            if(!b.HasGnomeKeyring){
                info3= Catalog.GetString("This bareFTP is built without GnomeKeyring support.");
            }else{
                // A Config object is created here only to read the general keyring preference.
                Config config=new Config(String.Empty);
                
                if(!config.General_UseGnomeKeyring){
                    info3= Catalog.GetString("You can enable Gnome Keyring password storage in Preferences to encrypt your passwords.");
                }
            }
            
            // Worked case with keyring support built in but disabled: info3 becomes the bold
            // clear-text note, a newline, the hint to enable it in Preferences, another newline,
            // then the prompt-on-connect sentence.
            if(!String.IsNullOrEmpty(info3)){
                info3= infostring+"\n"+info3+"\n"+info2;
            }
            
            // Build must run before any widget field is touched; until then infolabel, table2 and
            // the entries are still null.
            this.Build();

            infolabel.LabelProp=info3;

            // The combo is not part of the Build layout, so it is created here and placed by hand.
            cbProtocol = Common.MakeProtocolComboBox();

            // Protocol numbers start at 1 while combo indexes start at 0, so a stored Protocol of
            // 2 selects index 1. With no entry, the first item is selected.
            if (bookmark != null) {
                cbProtocol.Active = bookmark.Protocol - 1;
            } else {
                cbProtocol.Active = 0;
            }
            
            // Attaches the combo to columns 1–2 and rows 0–1 of table2. That is the cell beside
            // the Protocol: label, which Build leaves empty because host uses row 1 and port uses
            // row 2.
            table2.Attach(cbProtocol,1,2,0,1);
            
            // Build already called ShowAll on the notebook before the combo existed. Without this
            // second ShowAll on its table, the new child would stay hidden.
            this.table2.ShowAll();

            // Name edits use their own handler so listeners learn of renames; every other input
            // shares valueChanged, which rewrites the whole entry on each edit. Entries signal
            // Changed on every text change, and check buttons signal Clicked on every toggle.
            entryName.Changed += new EventHandler(nameChanged);
            entryHost.Changed += new EventHandler(valueChanged);
            entryUser.Changed += new EventHandler(valueChanged);
            entryPass.Changed += new EventHandler(valueChanged);
            entryPort.Changed += new EventHandler(valueChanged);
            // cbProtocol is subscribed here rather than in Build because it is only created above.
            cbProtocol.Changed += new EventHandler(valueChanged);
            cb_passive.Clicked += new EventHandler(valueChanged);
            cb_encryptdatachannel.Clicked += new EventHandler(valueChanged);
            cb_showhiddenfiles.Clicked += new EventHandler(valueChanged);
            cb_synced_browsing.Clicked += new EventHandler(valueChanged);
            entryLocalPath.Changed += new EventHandler(valueChanged);
            entryRemotePath.Changed += new EventHandler(valueChanged);
            entryRemoteCharset.Changed += new EventHandler(valueChanged);
        }

        /// <summary>
        /// Write-only property that loads an entry into the widgets. The flag is raised first
        /// because each assignment below fires Changed or Clicked. Without it, setting entryHost
        /// would run valueChanged and overwrite the entry's password, port and other fields with
        /// the previous widget contents that have not been loaded yet.
        /// </summary>
        public BookmarkEntry Bookmark {
            set { 
                this.disable_event = true;
                bookmark = value;
                entryHost.Text = bookmark.Host;
                // Name is loaded while disable_event is set, but nameChanged does not consult that
                // flag. This assignment therefore also stores the same name back and raises
                // NameChanged.
                entryName.Text = bookmark.Name;
                entryPass.Text = bookmark.Pass;
                entryUser.Text = bookmark.User;
                // The port is shown through ToString and read back in valueChanged as trimmed
                // text.
                entryPort.Text = bookmark.Port.ToString();
                // Only the exact value "P" checks the box; any other stored value leaves it
                // unchecked.
                cb_encryptdatachannel.Active = (bookmark.EncryptData == "P");
                cb_passive.Active = bookmark.Passive;
                cb_showhiddenfiles.Active = bookmark.ShowHidden;
                entryRemoteCharset.Text = bookmark.CharSet;
                // Same minus-one mapping as the constructor: Protocol 1 selects index 0 and
                // Protocol 3 selects index 2.
                cbProtocol.Active = bookmark.Protocol - 1;
                entryLocalPath.Text = bookmark.LocalPath;
                entryRemotePath.Text = bookmark.RemotePath;
                cb_synced_browsing.Active = bookmark.SyncedBrowse;
                // Cleared only after every widget holds the entry's values, so the next user edit
                // writes back a complete, consistent set.
                this.disable_event = false;
            }
        }

        /// <summary>
        /// Stores the name text untrimmed, unlike valueChanged, which trims every text field, and
        /// then notifies listeners. It runs whether or not disable_event is set.
        /// </summary>
        protected void nameChanged(object sender, EventArgs e) { 
            bookmark.Name = entryName.Text;

            // The null check skips raising the event when nothing is subscribed. Listeners receive
            // this panel as sender and null event args.
            if (NameChanged != null)
                NameChanged(this, null);
        }
        
        /// <summary>
        /// Copies every widget into the entry on any single change, instead of only the changed
        /// field, so the entry always mirrors the whole form. The sender is not consulted. Edits
        /// are applied immediately, and this class keeps no copy of the original values.
        /// </summary>
        protected void valueChanged(object sender, EventArgs e) { 
            if (!disable_event) {
                
                // Text fields are trimmed before storage, so " host " typed by the user is stored
                // as "host". The password goes through the same trim, so leading or trailing
                // spaces in it are dropped.
                bookmark.User = entryUser.Text.Trim();
                bookmark.Host = entryHost.Text.Trim();
                bookmark.Pass = entryPass.Text.Trim();  
                bookmark.Port = entryPort.Text.Trim();
                // Inverse of the load mapping: combo index 0 stores Protocol 1, and index 2 stores
                // 3.
                bookmark.Protocol = cbProtocol.Active + 1;
                bookmark.Passive = cb_passive.Active;
                
                // Encryption is stored as a one-letter code: checked writes "P" and unchecked
                // writes "C". A loaded value other than "P" therefore becomes "C" after the first
                // edit of any field.
                if (cb_encryptdatachannel.Active) {
                    bookmark.EncryptData = "P";
                } else {
                    bookmark.EncryptData = "C";
                }

                bookmark.ShowHidden = cb_showhiddenfiles.Active;
                bookmark.LocalPath = entryLocalPath.Text.Trim();
                bookmark.RemotePath = entryRemotePath.Text.Trim();
                bookmark.CharSet = entryRemoteCharset.Text.Trim();
                bookmark.SyncedBrowse = cb_synced_browsing.Active;
            }
        }

        /// <summary>
        /// Creates the whole widget tree in code and adds it to this Bin: a notebook with a General
        /// page (vbox3) and an Advanced page (vbox2). Each section is a shadowless frame with a
        /// bold markup label widget and an Alignment that indents its content by 12 pixels. The
        /// protocol combo is not built here. The method ends by showing the children and hiding the
        /// panel itself, so the panel appears only when its owner shows it.
        /// </summary>
        protected virtual void Build() {
            Stetic.Gui.Initialize(this);
            Stetic.BinContainer.Attach(this);
            this.Name = "bareFTP.Gui.Preferences.bookmark_gen";
            
            // Container child bareFTP.Gui.Preferences.bookmark_gen.Gtk.Container+ContainerChild
            this.notebook1 = new Gtk.Notebook();
            notebook1.CanFocus = true;
            notebook1.Name = "notebook1";
            notebook1.CurrentPage = 1;
            
            // Container child notebook1.Gtk.Notebook+NotebookChild
            vbox3=new Gtk.VBox();
            vbox3.Name="vbox3";
            vbox3.Spacing=6;
            
            this.frame4 = new Gtk.Frame();
            frame4.Name = "frame4";
            frame4.ShadowType = Gtk.ShadowType.None;
            frame4.BorderWidth = 3;
            
            // Container child frame4.Gtk.Container+ContainerChild
            this.GtkAlignment = new Gtk.Alignment(0F, 0F, 1F, 1F);
            this.GtkAlignment.Name = "GtkAlignment";
            this.GtkAlignment.LeftPadding = 12;
            
            // Container child GtkAlignment.Gtk.Container+ContainerChild
            this.hbox4 = new Gtk.HBox();
            this.hbox4.Name = "hbox4";
            this.hbox4.Spacing = 6;
            this.hbox4.BorderWidth = 10;

            // Container child hbox4.Gtk.Box+BoxChild
            this.label2 = new Gtk.Label();
            this.label2.Name = "label2";
            this.label2.LabelProp = Catalog.GetString("Name:");
            this.hbox4.Add(this.label2);
            // Box children are configured through the BoxChild that the container indexer returns
            // after Add. Expand and Fill set to false keep the label at its natural width beside
            // the entry.
            Gtk.Box.BoxChild w3 = ((Gtk.Box.BoxChild)(this.hbox4[this.label2]));
            w3.Position = 0;
            w3.Expand = false;
            w3.Fill = false;

            // Container child hbox4.Gtk.Box+BoxChild
            this.entryName = new Gtk.Entry();
            this.entryName.CanFocus = true;
            this.entryName.Name = "entryName";
            this.entryName.IsEditable = true;
            // InvisibleChar only matters when Visibility is false, which in this panel is set only
            // on entryPass.
            this.entryName.InvisibleChar = '●';
            this.hbox4.Add(this.entryName);
            Gtk.Box.BoxChild w4 = ((Gtk.Box.BoxChild)(this.hbox4[this.entryName]));
            w4.Position = 1;
            this.GtkAlignment.Add(this.hbox4);
            this.frame4.Add(this.GtkAlignment);
            
            // Container child frame4.Gtk.Frame+LabelWidget
            this.GtkLabel = new Gtk.Label();
            this.GtkLabel.Name = "GtkLabel";
            this.GtkLabel.LabelProp = Catalog.GetString("<b>Bookmark</b>");
            this.GtkLabel.UseMarkup = true;
            this.frame4.LabelWidget = this.GtkLabel;
            vbox3.Add(this.frame4);
            Gtk.Box.BoxChild w7 = ((Gtk.Box.BoxChild)(this.vbox3[this.frame4]));
            w7.Position = 0;
            w7.Expand = false;
            w7.Fill = false;
            // Padding 6 adds extra space around the Bookmark frame at the top of the General page.
            w7.Padding = 6;
            
            // Container child vbox3.Gtk.Box+BoxChild
            this.frame2 = new Gtk.Frame();
            this.frame2.Name = "frame2";
            this.frame2.ShadowType = Gtk.ShadowType.None;
            
            // Container child frame2.Gtk.Container+ContainerChild
            this.table2 = new Gtk.Table(3, 2, false);
            this.table2.Name = "table2";
            this.table2.RowSpacing = 6;
            this.table2.ColumnSpacing = 6;
            this.table2.BorderWidth = 10;

            // Container child table2.Gtk.Table+TableChild
            this.entryHost = new Gtk.Entry();
            this.entryHost.CanFocus = true;
            this.entryHost.Name = "entryHost";
            this.entryHost.IsEditable = true;
            this.entryHost.WidthChars = 6;
            this.entryHost.InvisibleChar = '●';
            this.table2.Add(this.entryHost);
            // Table attach values are half-open cell ranges: Top 1/Bottom 2 and Left 1/Right 2 put
            // the host entry in row 1, column 1. XOptions is left at its default, so the entry can
            // widen with the column.
            Gtk.Table.TableChild w8 = ((Gtk.Table.TableChild)(this.table2[this.entryHost]));
            w8.TopAttach = 1;
            w8.BottomAttach = 2;
            w8.LeftAttach = 1;
            w8.RightAttach = 2;
            w8.YOptions = Gtk.AttachOptions.Fill;

            // Container child table2.Gtk.Table+TableChild
            this.entryPort = new Gtk.Entry();
            this.entryPort.CanFocus = true;
            this.entryPort.Name = "entryPort";
            this.entryPort.IsEditable = true;
            // WidthChars only sets the requested width in characters; it does not limit how many
            // characters can be typed.
            this.entryPort.WidthChars = 7;
            this.entryPort.InvisibleChar = '●';
            this.table2.Add(this.entryPort);
            Gtk.Table.TableChild w9 = ((Gtk.Table.TableChild)(this.table2[this.entryPort]));
            w9.TopAttach = 2;
            w9.BottomAttach = 3;
            w9.LeftAttach = 1;
            w9.RightAttach = 2;
            w9.XOptions = Gtk.AttachOptions.Fill;
            w9.YOptions = Gtk.AttachOptions.Fill;

            // Container child table2.Gtk.Table+TableChild
            this.label3 = new Gtk.Label();
            this.label3.Name = "label3";
            this.label3.LabelProp = Catalog.GetString("Protocol:");
            this.table2.Add(this.label3);
            // label3 keeps the default attach values, which place it at row 0, column 0, left of
            // the combo cell.
            Gtk.Table.TableChild w10 = ((Gtk.Table.TableChild)(this.table2[this.label3]));
            w10.XOptions = Gtk.AttachOptions.Fill;
            w10.YOptions = Gtk.AttachOptions.Fill;

            // Container child table2.Gtk.Table+TableChild
            this.label4 = new Gtk.Label();
            this.label4.Name = "label4";
            this.label4.LabelProp = Catalog.GetString("Host:");
            this.table2.Add(this.label4);
            Gtk.Table.TableChild w11 = ((Gtk.Table.TableChild)(this.table2[this.label4]));
            w11.TopAttach = 1;
            w11.BottomAttach = 2;
            w11.XOptions = Gtk.AttachOptions.Fill;
            w11.YOptions = Gtk.AttachOptions.Fill;

            // Container child table2.Gtk.Table+TableChild
            this.label5 = new Gtk.Label();
            this.label5.Name = "label5";
            this.label5.LabelProp = Catalog.GetString("Port:");
            this.table2.Add(this.label5);
            Gtk.Table.TableChild w12 = ((Gtk.Table.TableChild)(this.table2[this.label5]));
            w12.TopAttach = 2;
            w12.BottomAttach = 3;
            w12.XOptions = Gtk.AttachOptions.Fill;
            w12.YOptions = Gtk.AttachOptions.Fill;
            this.frame2.Add(this.table2);
            
            // Container child frame2.Gtk.Frame+LabelWidget
            this.GtkLabel2 = new Gtk.Label();
            this.GtkLabel2.Name = "GtkLabel2";
            this.GtkLabel2.LabelProp = Catalog.GetString("<b>Connection</b>");
            this.GtkLabel2.UseMarkup = true;
            this.frame2.LabelWidget = this.GtkLabel2;
            vbox3.Add(this.frame2);
            Gtk.Box.BoxChild w15 = ((Gtk.Box.BoxChild)(this.vbox3[this.frame2]));
            w15.Position = 1;
            w15.Expand = false;
            w15.Fill = false;
            
            // Container child vbox3.Gtk.Box+BoxChild
            this.frame3 = new Gtk.Frame();
            this.frame3.Name = "frame3";
            this.frame3.ShadowType = Gtk.ShadowType.None;
            
            // Container child frame3.Gtk.Container+ContainerChild
            this.GtkAlignment1 = new Gtk.Alignment(0F, 0F, 1F, 1F);
            this.GtkAlignment1.Name = "GtkAlignment1";
            this.GtkAlignment1.LeftPadding = 12;
            
            // Container child GtkAlignment1.Gtk.Container+ContainerChild
            this.vbox6 = new Gtk.VBox();
            this.vbox6.Name = "vbox6";
            this.vbox6.Spacing = 6;
            
            // Container child vbox6.Gtk.Box+BoxChild
            this.table1 = new Gtk.Table(2, 2, false);
            this.table1.Name = "table1";
            this.table1.RowSpacing = 6;
            this.table1.ColumnSpacing = 6;
            this.table1.BorderWidth = 10;

            // Container child table1.Gtk.Table+TableChild
            this.entryPass = new Gtk.Entry();
            this.entryPass.CanFocus = true;
            this.entryPass.Name = "entryPass";
            this.entryPass.IsEditable = true;
            // Visibility false masks the password on screen only. The Text property still returns
            // the plain characters, and valueChanged stores them trimmed.
            this.entryPass.Visibility = false;
            this.entryPass.InvisibleChar = '●';
            this.table1.Add(this.entryPass);
            Gtk.Table.TableChild w16 = ((Gtk.Table.TableChild)(this.table1[this.entryPass]));
            w16.TopAttach = 1;
            w16.BottomAttach = 2;
            w16.LeftAttach = 1;
            w16.RightAttach = 2;
            w16.YOptions = Gtk.AttachOptions.Fill;

            // Container child table1.Gtk.Table+TableChild
            this.entryUser = new Gtk.Entry();
            this.entryUser.CanFocus = true;
            this.entryUser.Name = "entryUser";
            this.entryUser.IsEditable = true;
            this.entryUser.InvisibleChar = '●';
            this.table1.Add(this.entryUser);
            Gtk.Table.TableChild w17 = ((Gtk.Table.TableChild)(this.table1[this.entryUser]));
            w17.LeftAttach = 1;
            w17.RightAttach = 2;
            w17.YOptions = Gtk.AttachOptions.Fill;

            // Container child table1.Gtk.Table+TableChild
            this.label6 = new Gtk.Label();
            this.label6.Name = "label6";
            this.label6.LabelProp = Catalog.GetString("User:");
            this.table1.Add(this.label6);
            Gtk.Table.TableChild w18 = ((Gtk.Table.TableChild)(this.table1[this.label6]));
            w18.XOptions = Gtk.AttachOptions.Fill;
            w18.YOptions = Gtk.AttachOptions.Fill;

            // Container child table1.Gtk.Table+TableChild
            this.label7 = new Gtk.Label();
            this.label7.Name = "label7";
            this.label7.LabelProp = Catalog.GetString("Password:");
            this.table1.Add(this.label7);
            Gtk.Table.TableChild w19 = ((Gtk.Table.TableChild)(this.table1[this.label7]));
            w19.TopAttach = 1;
            w19.BottomAttach = 2;
            w19.XOptions = Gtk.AttachOptions.Fill;
            w19.YOptions = Gtk.AttachOptions.Fill;
            this.vbox6.Add(this.table1);
            Gtk.Box.BoxChild w20 = ((Gtk.Box.BoxChild)(this.vbox6[this.table1]));
            w20.Position = 0;
            w20.Expand = false;
            w20.Fill = false;
            
            // Container child vbox6.Gtk.Box+BoxChild
            this.infolabel = new Gtk.Label();
            this.infolabel.Name = "infolabel";
            this.infolabel.UseMarkup = true;
            this.infolabel.Wrap = true;
            this.vbox6.Add(this.infolabel);
            Gtk.Box.BoxChild w21 = ((Gtk.Box.BoxChild)(this.vbox6[this.infolabel]));
            w21.Position = 1;
            w21.Expand = false;
            w21.Fill = false;
            this.GtkAlignment1.Add(this.vbox6);
            this.frame3.Add(this.GtkAlignment1);
            
            // Container child frame3.Gtk.Frame+LabelWidget
            this.GtkLabel1 = new Gtk.Label();
            this.GtkLabel1.Name = "GtkLabel1";
            this.GtkLabel1.LabelProp = Catalog.GetString("<b>Authentication</b>");
            this.GtkLabel1.UseMarkup = true;
            this.frame3.LabelWidget = this.GtkLabel1;
            vbox3.Add(this.frame3);
            Gtk.Box.BoxChild w24 = ((Gtk.Box.BoxChild)(this.vbox3[this.frame3]));
            w24.Position = 2;
            w24.Expand = false;
            w24.Fill = false;
            // vbox3 becomes the first notebook page; its tab label is assigned right after.
            this.notebook1.Add(this.vbox3);
            
            // Notebook tab
            this.label8 = new Gtk.Label();
            this.label8.Name = "label8";
            this.label8.LabelProp = Catalog.GetString("General");
            this.notebook1.SetTabLabel(this.vbox3, this.label8);
            // The tab label is shown explicitly.
            this.label8.ShowAll();
            
            // Container child notebook1.Gtk.Notebook+NotebookChild
            this.vbox2 = new Gtk.VBox();
            this.vbox2.Name = "vbox2";
            this.vbox2.Spacing = 6;
            this.vbox2.BorderWidth = 5;
            
            // Container child vbox2.Gtk.Box+BoxChild
            this.frame1 = new Gtk.Frame();
            this.frame1.Name = "frame1";
            this.frame1.ShadowType = Gtk.ShadowType.None;
            
            // Container child frame1.Gtk.Container+ContainerChild
            this.GtkAlignment2 = new Gtk.Alignment(0F, 0F, 1F, 1F);
            this.GtkAlignment2.Name = "GtkAlignment2";
            this.GtkAlignment2.LeftPadding = 12;
            
            // Container child GtkAlignment2.Gtk.Container+ContainerChild
            this.hbox1 = new Gtk.HBox();
            this.hbox1.Name = "hbox1";
            this.hbox1.Spacing = 6;
            this.hbox1.BorderWidth = 3;

            // Container child hbox1.Gtk.Box+BoxChild
            this.label9 = new Gtk.Label();
            this.label9.Name = "label9";
            this.label9.LabelProp = Catalog.GetString("Remote Charset");
            this.hbox1.Add(this.label9);
            Gtk.Box.BoxChild w25 = ((Gtk.Box.BoxChild)(this.hbox1[this.label9]));
            w25.Position = 0;
            w25.Expand = false;
            w25.Fill = false;

            // Container child hbox1.Gtk.Box+BoxChild
            this.entryRemoteCharset = new Gtk.Entry();
            this.entryRemoteCharset.CanFocus = true;
            this.entryRemoteCharset.Name = "entryRemoteCharset";
            this.entryRemoteCharset.IsEditable = true;
            // Requests room for about 15 characters without limiting the input length.
            this.entryRemoteCharset.WidthChars = 15;
            this.entryRemoteCharset.InvisibleChar = '●';
            this.hbox1.Add(this.entryRemoteCharset);
            Gtk.Box.BoxChild w26 = ((Gtk.Box.BoxChild)(this.hbox1[this.entryRemoteCharset]));
            w26.Position = 1;
            w26.Expand = false;
            this.GtkAlignment2.Add(this.hbox1);
            this.frame1.Add(this.GtkAlignment2);
            
            // Container child frame1.Gtk.Frame+LabelWidget
            this.GtkLabel3 = new Gtk.Label();
            this.GtkLabel3.Name = "GtkLabel3";
            this.GtkLabel3.LabelProp = Catalog.GetString("<b>Character encoding</b>");
            this.GtkLabel3.UseMarkup = true;
            this.frame1.LabelWidget = this.GtkLabel3;
            this.vbox2.Add(this.frame1);
            Gtk.Box.BoxChild w29 = ((Gtk.Box.BoxChild)(this.vbox2[this.frame1]));
            w29.Position = 0;
            w29.Expand = false;
            w29.Fill = false;
            // Padding 5 is applied to the first three Advanced frames (charset, file view and
            // FTP); the FTPS and Paths frames are added without padding.
            w29.Padding = 5;
            
            // Container child vbox2.Gtk.Box+BoxChild
            this.frame5 = new Gtk.Frame();
            this.frame5.Name = "frame5";
            this.frame5.ShadowType = Gtk.ShadowType.None;
            
            // Container child frame5.Gtk.Container+ContainerChild
            this.GtkAlignment3 = new Gtk.Alignment(0F, 0F, 1F, 1F);
            this.GtkAlignment3.Name = "GtkAlignment3";
            this.GtkAlignment3.LeftPadding = 12;
            
            // Container child GtkAlignment3.Gtk.Container+ContainerChild
            this.cb_showhiddenfiles = new Gtk.CheckButton();
            this.cb_showhiddenfiles.CanFocus = true;
            this.cb_showhiddenfiles.Name = "cb_showhiddenfiles";
            this.cb_showhiddenfiles.Label = Catalog.GetString("Show hidden files");
            this.cb_showhiddenfiles.DrawIndicator = true;
            // UseUnderline makes an underscore in the translated label act as a mnemonic marker,
            // as with the other check buttons here.
            this.cb_showhiddenfiles.UseUnderline = true;
            this.cb_showhiddenfiles.BorderWidth = 3;
            this.GtkAlignment3.Add(this.cb_showhiddenfiles);
            this.frame5.Add(this.GtkAlignment3);
            
            // Container child frame5.Gtk.Frame+LabelWidget
            this.GtkLabel5 = new Gtk.Label();
            this.GtkLabel5.Name = "GtkLabel5";
            this.GtkLabel5.LabelProp = Catalog.GetString("<b>File view</b>");
            this.GtkLabel5.UseMarkup = true;
            this.frame5.LabelWidget = this.GtkLabel5;
            this.vbox2.Add(this.frame5);
            Gtk.Box.BoxChild w33 = ((Gtk.Box.BoxChild)(this.vbox2[this.frame5]));
            w33.Position = 1;
            w33.Expand = false;
            w33.Fill = false;
            w33.Padding = 5;
            
            // Container child vbox2.Gtk.Box+BoxChild
            this.frame6 = new Gtk.Frame();
            this.frame6.Name = "frame6";
            this.frame6.ShadowType = Gtk.ShadowType.None;
            
            // Container child frame6.Gtk.Container+ContainerChild
            this.GtkAlignment4 = new Gtk.Alignment(0F, 0F, 1F, 1F);
            this.GtkAlignment4.Name = "GtkAlignment4";
            this.GtkAlignment4.LeftPadding = 12;
            
            // Container child GtkAlignment4.Gtk.Container+ContainerChild
            this.vbox4 = new Gtk.VBox();
            this.vbox4.Name = "vbox4";
            this.vbox4.Spacing = 6;
            this.vbox4.BorderWidth = 3;

            // Container child vbox4.Gtk.Box+BoxChild
            this.cb_passive = new Gtk.CheckButton();
            this.cb_passive.CanFocus = true;
            this.cb_passive.Name = "cb_passive";
            this.cb_passive.Label = Catalog.GetString("Passive file transfers");
            this.cb_passive.DrawIndicator = true;
            this.cb_passive.UseUnderline = true;
            this.vbox4.Add(this.cb_passive);
            Gtk.Box.BoxChild w34 = ((Gtk.Box.BoxChild)(this.vbox4[this.cb_passive]));
            w34.Position = 0;
            w34.Expand = false;
            w34.Fill = false;
            this.GtkAlignment4.Add(this.vbox4);
            this.frame6.Add(this.GtkAlignment4);
            
            // Container child frame6.Gtk.Frame+LabelWidget
            this.GtkLabel9 = new Gtk.Label();
            this.GtkLabel9.Name = "GtkLabel9";
            this.GtkLabel9.LabelProp = Catalog.GetString("<b>FTP</b>");
            this.GtkLabel9.UseMarkup = true;
            this.frame6.LabelWidget = this.GtkLabel9;
            this.vbox2.Add(this.frame6);
            Gtk.Box.BoxChild w37 = ((Gtk.Box.BoxChild)(this.vbox2[this.frame6]));
            w37.Position = 2;
            w37.Expand = false;
            w37.Fill = false;
            w37.Padding = 5;
            
            // Container child vbox2.Gtk.Box+BoxChild
            this.frame7 = new Gtk.Frame();
            this.frame7.Name = "frame7";
            this.frame7.ShadowType = Gtk.ShadowType.None;
            
            // Container child frame7.Gtk.Container+ContainerChild
            this.GtkAlignment5 = new Gtk.Alignment(0F, 0F, 1F, 1F);
            this.GtkAlignment5.Name = "GtkAlignment5";
            this.GtkAlignment5.LeftPadding = 12;
            
            // Container child GtkAlignment5.Gtk.Container+ContainerChild
            this.vbox5 = new Gtk.VBox();
            this.vbox5.Name = "vbox5";
            this.vbox5.Spacing = 6;
            this.vbox5.BorderWidth = 3;

            // Container child vbox5.Gtk.Box+BoxChild
            this.cb_encryptdatachannel = new Gtk.CheckButton();
            this.cb_encryptdatachannel.CanFocus = true;
            this.cb_encryptdatachannel.Name = "cb_encryptdatachannel";
            // Its state is saved by valueChanged as the "P" or "C" code described there.
            this.cb_encryptdatachannel.Label = Catalog.GetString("Encrypt Data Channel");
            this.cb_encryptdatachannel.DrawIndicator = true;
            this.cb_encryptdatachannel.UseUnderline = true;
            this.vbox5.Add(this.cb_encryptdatachannel);
            Gtk.Box.BoxChild w38 = ((Gtk.Box.BoxChild)(this.vbox5[this.cb_encryptdatachannel]));
            w38.Position = 0;
            w38.Expand = false;
            w38.Fill = false;
            this.GtkAlignment5.Add(this.vbox5);
            this.frame7.Add(this.GtkAlignment5);
            
            // Container child frame7.Gtk.Frame+LabelWidget
            this.GtkLabel10 = new Gtk.Label();
            this.GtkLabel10.Name = "GtkLabel10";
            this.GtkLabel10.LabelProp = Catalog.GetString("<b>FTPS</b>");
            this.GtkLabel10.UseMarkup = true;
            this.frame7.LabelWidget = this.GtkLabel10;
            this.vbox2.Add(this.frame7);
            Gtk.Box.BoxChild w41 = ((Gtk.Box.BoxChild)(this.vbox2[this.frame7]));
            w41.Position = 3;
            w41.Expand = false;
            w41.Fill = false;
            
            // Container child vbox2.Gtk.Box+BoxChild
            this.frame13 = new Gtk.Frame();
            this.frame13.Name = "frame13";
            this.frame13.ShadowType = Gtk.ShadowType.None;
            
            // Container child frame13.Gtk.Container+ContainerChild
            this.GtkAlignment13 = new Gtk.Alignment(0F, 0F, 1F, 1F);
            this.GtkAlignment13.Name = "GtkAlignment13";
            this.GtkAlignment13.LeftPadding = 12;
            
            // Container child GtkAlignment13.Gtk.Container+ContainerChild
            this.vbox7 = new Gtk.VBox();
            this.vbox7.Name = "vbox7";
            this.vbox7.Spacing = 6;

            // Container child vbox7.Gtk.Box+BoxChild
            this.table3 = new Gtk.Table(2, 2, false);
            this.table3.Name = "table3";
            this.table3.RowSpacing = 6;
            this.table3.ColumnSpacing = 6;

            // Container child table3.Gtk.Table+TableChild
            this.entryLocalPath = new Gtk.Entry();
            this.entryLocalPath.CanFocus = true;
            this.entryLocalPath.Name = "entryLocalPath";
            this.entryLocalPath.IsEditable = true;
            this.entryLocalPath.InvisibleChar = '●';
            this.table3.Add(this.entryLocalPath);
            Gtk.Table.TableChild w42 = ((Gtk.Table.TableChild)(this.table3[this.entryLocalPath]));
            w42.TopAttach = 1;
            w42.BottomAttach = 2;
            w42.LeftAttach = 1;
            w42.RightAttach = 2;
            w42.YOptions = Gtk.AttachOptions.Fill;

            // Container child table3.Gtk.Table+TableChild
            this.entryRemotePath = new Gtk.Entry();
            this.entryRemotePath.CanFocus = true;
            this.entryRemotePath.Name = "entryRemotePath";
            this.entryRemotePath.IsEditable = true;
            this.entryRemotePath.InvisibleChar = '●';
            this.table3.Add(this.entryRemotePath);
            Gtk.Table.TableChild w43 = ((Gtk.Table.TableChild)(this.table3[this.entryRemotePath]));
            w43.LeftAttach = 1;
            w43.RightAttach = 2;
            w43.YOptions = Gtk.AttachOptions.Fill;

            // Container child table3.Gtk.Table+TableChild
            this.label11 = new Gtk.Label();
            this.label11.Name = "label11";
            this.label11.LabelProp = Catalog.GetString("Local path");
            this.table3.Add(this.label11);
            Gtk.Table.TableChild w44 = ((Gtk.Table.TableChild)(this.table3[this.label11]));
            w44.TopAttach = 1;
            w44.BottomAttach = 2;
            w44.XOptions = Gtk.AttachOptions.Fill;
            w44.YOptions = Gtk.AttachOptions.Fill;

            // Container child table3.Gtk.Table+TableChild
            this.label12 = new Gtk.Label();
            this.label12.Name = "label12";
            this.label12.LabelProp = Catalog.GetString("Remote path");
            this.table3.Add(this.label12);
            Gtk.Table.TableChild w45 = ((Gtk.Table.TableChild)(this.table3[this.label12]));
            w45.XOptions = Gtk.AttachOptions.Fill;
            w45.YOptions = Gtk.AttachOptions.Fill;
            this.vbox7.Add(this.table3);
            Gtk.Box.BoxChild w46 = ((Gtk.Box.BoxChild)(this.vbox7[this.table3]));
            w46.Position = 0;
            w46.Expand = false;
            w46.Fill = false;

            // Container child vbox7.Gtk.Box+BoxChild
            this.cb_synced_browsing = new Gtk.CheckButton();
            this.cb_synced_browsing.CanFocus = true;
            this.cb_synced_browsing.Name = "cb_synced_browsing";
            // The check button is tied to the entry's SyncedBrowse flag through the Bookmark
            // setter and valueChanged.
            this.cb_synced_browsing.Label = Catalog.GetString("Syncronized browsing");
            this.cb_synced_browsing.DrawIndicator = true;
            this.cb_synced_browsing.UseUnderline = true;
            this.vbox7.Add(this.cb_synced_browsing);
            Gtk.Box.BoxChild w47 = ((Gtk.Box.BoxChild)(this.vbox7[this.cb_synced_browsing]));
            w47.Position = 1;
            w47.Expand = false;
            w47.Fill = false;
            this.GtkAlignment13.Add(this.vbox7);
            this.frame13.Add(this.GtkAlignment13);
            
            // Container child frame13.Gtk.Frame+LabelWidget
            this.GtkLabel23 = new Gtk.Label();
            this.GtkLabel23.Name = "GtkLabel23";
            this.GtkLabel23.LabelProp = Catalog.GetString("<b>Paths</b>");
            this.GtkLabel23.UseMarkup = true;
            this.frame13.LabelWidget = this.GtkLabel23;
            this.vbox2.Add(this.frame13);
            Gtk.Box.BoxChild w50 = ((Gtk.Box.BoxChild)(this.vbox2[this.frame13]));
            w50.Position = 4;
            w50.Expand = false;
            w50.Fill = false;
            this.notebook1.Add(this.vbox2);
            // Position 1 pins the Advanced page after the General page.
            Gtk.Notebook.NotebookChild w51 = ((Gtk.Notebook.NotebookChild)(this.notebook1[this.vbox2]));
            w51.Position = 1;

            // Notebook tab
            this.label10 = new Gtk.Label();
            this.label10.Name = "label10";
            this.label10.LabelProp = Catalog.GetString("Advanced");
            this.notebook1.SetTabLabel(this.vbox2, this.label10);
            this.label10.ShowAll();
            // The notebook becomes the Bin's single child. ShowAll on it makes every widget
            // created above visible, and then the panel itself is hidden until its owner shows it.
            this.Add(this.notebook1);
            if (this.Child != null) {
                this.Child.ShowAll();
            }
            this.Hide();
        }
    }
}
