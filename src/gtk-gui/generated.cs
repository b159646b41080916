namespace Stetic {
    using Gtk;
    
    
    /// <summary>
    /// The GUI designer's set-up, called first by every designed widget's Build.
    /// </summary>
    internal class Gui {
        
        /// <summary>
        /// The panel uses no icons of its own, so there is nothing to register.
        /// </summary>
        internal static void Initialize(Gtk.Widget iconRenderer) {
        }
    }
    
    /// <summary>
    /// Makes a designed Gtk.Bin, which lays out nothing itself, ask for the size its child asks for
    /// and give its whole allocation to that child.
    /// </summary>
    internal class BinContainer {
        
        internal static void Attach(Gtk.Bin bin) {
            bin.SizeRequested += delegate(object sender, Gtk.SizeRequestedArgs args) {
                if (bin.Child != null) {
                    args.Requisition = bin.Child.SizeRequest();
                }
            };
            bin.SizeAllocated += delegate(object sender, Gtk.SizeAllocatedArgs args) {
                if (bin.Child != null) {
                    bin.Child.Allocation = args.Allocation;
                }
            };
        }
    }
}
