/*
 * Builds the configuration window for alarm panels and their parts, stored in a SQL database and
 * edited through LINQ to SQL. The tree in io1.treeView1 shows panels (tblCE), sub-panels and maps
 * (tblUC), diallers (tblUppringare) and text-labelled group nodes. The right-click menu's Opening
 * handler decides which actions apply to the selected node. Each add handler opens a short-lived
 * data context, inserts a parent row, submits to get its database id, adds the child rows, and
 * submits again. It then stores the new record in selectedNode, reloads the tree with io1.setData
 * and calls selectNode to reselect it by type and id. Remove handlers check references and delete
 * children and parent in one submit, while send handlers pass row ids to static helper methods. At
 * start-up, DLLs in the application folder are scanned by reflection for plugin types, which are
 * later given the selected panel id through setCE.
 */
namespace Central3000ConfigModule {
    using ClassLibrary;
    using ClassLibrary.db;
    using ClassLibraryClient;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    
    
    public class CentralForm : System.Windows.Forms.Form {
        
        /// <summary>
        /// The record most recently created by an add handler. It is always set before io1.setData
        /// runs, so that selectNode can find the matching node in the reloaded tree by type and id.
        /// </summary>
        private object selectedNode;
        
        private System.Collections.Generic.List<System.Windows.Forms.MenuItem> moduleMenuItems;
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.Button button_New;
        
        private System.Windows.Forms.Button buttonConfig;
        
        private System.Windows.Forms.Button button_close;
        
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        
        private System.Windows.Forms.ToolStripMenuItem lormeTro3000ToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem lormeTro2000ToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem keycardToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem uppringareToolStripMenuItem;
        
        private System.Windows.Forms.Button button_erase;
        
        private System.Windows.Forms.ToolStripMenuItem lormeTro3000UndercentralToolStripMenuItem;
        
        private System.Windows.Forms.ContextMenuStrip rightClickContextMenu;
        
        private System.Windows.Forms.ToolStripMenuItem livevisningMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem addCentralMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem addUCMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem unselectMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem removeMenuItem;
        
        /// <summary>
        /// Hosts the tree that every handler reads its selection from. InitializeComponent makes
        /// rightClickContextMenu its ContextMenuStrip, so right-clicking the tree raises
        /// rightClickContextMenu_Opening.
        /// </summary>
        private IO io1;
        
        private System.Windows.Forms.Button treeRepaintButton;
        
        private System.Windows.Forms.ToolStripMenuItem sendUtgangsMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem sendIngangsMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem sendVUtgangMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem addCI4MenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem addMapMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem sendZonesMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem addReaderMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem addUppringareMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem addNordicCEMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem addNordicIngangMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem addLarmnetCAMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem addLarmNetIngangMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem addLarmNetZoneMenuItem;
        
        CentralForm.Foo foo = new CentralForm.Foo();
        
        private System.Collections.Generic.List<CentralConfigPlugin> modules = new System.Collections.Generic.List<CentralConfigPlugin>();
        
        /// <summary>
        /// Filled by LoadPlugin with each type that carries the marker member. Its index is the key
        /// shared with thePluginsName and thePluginInstance.
        /// </summary>
        public System.Collections.Generic.List<System.Type> thePluginsType = new System.Collections.Generic.List<System.Type>();
        
        /// <summary>
        /// FoundPlugin compares each entry with a requested name and uses the same index in
        /// thePluginsType.
        /// </summary>
        public System.Collections.Generic.List<string> thePluginsName = new System.Collections.Generic.List<string>();
        
        /// <summary>
        /// treeView1_AfterSelect invokes setCE on the object at index i here, taking the method
        /// from thePluginsType at the same index.
        /// </summary>
        public System.Collections.Generic.List<object> thePluginInstance = new System.Collections.Generic.List<object>();
        
        /// <summary>
        /// Adds one zone to a panel of type 6, using the lowest free zone number.
        /// </summary>
        private void addLarmNetZoneMenuItem_Click(object sender, System.EventArgs e) {
            // Every handler opens its own context from Settings.Instance.SqlSys inside a using
            // block, so no change tracking is shared between handlers and each one ends with the
            // context disposed.
            using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                // If the selected node has no Tag, it is taken to be a group node whose parent
                // holds the panel. Either way the Tag must be a tblCE.
                int _fltCE = (this.io1.treeView1.SelectedNode.Tag != null) ? (this.io1.treeView1.SelectedNode.Tag as ClassLibrary.db.tblCE).id : (this.io1.treeView1.SelectedNode.Parent.Tag as ClassLibrary.db.tblCE).id;
                // The query is deferred. Count and the Select below each send their own query to
                // the database, both filtered on the same panel id.
                System.Linq.IQueryable<ClassLibrary.db.tblZon> _result = context.tblZons.Where<ClassLibrary.db.tblZon>(i => (i.fltCE == _fltCE));
                // Zones here are capped at 12 per panel. The limit must match the Range(1, 12)
                // used to pick the free number below.
                if ((_result.Count<ClassLibrary.db.tblZon>() >= 12)) {
                    System.Windows.Forms.MessageBox.Show("Maximalt antal zoner är uppnådda.");
                    return;
                }
                // Only the zone numbers of this panel are read, as plain ints, to find the gap
                // below.
                int[] _numbers = _result.Select<ClassLibrary.db.tblZon, int>(z => z.fltNr).ToArray<int>();
                // Picks the lowest zone number from 1 to 12 that this panel does not use yet, e.g.
                // used {1,2,4} gives 3. The count check above guarantees a gap exists, so
                // FirstOrDefault never falls back to 0 here.
                int _freeNumber = System.Linq.Enumerable.FirstOrDefault<int>(System.Linq.Enumerable.Except<int>(System.Linq.Enumerable.Range(1, 12), _numbers));
                // Only the panel, name, active flag and number are set; every other zone column
                // keeps the entity's default.
                ClassLibrary.db.tblZon _zon = new ClassLibrary.db.tblZon();
                _zon.fltCE = _fltCE;
                _zon.fltNamn = "Ny Zon";
                _zon.fltAktiv = true;
                // The cast to Byte is within range because _freeNumber comes from Range(1, 12).
                _zon.fltNr = ((System.Byte)(_freeNumber));
                context.tblZons.InsertOnSubmit(_zon);
                context.SubmitChanges();
                // selectNode has branches for tblCE, tblSektion, tblUppringare and tblUC only. For
                // a tblZon it matches no node, so the selection stays as setData left it.
                this.selectedNode = _zon;
                // setData must run before selectNode, because selectNode searches the tree's
                // current nodes for the new record.
                this.io1.setData();
                this.selectNode();
            }
        }
        
