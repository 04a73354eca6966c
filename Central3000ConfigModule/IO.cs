/*
 * Shows an estate's alarm hardware as a tree and swaps in one property editor for whichever node
 * is selected. setData reads the current estate's centrals and their zones, dialer, outputs,
 * virtual outputs, inputs, readers, maps and under-centrals from the database, storing each row in
 * its node's Tag; treeView1 starts disabled and is only enabled there, so setData must run first.
 * treeView1_AfterSelect chooses the editor from the Tag's type, hides the others, loads a fresh
 * row and widens the control to fit. When an editor raises its saved event, the matching handler
 * re-reads the selected node's row by id and refreshes its label and colour.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Linq.Mapping;
using System.IO.Compression;
using System.Xml.Linq;
using System.Linq.Expressions;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Reflection;
using ClassLibrary;
using ClassLibrary.db;
using TORRORO;

namespace Central3000ConfigModule
{
    public partial class IO : UserControl
    {
        /// <summary>
        /// Subscribes each editor's saved event to a handler that refreshes the selected node, then
        /// switches the tree to owner-drawn labels so the selection stays visible when focus is
        /// elsewhere.
        /// </summary>
        public IO()
        {
            InitializeComponent();
            treeView1.SizeChanged += new System.EventHandler(this.treeView1_SizeChanged);
            zon1.OnZoneSaved += new ChangeEvents.ZonEventHandler(zon1_OnZoneSaved);
            central1.OnCentralSaved += new ChangeEvents.CentralEventHandler(central1_OnCentralSaved);
            ingang1.OnIngangSaved += new ChangeEvents.IngangEventHandler(ingang1_OnIngangSaved);
            utgang1.OnUtgangSaved += new ChangeEvents.UtgangEventHandler(utgang1_OnUtgangSaved);
            vutgang1.OnVUtgangSaved += new ChangeEvents.IngangEventHandler(vutgang1_OnVUtgangSaved);
            map1.OnMapSaved += new ChangeEvents.IngangEventHandler(map1_OnMapSaved);
            // nordicIngang1 and larmNetIngang1 share this one handler, which relabels the node
            // with the name alone, the same way setData labels inputs of type 5 and type 6
            // centrals.
            nordicIngang1.OnIngangSaved += new ChangeEvents.IngangEventHandler(nordicIngang1_OnIngangSaved);
            larmNetIngang1.OnIngangSaved += new ChangeEvents.IngangEventHandler(nordicIngang1_OnIngangSaved);

            // Highlight selected node even when focus it outside the control
            treeView1.HideSelection = false;
            // OwnerDrawText keeps the default expand glyphs and lines but hands label painting to
            // DrawTreeNodeHighlightSelectedEvenWithoutFocus; with HideSelection false alone, an
            // unfocused selection is drawn in the dimmer inactive style.
            treeView1.DrawMode = TreeViewDrawMode.OwnerDrawText;
            treeView1.DrawNode += DrawTreeNodeHighlightSelectedEvenWithoutFocus;

            // Widens the tree from the designer's 226 to 276 pixels; later editor positions and
            // control widths are computed from this value, e.g. editors start at x = 3 + 276 + 10
            // = 289.
            treeView1.Width += 50;
        }

        /// <summary>
        /// Runs after the map editor saves. It assumes the selected node is still the map node
        /// being edited: its Tag is cast to tblUC, and that id loads the saved row through a new
        /// data context, replacing the stale Tag. If no row matches, FirstOrDefault yields null and
        /// the next line throws.
        /// </summary>
        private void map1_OnMapSaved(object source, ChangeEvents.IngangEventArgs e)
        {

            using (LORMETRODataContext bdb = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                treeView1.SelectedNode.Tag = bdb.tblUCs.FirstOrDefault(i => i.id == (treeView1.SelectedNode.Tag as tblUC).id);
                // ändra i trädet
                treeView1.SelectedNode.Text = (treeView1.SelectedNode.Tag as tblUC).fltNamn;

            }
            // The colour is set after the context is disposed, from the row already loaded; black
            // means activated, red means not.
            treeView1.SelectedNode.ForeColor = (treeView1.SelectedNode.Tag as tblUC).fltAktiverad == true ? Color.Black : Color.Red;
        }

        /// <summary>
        /// Paints each node label itself. The selected node gets the system highlight fill,
        /// highlight text and a focus rectangle whether or not the tree has focus; other nodes are
        /// drawn on the window background in their own ForeColor, falling back to the tree's
        /// ForeColor when the node's is Color.Empty, so the red marks setData puts on inactive
        /// items survive owner drawing.
        /// </summary>
        private void DrawTreeNodeHighlightSelectedEvenWithoutFocus(object sender, DrawTreeNodeEventArgs e)
        {
            Color foreGroundColor;
            if (e.Node == ((TreeView)sender).SelectedNode)// Is it the selected node
            {
                e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
                foreGroundColor = SystemColors.HighlightText;
                ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds, foreGroundColor, SystemColors.Highlight);
            }
            else
            {
                foreGroundColor = (e.Node.ForeColor == Color.Empty) ? ((TreeView)sender).ForeColor : e.Node.ForeColor;
                e.Graphics.FillRectangle(SystemBrushes.Window, e.Bounds);                
            }
            // NodeFont is null unless a node was given its own font, so the tree's font is the
            // default.
            TextRenderer.DrawText(e.Graphics, e.Node.Text, e.Node.NodeFont ?? e.Node.TreeView.Font, e.Bounds, foreGroundColor);
        }

        /// <summary>
        /// Same refresh as for maps, but for virtual outputs. setData may have labelled the node
        /// with the linked output's name or with 'Virtuell Utgång' plus the number; after a save
        /// the label becomes the virtual output's own fltNamn.
        /// </summary>
        private void vutgang1_OnVUtgangSaved(object source, ChangeEvents.IngangEventArgs e)
        {
            using (LORMETRODataContext bdb = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                treeView1.SelectedNode.Tag = bdb.tblVUtgangs.FirstOrDefault(i => i.id == (treeView1.SelectedNode.Tag as tblVUtgang).id);
                // ändra i trädet
                treeView1.SelectedNode.Text = (treeView1.SelectedNode.Tag as tblVUtgang).fltNamn;
                
            }
            // Red marks an inactive virtual output, as in setData.
            treeView1.SelectedNode.ForeColor = (treeView1.SelectedNode.Tag as tblVUtgang).fltAktiv == true ? Color.Black : Color.Red;
        }

        #region Events

        /// <summary>
        /// Refreshes an output node after the output editor saves. It leaves ForeColor unchanged,
        /// matching setData, which never colours output nodes.
        /// </summary>
        void utgang1_OnUtgangSaved(object source, ChangeEvents.UtgangEventArgs e)
        {
            using (LORMETRODataContext bdb = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                treeView1.SelectedNode.Tag = bdb.tblUtgangs.FirstOrDefault(i => i.id == (treeView1.SelectedNode.Tag as tblUtgang).id);
                // ändra i trädet
                treeView1.SelectedNode.Text = (treeView1.SelectedNode.Tag as tblUtgang).fltNamn;

            }
        }

        /// <summary>
        /// Refreshes an input node after the general input editor saves, rebuilding the label in
        /// the 'number. name' form; e.g. fltNr 7 with name Door gives '7. Door'.
        /// </summary>
        void ingang1_OnIngangSaved(object source, ChangeEvents.IngangEventArgs e)
        {
            using (LORMETRODataContext bdb = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                treeView1.SelectedNode.Tag = bdb.tblSektions.FirstOrDefault(i => i.id == (treeView1.SelectedNode.Tag as tblSektion).id);
                // ändra i trädet
                treeView1.SelectedNode.Text = (treeView1.SelectedNode.Tag as tblSektion).fltNr + ". " + (treeView1.SelectedNode.Tag as tblSektion).fltNamn;
            }
            treeView1.SelectedNode.ForeColor = (treeView1.SelectedNode.Tag as tblSektion).fltAktiv == true ? Color.Black : Color.Red;
        }

        void nordicIngang1_OnIngangSaved(object source, ChangeEvents.IngangEventArgs e)
        {
            using (LORMETRODataContext bdb = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // Inputs of a type 5 or 6 unit are listed by name alone, so the number prefix is
                // left out here too.
                treeView1.SelectedNode.Tag = bdb.tblSektions.FirstOrDefault(i => i.id == (treeView1.SelectedNode.Tag as tblSektion).id);
                // ändra i trädet
                treeView1.SelectedNode.Text =  (treeView1.SelectedNode.Tag as tblSektion).fltNamn;
            }            
        }

        /// <summary>
        /// Shared by central and under-central nodes because central1 edits both (see the tblCE and
        /// tblUC branches of treeView1_AfterSelect). The Tag's runtime type picks the table to
        /// reload from.
        /// </summary>
        void central1_OnCentralSaved(object source, ChangeEvents.CentralEventArgs e)
        {
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // GetType() == typeof matches only the exact type; any other Tag is treated as
                // tblUC in the else branch, and a null Tag would throw here.
                if (treeView1.SelectedNode.Tag.GetType() ==typeof(tblCE))
                {
                    treeView1.SelectedNode.Tag = db.tblCEs.FirstOrDefault(i => i.id == (treeView1.SelectedNode.Tag as tblCE).id);
                    // ändra i trädet
                    treeView1.SelectedNode.Text = (treeView1.SelectedNode.Tag as tblCE).fltNamn;
                    treeView1.SelectedNode.ForeColor = (treeView1.SelectedNode.Tag as tblCE).fltAktiverad == true ? Color.Black : Color.Red;
                }
                else
                {
                    treeView1.SelectedNode.Tag = db.tblUCs.FirstOrDefault(i => i.id == (treeView1.SelectedNode.Tag as tblUC).id);
                    // ändra i trädet
                    treeView1.SelectedNode.Text = (treeView1.SelectedNode.Tag as tblUC).fltNamn;
                    treeView1.SelectedNode.ForeColor = (treeView1.SelectedNode.Tag as tblUC).fltAktiverad == true ? Color.Black : Color.Red;
                }
            }
        }
        /// <summary>
        /// Reloads the zone by id and refreshes its name and active colour; zone nodes exist under
        /// type 3 and type 6 centrals.
        /// </summary>
        void zon1_OnZoneSaved(object source, ChangeEvents.ZonEventArgs e)
        {
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                treeView1.SelectedNode.Tag = db.tblZons.FirstOrDefault(i => i.id == (treeView1.SelectedNode.Tag as tblZon).id);
                // ändra i trädet
                treeView1.SelectedNode.Text = (treeView1.SelectedNode.Tag as tblZon).fltNamn;
                treeView1.SelectedNode.ForeColor = (treeView1.SelectedNode.Tag as tblZon).fltAktiv == true ? Color.Black : Color.Red;
            }
        }

        #endregion

        /// <summary>
        /// Subscribed in the constructor; the body is empty, so resizing the tree triggers nothing.
        /// </summary>
        private void treeView1_SizeChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds the whole tree for the current user's current estate. Editors are hidden first
        /// and the control shrinks to the tree plus a 15 pixel margin, so nothing from an earlier
        /// load stays on screen. Each central becomes a top node whose children depend on fltTyp: 3
        /// gets the full set of groups including under-centrals, 1 gets readers only, 5 gets all
        /// its sections as inputs, 6 gets inputs and zones. Data nodes get a Name of the entity's
        /// type name followed by its id.
        /// </summary>
        public void setData()
        {

            ingang1.Visible = false;
            utgang1.Visible = false;
            zon1.Visible = false;
            central1.Visible = false;
            vutgang1.Visible = false;
            map1.Visible = false;
            larmNetIngang1.Visible = false;
            uppringare1.Visible = false;
            nordicIngang1.Visible = false;
            // The designer leaves the tree disabled; it becomes usable only once data is loaded
            // here.
            treeView1.Enabled = true;

            // Clearing before adding makes repeated calls replace the tree rather than append to
            // it.
            treeView1.Nodes.Clear();

            this.Width = treeView1.Width + 15;

            TreeNode estateNode = new TreeNode(ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Name);

//Undercentral*******************************************************************************************       
            using (LORMETRODataContext bdbi = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // Only centrals whose fltFastighet equals the current estate's Id are shown. The
                // rows are read into an array once, and the loop then issues its per-central
                // queries.
                var ces = bdbi.tblCEs.Where(c => c.fltFastighet == ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Id).ToArray();
                for (int ic = 0; ic < ces.Length; ic++)
                {

                    tblCE ce = ces[ic];
                    TreeNode ceNode = new TreeNode(ce.fltNamn);
                    // E.g. a central with id 12 gets a Name ending in 'tblCE12'.
                    ceNode.Name = ce.GetType().ToString() + ce.id;
                    ceNode.Tag = ce;

                    // Type 3 centrals get the full layout here; types 1, 5 and 6 are filled after
                    // the node is added to the tree, further down.
                    if (ce.fltTyp == 3)
                    {
                        // This group node carries the central in its Tag; AfterSelect recognises
                        // it by the text 'Zoner' and returns before looking at the Tag.
                        TreeNode zonesNode = new TreeNode("Zoner");
                        zonesNode.Name = "Zon";
                        zonesNode.Tag = ce;
                        ceNode.Nodes.Add(zonesNode);

                        // Zones appear in query order; inactive ones are red.
                        foreach (tblZon zon in bdbi.tblZons.Where(i => i.fltCE == ce.id))
                        {
                            TreeNode zoneNode = new TreeNode(zon.fltNamn);
                            zoneNode.Name = zon.GetType().ToString() + zon.id;
                            zoneNode.Tag = zon;
                            if (!zon.fltAktiv)
                                zoneNode.ForeColor = Color.Red;
                            zonesNode.Nodes.Add(zoneNode);
                        }


                        // The dialer group appears only when the central has at least one dialer
                        // row. The first row found is used, and both the 'Uppringare' node and its
                        // 'Larmkoder' child carry that same row, so AfterSelect tells them apart
                        // by their text.
                        if (ce.tblUppringares.Count() > 0)
                        {
                            TreeNode nodeUppringareHuvud = new TreeNode("Uppringare");
                            TreeNode nodeUppringareKoder = new TreeNode("Larmkoder");

                            tblUppringare tblUppringare = bdbi.tblUppringares.FirstOrDefault(i => i.fltCE == ce.id);
                            
                            nodeUppringareHuvud.Tag = tblUppringare;
                            nodeUppringareKoder.Tag = tblUppringare;

                            ceNode.Nodes.Add(nodeUppringareHuvud);
                            nodeUppringareHuvud.Nodes.Add(nodeUppringareKoder);
                        }
//Utgångar***************************************************
                        TreeNode utgangarNode = new TreeNode("Utgångar");
                        utgangarNode.Name = "Utgång";
                        // A null Tag sends a click on this group to the outer else of AfterSelect,
                        // which just hides the editors.
                        utgangarNode.Tag = null;
                        ceNode.Nodes.Add(utgangarNode);
                        // fltUC == 0 selects outputs attached directly to the central rather than
                        // to one of its under-centrals.
                        foreach (tblUtgang utgang in bdbi.tblUtgangs.Where(i => i.fltCE == ce.id && i.fltUC == 0))
                        {
                            TreeNode utgangNode = new TreeNode(utgang.fltNamn);
                            utgangNode.Name = utgang.GetType().ToString() + utgang.id;
                            utgangNode.Tag = utgang;
                            utgangarNode.Nodes.Add(utgangNode);
                        }
//Virtuell utgang***************************************************
                        TreeNode vutgangarNode = new TreeNode("Virtuella utgångar");
                        utgangarNode.Name = "Virtuell utgång";
                        utgangarNode.Tag = null;
                        ceNode.Nodes.Add(vutgangarNode);
                        // Virtual outputs are filtered the same way, directly on the central.
                        foreach (tblVUtgang vutgang in bdbi.tblVUtgangs.Where(i => i.fltCE == ce.id && i.fltUC == 0))
                        {
                            // A virtual output takes the name of the output it points to through
                            // fltUtgang; if no such output exists it is labelled 'Virtuell Utgång'
                            // plus its own number, e.g. 'Virtuell Utgång 3'.
                            tblUtgang vUtgangTBL =  bdbi.tblUtgangs.Where(utg => utg.id == vutgang.fltUtgang).FirstOrDefault();
                            TreeNode vutgangNode = new TreeNode(vUtgangTBL != null ? vUtgangTBL.fltNamn : "Virtuell Utgång " + vutgang.fltNr);
                            vutgangNode.Name = vutgang.GetType().ToString() + vutgang.id;
                            vutgangNode.Tag = vutgang;
                            if (!vutgang.fltAktiv)
                                vutgangNode.ForeColor = Color.Red;
                            vutgangarNode.Nodes.Add(vutgangNode);
                        }
//Ingångar***************************************************
                        TreeNode ingangarNode = new TreeNode("Ingångar");
                        ingangarNode.Name = "Ingång";
                        ingangarNode.Tag = null;
                        ceNode.Nodes.Add(ingangarNode);
                        // fltNr below 33 are the central's numbered inputs and are shown as
                        // 'number. name'; 33 and up go under Virtuella Ingångar with the name
                        // alone. Both lists are ordered by fltLarmNetID, not by fltNr.
                        foreach (tblSektion sek in bdbi.tblSektions.Where(i => i.fltCE == ce.id && i.fltUC == 0 && i.fltNr < 33).OrderBy(i=>i.fltLarmNetID))
                        {
                            TreeNode sekNode = new TreeNode(sek.fltNr + ". " + sek.fltNamn);
                            sekNode.Name = sek.GetType().ToString() + sek.id;
                            sekNode.Tag = sek;
                            if (!sek.fltAktiv)
                                sekNode.ForeColor = Color.Red;
                            ingangarNode.Nodes.Add(sekNode);
                        }
//Virtuella Ingångar***************************************************
                        TreeNode vingangarNode = new TreeNode("Virtuella Ingångar");
                        vingangarNode.Name = "Virtuell Ingång";
                        vingangarNode.Tag = null;
                        ceNode.Nodes.Add(vingangarNode);
                        // fltNr above 32: virtual inputs, labelled without the number prefix.
                        foreach (tblSektion sek in bdbi.tblSektions.Where(i => i.fltCE == ce.id && i.fltUC == 0 && i.fltNr > 32).OrderBy(i => i.fltLarmNetID))
                        {
                            TreeNode sekNode = new TreeNode(sek.fltNamn);
                            sekNode.Name = sek.GetType().ToString() + sek.id;
                            sekNode.Tag = sek;
                            if (!sek.fltAktiv)
                                sekNode.ForeColor = Color.Red;
                            vingangarNode.Nodes.Add(sekNode);
                        }
//Läsare***************************************************
                        TreeNode readersNode = new TreeNode("Läsare");
                        readersNode.Name = "Läsare";
                        readersNode.Tag = null;
                        ceNode.Nodes.Add(readersNode);
                        // Offline readers are shown in red.
                        foreach (tblLasare lasare in bdbi.tblLasares.Where(i => i.fltCE == ce.id && i.fltUC == 0))
                        {
                            TreeNode lasareNode = new TreeNode(lasare.fltNamn);
                            lasareNode.Name = lasare.GetType().ToString() + lasare.id;
                            lasareNode.Tag = lasare;
                            if (lasare.fltOffline)
                                lasareNode.ForeColor = Color.Red;
                            readersNode.Nodes.Add(lasareNode);
                        }
//Mappar***************************************************
                        TreeNode mapsNode = new TreeNode("Mappar");
                        mapsNode.Name = "Mapp";
                        mapsNode.Tag = ce;
                        ceNode.Nodes.Add(mapsNode);
                        foreach (tblUC uc in bdbi.tblUCs.Where(i => i.fltCE == ce.id && i.fltTyp == 6))
                        {
                            TreeNode mapNode = new TreeNode(uc.fltNamn);
                            mapNode.Tag = uc;
                            mapNode.ForeColor = uc.fltAktiverad == true ? Color.Black : Color.Red;
                            mapsNode.Nodes.Add(mapNode);
                        }
//Uppcentral***************************************************
                        TreeNode undersNode = new TreeNode("Undercentraler");
                        undersNode.Name = "Undercentral";
                        undersNode.Tag = ce;
                        ceNode.Nodes.Add(undersNode);
                        // Order by fltNr

                            foreach (tblUC uc in bdbi.tblUCs.Where(i => i.fltCE == ce.id  && i.fltTyp == 5).ToArray().OrderBy<tblUC,int>(x => x.fltNr))
                        {
                            TreeNode ucNode = new TreeNode(uc.fltNamn);
                            ucNode.Name = uc.GetType().ToString() + uc.id;
                            ucNode.Tag = uc;
                            undersNode.Nodes.Add(ucNode);
//Utgångar***************************************************
                            TreeNode utgangarNode_Under = new TreeNode("Utgångar");
                            utgangarNode_Under.Name = "Utgång";
                            utgangarNode_Under.Tag = null;
                            ucNode.Nodes.Add(utgangarNode_Under);
                            // Filtering on both fltCE and fltUC keeps this under-central's outputs
                            // apart from the central's own, which have fltUC 0.
                            foreach (tblUtgang uUtgang in bdbi.tblUtgangs.Where(i => i.fltCE == ce.id && i.fltUC == uc.id))
                            {
                                TreeNode uUtgangNode = new TreeNode(uUtgang.fltNamn);
                                uUtgangNode.Name = uUtgang.GetType().ToString() + uUtgang.id;
                                uUtgangNode.Tag = uUtgang;
                                utgangarNode_Under.Nodes.Add(uUtgangNode);
                            }
//Virtuella utgångar***************************************************
                            TreeNode vutgangarNode_Under = new TreeNode("Virtuella utgångar");
                            utgangarNode_Under.Name = "Virtuell utgång";
                            utgangarNode_Under.Tag = null;
                            ucNode.Nodes.Add(vutgangarNode_Under);
                            foreach (tblVUtgang vuUtgang in bdbi.tblVUtgangs.Where(i => i.fltCE == ce.id && i.fltUC == uc.id))
                            {
                                tblUtgang vUtgangTBL = bdbi.tblUtgangs.Where(utg => utg.id == vuUtgang.fltUtgang).FirstOrDefault();
                                TreeNode vuUtgangNode = new TreeNode(vUtgangTBL != null ? vUtgangTBL.fltNamn : "Virtuell Utgång " + vuUtgang.fltNr);
                                if (!vuUtgang.fltAktiv)
                                    vuUtgangNode.ForeColor = Color.Red;
                                vuUtgangNode.Name = vuUtgang.GetType().ToString() + vuUtgang.id;
                                vuUtgangNode.Tag = vuUtgang;
                                if (!vuUtgang.fltAktiv)
                                    vuUtgangNode.ForeColor = Color.Red;

                                vutgangarNode_Under.Nodes.Add(vuUtgangNode);
                            }

//Ingångar***************************************************
                            TreeNode ingangarNode_Under = new TreeNode("Ingångar");
                            ingangarNode_Under.Name = "Ingång";
                            ingangarNode_Under.Tag = null;
                            // An under-central that is not activated shows its input groups in
                            // red, while the under-central node itself keeps the default colour.
                            if (!uc.fltAktiverad)
                                ingangarNode_Under.ForeColor = Color.Red;
                            ucNode.Nodes.Add(ingangarNode_Under);
                            // Under-centrals split at 16 rather than 32: fltNr below 17 are
                            // numbered inputs shown as 'number. name', higher ones are virtual and
                            // shown by name alone.
                            foreach (tblSektion sek in bdbi.tblSektions.Where(i => i.fltCE == ce.id && i.fltUC == uc.id && i.fltNr < 17).OrderBy(i=>i.fltLarmNetID))
                            {
                                TreeNode sekNode = new TreeNode(sek.fltNr + ". " + sek.fltNamn);
                                if (!sek.fltAktiv)
                                    sekNode.ForeColor = Color.Red;
                                sekNode.Name = sek.GetType().ToString() + sek.id;
                                sekNode.Tag = sek;
                                if (!sek.fltAktiv)
                                    sekNode.ForeColor = Color.Red;
                                ingangarNode_Under.Nodes.Add(sekNode);
                            }
//Virutella Ingångar***************************************************
                            TreeNode vingangarNode_Under = new TreeNode("Virtuella Ingångar");
                            vingangarNode_Under.Name = "Virtuell Ingång";
                            vingangarNode_Under.Tag = null;
                            if (!uc.fltAktiverad)
                                vingangarNode_Under.ForeColor = Color.Red;
                            ucNode.Nodes.Add(vingangarNode_Under);
                            foreach (tblSektion sek in bdbi.tblSektions.Where(i => i.fltCE == ce.id && i.fltUC == uc.id && i.fltNr > 16).OrderBy(i => i.fltLarmNetID))
                            {
                                TreeNode sekNode = new TreeNode(sek.fltNamn);
                                if (!sek.fltAktiv)
                                    sekNode.ForeColor = Color.Red;
                                sekNode.Name = sek.GetType().ToString() + sek.id;
                                sekNode.Tag = sek;
                                if (!sek.fltAktiv)
                                    sekNode.ForeColor = Color.Red;
                                vingangarNode_Under.Nodes.Add(sekNode);
                            }
//Läsare***************************************************
                            TreeNode readersNode_Under = new TreeNode("Läsare");
                            readersNode_Under.Name = "Läsare";
                            readersNode_Under.Tag = null;
                            ucNode.Nodes.Add(readersNode_Under);
                            // Readers attached to this under-central.
                            foreach (tblLasare lasare in bdbi.tblLasares.Where(i => i.fltCE == ce.id && i.fltUC == uc.id))
                            {
                                TreeNode lasareNode = new TreeNode(lasare.fltNamn);
                                lasareNode.Name = lasare.GetType().ToString() + lasare.id;
                                lasareNode.Tag = lasare;
                                if(lasare.fltOffline)
                                    readersNode_Under.ForeColor = Color.Red;
                                readersNode_Under.Nodes.Add(lasareNode);
                            }
                        }
                    }
                    // Added for every central regardless of type; the type 1, 5 and 6 blocks below
                    // attach children to a node already in the tree. A central of any other type
                    // appears as a childless node.
                    treeView1.Nodes.Add(ceNode);
#region Sluskningscentral
                    if (ce.fltTyp == 1)
                    {
                        TreeNode readersNode_Under = new TreeNode("Läsare");
                        readersNode_Under.Name = "Läsare";
                        readersNode_Under.Tag = null;
                        ceNode.Nodes.Add(readersNode_Under);
                        // Type 1 lists every reader of the central, without the fltUC filter used
                        // for type 3.
                        foreach (tblLasare lasare in bdbi.tblLasares.Where(i => i.fltCE == ce.id))
                        {
                            TreeNode lasareNode = new TreeNode(lasare.fltNamn);
                            lasareNode.Name = lasare.GetType().ToString() + lasare.id;
                            lasareNode.Tag = lasare;
                            if (lasare.fltOffline)
                                lasareNode.ForeColor = Color.Red;
                            readersNode_Under.Nodes.Add(lasareNode);
                        }
                    }
#endregion
#region Styrcentral
                    if (ce.fltTyp == 5)
                    {
                        TreeNode ingangarNode_Under = new TreeNode("Ingångar ");
                        ingangarNode_Under.Name = "Ingångar ";
                        ingangarNode_Under.Tag = null;
                        ceNode.Nodes.Add(ingangarNode_Under);
                        // Type 5 lists every section of the central as an input, by name alone and
                        // ordered by fltLarmNetID.
                        foreach (tblSektion sek in bdbi.tblSektions.Where(i => i.fltCE == ce.id ).OrderBy(i=>i.fltLarmNetID))
                        {
                            TreeNode sekNode = new TreeNode(sek.fltNamn);
                            sekNode.Name = sek.GetType().ToString() + sek.id;
                            sekNode.Tag = sek;
                            if (!sek.fltAktiv)
                                sekNode.ForeColor = Color.Red;
                            ingangarNode_Under.Nodes.Add(sekNode);
                        }
                    }
#endregion                    
#region Hiss
                    // Type 6 gets all its sections as inputs plus its zones; its zone group
                    // behaves like the one under type 3.
                    if (ce.fltTyp == 6)
                    {
                        TreeNode ingangarNode_Under = new TreeNode("Ingångar");
                        ingangarNode_Under.Name = "Ingångar ";
                        ingangarNode_Under.Tag = null;
                        ceNode.Nodes.Add(ingangarNode_Under);
                        // Ordered by fltLarmNetID like the other input lists.
                        foreach (tblSektion sek in bdbi.tblSektions.Where(i => i.fltCE == ce.id).OrderBy(i => i.fltLarmNetID))
                        {
                            TreeNode sekNode = new TreeNode(sek.fltNamn);
                            sekNode.Name = sek.GetType().ToString() + sek.id;
                            sekNode.Tag = sek;
                            if (!sek.fltAktiv)
                                sekNode.ForeColor = Color.Red;
                            ingangarNode_Under.Nodes.Add(sekNode);
                        }
                        TreeNode zonesNode = new TreeNode("Zoner");
                        zonesNode.Name = "Zon";
                        zonesNode.Tag = ce;
                        ceNode.Nodes.Add(zonesNode);
                        foreach (tblZon zon in bdbi.tblZons.Where(i => i.fltCE == ce.id))
                        {
                            TreeNode zoneNode = new TreeNode(zon.fltNamn);
                            zoneNode.Name = zon.GetType().ToString() + zon.id;
                            zoneNode.Tag = zon;
                            if (!zon.fltAktiv)
                                zoneNode.ForeColor = Color.Red;
                            zonesNode.Nodes.Add(zoneNode);
                        }
                    }
#endregion                    
                }
            }
        }
        /// <summary>
        /// Chooses the editor for the newly selected node. The 'Mappar' and 'Zoner' groups carry a
        /// central in their Tag, so they are caught by text first; otherwise the Tag's type name
        /// picks a branch. A branch hides the other editors, moves its editor to 10 pixels right of
        /// the tree, loads a fresh row by the Tag's id and sets the control width to tree width
        /// plus editor width plus 15, e.g. 276 + 485 + 15 = 776 for the zone editor.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // These two input editors are hidden on every selection; only the input branch turns
            // one of them back on.
            nordicIngang1.Visible = false;
            larmNetIngang1.Visible = false;
            if (e.Node.Text == "Mappar" || e.Node.Text.Equals("Zoner"))
            {
                ingang1.Visible = false;
                utgang1.Visible = false;
                uppringarKodProp1.Visible = false;
                uppringare1.Visible = false;
                zon1.Visible = false;
                central1.Visible = false;
                vutgang1.Visible = false;
                map1.Visible = false;
                this.Width = treeView1.Width + 15;
                return;
            }
            // Nodes with a null Tag skip the database entirely and fall to the outer else.
            if (e.Node.Tag != null)
            {

                using (LORMETRODataContext bdb = new LORMETRODataContext(Settings.Instance.SqlSys))
                {

                    Type t = e.Node.Tag.GetType();

                    if (t.Name.Equals("tblSektion"))
                    {
                        // The section is reloaded so its central's fltTyp can decide the editor:
                        // type 5 uses nordicIngang1, type 6 larmNetIngang1, any other the general
                        // ingang1. Each editor receives the section row and its settings row from
                        // tblSektionsInstallningars, which is null when none exists.
                        tblSektion tbl_sek = bdb.tblSektions.FirstOrDefault(i => i.id == (e.Node.Tag as tblSektion).id);
                        utgang1.Visible = false;
                        map1.Visible = false;
                        zon1.Visible = false;
                        uppringarKodProp1.Visible = false;
                        uppringare1.Visible = false;
                        central1.Visible = false;
                        vutgang1.Visible = false;
                        if (tbl_sek.tblCE.fltTyp == 5) // Styr central
                        {
                            ingang1.Visible = false;
                            nordicIngang1.Visible = true;
                            // The vertical position is copied from ingang1, so the input editors
                            // share one top edge.
                            nordicIngang1.Location = new System.Drawing.Point(treeView1.Location.X + treeView1.Width + 10, ingang1.Location.Y);
                            nordicIngang1.setInput(
                                    bdb.tblSektions.FirstOrDefault(i => i.id == (e.Node.Tag as tblSektion).id),
                                    bdb.tblSektionsInstallningars.FirstOrDefault(i => i.fltSektion == (e.Node.Tag as tblSektion).id));
                        
                            this.Width = treeView1.Width + ingang1.Width + 15;
                            // ActiveControl moves keyboard focus into the editor; the owner-drawn
                            // tree still shows its selection.
                            this.ActiveControl = nordicIngang1;
                        }
                        else if (tbl_sek.tblCE.fltTyp == 6) // Hiss central 
                        {
                            uppringarKodProp1.Visible = false;
                            ingang1.Visible = false;
                            larmNetIngang1.Visible = true;
                            larmNetIngang1.Location = new System.Drawing.Point(treeView1.Location.X + treeView1.Width + 10, ingang1.Location.Y);
                            larmNetIngang1.setInput(
                                    bdb.tblSektions.FirstOrDefault(i => i.id == (e.Node.Tag as tblSektion).id),
                                    bdb.tblSektionsInstallningars.FirstOrDefault(i => i.fltSektion == (e.Node.Tag as tblSektion).id));
                        
                            this.Width = treeView1.Width + larmNetIngang1.Width + 15;
                            this.ActiveControl = larmNetIngang1;
                        } 
                        else  // Allmän
                        {
                            ingang1.Visible = true;
                            nordicIngang1.Visible = false;
                            ingang1.Location = new System.Drawing.Point(treeView1.Location.X + treeView1.Width + 10, ingang1.Location.Y);
                            ingang1.setInput(
                                    bdb.tblSektions.FirstOrDefault(i => i.id == (e.Node.Tag as tblSektion).id),
                                    bdb.tblSektionsInstallningars.FirstOrDefault(i => i.fltSektion == (e.Node.Tag as tblSektion).id));
                        
                        
                            this.Width = treeView1.Width + ingang1.Width + 15;
                            this.ActiveControl = ingang1;
                        }
                        
                    }
                    else if (t.Name.Equals("tblUtgang"))
                    {
                        // Outputs go to utgang1 through setOutput with a freshly loaded row.
                        utgang1.Visible = true;
                        ingang1.Visible = false;
                        zon1.Visible = false;
                        uppringarKodProp1.Visible = false;
                        uppringare1.Visible = false;
                        map1.Visible = false;
                        central1.Visible = false;
                        vutgang1.Visible = false;
                        utgang1.Location = new System.Drawing.Point(treeView1.Location.X + treeView1.Width + 10, utgang1.Location.Y);
                        utgang1.setOutput(bdb.tblUtgangs.FirstOrDefault(i => i.id == (e.Node.Tag as tblUtgang).id));
                        this.Width = treeView1.Width + utgang1.Width + 15;

                    }
                    else if (t.Name.Equals("tblZon"))
                    {
                        utgang1.Visible = false;
                        ingang1.Visible = false;
                        uppringarKodProp1.Visible = false;
                        uppringare1.Visible = false;
                        map1.Visible = false;
                        zon1.Visible = true;
                        central1.Visible = false;
                        vutgang1.Visible = false;
                        zon1.Location = new System.Drawing.Point(treeView1.Location.X + treeView1.Width + 10, zon1.Location.Y);
                        zon1.setData(bdb.tblZons.FirstOrDefault(i => i.id == (e.Node.Tag as tblZon).id), false, 0, 0, 0, 0);
                        this.Width = treeView1.Width + zon1.Width + 15;
                    }
                    else if (t.Name.Equals("tblCE"))
                    {
                        // Tags of type tblCE come from the central node itself and from the
                        // 'Undercentraler' group; the group shows no editor. 'Zoner' and 'Mappar'
                        // never get here because of the early return.
                        if (e.Node.Text != "Undercentraler")
                        {
                            utgang1.Visible = false;
                            ingang1.Visible = false;
                            zon1.Visible = false;
                            map1.Visible = false;
                            uppringarKodProp1.Visible = false;
                            uppringare1.Visible = false;
                            central1.Visible = true;
                            vutgang1.Visible = false;
                            central1.Location = new System.Drawing.Point(treeView1.Location.X + treeView1.Width + 10, central1.Location.Y);
                            central1.setData(bdb.tblCEs.FirstOrDefault(i => i.id == (e.Node.Tag as tblCE).id), true);
                            this.Width = treeView1.Width + central1.Width + 15;
                        }
                        else
                        {
                            //Main
                            ingang1.Visible = false;
                            utgang1.Visible = false;
                            uppringarKodProp1.Visible = false;
                            map1.Visible = false;
                            uppringare1.Visible = false;
                            zon1.Visible = false;
                            central1.Visible = false;
                            vutgang1.Visible = false;

                            this.Width = treeView1.Width + 15;
                        }
                    }
                    else if (t.Name.Equals("tblUC"))
                    {
                        // Under-central (type 5) nodes open the central editor; map (type 6) nodes
                        // open the map editor, which is given only the id.
                        if ((e.Node.Tag as tblUC).fltTyp == 5)
                        {
                            utgang1.Visible = false;
                            ingang1.Visible = false;
                            zon1.Visible = false;
                            uppringarKodProp1.Visible = false;
                            uppringare1.Visible = false;
                            map1.Visible = false;
                            central1.Visible = true;
                            vutgang1.Visible = false;
                            central1.Location = new System.Drawing.Point(treeView1.Location.X + treeView1.Width + 10, central1.Location.Y);
                            central1.setData(bdb.tblUCs.FirstOrDefault(i => i.id == (e.Node.Tag as tblUC).id), true);
                            this.Width = treeView1.Width + central1.Width + 15;
                        }
                        else if ((e.Node.Tag as tblUC).fltTyp == 6)
                        {
                            map1.setData((e.Node.Tag as tblUC).id);
                            utgang1.Visible = false;
                            ingang1.Visible = false;
                            uppringarKodProp1.Visible = false;
                            uppringare1.Visible = false;
                            zon1.Visible = false;
                            // map1.setData has already run before the editor is made visible.
                            map1.Visible = true;
                            central1.Visible = false;
                            vutgang1.Visible = false;
                            map1.Location = new System.Drawing.Point(treeView1.Location.X + treeView1.Width + 10, map1.Location.Y);
                            // The width is built in three steps; an exception in any step is
                            // swallowed and the width stays at whatever the last completed step
                            // set.
                            try
                            {
                                this.Width = treeView1.Width;
                                this.Width += map1.Width;
                                this.Width += 15;
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else if (t.Name.Equals("tblVUtgang"))
                    {
                        utgang1.Visible = false;
                        ingang1.Visible = false;
                        zon1.Visible = false;
                        map1.Visible = false;
                        central1.Visible = false;
                        uppringarKodProp1.Visible = false;
                        uppringare1.Visible = false;
                        vutgang1.Visible = true;
                        vutgang1.Location = new System.Drawing.Point(treeView1.Location.X + treeView1.Width + 10, vutgang1.Location.Y);
                        vutgang1.setData(bdb.tblVUtgangs.FirstOrDefault(i => i.id == (e.Node.Tag as tblVUtgang).id));
                        this.Width = treeView1.Width + vutgang1.Width + 15;
                    }
					else if (t.Name.Equals("tblUppringare") && e.Node.Text == "Uppringare" )
					{
                        utgang1.Visible = false;
                        ingang1.Visible = false;
                        zon1.Visible = false;
                        map1.Visible = false;
                        central1.Visible = false;
                        vutgang1.Visible = false;
                        uppringarKodProp1.Visible = false;
						uppringare1.Visible = true;
						uppringare1.Location = new System.Drawing.Point(treeView1.Location.X + treeView1.Width + 10, uppringare1.Location.Y);
						uppringare1.setData((e.Node.Tag as tblUppringare).id);
						this.Width = treeView1.Width + uppringare1.Width + 15;
					}
                    else if (t.Name.Equals("tblUppringare") && e.Node.Text == "Larmkoder")
                    {
                        utgang1.Visible = false;
                        ingang1.Visible = false;
                        zon1.Visible = false;
                        map1.Visible = false;
                        central1.Visible = false;
                        vutgang1.Visible = false;
                        uppringare1.Visible = false;
                        uppringarKodProp1.Visible = true;
                        uppringarKodProp1.Location = new System.Drawing.Point(treeView1.Location.X + treeView1.Width + 10, uppringarKodProp1.Location.Y);
                        uppringarKodProp1.setData((e.Node.Tag as tblUppringare).id);
                        this.Width = treeView1.Width + uppringarKodProp1.Width + 15;
                        
                    }
					else if (t.Name.Equals("tblReader"))
					{
                        utgang1.Visible = false;
                        ingang1.Visible = false;
                        zon1.Visible = false;
                        uppringarKodProp1.Visible = false;
                        uppringare1.Visible = false;
                        map1.Visible = false;
                        central1.Visible = false;
                        vutgang1.Visible = false;
						uppringare1.Location = new System.Drawing.Point(treeView1.Location.X + treeView1.Width + 10, uppringare1.Location.Y);
						this.Width = treeView1.Width + 15;
					}
                    else if (t.Name.Equals("tblMap"))
                    {
                        
                    }
                    else if (t.Name.Equals("Central3000ConfigPluginControlHolder"))
                    {
                        utgang1.Visible = false;
                        ingang1.Visible = false;
                        zon1.Visible = false;
                        map1.Visible = false;
                        central1.Visible = false;
                        uppringarKodProp1.Visible = false;
                        uppringare1.Visible = false;
                        vutgang1.Visible = false;

                        Control ctrl = (e.Node.Tag as Central3000ConfigPluginControlHolder).control;
                        if (e.Node.Text == "Läsare")
                        {
                            this.Width = treeView1.Width + 15;
                        }

                        // setData is looked up by name through reflection, which finds public
                        // methods only, and is called with the holder's id; the control therefore
                        // needs a public setData with one parameter that accepts that id.
                        ctrl.GetType().GetMethod("setData").Invoke(ctrl, new object[] { (e.Node.Tag as Central3000ConfigPluginControlHolder).id });

                        this.Width = treeView1.Width + ctrl.Width + 15;
                    }
                    else
                    {
                        // Any other Tag type ends here: editors hidden, control narrowed to the
                        // tree.
                        ingang1.Visible = false;
                        utgang1.Visible = false;
                        uppringarKodProp1.Visible = false;
                        map1.Visible = false;
                        uppringare1.Visible = false;
                        zon1.Visible = false;
                        central1.Visible = false;
                        vutgang1.Visible = false;
                        this.Width = treeView1.Width + 15;
                    }
                
                }
            }
            else
            {
                // Group nodes with a null Tag (outputs, inputs, readers and their virtual
                // variants) land here.
                ingang1.Visible = false;
                utgang1.Visible = false;
                zon1.Visible = false;
                uppringarKodProp1.Visible = false;
                vutgang1.Visible = false;
                uppringare1.Visible = false;
                central1.Visible = false;
                map1.Visible = false;
                this.Width = treeView1.Width + 15;
            }
        }
        
        private void ingang1_Load(object sender, EventArgs e)
        {

        }
        
        private void utgang1_Load(object sender, EventArgs e)
        {

        }

        
        
        private void central1_Load(object sender, EventArgs e)
        {

        }

        private void buttonAddUC16_Click(object sender, EventArgs e)
        {
            
        }

        private void buttonDelUC_Click(object sender, EventArgs e)
        {
            
        }

        private void buttonAddUC10_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// A right click moves the selection to the node under the pointer, which raises
        /// AfterSelect and opens that node's editor; over empty space GetNodeAt returns null and
        /// the selection is cleared.
        /// </summary>
        private void treeView1_MouseClick(object sender, MouseEventArgs e)
        {
            //Denna metoden gör så att treeView markerar noden som högerlicken utfördes på.
            if(e.Button == MouseButtons.Right)
                // Select the clicked node
                treeView1.SelectedNode = treeView1.GetNodeAt(e.X, e.Y);
        }

        /// <summary>
        /// Double-clicking a reader node opens its property dialog modally, passing only the reader
        /// id; other nodes are ignored. The null check guards the GetType call.
        /// </summary>
        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag != null && e.Node.Tag.GetType() == typeof(tblLasare))
            {
                using (LORMETRODataContext ctx = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    ReaderPropForm form = new ReaderPropForm((e.Node.Tag as tblLasare).id);
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Wired in the designer with an empty body, like IO_Resize and the Load handlers below.
        /// </summary>
        private void vutgang1_SizeChanged(object sender, EventArgs e)
        {

        }

        private void IO_Resize(object sender, EventArgs e)
        {

        }
        
        private void ingang1_Load_1(object sender, EventArgs e)
        {

        }

        private void utgang1_Load_1(object sender, EventArgs e)
        {

        }
        
        private void zon1_Load(object sender, EventArgs e)
        {
        }
    }
}
