/*
 * Hosts the main MDI window. At startup it brings the database up to date, connects to the server
 * and runs the login dialog. After login it opens the estate chooser, sets menu rights from the
 * operator's SecLev bits and loads plug-in DLLs from the program folder into the menu. Menu clicks
 * go through one handler keyed by each item's Tag string, and that handler opens one child window
 * per form type. A ten-second timer rereads the operator's rights from the database, and a
 * one-second timer starts a background count of queued outputs for the status bar. Logging out
 * closes all children, disables the menus and opens the login dialog again, while closing waits
 * for worker threads registered through ThreadStatus and then ends the process.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using ClassLibrary;
using System.Collections.Generic;
using ClassLibraryClient;
using ClassLibrary.db;
using System.Linq;
using System.Data.Linq;

namespace TORRORO
{
    /// <summary>
    /// <b>Summary for MainForm</b>
    /// This is the main class for TORRORO. It inherits functionality from
    /// System.Windows.Forms.Form.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Created anew by each call to Start and disposed in LoggedIn once the login has
        /// succeeded.
        /// </summary>
        LoginForm _loginForm;
        /// <summary>
        /// Set by Main_FormClosing; ThreadStatus reads it to close the form when the last
        /// registered worker thread reports that it is done.
        /// </summary>
        bool _isClosing;

        /// <summary>
        /// Rights check whose interval is set in the constructor. LoggedIn starts it, and it is
        /// stopped on logout or when the operator loses access to the current estate.
        /// </summary>
        private System.Windows.Forms.Timer _checkSecLev = new System.Windows.Forms.Timer();

        /// <summary>
        /// Worker that runs CountOutputData; OutputLabel_Click starts a new one only when this is
        /// null or no longer alive.
        /// </summary>
        private Thread outputLabelThread;

        /// <summary>
        /// Identifiers of worker threads that reported themselves running. List rules apply: the
        /// same identifier can be added twice, and each removal drops only its first match.
        /// </summary>
        private List<string> _activeThread = new List<string>();
        /// <summary>
        /// The shared connection instance; the constructor connects it and isConnected reports its
        /// state.
        /// </summary>
        public Connection _connection = Connection.Instance;
        private ConnectionEvents _conEvent = ConnectionEvents.Instance;
        private ClientEvents _clientEvents = ClientEvents.Instance;

        /// <summary>
        /// Text for the about box. CheckForPossiblePlugins resets it and adds one line per loaded
        /// DLL; it is null until the first plug-in scan.
        /// </summary>
        private string pluginVersions;

        /// <summary>
        /// Plug-in types found by LoadPlugin, in load order. FoundPlugin indexes this list by the
        /// position of a title in thePluginsName, and LoggedIn searches it for the tablet graphics
        /// module.
        /// </summary>
        public List<Type> thePluginsType = new List<Type>();
        /// <summary>
        /// Titles read from each plug-in type's static _title field; a type adds an entry only if
        /// it has that field.
        /// </summary>
        public List<string> thePluginsName = new List<string>();
        /// <summary>
        /// Plug-in menu items whose Tag parsed as an int; SetAccess enables or disables them by bit
        /// overlap with the SecLev.
        /// </summary>
        List<MenuItem> thePluginItems = new List<MenuItem>();
        /// <summary>
        /// Assigned at the end of the constructor, after the login flow in Start has returned.
        /// </summary>
        public static MainForm MainFormInstance;
        /// <summary>
        /// Set to true at the end of LoggedIn.
        /// </summary>
        public static bool loggedIn = false;
        /// <summary>
        /// Toggled by Ctrl+L or the real-time log menu item; while it is true, SetAccess leaves the
        /// real-time log panel as it is.
        /// </summary>
        private bool hideRealLog = false;

        /// <summary>
        /// This is the constructor of the form.
        /// </summary>
        public MainForm(string[] args)
        {
            //Uppdatera databasen med eventuella nya ändringar
            try
            {
                // Failures in these two startup steps are swallowed, so the settings check and the
                // window setup still run when the database cannot be updated.
                Common.OnStartup();
                UpdateDatabase.updateDatabase();
            }
            catch (Exception)
            {
            }

            try
            {
                InitializeComponent();

                // Without the settings file there is no server or database address. The archive
                // menu is disabled, which also keeps Main_FormClosing from writing a logout entry,
                // and the form is closed.
                if (!File.Exists(Settings.Instance.FilePath))
                {
                    MessageBox.Show(this, "Konfigureringsfilen saknas, kör konfigureringsprogrammet config.exe för att skapa den.");
                    menuItem_archive.Enabled = false;
                    Close();
                }
                else
                {
                    Text = "Almerix LORMETRO 5 ";
                    // Shown here and hidden again further down, before the login dialog opens.
                    Show();

                    // Both handlers check InvokeRequired, so they may be raised from any thread.
                    ConnectionEvents.Instance.OnConnection += new ConnectionHandler(ConnectionEvent);
                    ClientEvents.Instance.ThreadStatus += new ThreadHandler(ThreadStatus);
                    _checkSecLev.Tick += new EventHandler(CheckSecLev_Tick);
                    // 10000 ms: once LoggedIn starts the timer, rights are rechecked every ten
                    // seconds.
                    _checkSecLev.Interval = 10000;
                    _connection.Connect(Settings.Instance.ServerIp, Settings.Instance.ServerPort);
                    CommandArguments arguments = new CommandArguments(args);
                    // The /Notitle switch removes the window border.
                    if (arguments.hasArgument("/Notitle"))
                    {
                        this.FormBorderStyle = FormBorderStyle.None;
                    }
                    // getValue returns an empty string when the switch is missing or is followed
                    // by another switch.
                    string user = arguments.getValue("/User");
                    string password = arguments.getValue("/Password");
                    Visible = false;

                    System.Drawing.Size screenSize = new System.Drawing.Size(0, 0);
                    // Picks the screen under the mouse pointer. If no screen contains it,
                    // screenSize stays zero and the fixed size below is used.
                    foreach (Screen screen in Screen.AllScreens)
                    {
                        if (screen.Bounds.Contains(System.Windows.Forms.Cursor.Position))
                        {
                            screenSize = screen.Bounds.Size;
                        }
                    }

                    if (screenSize.Width > 0)
                    {
                        // Takes 80% of that screen with integer division: a 1920 x 1080 screen
                        // gives 1536 x 864.
                        this.Size = new System.Drawing.Size(screenSize.Width * 8 / 10, screenSize.Height * 8 / 10);
                    }
                    else
                    {
                        this.Size = new System.Drawing.Size(1000, 760);
                    }
                    CenterToScreen();

                    // Both credentials are needed. With only one of them given, the login dialog
                    // starts empty.
                    if (user == "" || password == "")
                    {
                        Start(args, "", "");
                    }
                    else
                    {
                        Start(args, user, password);
                    }
                    // Start returns only after the login dialog and LoggedIn have run, and a
                    // cancelled login ends the process inside Start, so the instance is published
                    // only after a successful login.
                    MainFormInstance = this;
                }
            }
            catch (Exception err)
            {
                // Any failure during setup, including one in the login flow, is shown in a message
                // and closes the form.
                MessageBox.Show(this, "Ett problem uppstod!\r\n" + err.Message);
                Close();
            }
        }

        /// <summary>
        /// Keeps track of the active threads
        /// </summary>
        private void ThreadStatus(string identifyThread, bool isDeleting)
        {
            // A load may report from its own thread; the list and Close belong to the UI thread
            // (a disposed form, whose handle is gone, takes the report where it is).
            if (InvokeRequired && IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(() => ThreadStatus(identifyThread, isDeleting)));
                return;
            }
            if (isDeleting)
            {
                // An identifier that is not in the list is ignored.
                _activeThread.Remove(identifyThread);
                if (_isClosing && _activeThread.Count == 0)
                {
                    Close();
                }
            }

            else
            {
                _activeThread.Add(identifyThread);
            }
        }

        /// <summary>
        /// Delegates to the shared connection instance.
        /// </summary>
        public bool isConnected()
        {
            return this._connection.isConnected();
        }

        /// <summary>
        /// Checks the operators security level in the selected building
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckSecLev_Tick(object sender, EventArgs e)
        {
            // Each tick opens its own data context and disposes it at the end of the block.
            try
            {
                using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    // The operator must still exist and must still have a row linking it to the
                    // current estate; if either is missing, the operator is signed out.
                    tblOperator oper = dc.tblOperators.FirstOrDefault(l => l.id == ClientSettings.Instance.CurrentUser.CurrentOperator.Id);

                    if (oper == null || dc.tblOperatorBehFastighets.FirstOrDefault(l => l.fltOperator == ClientSettings.Instance.CurrentUser.CurrentOperator.Id && l.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id) == null)
                    {
                        // Told first, while the estate is still the current one; then signed out
                        // through the menu's logout, which opens the login again.
                        _checkSecLev.Stop();
                        MessageBox.Show("Du är inte behörig till " + ClientSettings.Instance.CurrentUser.CurrentEstate.Name + " längre");
                        MenuItem_Click(menuItem_archive_logout, new EventArgs());
                        return;
                    }

                    // Rights are reread from the database, so a changed SecLev takes effect within
                    // one tick. SetAccess only enables items, so a changed level first disables them
                    // all.
                    if (oper.fltSecLev != ClientSettings.Instance.CurrentUser.CurrentOperator.SecLev)
                    {
                        SetAccess(oper.fltSecLev, false);
                        ClientSettings.Instance.CurrentUser.CurrentOperator.SecLev = oper.fltSecLev;
                    }
                    // Applied on every tick, so any item a bit allows is enabled again each time.
                    SetAccess(oper.fltSecLev, true);
                }
            }
            catch (System.Data.SqlClient.SqlException)
            {
                // The database could not be read: the rights stay as they are until the next check.
            }
        }

        /// <summary>
        /// Checks all dll-files in the program folder and loads the valid plugins
        /// </summary>
        private void CheckForPossiblePlugins()
        {
            // Reset on each scan, so the about box lists only the DLLs loaded by the latest login.
            pluginVersions = "Installerade moduler: \r\n";
            // Only the program folder itself is searched, not its subfolders. Each DLL that
            // qualifies is opened twice, once to test it and once to load it.
            String[] files = Directory.GetFiles(Application.StartupPath, "*.dll");

            foreach (string file in files)
            {
                if (IsValidPlugin(file))
                {
                    LoadPlugin(file);
                }
            }
        }
        /// <summary>
        /// Checks if the plugin is an valid plugin
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        private Boolean IsValidPlugin(string filename)
        {
            try
            {
                // A DLL qualifies if any of its types has a public member named isValidPlugin;
                // GetMembers lists only public members, inherited ones included. A file that is
                // not a .NET assembly, or whose types cannot be loaded, throws and counts as not a
                // plug-in.
                foreach (Type t in Assembly.LoadFile(filename).GetTypes())
                {
                    foreach (MemberInfo member in t.GetMembers())
                    {
                        if (member.Name.Equals("isValidPlugin"))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Returns linker timestamp from the header of the file
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private string RetrieveLinkerTimestamp(string filePath)
        {
            // Reads the first 2048 bytes of the file, where the header fields used below are
            // expected to be.
            byte[] b = new byte[2048];
            Stream s = null;

            try
            {
                s = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                s.Read(b, 0, 2048);
            }
            finally
            {
                if (s != null)
                {
                    s.Close();
                }
            }

            // In the PE format, the 4 bytes at offset 60 give the position of the PE signature.
            // Eight bytes past it, after the 4-byte signature, 2-byte machine and 2-byte section
            // count, lies the linker's TimeDateStamp in seconds since the Unix epoch.
            int i = System.BitConverter.ToInt32(b, BitConverter.ToInt32(b, 60) + 8);
            DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0);
            dt = dt.AddSeconds(i);
            // Converted to local time by adding only the whole hours of the local UTC offset. For
            // example, a stamp of 3600 becomes one hour after the epoch plus that offset.
            dt = dt.AddHours(TimeZone.CurrentTimeZone.GetUtcOffset(dt).Hours);
            // Formatted with the current culture.
            return dt.ToString();
        }

        /// <summary>
        /// Loads the plugin
        /// </summary>
        /// <param name="filename"></param>
        private void LoadPlugin(string filename)
        {
            try
            {
                // The types are read before the version line is written, so a DLL whose types fail
                // to load adds no line and shows the error message instead.
                Assembly myDLL = Assembly.LoadFile(filename);
                Type[] types = myDLL.GetTypes();

                // Adds one line per loaded DLL: the assembly name with its link time in
                // parentheses.
                pluginVersions += myDLL.GetName().Name + " (" + RetrieveLinkerTimestamp(filename) + ")\r\n";

                // Made visible for every DLL that passed IsValidPlugin, even one whose types add
                // no menu.
                moduleMenuItem.Visible = true;

                foreach (Type t in types)
                {
                    // A type with the simple name BasePlugin is skipped, whatever namespace it is
                    // in.
                    if (t.Name != "BasePlugin")
                    {
                        foreach (MemberInfo member in t.GetMembers())
                        {
                            /*Se om det är en plugin*/
                            if (member.Name.Equals("isValidPlugin"))
                            {
                                // Keeps a type from being added twice, as would happen when it has
                                // more than one public member named isValidPlugin.
                                if (!thePluginsType.Contains(t))
                                {
                                    thePluginsType.Add(t);
                                    // Only public fields are seen. _title and createMenu are read
                                    // as static fields (GetValue with null); an instance field
                                    // with one of those names throws and ends this DLL's load with
                                    // the error message.
                                    foreach (FieldInfo fo in t.GetFields())
                                    {
                                        /*Titel i plugin*/
                                        if (fo.Name.Equals("_title"))
                                        {
                                            Object title;
                                            title = fo.GetValue(null);
                                            // The title goes to thePluginsName in the same step
                                            // that the type goes to thePluginsType.
                                            thePluginsName.Add(title.ToString());
                                        }
                                        /*Ska starta när programmet startar*/
                                        if (fo.Name.Equals("loadOnStartup"))
                                        { //Start when system is started
                                            // Only the field's presence matters, not its value.
                                            // The type is created with its parameterless
                                            // constructor (the null argument list), and the
                                            // instance is not kept.
                                            Activator.CreateInstance(thePluginsType[thePluginsType.Count - 1], null);
                                        }

                                        /*Se om det finns en meny i DLL*/
                                        if (fo.Name.Equals("createMenu"))
                                        {
                                            // The field's text must parse as a Boolean (True or
                                            // False, in any case). Anything else throws, and the
                                            // DLL's load stops with the error message.
                                            if (Boolean.Parse(fo.GetValue(null).ToString()))
                                            {
                                                object pluginInstance = Activator.CreateInstance(thePluginsType[thePluginsType.Count - 1], null);
                                                // getMenuItems is called on a fresh instance with
                                                // this form as its argument and must return a
                                                // MenuItem array.
                                                MenuItem[] theItems = (MenuItem[])thePluginsType[thePluginsType.Count - 1].GetMethod("getMenuItems").Invoke(pluginInstance, new object[] { this });


                                                for (int i = 0; i < theItems.Length; i++)
                                                {
                                                    MenuItem item = theItems[i];
                                                    // The item text is a menu path split on '_'. For
                                                    // Status_Sub_Item the parts are Status, Sub and
                                                    // Item, and the item shows Item.
                                                    string[] pathParts = item.Text.ToString().Split('_');
                                                    item.Text = pathParts[pathParts.Length - 1];
                                                    // Looked up among the public fields of the plug-in
                                                    // type's direct base type. When present, its array
                                                    // is read from the instance and indexed by the
                                                    // item's position i.
                                                    FieldInfo replaceTitlesField = t.BaseType.GetFields().Where(name => name.Name.Equals("_replaceTitles")).FirstOrDefault();
                                                    MenuItem parentMenu = null;
                                                    // The top-level menu is the mainMenu entry whose
                                                    // text equals the first path part. If several match,
                                                    // the last one wins; if none does, the item is not
                                                    // placed anywhere.
                                                    foreach (MenuItem mi in this.mainMenu.MenuItems)
                                                    {
                                                        if (mi.Text == pathParts[0])
                                                        {
                                                            // use to append an existing menu item
                                                            parentMenu = mi;
                                                        }
                                                    }

                                                    if (parentMenu != null)
                                                    {
                                                        int addTo = -1;

                                                        // An existing child whose text equals the last path
                                                        // part is replaced in place. Only direct children of
                                                        // the top-level menu are searched.
                                                        foreach (MenuItem mi in parentMenu.MenuItems)
                                                        {
                                                            if (mi.Text == pathParts[pathParts.Length - 1])
                                                            {
                                                                addTo = mi.Index;
                                                                break;
                                                            }
                                                        }

                                                        if (replaceTitlesField != null)
                                                        {
                                                            string[] titles = (string[])replaceTitlesField.GetValue(pluginInstance);
                                                            // The replacement title is set after the lookup
                                                            // above, so the match uses the path's last part
                                                            // while the menu shows the title.
                                                            item.Text = titles[i];
                                                        }

                                                        if (addTo != -1)
                                                        {
                                                            // Removing and then inserting at the same index
                                                            // keeps the menu's order.
                                                            parentMenu.MenuItems.RemoveAt(addTo);
                                                            parentMenu.MenuItems.Add(addTo, item);
                                                        }
                                                        else
                                                        {
                                                            // The middle parts, from the second to the one
                                                            // before last, are followed or created as submenus:
                                                            // Status_Sub_Item finds or adds Sub under Status and
                                                            // puts Item in it. With two parts the loop does not
                                                            // run, and the item goes straight under the
                                                            // top-level menu.
                                                            for (int j = 1; j < pathParts.Length - 1; j++)
                                                            {
                                                                bool found = false;
                                                                foreach (MenuItem mi in parentMenu.MenuItems)
                                                                {
                                                                    if (mi.Text == pathParts[j])
                                                                    {
                                                                        found = true;

                                                                        parentMenu = mi;
                                                                    }
                                                                }

                                                                if (!found)
                                                                {
                                                                    MenuItem subMenu = new MenuItem(pathParts[j]);
                                                                    parentMenu.MenuItems.Add(subMenu);
                                                                    parentMenu = subMenu;
                                                                }
                                                            }

                                                            parentMenu.MenuItems.Add(item);
                                                        }

                                                        // A non-empty Tag puts the item under rights
                                                        // control. It starts disabled and is enabled when
                                                        // its Tag, read as an int, shares a bit with the
                                                        // current SecLev: Tag 6 with SecLev 4 gives 4 & 6 =
                                                        // 4, so it is enabled, while SecLev 1 gives 0. A Tag
                                                        // that does not parse throws before the item is
                                                        // recorded, so the item stays disabled and SetAccess
                                                        // never handles it.
                                                        if (item.Tag != null && item.Tag.ToString() != "")
                                                        {
                                                            item.Enabled = false;
                                                            int secLev = 0;
                                                            try
                                                            {
                                                                secLev = int.Parse(item.Tag.ToString());
                                                                thePluginItems.Add(item);
                                                                if ((ClientSettings.Instance.CurrentUser.CurrentOperator.SecLev & secLev) != 0)
                                                                {
                                                                    item.Enabled = true;
                                                                }
                                                            }
                                                            catch (Exception) { }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception)
            {
                // A failure ends the load of this DLL only; types and menu items already added
                // stay in place.
                MessageBox.Show("Ett fel uppstod då modulen " + filename + " skulle läsas in.", "Fel vid inläsning av modul!");
            }
        }

        /// <summary>
        /// Looks for the ispected plugin
        /// </summary>
        /// <param name="pluginName">Name of the plugin</param>
        /// <returns></returns>
        private Boolean FoundPlugin(string pluginName)
        {
            // Linear search by title. The first match is created with this form as its single
            // constructor argument, and true is returned.
            for (int i = 0; i <= thePluginsName.Count - 1; i++)
            {
                if (thePluginsName[i].Equals(pluginName))
                {
                    Activator.CreateInstance(thePluginsType[i], this);
                    return true;
                }
            }

            return false;
        }

        private void ConnectionEvent(bool connected)
        {
            // Off the UI thread, the call is posted again through the tool strip's thread and
            // applied there.
            if (toolStrip1.InvokeRequired)
            {
                toolStrip1.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    ConnectionEvent(connected);
                }
                ));
                return;
            }
            toolStripLabel_status.Image = connected ? TORRORO.Properties.Resources.status_online_icon : TORRORO.Properties.Resources.status_offline_icon;
        }


        /// <summary>
        /// Launches a new LoginForm where the user enters the username and password
        /// </summary>
        /// <param name="args"></param>
        /// <param name="user"></param>
        /// <param name="password"></param>
        void Start(string[] args, string user = "", string password = "")
        {
            // Pre-filled with the credentials from the command line when both were given.
            _loginForm = new LoginForm(user, password);
            _loginForm.StartPosition = FormStartPosition.CenterParent;
            // Modal: returns once the dialog closes.
            _loginForm.ShowDialog(this);

            if (_loginForm.DialogResult == DialogResult.OK)
            {
                LoggedIn(args);
            }
            else
            {
                // A cancelled login ends the whole process here.
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Logs user out
        /// </summary>
        void LoggedOut()
        {
            // Subscribers are told first, while the user and estate are still set.
            ConnectionEvents.Instance.FireEvent("OnLoggedOut", new object[] { });
            _checkSecLev.Stop();
            if (this.MdiChildren != null && this.MdiChildren.Length > 0)
            {
                // Each MDI child is closed and disposed, so windows from the old session do not
                // carry over.
                foreach (var form in this.MdiChildren)
                {
                    form.Close(); //close the form
                    form.Dispose(); // release resources both managed and unmanaged
                }
            }

            // The log entry and the disabling of rights need a chosen estate; without one, both
            // are skipped.
            if (ClientSettings.Instance.CurrentUser.CurrentEstate != null)
            {
                LogHandler.InsertOpLog((short)DBLogTypes.OPERATOR_LOGGED_OUT, ClientSettings.Instance.CurrentUser.CurrentPerson.FirstName + " " + ClientSettings.Instance.CurrentUser.CurrentPerson.SurName, "", (byte)DBPersonTypes.Operator, 0);
                // Called with false, so every SecLev branch runs and disables its items, plug-in
                // items included.
                SetAccess(ClientSettings.Instance.CurrentUser.CurrentOperator.SecLev, false);
                realForm.Visible = false;
            }

            moduleMenuItem.Enabled = false;
            om_menuItem.Enabled = false;
            // Cleared before Start, so the old user is gone while the login dialog is open.
            ClientSettings.Instance.CurrentUser = null;

            // Start runs inside this call and returns only after the next LoggedIn has finished; a
            // cancel ends the process. The command-line switches are not passed on, so
            // /TabletGraphics applies to the first login only.
            Start(null, "", "");
        }

        /// <summary>
        /// Kollar vilken rättigheter användaren har
        /// </summary>
        /// <param name="_args">Argumenten som kan skickas med</param>
        void LoggedIn(string[] _args)
        {
            // Start read the dialog's DialogResult before this call.
            _loginForm.Dispose();

            // Opens the estate chooser through the menu handler. A null EventArgs is enough
            // because only the sender's Tag is read, and if no estate results, that handler logs
            // out again.
            MenuItem_Click(this.menuItem_archive_estate, null);
            // Needs the estate (its password period). Checked before loggedIn is set, so a
            // password that expires within three days is warned about at login only.
            Common.MainForm = this;
            Common.CheckChangePassword();
            // Enables the items the SecLev bits allow. It runs before the plug-in scan, which sets
            // the state of plug-in items itself from the same SecLev.
            SetAccess(ClientSettings.Instance.CurrentUser.CurrentOperator.SecLev, true);
            // Subscribers get the id of the chosen estate.
            ConnectionEvents.Instance.FireEvent("OnLoggedIn", ClientSettings.Instance.CurrentUser.CurrentEstate.Id);
            Text = "Almerix LORMETRO 5 | Inloggad som: " + ClientSettings.Instance.CurrentUser.CurrentOperator.Akronym + "    Fastighet: " + ClientSettings.Instance.CurrentUser.CurrentEstate.Name;
            // The first rights check comes ten seconds after this.
            _checkSecLev.Start();
            // The plug-in scan runs on every login.
            CheckForPossiblePlugins();
            moduleMenuItem.Enabled = true;
            om_menuItem.Enabled = true;
            loggedIn = true;

            CommandArguments commandArguments = new CommandArguments(_args);

            // Tablet mode hides the main window and its controls and shows only the form of the
            // GraphicsModule.GraphicsMod plug-in, maximised. That type must have been loaded by
            // the scan above, and closing its form closes this one, which ends the process in
            // Main_FormClosed.
            if (commandArguments.hasArgument("/TabletGraphics"))
            {
                this.Visible = false;
                ShowInTaskbar = false;
                WindowState = FormWindowState.Minimized;
                this.Hide();
                MaximizeBox = false;
                MinimizeBox = false;
                ControlBox = false;

                foreach (Type t in thePluginsType)
                {
                    if (t.FullName == "GraphicsModule.GraphicsMod")
                    {
                        // Created with its parameterless constructor; getForm takes no arguments
                        // and must return a Form.
                        var module = Activator.CreateInstance(t);
                        Form myForm = (Form)module.GetType().GetMethod("getForm").Invoke(module, new object[] { });
                        myForm.Visible = true;
                        myForm.WindowState = FormWindowState.Maximized;
                        myForm.FormClosed += new FormClosedEventHandler(form_FormClosed);
                    }
                }
            }
        }


        /// <summary>
        /// Closes the form
        /// </summary>
        void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main form runs Main_FormClosing and then Main_FormClosed, which ends the
            // process.
            Close();
        }

        /// <summary>
        /// Hide layout that the user dose not have access to
        /// </summary>
        /// <param name="secLev">Security level</param>
        /// <param name="isSignedIn">Logged in</param>
        void SetAccess(int secLev, bool isSignedIn)
        {
            // Each branch covers one SecLev bit: 0x0001, 0x0002, 0x0004, 0x0010 or 0x0020, then
            // 0x0040. When signing out (isSignedIn false) every branch runs, so all items are
            // disabled. When signing in, a bit only enables items and never disables them, so
            // rights left from an earlier, higher level stay in place until a sign-out, or until
            // CheckSecLev_Tick sees the level change.
            if ((secLev & 0x0001) != 0 || !isSignedIn)
            {
                // Example: SecLev 0x0005 holds bits 0x0001 and 0x0004, so the first and third
                // branches run and the others leave their items as they were. Bit 0x0008 has no
                // branch.
                menuItem_config.Enabled = isSignedIn;
                menuItem_status_output.Enabled = isSignedIn;
                menuItem_status_bad_output.Enabled = isSignedIn;
                menuItem_status_report.Enabled = isSignedIn;
                menuItem_config_estate.Enabled = isSignedIn;
                menuItem_config_updateEstate.Enabled = isSignedIn;
            }
            if ((secLev & 0x0002) != 0 || !isSignedIn)
            {
                menuItem_manage.Enabled = isSignedIn;
                menuItem_manage_person.Enabled = isSignedIn;
                // Clock and auto-arming stay disabled on a global estate even when the bit is set.
                menuItem_config_clock.Enabled = (isSignedIn && !ClientSettings.Instance.CurrentUser.CurrentEstate.IsGlobal);
                menuItem_manage_autoArming.Enabled = (isSignedIn && !ClientSettings.Instance.CurrentUser.CurrentEstate.IsGlobal);
            }
            if ((secLev & 0x0004) != 0 || !isSignedIn)
            {
                menuItem_status.Enabled = isSignedIn;
                menuItem_config.Enabled = isSignedIn;

                menuItem_manage_templates.Enabled = (isSignedIn && !ClientSettings.Instance.CurrentUser.CurrentEstate.IsGlobal);
                // Global templates are shown and enabled only on a global estate, and the ordinary
                // templates only on an estate that is not global.
                menuItem_manage_global_templates.Visible = menuItem_manage_global_templates.Enabled = (isSignedIn && ClientSettings.Instance.CurrentUser.CurrentEstate.IsGlobal);

                menuItem_config_controlPanels.Enabled = isSignedIn;
                menuItem_config_reader.Enabled = (isSignedIn && !ClientSettings.Instance.CurrentUser.CurrentEstate.IsGlobal);
                menuItem_status_reader.Enabled = isSignedIn;
            }
            if ((secLev & 0x0010) != 0 || !isSignedIn)
            {
                menuItem_manage.Enabled = isSignedIn;
                menuItem_manage_schemata.Enabled = (isSignedIn && !ClientSettings.Instance.CurrentUser.CurrentEstate.IsGlobal);
                menuItem_manage_calendar.Enabled = (isSignedIn && !ClientSettings.Instance.CurrentUser.CurrentEstate.IsGlobal);
            }
            if ((secLev & 0x0020) != 0 || !isSignedIn)
            {
                menuItem_manage.Enabled = isSignedIn;
                menuItem_manage_person.Enabled = isSignedIn;
                menuItem__archive_print.Enabled = isSignedIn;
                menuItem_archive_print_cardList.Enabled = isSignedIn;
            }
            if ((secLev & 0x0040) != 0 || !isSignedIn)
            {
                menuItem_log_show.Enabled = isSignedIn;
                menuItem_log.Enabled = isSignedIn;
                menuItem_status.Enabled = isSignedIn;
                menuItem_status_realLog.Enabled = isSignedIn;
                // When Ctrl+L has hidden the log, the panel is not touched here, neither shown nor
                // hidden.
                if (!hideRealLog)
                {
                    realForm.Visible = isSignedIn;
                }

            }

            // Plug-in items whose numeric Tag shares a bit with secLev follow the same rule.
            foreach (MenuItem item in thePluginItems)
                if ((secLev & int.Parse(item.Tag.ToString())) != 0 || !isSignedIn)
                    item.Enabled = isSignedIn;

            // These four depend on isSignedIn alone, whatever the bits, so once signed in the
            // archive, status, alarm and windows menus are enabled. This also overrides the status
            // settings made in the 0x0004 and 0x0040 branches.
            menuItem_status.Enabled = isSignedIn;
            menuItem_status_alarm.Enabled = isSignedIn;
            menuItem_windows.Enabled = isSignedIn;
            menuItem_archive.Enabled = isSignedIn;
        }

        /// <summary>
        /// The item of mainMenu with the same texts as the given item and its parents
        /// </summary>
        MenuItem MainMenuItem(MenuItem item)
        {
            // Works up to the top level first. An item whose parent is not a MenuItem is matched
            // among mainMenu's items, and each level below is matched by text among its parent's
            // children: for item B under top-level A, the recursion finds A in mainMenu, then B in
            // A.
            Menu parent = item.Parent is MenuItem ? MainMenuItem((MenuItem)item.Parent) : (Menu)mainMenu;
            // First throws when no item has that text; with duplicate texts, the first one is
            // taken.
            return parent.MenuItems.Cast<MenuItem>().First(i => i.Text == item.Text);
        }

        /// <summary>
        /// Menu item selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MenuItem_Click(object sender, EventArgs e)
        {
            // The Tag string of the clicked item picks the action. Items without a Tag throw here,
            // and tags with no case, such as "status_alarm", do nothing. With a maximised MDI child
            // Mono shows a copy of the menu whose items have no Tag: the mainMenu item with the same
            // texts has it.
            switch (((sender as MenuItem).Tag ?? MainMenuItem((MenuItem)sender).Tag).ToString())
            {
                case ("archive_estate"):
                    // As in most cases, a window of this type that is already open gets the focus
                    // instead of a second one opening.
                    if (IsWindowCreated(typeof(BytaFastighet)))
                        return;

                    BytaFastighet frm = new BytaFastighet();
                    // The chooser is shown only if it has not disposed itself while being
                    // constructed.
                    if (!frm.IsDisposed)
                    {
                        frm.ShowDialog(this);
                    }

                    // After the modal chooser closes, a chosen estate refreshes the rights and the
                    // title, and no estate signs the operator out.
                    if (ClientSettings.Instance.CurrentUser.CurrentEstate != null)
                    {
                        SetAccess(ClientSettings.Instance.CurrentUser.CurrentOperator.SecLev, true);
                        Text = "Almerix LORMETRO 5 | Inloggad som: " + ClientSettings.Instance.CurrentUser.CurrentOperator.Akronym + "    Fastighet: " + ClientSettings.Instance.CurrentUser.CurrentEstate.Name;
                    }
                    else
                    {
                        LoggedOut();
                    }
                    break;
                case ("archive_password"):
                    if (IsWindowCreated(typeof(PasswordForm)))
                        return;

                    // Shown modally and without an MDI parent; WindowState is set only after the
                    // dialog has closed.
                    PasswordForm passForm = new PasswordForm(false);
                    passForm.ShowDialog();
                    passForm.WindowState = FormWindowState.Normal;
                    break;
                case ("archive_logout"):
                    LoggedOut();
                    break;
                case ("archive_print_cardList"):
                    if (IsWindowCreated(typeof(KortListaUtskrift)))
                        return;

                    KortListaUtskrift _form = new KortListaUtskrift();
                    _form.MdiParent = this;
                    _form.Show();
                    break;
                case ("archive_exit"):
                    //Close all the child forms seperately
                    foreach (Form childForm in this.MdiChildren)
                    {
                        // The children are closed before the main form.
                        childForm.Close();
                    }

                    Close();
                    break;
                    /* Config */
                case ("config_reader"):
                    if (IsWindowCreated(typeof(ReaderForm)))
                        return;

                    ReaderForm _f = new ReaderForm();
                    _f.MdiParent = this;
                    _f.Show();
                    _f.WindowState = FormWindowState.Normal;
                    break;

                case ("config_estate"):
                    if (IsWindowCreated(typeof(Fastighet)))
                        return;

                    Fastighet f = new Fastighet();
                    f.MdiParent = this;
                    f.Show();
                    f.WindowState = FormWindowState.Normal;
                    break;
                case ("config_controlPanels"):
                    if (IsWindowCreated(typeof(CentralForm)))
                        return;

                    CentralForm cF = new CentralForm();
                    cF.MdiParent = this;
                    cF.Show();
                    cF.WindowState = FormWindowState.Normal;
                    break;
                case ("config_updateEstate"):
                    if (IsWindowCreated(typeof(LaddaForm)))
                        return;

                    LaddaForm l = new LaddaForm();
                    l.MdiParent = this;
                    l.Show();
                    l.WindowState = FormWindowState.Normal;
                    break;
                case ("config_clock"):
                    if (IsWindowCreated(typeof(TimeForm)))
                        return;

                    TimeForm tF = new TimeForm();
                    tF.MdiParent = this;
                    tF.Show();
                    tF.WindowState = FormWindowState.Normal;
                    break;

                    /* Manage */
                case ("manage_person"):
                    if (IsWindowCreated(typeof(PersonForm)))
                        return;


                    PersonForm form = new PersonForm();
                    form.MdiParent = this;
                    form.Show();
                    form.WindowState = FormWindowState.Normal;
                    break;
                case ("manage_passageCode"):
                    if (IsWindowCreated(typeof(PasserkodForm)))
                        return;

                    PasserkodForm pForm = new PasserkodForm();
                    pForm.MdiParent = this;
                    pForm.Show();
                    pForm.WindowState = FormWindowState.Normal;
                    break;
                case ("manage_templates"):
                    if (IsWindowCreated(typeof(MallForm)))
                        return;

                    MallForm mForm = new MallForm();
                    mForm.MdiParent = this;
                    mForm.Show();
                    mForm.WindowState = FormWindowState.Normal;
                    break;
                case ("manage_schemata"):
                    if (IsWindowCreated(typeof(SchemaForm)))
                        return;

                    SchemaForm sForm = new SchemaForm();
                    sForm.MdiParent = this;
                    sForm.Show();
                    sForm.WindowState = FormWindowState.Normal;
                    break;
                case ("manage_calendar"):
                    if (IsWindowCreated(typeof(KalenderForm)))
                        return;

                    KalenderForm kForm = new KalenderForm();
                    kForm.MdiParent = this;
                    kForm.Show();
                    kForm.WindowState = FormWindowState.Normal;
                    break;
                case ("manage_autoArming"):
                    if (IsWindowCreated(typeof(AutoTillkForm)))
                        return;

                    AutoTillkForm aForm = new AutoTillkForm();
                    aForm.MdiParent = this;
                    aForm.Show();
                    aForm.WindowState = FormWindowState.Normal;
                    break;

                /* Statusses */
                case ("status_output"):
                    if (IsWindowCreated(typeof(OutputForm)))
                        return;

                    OutputForm of = new OutputForm();
                    of.MdiParent = this;
                    of.Show();
                    of.WindowState = FormWindowState.Normal;
                    break;
                case ("status_bad_output"):
                    if (IsWindowCreated(typeof(OutputErrorForm)))
                        return;

                    OutputErrorForm ofe = new OutputErrorForm();
                    ofe.MdiParent = this;
                    ofe.Show();
                    ofe.WindowState = FormWindowState.Normal;
                    break;
                case ("status_reader"):
                    if (IsWindowCreated(typeof(StatusForm)))
                        return;

                    // This window and the report window keep whatever window state they open with.
                    StatusForm sF = new StatusForm();
                    sF.MdiParent = this;
                    sF.Show();
                    break;
                case ("status_report"):
                    if (IsWindowCreated(typeof(RapportForm)))
                        return;

                    RapportForm rF = new RapportForm();
                    rF.MdiParent = this;
                    rF.Show();
                    break;
                case ("status_realLog"): // the menu's Ctrl+L
                    // Routed through the key handler so the menu item and the shortcut toggle the
                    // same flag.
                    MainForm_KeyDown(sender, new KeyEventArgs(Keys.Control | Keys.L));
                    break;

                case ("log_show"): // open LogForm
                    if (!IsWindowCreated(typeof(LogForm)))
                    {
                        LogForm logForm = new LogForm();
                        logForm.MdiParent = this;
                        logForm.Show();
                        logForm.WindowState = FormWindowState.Normal;
                    }
                    break;
                default:
                    break;
            }
        }

        public bool IsWindowCreated(Type type)
        {
            bool open = false;
            // Matches the exact runtime type, not subclasses. Every match gets the focus, and the
            // result is true if any was found.
            foreach (Form item in MdiChildren)
            {
                if (item.GetType().Equals(type))
                {
                    open = true;
                    item.Focus();
                }
            }
            return open;
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {

            _isClosing = true;

            // Closing waits in ClosingForm while worker threads are registered. The form is disabled
            // under that dialog, so the Close from ThreadStatus is not taken there; the close goes on
            // here once the last thread reports it has finished (and ThreadStatus calls Close again
            // should the dialog end earlier, because _isClosing stays set).
            if (_activeThread.Count > 0)
            {
                Visible = false;
                var cf = new ClosingForm(CountActiveThreads());
                cf.ShowDialog(this);
                e.Cancel = _activeThread.Count > 0;
                if (e.Cancel)
                    return;
            }
            // The archive menu is enabled only while signed in: SetAccess sets it from isSignedIn,
            // and the constructor disables it when the settings file is missing. So the logout
            // entry is written only for a signed-in session, and a failure to write it does not
            // stop the close.
            if (this.menuItem_archive.Enabled == true)
            {
                try
                {
                    LogHandler.InsertOpLog((short)DBLogTypes.OPERATOR_LOGGED_OUT, ClientSettings.Instance.CurrentUser.CurrentPerson.FirstName + " " + ClientSettings.Instance.CurrentUser.CurrentPerson.SurName, "", (byte)DBPersonTypes.Operator, 0);
                }
                catch (Exception)
                { }
            }
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the process, including any worker threads still running.
            Environment.Exit(0);
        }

        public int CountActiveThreads()
        {
            // This count is given to ClosingForm when the close has to wait.
            return _activeThread.Count;
        }

        private void OutputLabel_Click(object sender, EventArgs e)
        {
            // A new count starts only when none is running. The one-second timerOutput_Tick comes
            // here too, so a count that still shows its error is not joined by another.
            if (outputLabelThread == null || !outputLabelThread.IsAlive)
            {
                outputLabelThread = new Thread(new ThreadStart(CountOutputData));
                outputLabelThread.Start();
            }
        }

        private void SetOutputLabel(string text)
        {
            // Called from the counting thread; the label itself is updated on the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    SetOutputLabel(text);
                }
                ));
                return;
            }
            outputLabel.Text = text;

        }

        /// <summary>
        /// Counts the outputs in queue and shows the number in the status bar
        /// </summary>
        public void CountOutputData()
        {// count number of outputs in que
            try
            {
                // Runs on outputLabelThread with its own data context, and Count on the table
                // becomes a row count in the database.
                using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    SetOutputLabel("Utladdningar i kö: " + dc.tblUtdatas.Count());
                }
            }
            catch (Exception error)
            {
                // The message box is shown from the worker thread, with no owner window.
                MessageBox.Show(error.Message, "Fel");
            }
        }

        private void aboutMenuItem_Click(object sender, EventArgs e)
        {
            // pluginVersions is null until the first plug-in scan, and the menu leading here is
            // enabled only after login.
            AboutBoxForm boxForm = new AboutBoxForm(pluginVersions);
            boxForm.StartPosition = FormStartPosition.CenterParent;
            boxForm.ShowDialog(this);
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so this handler gets Ctrl+L even when a
            // child window has the focus.
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.L)
            {
                this.hideRealLog = !(this.hideRealLog);
                // The flag flips every time, but the panel changes only for an operator with
                // SecLev bit 0x0040; for other operators the flag takes effect at the next
                // SetAccess.
                if ((ClientSettings.Instance.CurrentUser.CurrentOperator.SecLev & 0x0040) != 0)
                {
                    realForm.Visible = !(this.hideRealLog);
                }

            }
        }

        private void menuItem_manage_global_templates_Click(object sender, EventArgs e)
        {
            // Unlike the Tag-driven cases, this does not check for an open window, so each click
            // opens another.
            GlobalMallForm frm = new GlobalMallForm();
            frm.MdiParent = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Visible = true;
        }

        private void timerOutput_Tick(object sender, EventArgs e)
        {
            // Runs every 1000 ms. The timer is enabled in InitializeComponent, independently of
            // login.
            OutputLabel_Click(sender, e);
        }

        /// <summary>
        ///Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which holds the main menu and the
            // output timer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor.
        /// The Forms designer might need it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.menuItem_archive = new System.Windows.Forms.MenuItem();
            this.menuItem_archive_estate = new System.Windows.Forms.MenuItem();
            this.menuItem_archive_password = new System.Windows.Forms.MenuItem();
            this.menuItem23 = new System.Windows.Forms.MenuItem();
            this.menuItem__archive_print = new System.Windows.Forms.MenuItem();
            this.menuItem_archive_print_cardList = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem_archive_logout = new System.Windows.Forms.MenuItem();
            this.menuItem_archive_exit = new System.Windows.Forms.MenuItem();
            this.menuItem_config = new System.Windows.Forms.MenuItem();
            this.menuItem_config_reader = new System.Windows.Forms.MenuItem();
            this.menuItem_config_estate = new System.Windows.Forms.MenuItem();
            this.menuItem_config_controlPanels = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItem_config_updateEstate = new System.Windows.Forms.MenuItem();
            this.menuItem_config_clock = new System.Windows.Forms.MenuItem();
            this.menuItem_manage = new System.Windows.Forms.MenuItem();
            this.menuItem_manage_person = new System.Windows.Forms.MenuItem();
            this.menuItem_archive_manage_passageCode = new System.Windows.Forms.MenuItem();
            this.menuItem_manage_templates = new System.Windows.Forms.MenuItem();
            this.menuItem_manage_global_templates = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem_manage_schemata = new System.Windows.Forms.MenuItem();
            this.menuItem_manage_calendar = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem_manage_autoArming = new System.Windows.Forms.MenuItem();
            this.menuItem_status = new System.Windows.Forms.MenuItem();
            this.menuItem_status_output = new System.Windows.Forms.MenuItem();
            this.menuItem_status_realLog = new System.Windows.Forms.MenuItem();
            this.menuItem_status_alarm = new System.Windows.Forms.MenuItem();
            this.menuItem_status_report = new System.Windows.Forms.MenuItem();
            this.menuItem_status_reader = new System.Windows.Forms.MenuItem();
            this.menuItem_status_bad_output = new System.Windows.Forms.MenuItem();
            this.menuItem_log = new System.Windows.Forms.MenuItem();
            this.menuItem_log_show = new System.Windows.Forms.MenuItem();
            this.menuItem_windows = new System.Windows.Forms.MenuItem();
            this.moduleMenuItem = new System.Windows.Forms.MenuItem();
            this.om_menuItem = new System.Windows.Forms.MenuItem();
            this.aboutMenuItem = new System.Windows.Forms.MenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.outputLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.timerOutput = new System.Windows.Forms.Timer(this.components);
            this.toolStripLabel_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.realForm = new TORRORO.RealTimeLog();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_archive,
            this.menuItem_config,
            this.menuItem_manage,
            this.menuItem_status,
            this.menuItem_log,
            this.menuItem_windows,
            this.moduleMenuItem,
            this.om_menuItem});
            // 
            // menuItem_archive
            // 
            this.menuItem_archive.Index = 0;
            this.menuItem_archive.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_archive_estate,
            this.menuItem_archive_password,
            this.menuItem23,
            this.menuItem__archive_print,
            this.menuItem6,
            this.menuItem_archive_logout,
            this.menuItem_archive_exit});
            resources.ApplyResources(this.menuItem_archive, "menuItem_archive");
            // 
            // menuItem_archive_estate
            // 
            this.menuItem_archive_estate.Index = 0;
            this.menuItem_archive_estate.Tag = "archive_estate";
            resources.ApplyResources(this.menuItem_archive_estate, "menuItem_archive_estate");
            this.menuItem_archive_estate.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_archive_password
            // 
            this.menuItem_archive_password.Index = 1;
            this.menuItem_archive_password.Tag = "archive_password";
            resources.ApplyResources(this.menuItem_archive_password, "menuItem_archive_password");
            this.menuItem_archive_password.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem23
            // 
            this.menuItem23.Index = 2;
            resources.ApplyResources(this.menuItem23, "menuItem23");
            // 
            // menuItem__archive_print
            // 
            this.menuItem__archive_print.Index = 3;
            this.menuItem__archive_print.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_archive_print_cardList});
            this.menuItem__archive_print.Tag = "archive_print";
            resources.ApplyResources(this.menuItem__archive_print, "menuItem__archive_print");
            // 
            // menuItem_archive_print_cardList
            // 
            this.menuItem_archive_print_cardList.Index = 0;
            this.menuItem_archive_print_cardList.Tag = "archive_print_cardList";
            resources.ApplyResources(this.menuItem_archive_print_cardList, "menuItem_archive_print_cardList");
            this.menuItem_archive_print_cardList.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 4;
            resources.ApplyResources(this.menuItem6, "menuItem6");
            // 
            // menuItem_archive_logout
            // 
            this.menuItem_archive_logout.Index = 5;
            this.menuItem_archive_logout.Tag = "archive_logout";
            resources.ApplyResources(this.menuItem_archive_logout, "menuItem_archive_logout");
            this.menuItem_archive_logout.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_archive_exit
            // 
            this.menuItem_archive_exit.Index = 6;
            this.menuItem_archive_exit.Tag = "archive_exit";
            resources.ApplyResources(this.menuItem_archive_exit, "menuItem_archive_exit");
            this.menuItem_archive_exit.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_config
            // 
            resources.ApplyResources(this.menuItem_config, "menuItem_config");
            this.menuItem_config.Index = 1;
            this.menuItem_config.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_config_reader,
            this.menuItem_config_estate,
            this.menuItem_config_controlPanels,
            this.menuItem11,
            this.menuItem_config_updateEstate,
            this.menuItem_config_clock});
            this.menuItem_config.Tag = "config";
            // 
            // menuItem_config_reader
            // 
            resources.ApplyResources(this.menuItem_config_reader, "menuItem_config_reader");
            this.menuItem_config_reader.Index = 0;
            this.menuItem_config_reader.Tag = "config_reader";
            this.menuItem_config_reader.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_config_estate
            // 
            resources.ApplyResources(this.menuItem_config_estate, "menuItem_config_estate");
            this.menuItem_config_estate.Index = 1;
            this.menuItem_config_estate.Tag = "config_estate";
            this.menuItem_config_estate.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_config_controlPanels
            // 
            resources.ApplyResources(this.menuItem_config_controlPanels, "menuItem_config_controlPanels");
            this.menuItem_config_controlPanels.Index = 2;
            this.menuItem_config_controlPanels.Tag = "config_controlPanels";
            this.menuItem_config_controlPanels.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 3;
            resources.ApplyResources(this.menuItem11, "menuItem11");
            // 
            // menuItem_config_updateEstate
            // 
            resources.ApplyResources(this.menuItem_config_updateEstate, "menuItem_config_updateEstate");
            this.menuItem_config_updateEstate.Index = 4;
            this.menuItem_config_updateEstate.Tag = "config_updateEstate";
            this.menuItem_config_updateEstate.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_config_clock
            // 
            resources.ApplyResources(this.menuItem_config_clock, "menuItem_config_clock");
            this.menuItem_config_clock.Index = 5;
            this.menuItem_config_clock.Tag = "config_clock";
            this.menuItem_config_clock.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_manage
            // 
            resources.ApplyResources(this.menuItem_manage, "menuItem_manage");
            this.menuItem_manage.Index = 2;
            this.menuItem_manage.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_manage_person,
            this.menuItem_archive_manage_passageCode,
            this.menuItem_manage_templates,
            this.menuItem_manage_global_templates,
            this.menuItem4,
            this.menuItem_manage_schemata,
            this.menuItem_manage_calendar,
            this.menuItem5,
            this.menuItem_manage_autoArming});
            // 
            // menuItem_manage_person
            // 
            resources.ApplyResources(this.menuItem_manage_person, "menuItem_manage_person");
            this.menuItem_manage_person.Index = 0;
            this.menuItem_manage_person.Tag = "manage_person";
            this.menuItem_manage_person.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_archive_manage_passageCode
            // 
            this.menuItem_archive_manage_passageCode.Index = 1;
            this.menuItem_archive_manage_passageCode.Tag = "manage_passageCode";
            resources.ApplyResources(this.menuItem_archive_manage_passageCode, "menuItem_archive_manage_passageCode");
            this.menuItem_archive_manage_passageCode.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_manage_templates
            // 
            resources.ApplyResources(this.menuItem_manage_templates, "menuItem_manage_templates");
            this.menuItem_manage_templates.Index = 2;
            this.menuItem_manage_templates.Tag = "manage_templates";
            this.menuItem_manage_templates.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_manage_global_templates
            // 
            resources.ApplyResources(this.menuItem_manage_global_templates, "menuItem_manage_global_templates");
            this.menuItem_manage_global_templates.Index = 3;
            this.menuItem_manage_global_templates.Click += new System.EventHandler(this.menuItem_manage_global_templates_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 4;
            resources.ApplyResources(this.menuItem4, "menuItem4");
            // 
            // menuItem_manage_schemata
            // 
            resources.ApplyResources(this.menuItem_manage_schemata, "menuItem_manage_schemata");
            this.menuItem_manage_schemata.Index = 5;
            this.menuItem_manage_schemata.Tag = "manage_schemata";
            this.menuItem_manage_schemata.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_manage_calendar
            // 
            resources.ApplyResources(this.menuItem_manage_calendar, "menuItem_manage_calendar");
            this.menuItem_manage_calendar.Index = 6;
            this.menuItem_manage_calendar.Tag = "manage_calendar";
            this.menuItem_manage_calendar.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 7;
            resources.ApplyResources(this.menuItem5, "menuItem5");
            // 
            // menuItem_manage_autoArming
            // 
            resources.ApplyResources(this.menuItem_manage_autoArming, "menuItem_manage_autoArming");
            this.menuItem_manage_autoArming.Index = 8;
            this.menuItem_manage_autoArming.Tag = "manage_autoArming";
            this.menuItem_manage_autoArming.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_status
            // 
            resources.ApplyResources(this.menuItem_status, "menuItem_status");
            this.menuItem_status.Index = 3;
            this.menuItem_status.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_status_output,
            this.menuItem_status_realLog,
            this.menuItem_status_alarm,
            this.menuItem_status_report,
            this.menuItem_status_reader,
            this.menuItem_status_bad_output});
            // 
            // menuItem_status_output
            // 
            resources.ApplyResources(this.menuItem_status_output, "menuItem_status_output");
            this.menuItem_status_output.Index = 0;
            this.menuItem_status_output.Tag = "status_output";
            this.menuItem_status_output.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_status_realLog
            // 
            resources.ApplyResources(this.menuItem_status_realLog, "menuItem_status_realLog");
            this.menuItem_status_realLog.Index = 1;
            this.menuItem_status_realLog.Tag = "status_realLog";
            this.menuItem_status_realLog.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_status_alarm
            // 
            resources.ApplyResources(this.menuItem_status_alarm, "menuItem_status_alarm");
            this.menuItem_status_alarm.Index = 2;
            this.menuItem_status_alarm.Tag = "status_alarm";
            this.menuItem_status_alarm.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_status_report
            // 
            resources.ApplyResources(this.menuItem_status_report, "menuItem_status_report");
            this.menuItem_status_report.Index = 3;
            this.menuItem_status_report.Tag = "status_report";
            this.menuItem_status_report.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_status_reader
            // 
            resources.ApplyResources(this.menuItem_status_reader, "menuItem_status_reader");
            this.menuItem_status_reader.Index = 4;
            this.menuItem_status_reader.Tag = "status_reader";
            this.menuItem_status_reader.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_status_bad_output
            // 
            resources.ApplyResources(this.menuItem_status_bad_output, "menuItem_status_bad_output");
            this.menuItem_status_bad_output.Index = 5;
            this.menuItem_status_bad_output.Tag = "status_bad_output";
            this.menuItem_status_bad_output.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_log
            // 
            resources.ApplyResources(this.menuItem_log, "menuItem_log");
            this.menuItem_log.Index = 4;
            this.menuItem_log.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_log_show});
            // 
            // menuItem_log_show
            // 
            resources.ApplyResources(this.menuItem_log_show, "menuItem_log_show");
            this.menuItem_log_show.Index = 0;
            this.menuItem_log_show.Tag = "log_show";
            this.menuItem_log_show.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // menuItem_windows
            // 
            this.menuItem_windows.Index = 5;
            this.menuItem_windows.MdiList = true;
            resources.ApplyResources(this.menuItem_windows, "menuItem_windows");
            // 
            // moduleMenuItem
            // 
            this.moduleMenuItem.Index = 6;
            resources.ApplyResources(this.moduleMenuItem, "moduleMenuItem");
            // 
            // om_menuItem
            // 
            this.om_menuItem.Index = 7;
            this.om_menuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.aboutMenuItem});
            resources.ApplyResources(this.om_menuItem, "om_menuItem");
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Index = 0;
            resources.ApplyResources(this.aboutMenuItem, "aboutMenuItem");
            this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel_status,
            this.outputLabel});
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Name = "statusStrip";
            // 
            // outputLabel
            // 
            this.outputLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.outputLabel, "outputLabel");
            this.outputLabel.Name = "outputLabel";
            this.outputLabel.Spring = true;
            this.outputLabel.Click += new System.EventHandler(this.OutputLabel_Click);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // timerOutput
            // 
            this.timerOutput.Enabled = true;
            this.timerOutput.Interval = 1000;
            this.timerOutput.Tick += new System.EventHandler(this.timerOutput_Tick);
            // 
            // toolStripLabel_status
            // 
            this.toolStripLabel_status.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripLabel_status, "toolStripLabel_status");
            this.toolStripLabel_status.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabel_status.Image = global::TORRORO.Properties.Resources.status_offline_icon;
            this.toolStripLabel_status.Margin = new System.Windows.Forms.Padding(5, 3, 0, 2);
            this.toolStripLabel_status.Name = "toolStripLabel_status";
            // 
            // realForm
            // 
            resources.ApplyResources(this.realForm, "realForm");
            this.realForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.realForm.Name = "realForm";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.realForm);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.Name = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Searched by MainMenuItem, and by LoadPlugin when placing plug-in items.
        /// </summary>
        private MainMenu mainMenu;
        /// <summary>
        /// Its Enabled state doubles as the signed-in test in Main_FormClosing.
        /// </summary>
        private MenuItem menuItem_archive;
        private MenuItem menuItem_archive_password;
        private MenuItem menuItem23;
        private MenuItem menuItem_archive_logout;
        private MenuItem menuItem_archive_exit;
        private MenuItem menuItem_config;
        private MenuItem menuItem_manage_person;
        private MenuItem menuItem_config_reader;
        private MenuItem menuItem_manage_schemata;
        private MenuItem menuItem_manage_calendar;
        private MenuItem menuItem_manage_templates;
        private MenuItem menuItem_manage_autoArming;
        private MenuItem menuItem_config_estate;
        private MenuItem menuItem_status;
        private MenuItem menuItem_status_output;
        private MenuItem menuItem_config_updateEstate;
        private MenuItem menuItem_status_realLog;
        private MenuItem menuItem_config_clock;
        private MenuItem menuItem_status_alarm;
        private MenuItem menuItem_log;
        private MenuItem menuItem_log_show;
        private MenuItem menuItem4;
        private MenuItem menuItem5;
        private MenuItem menuItem_config_controlPanels;
        private MenuItem menuItem11;
        private MenuItem menuItem_status_report;
        private MenuItem menuItem_windows;
        private MenuItem menuItem_archive_estate;
        private MenuItem menuItem_manage;

        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripLabel_status;
        private ToolStrip toolStrip1;
        private MenuItem menuItem__archive_print;
        private MenuItem menuItem_archive_print_cardList;
        private MenuItem menuItem6;
        /// <summary>
        /// Real-time log panel: SetAccess shows it for bit 0x0040, LoggedOut hides it, and Ctrl+L
        /// toggles it.
        /// </summary>
        private RealTimeLog realForm;
        private Splitter splitter1;
        private MenuItem menuItem_status_reader;
        private ToolStripStatusLabel outputLabel;
        private MenuItem menuItem_archive_manage_passageCode;
        private MenuItem om_menuItem;
        /// <summary>
        /// Made visible once a plug-in DLL loads, and enabled after login.
        /// </summary>
        private MenuItem moduleMenuItem;
        private MenuItem aboutMenuItem;
        private MenuItem menuItem_status_bad_output;
        private MenuItem menuItem_manage_global_templates;
        /// <summary>
        /// One-second timer that starts the count of queued outputs.
        /// </summary>
        private System.Windows.Forms.Timer timerOutput;

        /// <summary>
        /// Reads the command line arguments
        /// </summary>
        private class CommandArguments
        {
            /// <summary>
            /// May be null, as when LoggedOut restarts the login.
            /// </summary>
            private string[] args;

            public CommandArguments(string[] args)
            {
                this.args = args;
            }

            public bool hasArgument(string arg)
            {
                if (args == null)
                {
                    return false;
                }

                foreach (string argument in args)
                {
                    // Exact, case-sensitive comparison.
                    if (arg == argument)
                    {
                        return true;
                    }
                }

                return false;
            }

            public string getValue(string arg)
            {
                if (args == null)
                {
                    return "";
                }

                for (int i = 0; i < args.Length; i++)
                {
                    // The first occurrence of the switch decides. Its value is the next argument
                    // unless that starts with '/': for /User op1 /Password /x, /User gives op1 and
                    // /Password gives an empty string, as does a switch at the end.
                    if (args[i] == arg && args.Length > i + 1)
                    {
                        if (args[i + 1][0] != '/')
                        {
                            return args[i + 1];
                        }
                        return "";
                    }
                }

                return "";
            }
        }
    }
}