        /// <summary>
        /// Adds one input to a panel of type 6, together with its settings row.
        /// </summary>
        private void addLarmNetIngangMenuItem_Click(object sender, System.EventArgs e) {
            using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                // The new input is tied only to the panel; fltUC is not set here, so it keeps its
                // default.
                ClassLibrary.db.tblSektion _sektion = new ClassLibrary.db.tblSektion();
                // Same rule as in the zone handler: a selected node without a Tag is taken to be a
                // group node, and its parent's Tag is used. In both cases the Tag must be a tblCE.
                _sektion.fltCE = (this.io1.treeView1.SelectedNode.Tag != null) ? (this.io1.treeView1.SelectedNode.Tag as ClassLibrary.db.tblCE).id : (this.io1.treeView1.SelectedNode.Parent.Tag as ClassLibrary.db.tblCE).id;
                _sektion.fltNamn = "Ny ingång";
                _sektion.fltAktiv = true;
                context.tblSektions.InsertOnSubmit(_sektion);
                context.SubmitChanges();
                // Only fltSektion is set on the settings row; its other columns keep their
                // defaults.
                ClassLibrary.db.tblSektionsInstallningar _sektionsInstallningar = new ClassLibrary.db.tblSektionsInstallningar();
                // The settings row needs the input's id, and that id only exists after the first
                // SubmitChanges. The two submits must stay in this order.
                _sektionsInstallningar.fltSektion = _sektion.id;
                context.tblSektionsInstallningars.InsertOnSubmit(_sektionsInstallningar);
                context.SubmitChanges();
                // selectNode has a tblSektion branch, so after the reload it selects the node
                // whose Tag has this input's id.
                this.selectedNode = _sektion;
                this.io1.setData();
                this.selectNode();
            }
        }
        
        /// <summary>
        /// Creates an empty panel of type 6. It gets no default zones, inputs or outputs; those are
        /// added one by one from the tree.
        /// </summary>
        private void addLarmnetCAMenuItem_Click(object sender, System.EventArgs e) {
            using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                // Worked example: panels numbered 1, 2 and 7 give nr = 8, because the gaps below
                // the highest number are not reused.
                int nr = 0;
                // The new panel number is the highest fltNr over all panels plus one, e.g. highest
                // 7 gives 8, and an empty table gives 1. Numbers are not scoped per estate.
                ClassLibrary.db.tblCE _maxNrCE = context.tblCEs.OrderByDescending<ClassLibrary.db.tblCE, int>(i => i.fltNr).FirstOrDefault<ClassLibrary.db.tblCE>();
                if ((_maxNrCE == null)) {
                    nr = 1;
                }
                else {
                    nr = (_maxNrCE.fltNr + 1);
                }
                ClassLibrary.db.tblCE _c = new ClassLibrary.db.tblCE();
                // Type 6 is what the Opening handler checks when it offers single inputs and zones
                // under the group nodes of this panel.
                _c.fltTyp = 6;
                _c.fltNr = nr;
                _c.fltPort = 0;
                // The panel belongs to the estate of the current user, as read from ClientSettings
                // when this line runs.
                _c.fltFastighet = ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
                _c.fltAktiverad = true;
                _c.fltIp = "0.0.0.0";
                _c.fltKlass4 = false;
                _c.fltNamn = "Namnlös";
                _c.fltSkarm = false;
                _c.fltVred = 0;
                context.tblCEs.InsertOnSubmit(_c);
                // The id is assigned by the database, so it can only be read after this submit.
                context.SubmitChanges();
                int _fltCE = _c.id;
                context.SubmitChanges();
                // selectNode has a tblCE branch, so the new panel node is selected after the
                // reload.
                this.selectedNode = _c;
                this.io1.setData();
                this.selectNode();
                // Checks whether tblSektion has the fltLarmNetID column; if the probe fails, the
                // column is added. This runs after the panel is already saved and the tree
                // refreshed.
                try {
                    // ExecuteCommand sends the SQL text as it stands. Any exception from this
                    // probe, whatever its cause, leads to the ALTER in the catch block.
                    context.ExecuteCommand("SELECT fltLarmNetID FROM tblSektion");
                }
                catch (System.Exception ) {
                    // The ALTER is not wrapped in its own try, so an exception from it leaves the
                    // handler after the panel row has already been saved.
                    context.ExecuteCommand("ALTER TABLE tblSektion ADD fltLarmNetID char(4)");
                }
            }
        }
        
        /// <summary>
        /// Adds one input to a panel of type 5, together with its settings row. Unlike the type 6
        /// variant, fltAktiv is left at its default.
        /// </summary>
        private void addNordicIngangMenuItem_Click(object sender, System.EventArgs e) {
            using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                // Built the same way as the type 6 input, except that fltAktiv is not set.
                ClassLibrary.db.tblSektion _sektion = new ClassLibrary.db.tblSektion();
                _sektion.fltCE = (this.io1.treeView1.SelectedNode.Tag != null) ? (this.io1.treeView1.SelectedNode.Tag as ClassLibrary.db.tblCE).id : (this.io1.treeView1.SelectedNode.Parent.Tag as ClassLibrary.db.tblCE).id;
                _sektion.fltNamn = "Ny ingång";
                context.tblSektions.InsertOnSubmit(_sektion);
                context.SubmitChanges();
                ClassLibrary.db.tblSektionsInstallningar _sektionsInstallningar = new ClassLibrary.db.tblSektionsInstallningar();
                // The input's database id exists only after the submit above, so the settings row
                // can only be created at this point.
                _sektionsInstallningar.fltSektion = _sektion.id;
                context.tblSektionsInstallningars.InsertOnSubmit(_sektionsInstallningar);
                context.SubmitChanges();
                // As with the other input handler, selectNode finds the new input through its
                // tblSektion branch.
                this.selectedNode = _sektion;
                this.io1.setData();
                this.selectNode();
            }
        }
        
        /// <summary>
        /// Creates an empty panel of type 5, numbered the same way as the other panel types.
        /// </summary>
        private void addNordicCEMenuItem_Click(object sender, System.EventArgs e) {
            using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                int nr = 0;
                // Panel numbers come from the highest fltNr over all panels, whatever their type
                // or estate. A type 5 panel therefore continues the same sequence as types 1, 3
                // and 6.
                ClassLibrary.db.tblCE _maxNrCE = context.tblCEs.OrderByDescending<ClassLibrary.db.tblCE, int>(i => i.fltNr).FirstOrDefault<ClassLibrary.db.tblCE>();
                if ((_maxNrCE == null)) {
                    nr = 1;
                }
                else {
                    nr = (_maxNrCE.fltNr + 1);
                }
                ClassLibrary.db.tblCE _c = new ClassLibrary.db.tblCE();
                // Type 5 is the panel type for which the Opening handler shows
                // addNordicIngangMenuItem.
                _c.fltTyp = 5;
                _c.fltNr = nr;
                _c.fltPort = 0;
                _c.fltFastighet = ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
                _c.fltAktiverad = true;
                _c.fltIp = "0.0.0.0";
                _c.fltKlass4 = false;
                _c.fltNamn = "Namnlös";
                _c.fltSkarm = false;
                _c.fltVred = 0;
                context.tblCEs.InsertOnSubmit(_c);
                context.SubmitChanges();
                int _fltCE = _c.id;
                context.SubmitChanges();
                this.selectedNode = _c;
                this.io1.setData();
                this.selectNode();
                // Checks whether the fltNordicID1 column exists; if not, adds it along with
                // fltNordicID2 and fltPrevStatus. All three are added only when the first one is
                // missing.
                try {
                    // The probe checks only fltNordicID1. If that column exists, fltNordicID2 and
                    // fltPrevStatus are not checked at all.
                    context.ExecuteCommand("SELECT fltNordicID1 FROM tblSektion");
                }
                catch (System.Exception ) {
                    context.ExecuteCommand("ALTER TABLE tblSektion ADD fltNordicID1 binary(4)");
                    context.ExecuteCommand("ALTER TABLE tblSektion ADD fltNordicID2 binary(4)");
                    context.ExecuteCommand("ALTER TABLE tblSektion ADD fltPrevStatus int");
                }
            }
        }
        
        /// <summary>
        /// This handler has no body. The Opening handler always sets addReaderMenuItem to hidden
        /// and disabled, so the item is never offered.
        /// </summary>
        private void addReaderMenuItem_Click(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Pushes every zone of the panel to the device. The selected node must be a group node
        /// whose parent's Tag is a tblCE.
        /// </summary>
        private void sendZonesMenuItem_Click(object sender, System.EventArgs e) {
            using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                // SelectedNode.Parent is read without a null check. The selection must be a group
                // node below a panel, which is how the Opening handler offers this item.
                if (((this.io1.treeView1.SelectedNode.Parent.Tag != null) 
                            && (this.io1.treeView1.SelectedNode.Parent.Tag.GetType() == typeof(ClassLibrary.db.tblCE)))) {
                    ClassLibrary.db.tblCE _c = ((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Parent.Tag));
                    // The panel id is read from _c while the query is translated. Each zone of the
                    // panel is passed by id to Zon.SendZon with false as its third argument.
                    foreach (ClassLibrary.db.tblZon _zon in context.tblZons.Where<ClassLibrary.db.tblZon>(i => (i.fltCE == _c.id))) {
                        Zon.SendZon(_zon.id, _c.id, false);
                        if (_c.fltAktiverad) {
                            // A null fltSkarm counts as false, so the LCD zone updates are sent
                            // only when it is explicitly true and the panel is activated.
                            if ((_c.fltSkarm.HasValue ? _c.fltSkarm : false).Value) {
                                // Two LCD calls are made per zone, each with 0 as its second
                                // argument, one after the other.
                                Zon.SetLcdZon(_zon.id, 0);
                                Zon.SetLcdZonStatus(_zon.id, 0);
                            }
                        }
                    }
                    // The sub-panel list is read into an array first, so the zone query inside the
                    // loop is not started while this result is still being read on the same
                    // context. Only sub-panels of type 5 that are activated get the zones, and
                    // only active zones are sent to them.
                    foreach (ClassLibrary.db.tblUC _u in context.tblUCs.Where<ClassLibrary.db.tblUC>(i => ((i.fltCE == _c.id) 
                                        && (i.fltTyp == 5))).ToArray<ClassLibrary.db.tblUC>()) {
                        // The check is made per sub-panel. Inactive sub-panels get nothing, while
                        // active ones each get every active zone of the parent panel.
                        if (_u.fltAktiverad) {
                            foreach (ClassLibrary.db.tblZon _zon in context.tblZons.Where<ClassLibrary.db.tblZon>(i => ((i.fltCE == _c.id) 
                                                && i.fltAktiv))) {
                                // The sub-panel is identified by its number and its panel id, not
                                // by its row id.
                                Zon.SendUCZon(_zon.id, _u.fltNr, _u.fltCE);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// When a panel node is selected, each loaded plugin type that has a public setCE method
        /// gets the panel id. thePluginInstance[i] must belong to thePluginsType[i]; the two lists
        /// are matched by index. An exception from one plugin is shown to the user and does not
        /// stop the others.
        /// </summary>
        private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
            // The check compares exact types, so only a node whose Tag is exactly tblCE triggers
            // the plugin calls. Group nodes without a Tag do nothing here.
            if (((e.Node.Tag != null) 
                        && (e.Node.Tag.GetType() == typeof(ClassLibrary.db.tblCE)))) {
                for (int i = 0; (i < this.thePluginsType.Count); i = (i + 1)) {
                    // GetMethod with only a name finds public methods, so a plugin whose setCE is
                    // not public is skipped as if it had none.
                    System.Reflection.MethodInfo theMethod = this.thePluginsType[i].GetMethod("setCE");
                    if ((theMethod != null)) {
                        try {
                            // The indexer is inside the try. If thePluginInstance has fewer
                            // entries than thePluginsType, the ArgumentOutOfRangeException is
                            // caught and its message is shown like any plugin error.
                            theMethod.Invoke(this.thePluginInstance[i], new object[] {
                                        (e.Node.Tag as ClassLibrary.db.tblCE).id});
                        }
                        catch (System.Exception error) {
                            System.Windows.Forms.MessageBox.Show(error.Message);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Any change reported by a module rebuilds the tree.
        /// </summary>
        private void module_onChange(object source, UpdateEventArgs e) {
            // treeRepaintButton_Click ignores both of its arguments, so the null EventArgs is
            // never read.
            this.treeRepaintButton_Click(this, null);
        }
        
        /// <summary>
        /// This method has no body, so a repaint only reloads the tree through setData.
        /// </summary>
        private void fillModuleNodes() {
        }
        
        /// <summary>
        /// Plugin loading, tree filling and menu wiring are skipped in the designer, where settings
        /// and the database are not available.
        /// </summary>
        public CentralForm() {
            // InitializeComponent must run first, because everything below uses the controls it
            // creates.
            this.InitializeComponent();
            // The list is created empty here and nothing else in this form adds to it.
            this.moduleMenuItems = new System.Collections.Generic.List<System.Windows.Forms.MenuItem>();
            if ((System.ComponentModel.LicenseManager.UsageMode != System.ComponentModel.LicenseUsageMode.Designtime)) {
                // Plugins are scanned before the tree is loaded, so thePluginsType is complete
                // before any node can be selected.
                this.CheckForPossiblePlugins();
                this.io1.setData();
                // This is attached in addition to io1_SizeChanged_1, which InitializeComponent
                // wires up. Both run on each size change of the tree control.
                this.io1.SizeChanged += new System.EventHandler(this.io1_SizeChanged);
                // Only operators with bit 0 of SecLev set get the "Lägg till" button; it starts
                // out disabled.
                if (((ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentOperator.SecLev & 1) 
                            != 0)) {
                    // With bit 0 clear the button keeps Enabled = false from InitializeComponent.
                    // For example, SecLev 3 enables it and SecLev 2 does not.
                    this.button_New.Enabled = true;
                }
                // These menu handlers are attached here rather than in InitializeComponent, so
                // they exist only at run time.
                this.addCentralMenuItem.Click += new System.EventHandler(this.addCentralMenuItem_Click);
                this.addUCMenuItem.Click += new System.EventHandler(this.addUCMenuItem_Click);
                this.addUppringareMenuItem.Click += new System.EventHandler(this.addUppringareItem_Click);
                this.unselectMenuItem.Click += new System.EventHandler(this.unselectMenuItem_Click);
                this.removeMenuItem.Click += new System.EventHandler(this.removeMenuItem_Click);
                this.sendIngangsMenuItem.Click += new System.EventHandler(this.sendIngangsMenuItem_Click);
                this.sendUtgangsMenuItem.Click += new System.EventHandler(this.sendUtgangsMenuItem_Click);
                this.sendVUtgangMenuItem.Click += new System.EventHandler(this.sendVUtgangMenuItem_Click);
                this.addCI4MenuItem.Click += new System.EventHandler(this.addCI4MenuItem_Click);
                this.addMapMenuItem.Click += new System.EventHandler(this.addMapMenuItem_Click);
                this.sendZonesMenuItem.Click += new System.EventHandler(this.sendZonesMenuItem_Click);
                this.addReaderMenuItem.Click += new System.EventHandler(this.addReaderMenuItem_Click);
                this.addNordicCEMenuItem.Click += new System.EventHandler(this.addNordicCEMenuItem_Click);
                this.addNordicIngangMenuItem.Click += new System.EventHandler(this.addNordicIngangMenuItem_Click);
                this.addLarmnetCAMenuItem.Click += new System.EventHandler(this.addLarmnetCAMenuItem_Click);
                this.addLarmNetIngangMenuItem.Click += new System.EventHandler(this.addLarmNetIngangMenuItem_Click);
                this.addLarmNetZoneMenuItem.Click += new System.EventHandler(this.addLarmNetZoneMenuItem_Click);
            }
        }
        
        /// <summary>
        /// Every .dll in the startup folder is a candidate. Each one that passes the check is
        /// loaded a second time by LoadPlugin.
        /// </summary>
        private void CheckForPossiblePlugins() {
            // load all assemblies in the application directory that are .dll files
            string[] foundDLLs = System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath, "*.dll");
            // GetFiles returns full paths, which Assembly.LoadFile requires, and it returns an
            // empty array when the folder has no DLLs.
            foreach (string file in foundDLLs) {
                // A file is checked and then loaded in two separate steps. Only a file that passes
                // the check reaches LoadPlugin.
                if (this.IsValidPlugin(file)) {
                    this.LoadPlugin(file);
                }
            }
        }
        
        /// <summary>
        /// A file counts as a plugin if any of its types has a public member named
        /// isValidCentralConfigPlugin. A file that cannot be loaded or reflected over returns false
        /// instead of throwing.
        /// </summary>
        private bool IsValidPlugin(string filename) {
            try {
                // A file that is not a managed assembly throws while loading. The exception is
                // swallowed below, so the file is simply not a plugin.
                System.Reflection.Assembly nextFile = System.Reflection.Assembly.LoadFile(filename);
                // GetTypes throws if any type in the assembly cannot be loaded. That is also
                // caught, so such a file is rejected as a whole.
                System.Type[] assemblyTypes = nextFile.GetTypes();
                foreach (System.Type type in assemblyTypes) {
                    // GetMembers without flags returns public members only, including those
                    // inherited from base types.
                    foreach (System.Reflection.MemberInfo member in type.GetMembers()) {
                        // The name comparison is ordinal and case-sensitive, so a member spelled
                        // with different case does not count.
                        if (member.Name.Equals("isValidCentralConfigPlugin")) {
                            return true;
                        }
                    }
                }
            }
            catch (System.Exception ) {
            }
            // This point is reached when no type has the marker member, or after any exception in
            // the try.
            return false;
        }
        
        /// <summary>
        /// Loads DLL file
        /// </summary>
        /// <param name="filename"></param>
        private void LoadPlugin(string filename) {
            //load the assembly and check all available types..
            System.Reflection.Assembly nextFile = System.Reflection.Assembly.LoadFile(filename);
            System.Type[] assemblyTypes = nextFile.GetTypes();
            foreach (System.Type type in assemblyTypes) {
                // The type named CentralConfigPlugin is skipped so that only types other than that
                // one are registered. A type is added at most once, even if it has several members
                // with the marker name.
                if ((type.Name != "CentralConfigPlugin")) {
                    foreach (System.Reflection.MemberInfo member in type.GetMembers()) {
                        if ((member.Name.Equals("isValidCentralConfigPlugin") 
                                    && (thePluginsType.Contains(type) == false))) {
                            // Only the Type is recorded; no instance is created here, and
                            // thePluginInstance is not touched.
                            thePluginsType.Add(type);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// An empty type that derives from MarshalByRefObject, so its instances can be referenced
        /// across application domain boundaries. The foo field holds one instance.
        /// </summary>
        public class Foo : System.MarshalByRefObject {
            
            public Foo() {
            }
        }
        
        /// <summary>
        /// See if specific plugin has been loaded
        /// </summary>
        /// <param name="pluginName"></param>
        /// <returns></returns>
        private bool FoundPlugin(string pluginName) {
            // thePluginsName is matched by index against thePluginsType, so both lists must be
            // filled in the same order. Only the first match is instantiated.
            for (int i = 0; (i < thePluginsName.Count); i = (i + 1)) {
                // Equals on strings is ordinal and case-sensitive.
                if (thePluginsName[i].Equals(pluginName)) {
                    // The form itself is the single constructor argument. The created instance is
                    // not kept; the caller only learns true or false.
                    System.Activator.CreateInstance(this.thePluginsType[i], new object[] {
                                this}, new object[] {
                                this.io1});
                    return true;
                }
            }
            // Returned when no name matches, including when thePluginsName is empty.
            return false;
        }
        
        /// <summary>
        /// Creates a type 1 panel with 128 inactive zones numbered 1 to 128. No inputs or outputs
        /// are created for this type.
        /// </summary>
        private void addCI4MenuItem_Click(object sender, System.EventArgs e) {
            using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                // Panel numbers follow the same global rule as the other add handlers: the highest
                // fltNr plus one, or 1 for an empty table.
                int nr = 0;
                ClassLibrary.db.tblCE _maxNrCE = context.tblCEs.OrderByDescending<ClassLibrary.db.tblCE, int>(i => i.fltNr).FirstOrDefault<ClassLibrary.db.tblCE>();
                if ((_maxNrCE == null)) {
                    nr = 1;
                }
                else {
                    nr = (_maxNrCE.fltNr + 1);
                }
                ClassLibrary.db.tblCE _c = new ClassLibrary.db.tblCE();
                // Type 1 is what the Opening handler treats as a main panel that allows removal
                // but not sub-panels or maps.
                _c.fltTyp = 1;
                _c.fltNr = nr;
                _c.fltPort = 0;
                _c.fltFastighet = ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
                _c.fltAktiverad = true;
                _c.fltIp = "0.0.0.0";
                _c.fltKlass4 = false;
                _c.fltNamn = "Namnlös";
                _c.fltSkarm = false;
                _c.fltVred = 0;
                context.tblCEs.InsertOnSubmit(_c);
                // This first submit saves the panel alone. The zones are linked by association
                // below and saved in a second submit.
                context.SubmitChanges();
                int _fltCE = _c.id;
                // The 128 zones are created up front. Unlike a type 6 panel, zones are not added
                // one at a time.
                ClassLibrary.db.tblZon[] _zons = new ClassLibrary.db.tblZon[128];
                for (int i = 0; (i < _zons.Length); i = (i + 1)) {
                    _zons[i] = new ClassLibrary.db.tblZon();
                    // i + 1 runs up to 128, which is still inside the byte range that Byte.Parse
                    // accepts.
                    _zons[i].fltNr = System.Byte.Parse((i + 1).ToString());
                    // Names run "Zon 1" to "Zon 128", matching fltNr.
                    _zons[i].fltNamn = ("Zon " + (i + 1));
                    _zons[i].fltTillkopplingsTid = 0;
                    _zons[i].fltAutoTillk = 0;
                    _zons[i].fltOverordnad1 = 0;
                    _zons[i].fltOverordnad2 = 0;
                    _zons[i].fltTillkopplarAven = 0;
                    _zons[i].fltFranKopplarAven = 0;
                    _zons[i].fltFb = 0;
                    _zons[i].fltSenecta = false;
                    // The zones are created inactive, so the zone push to sub-panels in
                    // sendZonesMenuItem_Click skips them until they are activated.
                    _zons[i].fltAktiv = false;
                    _zons[i].fltPassivitetsTid = 0;
                    // The zones are linked through the association instead of fltCE, so the panel
                    // key is filled in when they are submitted.
                    _zons[i].tblCE = _c;
                }
                // InsertAllOnSubmit only queues the 128 rows; nothing reaches the database until
                // the SubmitChanges on the next line.
                context.tblZons.InsertAllOnSubmit<ClassLibrary.db.tblZon>(_zons);
                context.SubmitChanges();
                // The panel, not a zone, is reselected once the tree is reloaded.
                this.selectedNode = _c;
                this.io1.setData();
                this.selectNode();
            }
        }
        
        /// <summary>
        /// Adds a dialler under a selected panel node and gives it two number rows set to "0" and
        /// 100 inactive codes numbered 1 to 100. Nothing happens if the selected node's Tag is not
        /// a tblCE.
        /// </summary>
        private void addUppringareItem_Click(object sender, System.EventArgs e) {
            using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                // The check compares exact types. A group node, or any node whose Tag is not
                // exactly tblCE, makes the handler do nothing.
                if (((this.io1.treeView1.SelectedNode.Tag != null) 
                            && (this.io1.treeView1.SelectedNode.Tag.GetType() == typeof(ClassLibrary.db.tblCE)))) {
                    ClassLibrary.db.tblCE _c = ((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Tag));
                    ClassLibrary.db.tblUppringare _uppringare = new ClassLibrary.db.tblUppringare();
                    // The dialler points at the panel through the id held in the node's Tag, which
                    // is read from the tree rather than from the database.
                    _uppringare.fltCE = _c.id;
                    _uppringare.fltAktiv = false;
                    _uppringare.fltAnlaggningsId = "";
                    _uppringare.fltMode = 0;
                    _uppringare.fltTyp = 0;
                    // New diallers start inactive, in mode 0 and type 0, with a retry count of 1.
                    _uppringare.fltAntalForsok = 1;
                    context.tblUppringares.InsertOnSubmit(_uppringare);
                    // The number and code rows reference the dialler id, which only exists after
                    // this submit.
                    context.SubmitChanges();
                    ClassLibrary.db.tblUppringarNr _number1 = new ClassLibrary.db.tblUppringarNr();
                    ClassLibrary.db.tblUppringarNr _number2 = new ClassLibrary.db.tblUppringarNr();
                    // Both number rows use the dialler's database id, which is why the dialler was
                    // submitted on its own first.
                    _number1.fltUppringare = _uppringare.id;
                    _number1.fltNummer = "0";
                    _number2.fltUppringare = _uppringare.id;
                    _number2.fltNummer = "0";
                    context.tblUppringarNrs.InsertOnSubmit(_number1);
                    context.tblUppringarNrs.InsertOnSubmit(_number2);
                    System.Collections.Generic.List<ClassLibrary.db.tblUppringarKod> _koder = new System.Collections.Generic.List<ClassLibrary.db.tblUppringarKod>();
                    // The loop runs from 1 to 100 inclusive, so exactly 100 code rows are built.
                    for (int i = 1; (i <= 100); i = (i + 1)) {
                        ClassLibrary.db.tblUppringarKod _kod = new ClassLibrary.db.tblUppringarKod();
                        _kod.fltNr = i;
                        // Each code gets a one-space description, function 0, inactive state and
                        // the code text "0".
                        _kod.fltBeskrivning = " ";
                        _kod.fltFunktion = 0;
                        _kod.fltAktiv = false;
                        _kod.fltUppringare = _uppringare.id;
                        _kod.fltKod = "0";
                        _koder.Add(_kod);
                    }
                    context.tblUppringarKods.InsertAllOnSubmit<ClassLibrary.db.tblUppringarKod>(_koder);
                    // The two number rows and the 100 code rows go to the database in this one
                    // submit.
                    context.SubmitChanges();
                    // selectNode has a tblUppringare branch, so the new dialler node is selected
                    // after the reload.
                    this.selectedNode = _uppringare;
                    this.io1.setData();
                    this.selectNode();
                }
            }
        }
        
        /// <summary>
        /// Pushes virtual outputs. Under a panel, only rows with fltUC 0 are taken, meaning those
        /// not owned by a sub-panel; under a sub-panel, that sub-panel's rows are taken. The
        /// selected node must have a parent.
        /// </summary>
        private void sendVUtgangMenuItem_Click(object sender, System.EventArgs e) {
            // When the parent has no Tag, nothing is sent.
            if ((this.io1.treeView1.SelectedNode.Parent.Tag != null)) {
                if ((this.io1.treeView1.SelectedNode.Parent.Tag.GetType() == typeof(ClassLibrary.db.tblCE))) {
                    using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                        // The cast to tblCE inside the lambda is evaluated locally while the query
                        // is translated, so only its id reaches the SQL. ToList loads every row
                        // before the first send call.
                        foreach (ClassLibrary.db.tblVUtgang _v in context.tblVUtgangs.Where<ClassLibrary.db.tblVUtgang>(i => (((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Parent.Tag)).id == i.fltCE) 
                                         && (i.fltUC == 0)).ToList<ClassLibrary.db.tblVUtgang>()) {
                            // Each virtual output is passed by its row id alone.
                            VUtgang.SendVUtgang(_v.id);
                        }
                    }
                }
                else {
                    // A parent Tag of any other type matches neither branch, so nothing is sent.
                    if ((this.io1.treeView1.SelectedNode.Parent.Tag.GetType() == typeof(ClassLibrary.db.tblUC))) {
                        using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                            foreach (ClassLibrary.db.tblVUtgang _v in context.tblVUtgangs.Where<ClassLibrary.db.tblVUtgang>(i => (i.fltUC == ((ClassLibrary.db.tblUC)(this.io1.treeView1.SelectedNode.Parent.Tag)).id)).ToList<ClassLibrary.db.tblVUtgang>()) {
                                // The sub-panel variant of the call is used, again with the row id
                                // only.
                                VUtgang.SendUCVUtgang(_v.id);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same scope rule as for virtual outputs: for a panel, fltUC 0 rows only; for a sub-panel,
        /// its own rows.
        /// </summary>
        private void sendUtgangsMenuItem_Click(object sender, System.EventArgs e) {
            // When the parent has no Tag, nothing is sent.
            if ((this.io1.treeView1.SelectedNode.Parent.Tag != null)) {
                if ((this.io1.treeView1.SelectedNode.Parent.Tag.GetType() == typeof(ClassLibrary.db.tblCE))) {
                    using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                        // Here too the parent's tblCE id is read locally, and ToList loads every
                        // output before the first send.
                        foreach (ClassLibrary.db.tblUtgang _u in context.tblUtgangs.Where<ClassLibrary.db.tblUtgang>(i => (((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Parent.Tag)).id == i.fltCE) 
                                         && (i.fltUC == 0)).ToList<ClassLibrary.db.tblUtgang>()) {
                            // Each output is passed by its row id alone.
                            Utgang.SendUtgang(_u.id);
                        }
                    }
                }
                else {
                    // A parent Tag of any other type matches neither branch, so nothing is sent.
                    if ((this.io1.treeView1.SelectedNode.Parent.Tag.GetType() == typeof(ClassLibrary.db.tblUC))) {
                        using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                            foreach (ClassLibrary.db.tblUtgang _u in context.tblUtgangs.Where<ClassLibrary.db.tblUtgang>(i => (i.fltUC == ((ClassLibrary.db.tblUC)(this.io1.treeView1.SelectedNode.Parent.Tag)).id)).ToList<ClassLibrary.db.tblUtgang>()) {
                                // The sub-panel variant of the call is used for each output.
                                Utgang.SendUCUtgang(_u.id);
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Pushes inputs ordered by fltLarmNetID. The LCD update is added when the owning panel has
        /// fltSkarm set to true; a null value counts as false. For a sub-panel, the setting is read
        /// from its parent panel.
        /// </summary>
        private void sendIngangsMenuItem_Click(object sender, System.EventArgs e) {
            // Stays false unless the owning panel's fltSkarm is true.
            bool _bSkarm = false;
            if ((this.io1.treeView1.SelectedNode.Parent.Tag != null)) {
                if ((this.io1.treeView1.SelectedNode.Parent.Tag.GetType() == typeof(ClassLibrary.db.tblCE))) {
                    // The nullable value falls back to false. For example, a null fltSkarm gives
                    // false and true gives true.
                    _bSkarm = (((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Parent.Tag)).fltSkarm.HasValue ? ((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Parent.Tag)).fltSkarm : false).Value;
                    using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                        // The rows are ordered by fltLarmNetID as text. For example, "0002" comes
                        // before "0010".
                        foreach (ClassLibrary.db.tblSektion _s in context.tblSektions.Where<ClassLibrary.db.tblSektion>(i => (((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Parent.Tag)).id == i.fltCE) 
                                         && (i.fltUC == 0)).OrderBy<ClassLibrary.db.tblSektion, string>(i => i.fltLarmNetID).ToList<ClassLibrary.db.tblSektion>()) {
                            Ingang.SendIngang(_s.id);
                            if (_bSkarm) {
                                // The LCD call follows each input's send call directly, with 0 as
                                // its second argument.
                                Ingang.SetLcdIngang(_s.id, 0);
                            }
                        }
                    }
                }
                else {
                    if ((this.io1.treeView1.SelectedNode.Parent.Tag.GetType() == typeof(ClassLibrary.db.tblUC))) {
                        using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                            // The owning panel is read from the database through the sub-panel's
                            // fltCE, because the tree node carries only the tblUC.
                            ClassLibrary.db.tblCE _c = context.tblCEs.FirstOrDefault<ClassLibrary.db.tblCE>(i => i.id == ((ClassLibrary.db.tblUC)(this.io1.treeView1.SelectedNode.Parent.Tag)).fltCE);
                            _bSkarm = (_c.fltSkarm.HasValue ? _c.fltSkarm : false).Value;
                            foreach (ClassLibrary.db.tblSektion _s in context.tblSektions.Where<ClassLibrary.db.tblSektion>(i => (i.fltUC == ((ClassLibrary.db.tblUC)(this.io1.treeView1.SelectedNode.Parent.Tag)).id)).OrderBy<ClassLibrary.db.tblSektion, string>(j => j.fltLarmNetID).ToList<ClassLibrary.db.tblSektion>()) {
                                // Sub-panel inputs use the sub-panel variants of both the send
                                // call and the LCD call.
                                Ingang.SendUCIngang(_s.id);
                                if (_bSkarm) {
                                    Ingang.SetLcdUCIngang(_s.id, 0);
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The three type checks below are separate ifs, not else branches. After a removal, the
        /// parent node is selected, so the later checks look at the parent's Tag.
        /// </summary>
        private void removeMenuItem_Click(object sender, System.EventArgs e) {
            // Nothing happens for group nodes, which have no Tag.
            if (((this.io1.treeView1.SelectedNode != null) 
                        && (this.io1.treeView1.SelectedNode.Tag != null))) {
                // Because of the && short-circuit, the confirmation dialog only appears when the
                // Tag is a tblCE.
                if (((this.io1.treeView1.SelectedNode.Tag.GetType() == typeof(ClassLibrary.db.tblCE)) 
                            && (System.Windows.Forms.MessageBox.Show(("Vill du verkligen ta bort centralen \""
                                        + (this.io1.treeView1.SelectedNode.Text + "\"?")), "Bekräfta borttagning", System.Windows.Forms.MessageBoxButtons.YesNo) 
                                == System.Windows.Forms.DialogResult.Yes))) {
                    // The parent is captured before removal so selection can move to it
                    // afterwards; it is null for a root node.
                    System.Windows.Forms.TreeNode _tmpNode = this.io1.treeView1.SelectedNode.Parent;
                    // If removeCE refuses the removal because references exist, it returns false
                    // and the node stays in the tree.
                    if (this.removeCE((this.io1.treeView1.SelectedNode.Tag as ClassLibrary.db.tblCE))) {
                        this.io1.treeView1.SelectedNode.Remove();
                        if ((_tmpNode != null)) {
                            this.io1.treeView1.SelectedNode = _tmpNode;
                        }
                    }
                }
                // A sub-panel of type 6 is a map. Its map row is deleted first, and errors from
                // that step are ignored, so the sub-panel row is removed even when no map row
                // exists.
                if ((this.io1.treeView1.SelectedNode.Tag.GetType() == typeof(ClassLibrary.db.tblUC))) {
                    // Type 6 sub-panels are maps, and they take this branch. All other sub-panel
                    // types take the else branch.
                    if ((((ClassLibrary.db.tblUC)(this.io1.treeView1.SelectedNode.Tag)).fltTyp == 6)) {
                        if ((System.Windows.Forms.MessageBox.Show(("Vill du verkligen ta bort Mappen \""
                                        + (this.io1.treeView1.SelectedNode.Text + "\"?")), "Bekräfta borttagning", System.Windows.Forms.MessageBoxButtons.YesNo) 
                                    == System.Windows.Forms.DialogResult.Yes)) {
                            // The id is captured before the tree node is removed, because the
                            // lambdas below read it after that.
                            ClassLibrary.db.tblUC _uc = (this.io1.treeView1.SelectedNode.Tag as ClassLibrary.db.tblUC);
                            System.Windows.Forms.TreeNode _tmpNode = this.io1.treeView1.SelectedNode.Parent;
                            using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                                try {
                                    ClassLibrary.db.tblMap _map = context.tblMaps.FirstOrDefault<ClassLibrary.db.tblMap>(i => i.fltUC == _uc.id);
                                    try {
                                        context.tblMaps.DeleteOnSubmit(_map);
                                        context.SubmitChanges();
                                    }
                                    catch (System.Exception ) {
                                    }
                                }
                                catch (System.Exception ) {
                                }
                                // The Tag object was loaded by another context, so the row is
                                // fetched again here by id before DeleteOnSubmit.
                                ClassLibrary.db.tblUC u = context.tblUCs.FirstOrDefault<ClassLibrary.db.tblUC>(i => (i.id == _uc.id));
                                if ((u != null)) {
                                    context.tblUCs.DeleteOnSubmit(u);
                                }
                                // This submit also runs when u is null, in which case there is
                                // nothing to delete.
                                context.SubmitChanges();
                            }
                            // The node is removed from the tree whether or not a database row was
                            // found.
                            this.io1.treeView1.SelectedNode.Remove();
                            if ((_tmpNode != null)) {
                                this.io1.treeView1.SelectedNode = _tmpNode;
                            }
                        }
                    }
                    else {
                        // Sub-panels other than maps get their own confirmation text.
                        if ((System.Windows.Forms.MessageBox.Show(("Vill du verkligen ta bort undercentralen \""
                                        + (this.io1.treeView1.SelectedNode.Text + "\"?")), "Bekräfta borttagning", System.Windows.Forms.MessageBoxButtons.YesNo) 
                                    == System.Windows.Forms.DialogResult.Yes)) {
                            // Nytt för LORMETRO3000v5, Skicka ut UCStatus
                            System.Windows.Forms.TreeNode _tmpNode = this.io1.treeView1.SelectedNode.Parent;
                            // The cast is direct here because the enclosing check already matched
                            // tblUC.
                            ClassLibrary.db.tblUC _uc = ((ClassLibrary.db.tblUC)(this.io1.treeView1.SelectedNode.Tag));
                            using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                                // The status is sent out before the database rows are removed,
                                // while the sub-panel still exists.
                                Central.SetUCStatus(_uc.id, 0);
                                // Hämta fältet fltSkarm:
                                if ((_tmpNode.Tag != null)) {
                                    // The as cast gives null when the parent's Tag is not a tblCE,
                                    // so the LCD step below needs the parent to be a panel.
                                    ClassLibrary.db.tblCE _mainCe = (_tmpNode.Tag as ClassLibrary.db.tblCE);
                                    if (_mainCe.fltSkarm.HasValue) {
                                        if (_mainCe.fltSkarm.Value) {
                                            // The fixed bytes are kept as they are. Only the
                                            // eighth byte varies: it is the sub-panel number,
                                            // truncated to a byte.
                                            byte[] data = {
                                                    (byte)76, 
                                                    (byte)99, 
                                                    (byte)100, 
                                                    (byte)32, 
                                                    (byte)105, 
                                                    (byte)0, 
                                                    (byte)10, 
                                                    (byte)_uc.fltNr, 
                                                    (byte)0, 
                                                    (byte)0, 
                                                    (byte)0, 
                                                    (byte)0, 
                                                    (byte)0, 
                                                    (byte)6
                                };
                                            ClassLibrary.db.tblUtdata _utdata = new ClassLibrary.db.tblUtdata();
                                            _utdata.fltText = ("Borttagning av undercentral " + _uc.fltNamn + " i skärm");
                                            _utdata.fltVantasSvar = true;
                                            // The checksum is taken over the packet starting at
                                            // index 3.
                                            _utdata.fltChecksumma = ClassLibrary.Checksum.checksum(data, 3, data.Length);
                                            _utdata.fltData = data;
                                            _utdata.fltSkapad = System.DateTime.Now;
                                            _utdata.fltKolliID = System.Guid.Empty.ToString();
                                            context.SubmitChanges();
                                        }
                                    }
                                }
                            }
                            // The rows are removed only after the status has been sent; if removal
                            // is refused because readers are attached, the node stays in the tree.
                            if (this.removeUC((this.io1.treeView1.SelectedNode.Tag as ClassLibrary.db.tblUC))) {
                                this.io1.treeView1.SelectedNode.Remove();
                                if ((_tmpNode != null)) {
                                    this.io1.treeView1.SelectedNode = _tmpNode;
                                }
                            }
                        }
                    }
                }
                if (((this.io1.treeView1.SelectedNode.Tag.GetType() == typeof(ClassLibrary.db.tblUppringare)) 
                            && (System.Windows.Forms.MessageBox.Show(("Vill du verkligen ta bort uppringaren \""
                                        + (this.io1.treeView1.SelectedNode.Text + "\"?")), "Bekräfta borttagning", System.Windows.Forms.MessageBoxButtons.YesNo) 
                                == System.Windows.Forms.DialogResult.Yes))) {
                    System.Windows.Forms.TreeNode _tmpNode = this.io1.treeView1.SelectedNode.Parent;
                    // If removeUppringare returns false, the node stays in the tree.
                    if (this.removeUppringare((this.io1.treeView1.SelectedNode.Tag as ClassLibrary.db.tblUppringare))) {
                        this.io1.treeView1.SelectedNode.Remove();
                        if ((_tmpNode != null)) {
                            this.io1.treeView1.SelectedNode = _tmpNode;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Ta bort uppringare
        /// </summary>
        /// <param name="_uppringare"></param>
        /// <returns></returns>
        private bool removeUppringare(ClassLibrary.db.tblUppringare _uppringare) {
            // Returns false on any failure, and the tree node is then kept.
            try {
                using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                    // The row is re-read in a fresh context, because the Tag object belongs to
                    // another context.
                    ClassLibrary.db.tblUppringare _dbUppringare = context.tblUppringares.FirstOrDefault<ClassLibrary.db.tblUppringare>(i => (i.id == _uppringare.id));
                    ClassLibrary.db.tblUppringarNr[] _nummer = context.tblUppringarNrs.Where<ClassLibrary.db.tblUppringarNr>(i => (i.fltUppringare == _uppringare.id)).ToArray<ClassLibrary.db.tblUppringarNr>();
                    // This line uses _dbUppringare. If the dialler row is already gone, the
                    // resulting NullReferenceException is caught and false is returned.
                    ClassLibrary.db.tblUppringarKod[] _koder = context.tblUppringarKods.Where<ClassLibrary.db.tblUppringarKod>(i => (i.fltUppringare == _dbUppringare.id)).ToArray<ClassLibrary.db.tblUppringarKod>();
                    // first we must delete all "related" rows..
                    context.tblUppringarKods.DeleteAllOnSubmit<ClassLibrary.db.tblUppringarKod>(_koder);
                    context.tblUppringarNrs.DeleteAllOnSubmit<ClassLibrary.db.tblUppringarNr>(_nummer);
                    // then the uppringare
                    context.tblUppringares.DeleteOnSubmit(_dbUppringare);
                    // SubmitChanges wraps all these deletes in one transaction, so a failure rolls
                    // back the codes, numbers and dialler together.
                    context.SubmitChanges();
                }
                // True means the database rows are gone, and the caller then removes the tree
                // node.
                return true;
            }
            catch {
                return false;
            }
        }
        
        /// <summary>
        /// Removes a central from the CE-table and also all the collections of that 
        /// central from Ingang, Utgang, VUtgang, Sektion and Zon
        /// </summary>
        /// <param name="_ce"></param>
        /// <returns></returns>
        private bool removeCE(ClassLibrary.db.tblCE _ce) {
            // A panel is refused while any sub-panel or reader still refers to it; the user gets a
            // message and false is returned. Otherwise all of its outputs, virtual outputs, inputs
            // with their settings, zones and the panel itself go in one SubmitChanges.
            using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                // The panel is re-read in this context so that it can be deleted here. The checks
                // below use its id.
                ClassLibrary.db.tblCE _c = context.tblCEs.FirstOrDefault<ClassLibrary.db.tblCE>(i => (i.id == _ce.id));
                // Sub-panels and maps are both in tblUCs, so a panel that still has a map is
                // refused too.
                if ((context.tblUCs.Where<ClassLibrary.db.tblUC>(i => (i.fltCE == _c.id)).ToList<ClassLibrary.db.tblUC>().Count > 0)) {
                    System.Windows.Forms.MessageBox.Show("Centralen har undercentraler kopplade till sig och kan inte raderas så länge dessa referenser existerar.", "Fel!");
                    return false;
                }
                if ((context.tblLasares.Where<ClassLibrary.db.tblLasare>(i => (i.fltCE == _c.id)).ToList<ClassLibrary.db.tblLasare>().Count > 0)) {
                    System.Windows.Forms.MessageBox.Show("Centralen har läsare kopplade till sig och kan inte raderas så länge dessa referenser existerar.", "Fel!");
                    return false;
                }
                // Utgångar
                ClassLibrary.db.tblUtgang[] _u = context.tblUtgangs.Where<ClassLibrary.db.tblUtgang>(i => (i.fltCE == _c.id)).ToArray<ClassLibrary.db.tblUtgang>();
                context.tblUtgangs.DeleteAllOnSubmit<ClassLibrary.db.tblUtgang>(_u);
                // Virt Utgångar
                ClassLibrary.db.tblVUtgang[] _vu = context.tblVUtgangs.Where<ClassLibrary.db.tblVUtgang>(i => (i.fltCE == _c.id)).ToArray<ClassLibrary.db.tblVUtgang>();
                context.tblVUtgangs.DeleteAllOnSubmit<ClassLibrary.db.tblVUtgang>(_vu);
                // Sektioner (Larmingångar)
                ClassLibrary.db.tblSektion[] _s = context.tblSektions.Where<ClassLibrary.db.tblSektion>(i => (i.fltCE == _c.id)).ToArray<ClassLibrary.db.tblSektion>();
                ClassLibrary.db.tblSektionsInstallningar _sInst = null;
                // Each input has at most one settings row deleted here, and that row must go in
                // the same submit as its input.
                foreach (ClassLibrary.db.tblSektion _sektion in _s) {
                    // One query runs per input, so a panel with 48 inputs sends 48 lookups before
                    // the submit.
                    _sInst = context.tblSektionsInstallningars.Where<ClassLibrary.db.tblSektionsInstallningar>(i => (i.fltSektion == _sektion.id)).FirstOrDefault<ClassLibrary.db.tblSektionsInstallningar>();
                    if ((_sInst != null)) {
                        context.tblSektionsInstallningars.DeleteOnSubmit(_sInst);
                    }
                }
                // Queuing the input deletes after their settings rows keeps all of them in the
                // same submit.
                context.tblSektions.DeleteAllOnSubmit<ClassLibrary.db.tblSektion>(_s);
                // Zoner
                ClassLibrary.db.tblZon[] _tblZon = context.tblZons.Where<ClassLibrary.db.tblZon>(z => (z.fltCE == _c.id)).ToArray<ClassLibrary.db.tblZon>();
                // Zones are deleted here with the panel. removeUC does not touch zones.
                context.tblZons.DeleteAllOnSubmit<ClassLibrary.db.tblZon>(_tblZon);
                // CE
                context.tblCEs.DeleteOnSubmit(_c);
                // The whole cascade is written in one SubmitChanges, which LINQ to SQL runs inside
                // one transaction.
                context.SubmitChanges();
                return true;
            }
        }
        
        /// <summary>
        /// Refused while readers refer to the sub-panel. Its outputs, virtual outputs and inputs
        /// with settings are deleted together with it in one submit. Zones are not touched here.
        /// </summary>
        private bool removeUC(ClassLibrary.db.tblUC _uc) {
            using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                // The sub-panel is re-read in this context so that DeleteOnSubmit can act on a
                // tracked object.
                ClassLibrary.db.tblUC _u = context.tblUCs.FirstOrDefault<ClassLibrary.db.tblUC>(i => (i.id == _uc.id));
                // First: Check if UC has any kortläsare connected.
                if ((context.tblLasares.Where<ClassLibrary.db.tblLasare>(i => (i.fltUC == _u.id)).ToList<ClassLibrary.db.tblLasare>().Count > 0)) {
                    System.Windows.Forms.MessageBox.Show("Undercentralen har läsare kopplade till sig och kan inte raderas så länge dessa referenser existerar.", "Fel!");
                    return false;
                }
                // Then remove all outputs connected to this UC:
                ClassLibrary.db.tblUtgang[] _utgangar = context.tblUtgangs.Where<ClassLibrary.db.tblUtgang>(i => (i.fltUC == _u.id)).ToArray<ClassLibrary.db.tblUtgang>();
                context.tblUtgangs.DeleteAllOnSubmit<ClassLibrary.db.tblUtgang>(_utgangar);
                // Then remove all Virtual outputs connected to this UC:
                ClassLibrary.db.tblVUtgang[] _vu = context.tblVUtgangs.Where<ClassLibrary.db.tblVUtgang>(i => (i.fltUC == _u.id)).ToArray<ClassLibrary.db.tblVUtgang>();
                context.tblVUtgangs.DeleteAllOnSubmit<ClassLibrary.db.tblVUtgang>(_vu);
                // Then remove all inputs connected to this UC:
                ClassLibrary.db.tblSektion[] _s = context.tblSektions.Where<ClassLibrary.db.tblSektion>(i => (i.fltUC == _u.id)).OrderBy<ClassLibrary.db.tblSektion, string>(i => i.fltLarmNetID).ToArray<ClassLibrary.db.tblSektion>();
                ClassLibrary.db.tblSektionsInstallningar _sInst = null;
                foreach (ClassLibrary.db.tblSektion _sektion in _s) {
                    // At most the first settings row of each input is queued for deletion.
                    _sInst = context.tblSektionsInstallningars.Where<ClassLibrary.db.tblSektionsInstallningar>(i => (i.fltSektion == _sektion.id)).FirstOrDefault<ClassLibrary.db.tblSektionsInstallningar>();
                    if ((_sInst != null)) {
                        context.tblSektionsInstallningars.DeleteOnSubmit(_sInst);
                    }
                }
                context.tblSektions.DeleteAllOnSubmit<ClassLibrary.db.tblSektion>(_s);
                // Finally delete the UC
                context.tblUCs.DeleteOnSubmit(_u);
                // All queued deletes go in one submit, together with the sub-panel row.
                context.SubmitChanges();
                // The caller removes the tree node only after true is returned.
                return true;
            }
        }
        
        private void unselectMenuItem_Click(object sender, System.EventArgs e) {
            // With no selection, the next Opening of the menu takes its early-return branch and
            // offers only the items that add a panel.
            this.io1.treeView1.SelectedNode = null;
        }
        
        /// <summary>
        /// The sub-panel is created only when the dialog's button2 is clicked; the dialog supplies
        /// the input and output counts.
        /// </summary>
        private void addUCMenuItem_Click(object sender, System.EventArgs e) {
            // The dialog is shown without blocking, so this handler returns at once. Each click of
            // the menu item opens a new dialog.
            UCSettings _ucSetting = new UCSettings();
            _ucSetting.Show();
            // button2_Click reads the dialog back from the button's Tag, so UCSettings must keep
            // itself in button2.Tag for this to work.
            _ucSetting.button2.Click += new System.EventHandler(this.button2_Click);
        }
        
        /// <summary>
        /// Adds a map, stored as a sub-panel of type 6 plus a tblMap row. It takes the lowest free
        /// number from 1 to 32 among all sub-panels of that panel, e.g. used {1,2,3} gives 4.
        /// </summary>
        private void addMapMenuItem_Click(object sender, System.EventArgs e) {
            if (((this.io1.treeView1.SelectedNode != null) 
                        && ((this.io1.treeView1.SelectedNode.Tag != null) 
                        && (this.io1.treeView1.SelectedNode.Tag.GetType() == typeof(ClassLibrary.db.tblCE))))) {
                using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                    // Numbers of every sub-panel of this panel are read, whatever their type, so
                    // maps and type 5 sub-panels share one range.
                    System.Collections.Generic.List<int> _noList = context.tblUCs.Where<ClassLibrary.db.tblUC>(a => (a.fltCE == ((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Tag)).id)).Select<ClassLibrary.db.tblUC, int>(a => a.fltNr).ToList<int>();
                    System.Collections.Generic.List<int> _tmpList = new System.Collections.Generic.List<int>();
                    // The numbers are copied into a second list, which is what Except is given.
                    foreach (int i in _noList) {
                        _tmpList.Add(i);
                    }
                    int _number = 0;
                    try {
                        // First throws InvalidOperationException when 1 to 32 are all taken, and
                        // that is reported as the 32-unit limit.
                        _number = System.Linq.Enumerable.First<int>(System.Linq.Enumerable.Except<int>(System.Linq.Enumerable.Range(1, 32), _tmpList));
                    }
                    catch (System.InvalidOperationException ) {
                        System.Windows.Forms.MessageBox.Show("Det maximala antalet UC (32) är uppnått. Enheten kan inte läggas till\n");
                        return;
                    }
                    // Ny UC kopplad till vald CE.
                    ClassLibrary.db.tblUC _uc = new ClassLibrary.db.tblUC();
                    _uc.fltNamn = "Ny Map";
                    // The map takes the free number found above, not the highest plus one as addUC
                    // does.
                    _uc.fltNr = _number;
                    _uc.fltCE = ((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Tag)).id;
                    _uc.fltTyp = 6;
                    // The estate is read from the panel row in the database, while addUC takes it
                    // from the current user instead.
                    _uc.fltFastighet = context.tblCEs.FirstOrDefault<ClassLibrary.db.tblCE>(i => (i.id == ((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Tag)).id)).fltFastighet;
                    context.tblUCs.InsertOnSubmit(_uc);
                    // The map row needs the sub-panel's id, which exists only after this submit.
                    context.SubmitChanges();
                    ClassLibrary.db.tblMap _m = new ClassLibrary.db.tblMap();
                    _m.fltUC = _uc.id;
                    // The map starts with a 16-byte zone mask, all zero.
                    _m.fltZonMask = new byte[16];
                    context.tblMaps.InsertOnSubmit(_m);
                    context.SubmitChanges();
                    // selectNode has a tblUC branch, so the new map node is selected after the
                    // reload.
                    this.selectedNode = _uc;
                }
                // setData and selectNode run after the context is disposed; neither of them uses
                // it.
                this.io1.setData();
                this.selectNode();
            }
        }
        
        /// <summary>
        /// Creates a type 5 sub-panel under the selected panel with _in inputs numbered 1 to _in,
        /// 16 virtual inputs numbered 17 to 32, _ut outputs numbered 1 to _ut, and 16 inactive
        /// virtual outputs. The number is the highest fltNr on this panel plus one, or 1 if it has
        /// none. Counts above 255 make Byte.Parse throw.
        /// </summary>
        private void addUC(int _in = 16, int _ut = 4) {
            // Filled with the database id after the first submit; each child row refers to the
            // sub-panel by it.
            int _fltUC = 0;
            using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                // The panel is read from the tree when the dialog's button is clicked, not when
                // the menu was opened. Whatever is selected at that moment decides the parent.
                ClassLibrary.db.tblCE _ce = (this.io1.treeView1.SelectedNode.Tag as ClassLibrary.db.tblCE);
                int _nr = 0;
                // Numbering is per panel and counts every tblUC of it, maps included. For example,
                // existing numbers 1, 2 and 5 give 6.
                ClassLibrary.db.tblUC _maxNr = context.tblUCs.Where<ClassLibrary.db.tblUC>(i => i.fltCE == _ce.id).OrderByDescending<ClassLibrary.db.tblUC, int>(i => i.fltNr).FirstOrDefault<ClassLibrary.db.tblUC>();
                if ((_maxNr == null)) {
                    _nr = 1;
                }
                else {
                    _nr = (_maxNr.fltNr + 1);
                }
                // Ny UC kopplad till vald CE.
                ClassLibrary.db.tblUC _uc = new ClassLibrary.db.tblUC();
                _uc.fltTyp = 5;
                _uc.fltNr = _nr;
                // The estate comes from the current user, not from the parent panel.
                _uc.fltFastighet = ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
                _uc.fltAktiverad = true;
                _uc.fltNamn = ("Undercentral " + _nr);
                _uc.fltCE = _ce.id;
                context.tblUCs.InsertOnSubmit(_uc);
                // Every child row needs the sub-panel id, so it is submitted on its own first.
                context.SubmitChanges();
                _fltUC = _uc.id;
                // The arrays are sized from the dialog counts. Virtual inputs and virtual outputs
                // are always 16 each.
                ClassLibrary.db.tblSektion[] _sektioner = new ClassLibrary.db.tblSektion[_in];
                ClassLibrary.db.tblSektion[] _vSektioner = new ClassLibrary.db.tblSektion[16];
                ClassLibrary.db.tblSektionsInstallningar[] _insInst = new ClassLibrary.db.tblSektionsInstallningar[_in];
                ClassLibrary.db.tblSektionsInstallningar[] _vInsInst = new ClassLibrary.db.tblSektionsInstallningar[16];
                ClassLibrary.db.tblUtgang[] _u = new ClassLibrary.db.tblUtgang[_ut];
                ClassLibrary.db.tblVUtgang[] _vu = new ClassLibrary.db.tblVUtgang[16];
                for (int i = 0; (i < _sektioner.Length); i = (i + 1)) {
                    _sektioner[i] = new ClassLibrary.db.tblSektion();
                    // With the default _in = 16, the physical inputs are numbered 1 to 16.
                    _sektioner[i].fltNr = System.Byte.Parse((i + 1).ToString());
                    _sektioner[i].id = (int)_sektioner[i].fltNr;
                    _sektioner[i].fltNamn = ("Ingång " + (i + 1));
                    _sektioner[i].fltCE = _ce.id;
                    _sektioner[i].fltUC = _fltUC;
                    _insInst[i] = new ClassLibrary.db.tblSektionsInstallningar();
                    _insInst[i].fltLarmKod = 0;
                    _insInst[i].fltResistans = 1;
                    _insInst[i].fltTyp = 65; //LarmTyp.LARM_CLOSED = 0x01, LarmTyp.IN_USE = 0x40
                    _insInst[i].fltCam = 0;
                    _insInst[i].time_stamp = System.DateTime.Now;
                    // The settings row is linked through the association, so its fltSektion is
                    // filled in when the rows are submitted.
                    _insInst[i].tblSektion = _sektioner[i];
                }
                context.tblSektions.InsertAllOnSubmit<ClassLibrary.db.tblSektion>(_sektioner);
                context.tblSektionsInstallningars.InsertAllOnSubmit<ClassLibrary.db.tblSektionsInstallningar>(_insInst);
                // The virtual inputs are built after the physical inputs and get their own
                // settings rows in the same way.
                for (int i = 0; (i < _vSektioner.Length); i = (i + 1)) {
                    _vSektioner[i] = new ClassLibrary.db.tblSektion();
                    // Virtual input numbers always start at 17, whatever _in is, e.g. i = 0 gives
                    // 17 and i = 15 gives 32.
                    _vSektioner[i].fltNr = System.Byte.Parse((i + 17).ToString());
                    _vSektioner[i].id = ((int)(_vSektioner[i].fltNr));
                    _vSektioner[i].fltNamn = ("Virtuell Ingång " + (i + 1));
                    _vSektioner[i].fltCE = _ce.id;
                    _vSektioner[i].fltUC = _fltUC;
                    _vInsInst[i] = new ClassLibrary.db.tblSektionsInstallningar();
                    _vInsInst[i].fltLarmKod = 0;
                    _vInsInst[i].fltResistans = 1;
                    _vInsInst[i].fltTyp = 65;
                    _vInsInst[i].fltCam = 0;
                    _vInsInst[i].time_stamp = System.DateTime.Now;
                    _vInsInst[i].tblSektion = _vSektioner[i];
                }
                context.tblSektions.InsertAllOnSubmit<ClassLibrary.db.tblSektion>(_vSektioner);
                context.tblSektionsInstallningars.InsertAllOnSubmit<ClassLibrary.db.tblSektionsInstallningar>(_vInsInst);
                // With the default _ut = 4, the outputs are numbered 1 to 4.
                for (int i = 0; (i < _u.Length); i = (i + 1)) {
                    _u[i] = new ClassLibrary.db.tblUtgang();
                    _u[i].fltNr = System.Byte.Parse((i + 1).ToString());
                    _u[i].fltNamn = ("Utgång " + (i + 1));
                    _u[i].time_stamp = System.DateTime.Now;
                    _u[i].fltCE = _ce.id;
                    _u[i].fltUC = _fltUC;
                }
                context.tblUtgangs.InsertAllOnSubmit<ClassLibrary.db.tblUtgang>(_u);
                for (int i = 0; (i < _vu.Length); i = (i + 1)) {
                    _vu[i] = new ClassLibrary.db.tblVUtgang();
                    // fltNr on virtual outputs is an int here, so no Byte.Parse is needed and the
                    // numbers run from 1 to 16.
                    _vu[i].fltNr = (i + 1);
                    _vu[i].fltCE = _ce.id;
                    _vu[i].fltUC = _fltUC;
                    _vu[i].fltNamn = ("Virtuell utgång " + (i + 1));
                    _vu[i].fltUtgang = 0;
                    _vu[i].fltAktiv = false;
                }
                context.tblVUtgangs.InsertAllOnSubmit<ClassLibrary.db.tblVUtgang>(_vu);
                // Inputs, settings, outputs and virtual outputs all go in this single second
                // submit.
                context.SubmitChanges();
                // selectNode has a tblUC branch, so the new sub-panel is found after the reload.
                this.selectedNode = _uc;
            }
            this.io1.setData();
            // The tree is collapsed before selectNode, so only the path to the new node is
            // expanded.
            this.io1.treeView1.CollapseAll();
            this.selectNode();
        }
        
        /// <summary>
        /// The dialog is hidden before addUC runs and closed afterwards. The button's Tag must hold
        /// the UCSettings dialog.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e) {
            ((sender as System.Windows.Forms.Button).Tag as UCSettings).Visible = false;
            // The counts are read from the dialog's nIn and nUt after it is hidden but before it
            // is closed.
            this.addUC(((sender as System.Windows.Forms.Button).Tag as UCSettings).nIn, ((sender as System.Windows.Forms.Button).Tag as UCSettings).nUt);
            ((sender as System.Windows.Forms.Button).Tag as UCSettings).Close();
        }
        
        /// <summary>
        /// Creates a type 3 panel with 128 inactive zones, 48 inputs, 10 outputs and 16 virtual
        /// outputs. Everything except the panel row is written in a single second submit.
        /// </summary>
        private void addCentralMenuItem_Click(object sender, System.EventArgs e) {
            using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                // Panel numbering is global, as in the other add handlers: the highest fltNr over
                // all panels plus one.
                int nr = 0;
                ClassLibrary.db.tblCE _maxNrCE = context.tblCEs.OrderByDescending<ClassLibrary.db.tblCE, int>(i => i.fltNr).FirstOrDefault<ClassLibrary.db.tblCE>();
                if ((_maxNrCE == null)) {
                    nr = 1;
                }
                else {
                    nr = (_maxNrCE.fltNr + 1);
                }
                ClassLibrary.db.tblCE _c = new ClassLibrary.db.tblCE();
                // Type 3 is the panel type on which the Opening handler enables adding sub-panels,
                // maps and diallers.
                _c.fltTyp = 3;
                _c.fltNr = nr;
                _c.fltPort = 0;
                _c.fltFastighet = ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
                _c.fltAktiverad = true;
                _c.fltIp = "0.0.0.0";
                _c.fltKlass4 = false;
                _c.fltNamn = "Namnlös";
                _c.fltSkarm = false;
                _c.fltVred = 0;
                context.tblCEs.InsertOnSubmit(_c);
                // The first submit saves the panel alone, so that _c.id is known before the
                // virtual outputs are built.
                context.SubmitChanges();
                int _fltCE = _c.id;
                // Sizes: 128 zones, 48 inputs each with a settings row, 10 outputs and 16 virtual
                // outputs.
                ClassLibrary.db.tblZon[] _zons = new ClassLibrary.db.tblZon[128];
                ClassLibrary.db.tblSektion[] _sektioner = new ClassLibrary.db.tblSektion[48];
                ClassLibrary.db.tblSektionsInstallningar[] _insInst = new ClassLibrary.db.tblSektionsInstallningar[48];
                ClassLibrary.db.tblUtgang[] _u = new ClassLibrary.db.tblUtgang[10];
                ClassLibrary.db.tblVUtgang[] _vu = new ClassLibrary.db.tblVUtgang[16];
                for (int i = 0; (i < _zons.Length); i = (i + 1)) {
                    _zons[i] = new ClassLibrary.db.tblZon();
                    _zons[i].fltNr = System.Byte.Parse((i + 1).ToString());
                    _zons[i].fltNamn = ("Zon " + (i + 1));
                    _zons[i].fltTillkopplingsTid = 0;
                    _zons[i].fltAutoTillk = 0;
                    _zons[i].fltOverordnad1 = 0;
                    _zons[i].fltOverordnad2 = 0;
                    _zons[i].fltTillkopplarAven = 0;
                    _zons[i].fltFranKopplarAven = 0;
                    _zons[i].fltFb = 0;
                    _zons[i].fltSenecta = false;
                    _zons[i].fltAktiv = false;
                    _zons[i].fltPassivitetsTid = 0;
                    // The zone is linked through the association, so its panel key is filled in at
                    // submit time.
                    _zons[i].tblCE = _c;
                }
                context.tblZons.InsertAllOnSubmit<ClassLibrary.db.tblZon>(_zons);
                for (int i = 0; (i < _sektioner.Length); i = (i + 1)) {
                    _sektioner[i] = new ClassLibrary.db.tblSektion();
                    _sektioner[i].fltNr = System.Byte.Parse((i + 1).ToString());
                    _sektioner[i].id = (int)_sektioner[i].fltNr;
                    // Inputs 33 to 48 are named as virtual inputs 1 to 16, e.g. i = 40 gives
                    // "Virtuell Ingång 9". They share one numbering sequence with the physical
                    // inputs.
                    if ((i >= 32)) {
                        _sektioner[i].fltNamn = ("Virtuell Ingång " + ((i + 1) 
                                        - 32));
                    }
                    else {
                        _sektioner[i].fltNamn = ("Ingång " + (i + 1));
                    }
                    // Inputs are also linked through the association rather than by setting fltCE.
                    _sektioner[i].tblCE = _c;
                    _insInst[i] = new ClassLibrary.db.tblSektionsInstallningar();
                    _insInst[i].fltLarmKod = 0;
                    _insInst[i].fltResistans = 1;
                    _insInst[i].fltTyp = 65; //LarmTyp.LARM_CLOSED = 0x01, LarmTyp.IN_USE = 0x40
                    _insInst[i].fltCam = 0;
                    _insInst[i].time_stamp = System.DateTime.Now;
                    _insInst[i].tblSektion = _sektioner[i];
                }
                context.tblSektions.InsertAllOnSubmit<ClassLibrary.db.tblSektion>(_sektioner);
                context.tblSektionsInstallningars.InsertAllOnSubmit<ClassLibrary.db.tblSektionsInstallningar>(_insInst);
                for (int i = 0; (i < _u.Length); i = (i + 1)) {
                    _u[i] = new ClassLibrary.db.tblUtgang();
                    _u[i].fltNr = System.Byte.Parse((i + 1).ToString());
                    _u[i].fltNamn = ("Utgång " + (i + 1));
                    _u[i].time_stamp = System.DateTime.Now;
                    // Outputs are linked through the association as well. No fltUC is set, so they
                    // keep its default.
                    _u[i].tblCE = _c;
                }
                context.tblUtgangs.InsertAllOnSubmit<ClassLibrary.db.tblUtgang>(_u);
                for (int i = 0; (i < _vu.Length); i = (i + 1)) {
                    _vu[i] = new ClassLibrary.db.tblVUtgang();
                    _vu[i].fltNr = (i + 1);
                    // Virtual outputs use the id read after the first submit, and fltUC 0 marks
                    // them as the panel's own. The send handlers rely on that value.
                    _vu[i].fltCE = _c.id;
                    _vu[i].fltUC = 0;
                    _vu[i].fltNamn = ("Virtuell utgång " + (i + 1));
                    _vu[i].fltUtgang = 0;
                    _vu[i].fltAktiv = false;
                }
                context.tblVUtgangs.InsertAllOnSubmit<ClassLibrary.db.tblVUtgang>(_vu);
                // Every child row of the panel is written in this one submit.
                context.SubmitChanges();
                this.selectedNode = _c;
                this.io1.setData();
                this.selectNode();
            }
        }
        
        /// <summary>
        /// Depth first, with the parent added before its children.
        /// </summary>
        private void getAllNodes(System.Windows.Forms.TreeNode node, System.Collections.Generic.List<System.Windows.Forms.TreeNode> nodes) {
            // Each node is added before its children. For a root A with child B, which has child
            // C, the order is A, B, C.
            nodes.Add(node);
            foreach (System.Windows.Forms.TreeNode subNode in node.Nodes) {
                this.getAllNodes(subNode, nodes);
            }
        }
        
        /// <summary>
        /// setData rebuilds the tree with fresh entity objects, so nodes are matched by type and id
        /// rather than by reference. Only tblCE, tblSektion, tblUppringare and tblUC are matched,
        /// and the first match wins.
        /// </summary>
        private void selectNode() {
            // Nothing is selected when no record has been stored.
            if ((this.selectedNode != null)) {
                System.Collections.Generic.List<System.Windows.Forms.TreeNode> _nodes = new System.Collections.Generic.List<System.Windows.Forms.TreeNode>();
                // Only the root collection is walked here; getAllNodes descends into the children.
                foreach (System.Windows.Forms.TreeNode n in this.io1.treeView1.Nodes) {
                    this.getAllNodes(n, _nodes);
                }
                foreach (System.Windows.Forms.TreeNode _n in _nodes) {
                    // Types are compared exactly, so the stored record and the Tag must both be
                    // exactly tblCE for this branch to match.
                    if ((this.selectedNode.GetType().Equals(typeof(ClassLibrary.db.tblCE)) 
                                && (((_n.Tag != null) 
                                && _n.Tag.GetType().Equals(typeof(ClassLibrary.db.tblCE))) 
                                && ((_n.Tag as ClassLibrary.db.tblCE).id 
                                    == (this.selectedNode as ClassLibrary.db.tblCE).id)))) {
                        this.io1.treeView1.SelectedNode = _n;
                        return;
                    }
                    else {
                        if ((this.selectedNode.GetType().Equals(typeof(ClassLibrary.db.tblSektion)) 
                                    && (((_n.Tag != null) 
                                    && _n.Tag.GetType().Equals(typeof(ClassLibrary.db.tblSektion))) 
                                    && ((_n.Tag as ClassLibrary.db.tblSektion).id 
                                        == (this.selectedNode as ClassLibrary.db.tblSektion).id)))) {
                            this.io1.treeView1.SelectedNode = _n;
                            return;
                        }
                        else {
                            if ((this.selectedNode.GetType().Equals(typeof(ClassLibrary.db.tblUppringare)) 
                                        && (((_n.Tag != null) 
                                        && _n.Tag.GetType().Equals(typeof(ClassLibrary.db.tblUppringare))) 
                                        && ((_n.Tag as ClassLibrary.db.tblUppringare).id 
                                            == (this.selectedNode as ClassLibrary.db.tblUppringare).id)))) {
                                this.io1.treeView1.SelectedNode = _n;
                                return;
                            }
                            else {
                                if ((this.selectedNode.GetType().Equals(typeof(ClassLibrary.db.tblUC)) 
                                            && (((_n.Tag != null) 
                                            && _n.Tag.GetType().Equals(typeof(ClassLibrary.db.tblUC))) 
                                            && ((_n.Tag as ClassLibrary.db.tblUC).id 
                                                == (this.selectedNode as ClassLibrary.db.tblUC).id)))) {
                                    this.io1.treeView1.SelectedNode = _n;
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs on each size change of the tree control.
        /// </summary>
        private void io1_SizeChanged(object sender, System.EventArgs e) {
            // Keeps the form 20 pixels wider than the tree control.
            this.Width = (this.io1.Size.Width + 20);
        }
        
        /// <summary>
        /// This method has no body, so the handlers that call it have no effect.
        /// </summary>
        private void Retrieve() {
        }
        
        /// <summary>
        /// Maps a type code to its display label. Codes not listed here, such as 6, return an empty
        /// string.
        /// </summary>
        private string GetTypeName(int type) {
            string _name = "";
            switch (type) {
                case 1:
                    _name = "CI4";
                    break;
                case 2:
                    _name = "2000";
                    break;
                case 3:
                    _name = "3000";
                    break;
                case 4:
                    _name = "Annan";
                    break;
                case 5:
                    _name = "3000 Undercentral";
                    break;
                case 20:
                    _name = "Uppringare";
                    break;
            }
            
            return _name;
        }
        
        private void buttonSearch_Click(object sender, System.EventArgs e) {
            this.Retrieve();
        }
        
        private void buttonNew_Click(object sender, System.EventArgs e) {
            // Opens the other context menu at the button's X position, 70 pixels above its top, in
            // form coordinates.
            this.contextMenuStrip.Show(this, new System.Drawing.Point(this.button_New.Location.X, (this.button_New.Location.Y - 70)));
        }
        
        private void buttonConfig_Click(object sender, System.EventArgs e) {
        }
        
        private void dataGridViewCentrals_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
        }
        
        /// <summary>
        /// Events raised off the UI thread are re-posted with Invoke before the form is touched.
        /// </summary>
        private void DataRefreshed(object sender, System.EventArgs e) {
            // Invoke is synchronous, so the calling thread waits until the re-posted call has
            // finished on the UI thread.
            if (this.InvokeRequired) {
                System.EventHandler d = new System.EventHandler(this.DataRefreshed);
                this.Invoke(d, sender, e);
            }
            else {
                this.Retrieve();
            }
        }
        
        private void buttonClose_Click(object sender, System.EventArgs e) {
            // This button is also the form's CancelButton, so pressing Escape goes through the
            // same close path.
            this.Close();
        }
        
        private void dataGridViewCentrals_SelectionChanged(object sender, System.EventArgs e) {
        }
        
        private void lormeTro3000ToolStripMenuItem_Click(object sender, System.EventArgs e) {
        }
        
        private void lormeTro2000ToolStripMenuItem_Click(object sender, System.EventArgs e) {
        }
        
        private void keycardToolStripMenuItem_Click(object sender, System.EventArgs e) {
        }
        
        private void dataGridViewCentrals_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            // A right click is detected, but nothing is done with it.
            if ((e.Button == System.Windows.Forms.MouseButtons.Right)) {
            }
        }
        
        private void uppringareToolStripMenuItem_Click(object sender, System.EventArgs e) {
        }
        
        private void button_erase_Click(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Only one live view is allowed: if an MDI child of that type is already open, it is
        /// focused instead. Any selected Tag that is not a tblCE is cast to tblUC.
        /// </summary>
        private void livevisningMenuItem_Click(object sender, System.EventArgs e) {
            // Only this form's own MDI children are searched. The first LiveCentralForm found is
            // focused and no new one is opened.
            for (int i = 0; (i < this.MdiChildren.Length); i = (i + 1)) {
                if ((this.MdiChildren[i] is LiveCentralForm)) {
                    this.MdiChildren[i].Focus();
                    return;
                }
            }
            using (ClassLibrary.db.LORMETRODataContext context = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys)) {
                // GetType is called on the Tag without a null check. The Opening handler enables
                // this item only for panel or sub-panel nodes.
                if ((this.io1.treeView1.SelectedNode.Tag.GetType() == typeof(ClassLibrary.db.tblCE))) {
                    // The record is re-read by id, so the live form gets a fresh row rather than
                    // the tree's copy.
                    ClassLibrary.db.tblCE _ce = context.tblCEs.FirstOrDefault<ClassLibrary.db.tblCE>(row => (row.id == ((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Tag)).id));
                    if ((_ce != null)) {
                        LiveCentralForm live = new LiveCentralForm(_ce);
                        // The live form is attached to this form's MDI parent, not to this form
                        // itself.
                        live.MdiParent = this.MdiParent;
                        live.Show();
                    }
                }
                else {
                    ClassLibrary.db.tblUC _uc = context.tblUCs.FirstOrDefault<ClassLibrary.db.tblUC>(row => (row.id == ((ClassLibrary.db.tblUC)(this.io1.treeView1.SelectedNode.Tag)).id));
                    if ((_uc != null)) {
                        LiveCentralForm live = new LiveCentralForm(_uc);
                        live.MdiParent = this.MdiParent;
                        live.Show();
                    }
                }
            }
        }
        
        /// <summary>
        /// Every item is first reset to visible and enabled, then switched off or on to suit the
        /// selected node. With nothing selected, only the items that add a panel are offered.
        /// </summary>
        private void rightClickContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            // Every item added to this menu in InitializeComponent is a ToolStripMenuItem, which
            // the cast in this foreach requires.
            foreach (System.Windows.Forms.ToolStripMenuItem item in this.rightClickContextMenu.Items) {
                item.Visible = true;
                item.Enabled = true;
            }
            // Make sure that any LarmNet-specific menu items are not visible by default.
            addLarmNetIngangMenuItem.Visible = false;
            addLarmNetZoneMenuItem.Visible = false;
            addCentralMenuItem.Enabled = true;
            addCI4MenuItem.Enabled = true;
            addLarmnetCAMenuItem.Enabled = true;
            // Removal is off by default and is turned on only for node types that have a remove
            // path.
            removeMenuItem.Enabled = false;
            sendUtgangsMenuItem.Visible = false;
            sendIngangsMenuItem.Visible = false;
            sendVUtgangMenuItem.Visible = false;
            sendZonesMenuItem.Visible = false;
            addUppringareMenuItem.Visible = false;
            addMapMenuItem.Visible = false;
            addReaderMenuItem.Enabled = addReaderMenuItem.Visible = false;
            addNordicCEMenuItem.Visible = false;
            addNordicIngangMenuItem.Visible = false;
            // Adding a panel stays enabled, and the type 5 panel item is made visible. Everything
            // that needs a selection is disabled.
            if ((this.io1.treeView1.SelectedNode == null)) {
                addUCMenuItem.Enabled = false;
                livevisningMenuItem.Enabled = false;
                addNordicCEMenuItem.Visible = true;
                return;
            }
            if (((this.io1.treeView1.SelectedNode != null) 
                        || (this.io1.treeView1.SelectedNode.Tag != null))) {
                addUCMenuItem.Enabled = false;
                addMapMenuItem.Enabled = false;
                addLarmnetCAMenuItem.Enabled = true;
                addCentralMenuItem.Enabled = true;
                addCI4MenuItem.Enabled = true;
                livevisningMenuItem.Enabled = false;
                if ((this.io1.treeView1.SelectedNode != null)) {
                    addCentralMenuItem.Enabled = false;
                    addCI4MenuItem.Enabled = false;
                    addLarmnetCAMenuItem.Enabled = false;
                    // Group nodes are recognised by their text. Panels (tblCE) of type 6 get the
                    // add-input item instead of the push item; sub-panels (tblUC) get the push item.
                    if ((this.io1.treeView1.SelectedNode.Text == "Ingångar")) {
                        // Group nodes always have a parent, so reading Parent.Tag is valid here.
                        // Only a parent that is a type 6 tblCE changes the item offered.
                        if (((this.io1.treeView1.SelectedNode.Parent.Tag is ClassLibrary.db.tblCE) 
                                    && (((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Parent.Tag)).fltTyp == 6))) {
                            addLarmNetIngangMenuItem.Visible = true;
                            sendIngangsMenuItem.Visible = false;
                        }
                        else {
                            sendIngangsMenuItem.Visible = true;
                        }
                    }
                    else {
                        // The output and virtual-output groups show their push items for any
                        // parent; the send handlers then decide by the parent's type.
                        if ((this.io1.treeView1.SelectedNode.Text == "Utgångar")) {
                            sendUtgangsMenuItem.Visible = true;
                        }
                        else {
                            if ((this.io1.treeView1.SelectedNode.Text == "Virtuella utgångar")) {
                                sendVUtgangMenuItem.Visible = true;
                            }
                            else {
                                // Zones of a type 6 panel are added one by one rather than pushed,
                                // so the push item is hidden for them.
                                if ((this.io1.treeView1.SelectedNode.Text == "Zoner")) {
                                    if (((this.io1.treeView1.SelectedNode.Parent.Tag is ClassLibrary.db.tblCE) 
                                                && (((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Parent.Tag)).fltTyp == 6))) {
                                        // The remove item is hidden here because the zones group
                                        // has no removal path in removeMenuItem_Click.
                                        removeMenuItem.Visible = false;
                                        addLarmNetZoneMenuItem.Visible = true;
                                        sendZonesMenuItem.Visible = false;
                                    }
                                    else {
                                        sendZonesMenuItem.Visible = true;
                                    }
                                }
                            }
                        }
                    }
                    // Group nodes without a Tag, and the zones of a type 6 panel, are done here.
                    // Nodes with a Tag go on to the checks below.
                    if ((this.io1.treeView1.SelectedNode.Tag == null) || addLarmNetZoneMenuItem.Visible) {
                        return;
                    }
                }
            }
            // Reader nodes, whether recognised by their text or by a tblLasare Tag, get no actions
            // and the method ends here.
            if (((this.io1.treeView1.SelectedNode.Text == "Läsare") 
                        || (this.io1.treeView1.SelectedNode.Tag.GetType() == typeof(ClassLibrary.db.tblLasare)))) {
                addCentralMenuItem.Enabled = false;
                addCI4MenuItem.Visible = false;
                removeMenuItem.Visible = false;
                sendUtgangsMenuItem.Visible = false;
                sendIngangsMenuItem.Visible = false;
                sendVUtgangMenuItem.Visible = false;
                sendZonesMenuItem.Visible = false;
                addMapMenuItem.Visible = false;
                addUCMenuItem.Visible = false;
                livevisningMenuItem.Visible = false;
                return;
            }
            // Within the maps group only Add map is offered; diallers and sub-panels are hidden.
            if ((this.io1.treeView1.SelectedNode.Text == "Mappar")) {
                addMapMenuItem.Visible = addMapMenuItem.Enabled = true;
                addUppringareMenuItem.Visible = false;
                addUCMenuItem.Visible = false;
            }
            // Panel types 3, 1 and 5 count as main panels for the live view.
            bool _mainCentralSelected = (((this.io1.treeView1.SelectedNode.Tag.GetType() == typeof(ClassLibrary.db.tblCE)) 
                        && ((((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Tag)).fltTyp == 3) 
                        || (((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Tag)).fltTyp == 1) 
                        || (((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Tag)).fltTyp == 5))));
            // Exact type check, so only tblUC nodes count as sub-panels here.
            bool _underCentralSelected = (this.io1.treeView1.SelectedNode.Tag.GetType() == typeof(ClassLibrary.db.tblUC));
            if ((_mainCentralSelected 
                        || _underCentralSelected)) {
                livevisningMenuItem.Enabled = true;
                // Only a type 3 panel can take sub-panels, maps and diallers.
                if (((this.io1.treeView1.SelectedNode.Tag.GetType() == typeof(ClassLibrary.db.tblCE)) 
                            && (((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Tag)).fltTyp == 3))) {
                    addUCMenuItem.Enabled = true;
                    addMapMenuItem.Enabled = true;
                    removeMenuItem.Enabled = true;
                    addCentralMenuItem.Enabled = false;
                    addCI4MenuItem.Enabled = false;
                    addLarmnetCAMenuItem.Enabled = false;
                    // A dialler can only be added directly on a type 3 panel node, not inside the
                    // maps group.
                    if (!this.io1.treeView1.SelectedNode.Text.Equals("Mappar")) {
                        // OBS! inte i mapp! only when not..
                        addUppringareMenuItem.Visible = addUppringareMenuItem.Enabled = true;
                    }
                }
                else {
                    // A type 1 panel can be removed, but nothing can be added below it, and its
                    // live view is turned off again.
                    if (((this.io1.treeView1.SelectedNode.Tag.GetType() == typeof(ClassLibrary.db.tblCE)) 
                                && (((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Tag)).fltTyp == 1))) {
                        addUCMenuItem.Enabled = false;
                        removeMenuItem.Enabled = true;
                        addCentralMenuItem.Enabled = false;
                        addCI4MenuItem.Enabled = false;
                        livevisningMenuItem.Enabled = false;
                        addMapMenuItem.Enabled = false;
                        addLarmnetCAMenuItem.Enabled = false;
                    }
                    else {
                        // A type 5 panel can be removed and gets the single-input item, but its
                        // live view is turned off.
                        if (((this.io1.treeView1.SelectedNode.Tag.GetType() == typeof(ClassLibrary.db.tblCE)) 
                                    && (((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Tag)).fltTyp == 5))) {
                            addUCMenuItem.Enabled = false;
                            removeMenuItem.Enabled = true;
                            addCentralMenuItem.Enabled = false;
                            addCI4MenuItem.Enabled = false;
                            livevisningMenuItem.Enabled = false;
                            addMapMenuItem.Enabled = false;
                            addNordicIngangMenuItem.Visible = true;
                            addLarmnetCAMenuItem.Enabled = false;
                        }
                        else {
                            if (((this.io1.treeView1.SelectedNode.Tag.GetType() == typeof(ClassLibrary.db.tblCE)) 
                                        && (((ClassLibrary.db.tblCE)(this.io1.treeView1.SelectedNode.Tag)).fltTyp == 6))) {
                                addUCMenuItem.Enabled = false;
                                removeMenuItem.Enabled = true;
                                addCentralMenuItem.Enabled = false;
                                addCI4MenuItem.Enabled = false;
                                livevisningMenuItem.Enabled = false;
                                addMapMenuItem.Enabled = false;
                                addNordicIngangMenuItem.Visible = true;
                                addLarmnetCAMenuItem.Enabled = false;
                            }
                            else {
                                // Anything not handled above is cast to tblUC. Type 5 is a
                                // sub-panel and type 6 is a map.
                                switch (((ClassLibrary.db.tblUC)(this.io1.treeView1.SelectedNode.Tag)).fltTyp) {
                                    case 5:
                                        addUCMenuItem.Enabled = false;
                                        removeMenuItem.Enabled = true;
                                        addCentralMenuItem.Enabled = false;
                                        addCI4MenuItem.Enabled = false;
                                        addMapMenuItem.Enabled = false;
                                        addUppringareMenuItem.Visible = false;
                                        addLarmnetCAMenuItem.Enabled = false;
                                        break;
                                    case 6:
                                        // Map
                                        addUppringareMenuItem.Visible = false;
                                        addUCMenuItem.Enabled = false;
                                        removeMenuItem.Enabled = true;
                                        addCentralMenuItem.Enabled = false;
                                        addCI4MenuItem.Enabled = false;
                                        addMapMenuItem.Enabled = false;
                                        livevisningMenuItem.Visible = false;
                                        addLarmnetCAMenuItem.Enabled = false;
                                        break;
                                }
                            }
                        }
                    }
                }
                // "Undercentraler" is a group node, so live view and removal are turned off again.
                if ((this.io1.treeView1.SelectedNode.Text == "Undercentraler")) {
                    livevisningMenuItem.Enabled = false;
                    removeMenuItem.Enabled = false;
                    addUppringareMenuItem.Visible = false;
                }
            }
            else {
                // Panels of types outside 1, 3 and 5, and nodes with any other Tag type, reach
                // this branch, and every add and remove item is disabled.
                livevisningMenuItem.Enabled = false;
                addUCMenuItem.Enabled = false;
                addCentralMenuItem.Enabled = false;
                addCI4MenuItem.Enabled = false;
                removeMenuItem.Enabled = false;
                addMapMenuItem.Enabled = false;
                addLarmnetCAMenuItem.Enabled = false;
            }
            // A node labelled "Uppringare" gets only the remove item, which is handled by the
            // tblUppringare branch of removeMenuItem_Click.
            if ((this.io1.treeView1.SelectedNode.Text == "Uppringare")) {
                removeMenuItem.Enabled = true;
                removeMenuItem.Visible = true;
                addCentralMenuItem.Enabled = false;
                addCI4MenuItem.Visible = false;
                sendUtgangsMenuItem.Visible = false;
                sendIngangsMenuItem.Visible = false;
                sendVUtgangMenuItem.Visible = false;
                sendZonesMenuItem.Visible = false;
                addMapMenuItem.Visible = false;
                addUCMenuItem.Visible = false;
                livevisningMenuItem.Visible = false;
                addUCMenuItem.Visible = false;
                addLarmnetCAMenuItem.Enabled = false;
            }
            // These settings are applied only when a node labelled "Zoner" carries a Tag, because
            // Tag-less group nodes returned earlier.
            if ((this.io1.treeView1.SelectedNode.Text == "Zoner")) {
                removeMenuItem.Enabled = true;
                removeMenuItem.Visible = true;
                addCentralMenuItem.Enabled = false;
                addCI4MenuItem.Visible = false;
                sendUtgangsMenuItem.Visible = false;
                sendIngangsMenuItem.Visible = false;
                sendVUtgangMenuItem.Visible = false;
                sendZonesMenuItem.Visible = true;
                addMapMenuItem.Visible = false;
                addUppringareMenuItem.Visible = false;
                addUCMenuItem.Visible = false;
                livevisningMenuItem.Visible = false;
                addUCMenuItem.Visible = false;
                addLarmnetCAMenuItem.Enabled = false;
            }
        }
        
        private void CentralForm_Resize(object sender, System.EventArgs e) {
        }
        
        private void treeRepaintButton_Click(object sender, System.EventArgs e) {
            // The tree is reloaded without selectNode, so the selection is whatever setData
            // leaves.
            this.io1.setData();
            this.fillModuleNodes();
        }
        
        private void button1_Click(object sender, System.EventArgs e) {
            Zon.SendUCZon(4602, 1, 104);
        }
        
        private void io1_SizeChanged_1(object sender, System.EventArgs e) {
        }
        
        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
        }
        
        /// <summary>
        /// components owns both context menus, which were created with it in InitializeComponent,
        /// so they are disposed here along with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the controls, both menus and the form layout. Every action button starts
        /// disabled, and only livevisningMenuItem's Click handler is wired here; the other
        /// right-click items get theirs in the constructor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CentralForm));
            this.button_New = new System.Windows.Forms.Button();
            this.buttonConfig = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uppringareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lormeTro3000ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lormeTro2000ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keycardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lormeTro3000UndercentralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_erase = new System.Windows.Forms.Button();
            this.rightClickContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.unselectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.livevisningMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addCentralMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addCI4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addUCMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addLarmnetCAMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addUppringareMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendUtgangsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendIngangsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendZonesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendVUtgangMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addMapMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addReaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNordicCEMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNordicIngangMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addLarmNetIngangMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addLarmNetZoneMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.treeRepaintButton = new System.Windows.Forms.Button();
            this.io1 = new IO();
            this.contextMenuStrip.SuspendLayout();
            this.rightClickContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_New
            // 
            this.button_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_New.Enabled = false;
            this.button_New.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_New.Location = new System.Drawing.Point(32767, -1368);
            this.button_New.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.button_New.Name = "button_New";
            this.button_New.Size = new System.Drawing.Size(71, 22);
            this.button_New.TabIndex = 5;
            this.button_New.Text = "Lägg till";
            this.button_New.UseVisualStyleBackColor = false;
            this.button_New.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonConfig
            // 
            this.buttonConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConfig.Enabled = false;
            this.buttonConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConfig.Location = new System.Drawing.Point(32767, -1368);
            this.buttonConfig.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.buttonConfig.Name = "buttonConfig";
            this.buttonConfig.Size = new System.Drawing.Size(105, 22);
            this.buttonConfig.TabIndex = 6;
            this.buttonConfig.Text = "Konfigurera";
            this.buttonConfig.UseVisualStyleBackColor = false;
            this.buttonConfig.Click += new System.EventHandler(this.buttonConfig_Click);
            // 
            // button_close
            // 
            this.button_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_close.Enabled = false;
            this.button_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_close.Location = new System.Drawing.Point(32767, -1368);
            this.button_close.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(70, 22);
            this.button_close.TabIndex = 8;
            this.button_close.Text = "Stäng";
            this.button_close.UseVisualStyleBackColor = false;
            this.button_close.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.uppringareToolStripMenuItem,
                        this.lormeTro3000ToolStripMenuItem,
                        this.lormeTro2000ToolStripMenuItem,
                        this.keycardToolStripMenuItem,
                        this.lormeTro3000UndercentralToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(191, 114);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // uppringareToolStripMenuItem
            // 
            this.uppringareToolStripMenuItem.Name = "uppringareToolStripMenuItem";
            this.uppringareToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.uppringareToolStripMenuItem.Text = "Uppringare";
            this.uppringareToolStripMenuItem.Click += new System.EventHandler(this.uppringareToolStripMenuItem_Click);
            // 
            // lormeTro3000ToolStripMenuItem
            // 
            this.lormeTro3000ToolStripMenuItem.Name = "lormeTro3000ToolStripMenuItem";
            this.lormeTro3000ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.lormeTro3000ToolStripMenuItem.Text = "LORMETRO 3000";
            this.lormeTro3000ToolStripMenuItem.Click += new System.EventHandler(this.lormeTro3000ToolStripMenuItem_Click);
            // 
            // lormeTro2000ToolStripMenuItem
            // 
            this.lormeTro2000ToolStripMenuItem.Name = "lormeTro2000ToolStripMenuItem";
            this.lormeTro2000ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.lormeTro2000ToolStripMenuItem.Text = "LORMETRO 2000";
            this.lormeTro2000ToolStripMenuItem.Click += new System.EventHandler(this.lormeTro2000ToolStripMenuItem_Click);
            // 
            // keycardToolStripMenuItem
            // 
            this.keycardToolStripMenuItem.Name = "keycardToolStripMenuItem";
            this.keycardToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.keycardToolStripMenuItem.Text = "CI4";
            this.keycardToolStripMenuItem.Click += new System.EventHandler(this.keycardToolStripMenuItem_Click);
            // 
            // lormeTro3000UndercentralToolStripMenuItem
            // 
            this.lormeTro3000UndercentralToolStripMenuItem.Name = "lormeTro3000UndercentralToolStripMenuItem";
            this.lormeTro3000UndercentralToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.lormeTro3000UndercentralToolStripMenuItem.Text = "LORMETRO 3000 Undercentral";
            // 
            // button_erase
            // 
            this.button_erase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_erase.Enabled = false;
            this.button_erase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_erase.Location = new System.Drawing.Point(32767, -1368);
            this.button_erase.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.button_erase.Name = "button_erase";
            this.button_erase.Size = new System.Drawing.Size(70, 22);
            this.button_erase.TabIndex = 9;
            this.button_erase.Text = "Radera";
            this.button_erase.UseVisualStyleBackColor = false;
            this.button_erase.Click += new System.EventHandler(this.button_erase_Click);
            // 
            // rightClickContextMenu
            // 
            this.rightClickContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.unselectMenuItem,
                        this.livevisningMenuItem,
                        this.addCentralMenuItem,
                        this.addCI4MenuItem,
                        this.addUCMenuItem,
                        this.addLarmnetCAMenuItem,
                        this.addUppringareMenuItem,
                        this.sendUtgangsMenuItem,
                        this.sendIngangsMenuItem,
                        this.sendZonesMenuItem,
                        this.sendVUtgangMenuItem,
                        this.removeMenuItem,
                        this.addMapMenuItem,
                        this.addReaderMenuItem,
                        this.addNordicCEMenuItem,
                        this.addNordicIngangMenuItem,
                        this.addLarmNetIngangMenuItem,
                        this.addLarmNetZoneMenuItem});
            this.rightClickContextMenu.Name = "rightClickContextMenu";
            this.rightClickContextMenu.Size = new System.Drawing.Size(238, 400);
            this.rightClickContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.rightClickContextMenu_Opening);
            // 
            // unselectMenuItem
            // 
            this.unselectMenuItem.Name = "unselectMenuItem";
            this.unselectMenuItem.Size = new System.Drawing.Size(237, 22);
            this.unselectMenuItem.Text = "Avmarkera val";
            // 
            // livevisningMenuItem
            // 
            this.livevisningMenuItem.Name = "livevisningMenuItem";
            this.livevisningMenuItem.Size = new System.Drawing.Size(237, 22);
            this.livevisningMenuItem.Text = "Livevisning";
            this.livevisningMenuItem.Click += new System.EventHandler(this.livevisningMenuItem_Click);
            // 
            // addCentralMenuItem
            // 
            this.addCentralMenuItem.Name = "addCentralMenuItem";
            this.addCentralMenuItem.Size = new System.Drawing.Size(237, 22);
            this.addCentralMenuItem.Text = "Lägg till Central";
            // 
            // addCI4MenuItem
            // 
            this.addCI4MenuItem.Name = "addCI4MenuItem";
            this.addCI4MenuItem.Size = new System.Drawing.Size(237, 22);
            this.addCI4MenuItem.Text = "Lägg till CI4";
            // 
            // addUCMenuItem
            // 
            this.addUCMenuItem.Name = "addUCMenuItem";
            this.addUCMenuItem.Size = new System.Drawing.Size(237, 22);
            this.addUCMenuItem.Text = "Lägg till Undercentral";
            // 
            // addLarmnetCAMenuItem
            // 
            this.addLarmnetCAMenuItem.Name = "addLarmnetCAMenuItem";
            this.addLarmnetCAMenuItem.Size = new System.Drawing.Size(237, 22);
            this.addLarmnetCAMenuItem.Text = "Lägg till LarmNet-central";
            // 
            // addUppringareMenuItem
            // 
            this.addUppringareMenuItem.Name = "addUppringareMenuItem";
            this.addUppringareMenuItem.Size = new System.Drawing.Size(237, 22);
            this.addUppringareMenuItem.Text = "Lägg till Uppringare";
            // 
            // sendUtgangsMenuItem
            // 
            this.sendUtgangsMenuItem.Name = "sendUtgangsMenuItem";
            this.sendUtgangsMenuItem.Size = new System.Drawing.Size(237, 22);
            this.sendUtgangsMenuItem.Text = "Ladda ut alla utgångar";
            // 
            // sendIngangsMenuItem
            // 
            this.sendIngangsMenuItem.Name = "sendIngangsMenuItem";
            this.sendIngangsMenuItem.Size = new System.Drawing.Size(237, 22);
            this.sendIngangsMenuItem.Text = "Ladda ut alla ingångar";
            // 
            // sendZonesMenuItem
            // 
            this.sendZonesMenuItem.Name = "sendZonesMenuItem";
            this.sendZonesMenuItem.Size = new System.Drawing.Size(237, 22);
            this.sendZonesMenuItem.Text = "Ladda ut alla zoner";
            // 
            // sendVUtgangMenuItem
            // 
            this.sendVUtgangMenuItem.Name = "sendVUtgangMenuItem";
            this.sendVUtgangMenuItem.Size = new System.Drawing.Size(237, 22);
            this.sendVUtgangMenuItem.Text = "Ladda ut alla virtuella utgångar";
            // 
            // removeMenuItem
            // 
            this.removeMenuItem.Name = "removeMenuItem";
            this.removeMenuItem.Size = new System.Drawing.Size(237, 22);
            this.removeMenuItem.Text = "Ta bort";
            // 
            // addMapMenuItem
            // 
            this.addMapMenuItem.Name = "addMapMenuItem";
            this.addMapMenuItem.Size = new System.Drawing.Size(237, 22);
            this.addMapMenuItem.Text = "Lägg till Map";
            // 
            // addReaderMenuItem
            // 
            this.addReaderMenuItem.Name = "addReaderMenuItem";
            this.addReaderMenuItem.Size = new System.Drawing.Size(237, 22);
            this.addReaderMenuItem.Text = "Lägg till läsare";
            // 
            // addNordicCEMenuItem
            // 
            this.addNordicCEMenuItem.Name = "addNordicCEMenuItem";
            this.addNordicCEMenuItem.Size = new System.Drawing.Size(237, 22);
            this.addNordicCEMenuItem.Text = "Lägg till Nordic-central";
            // 
            // addNordicIngangMenuItem
            // 
            this.addNordicIngangMenuItem.Name = "addNordicIngangMenuItem";
            this.addNordicIngangMenuItem.Size = new System.Drawing.Size(237, 22);
            this.addNordicIngangMenuItem.Text = "Lägg till ingång";
            // 
            // addLarmNetIngangMenuItem
            // 
            this.addLarmNetIngangMenuItem.Name = "addLarmNetIngangMenuItem";
            this.addLarmNetIngangMenuItem.Size = new System.Drawing.Size(237, 22);
            this.addLarmNetIngangMenuItem.Text = "Lägg till LarmNet-ingång";
            // 
            // addLarmNetZoneMenuItem
            // 
            this.addLarmNetZoneMenuItem.Name = "addLarmNetZoneMenuItem";
            this.addLarmNetZoneMenuItem.Size = new System.Drawing.Size(237, 22);
            this.addLarmNetZoneMenuItem.Text = "Lägg till LarmNet-zon";
            // 
            // treeRepaintButton
            // 
            this.treeRepaintButton.Location = new System.Drawing.Point(55, 524);
            this.treeRepaintButton.Name = "treeRepaintButton";
            this.treeRepaintButton.Size = new System.Drawing.Size(140, 23);
            this.treeRepaintButton.TabIndex = 11;
            this.treeRepaintButton.Text = "Uppdatera trädvy";
            this.treeRepaintButton.UseVisualStyleBackColor = true;
            this.treeRepaintButton.Click += new System.EventHandler(this.treeRepaintButton_Click);
            // 
            // io1
            // 
            this.io1.AutoScroll = true;
            this.io1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.io1.ContextMenuStrip = this.rightClickContextMenu;
            this.io1.Location = new System.Drawing.Point(0, 0);
            this.io1.Name = "io1";
            this.io1.TabIndex = 10;
            this.io1.SizeChanged += new System.EventHandler(this.io1_SizeChanged_1);
            // 
            // CentralForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.button_close;
            this.ClientSize = new System.Drawing.Size(1588, 583);
            this.Controls.Add(this.button_erase);
            this.Controls.Add(this.button_New);
            this.Controls.Add(this.treeRepaintButton);
            this.Controls.Add(this.buttonConfig);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.io1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(273, 600);
            this.Name = "CentralForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Centralkonfiguration";
            this.Resize += new System.EventHandler(this.CentralForm_Resize);
            this.contextMenuStrip.ResumeLayout(false);
            this.rightClickContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
