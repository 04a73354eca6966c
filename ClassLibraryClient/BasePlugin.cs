using System;
using System.Windows.Forms;

namespace ClassLibraryClient
{
    /// <summary>
    /// This is the abstract BasePlugin class to be used for plugins in the system.
    /// </summary>
    public abstract class BasePlugin
    {
        #region Properties

        /// <summary>
        /// The title to be displayed on the menu
        /// </summary>
        public string[] _titles;
        public string[] _replaceTitles;

        /// <summary>
        /// MenuItems that will be shown in the system
        /// </summary>
        public MenuItem[] theMenuItems;

        /// <summary>
        /// Plugins form
        /// </summary>
        public static Form mainForm;

        /// <summary>
        /// Plugins form
        /// </summary>
        public static Form[] forms = new Form[1];

        public string[] OPCodes;
        
        #endregion

        #region Public methods

        /// <summary>
        /// This is the method that is run when a menu is choosen.
        /// Can be overridden in the child classes.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The event</param>
        public virtual void theMenu_Click(object sender, EventArgs e)
        {}

        /// <summary>
        /// This method determines if the current operator is of high enough sec level and has permission in the current
        /// estate. Must be overridden in the child class.
        /// </summary>
        /// <param name="fastighet">The current estate</param>
        /// <param name="secLevel">The current operators security level</param>
        /// <returns>A boolean,true if OK</returns>
        public abstract bool isValidPlugin(int fastighet, int secLevel);

        /// <summary>
        /// Constructor to BasePlugin.
        /// </summary>
        /// <param name="aTitle">The title of the plugin, this will be show when the menus are shown in the system</param>
        public BasePlugin(string aTitle)
        {
            _titles = new string[1];
            _replaceTitles = new string[1];
            _titles[0] = aTitle;
            string[] parts = aTitle.Split('_');
            _replaceTitles[0] = parts[parts.Length - 1];
        }

        /// <summary>
        /// Constructor to BasePlugin.
        /// </summary>
        /// <param name="aTitle">The title of the plugin, this will be show when the menus are shown in the system</param>
        public BasePlugin(string aTitle, string replacingTitle)
        {
            _titles = new string[1];
            _replaceTitles = new string[1];
            _titles[0] = aTitle;
            _replaceTitles[0] = replacingTitle;

        }

        public BasePlugin(string[] titles)
        {
            _titles = titles;
            _replaceTitles = new string[titles.Length];
            for (int nbr = 0; nbr < titles.Length; nbr++)
            {
                string[] parts = titles[nbr].Split('_');
                _replaceTitles[nbr] = parts[parts.Length - 1];
            }

        }

        public void setOPCode(string[] opcodes)
        {
            OPCodes = opcodes;
        }

        public BasePlugin(string[] titles, string[] replacingTitles)
        {
            _titles = titles;
            _replaceTitles = replacingTitles;

        }

        /// <summary>
        /// This method is used for adding the plugins  menus in the plugins class.
        /// </summary>
        /// <param name="mainForm2">Reference to the forms</param>
        /// <returns>A array of the menus</returns>
        public MenuItem[] getMenuItems(Form mainForm2)
        {
            mainForm = mainForm2;
            theMenuItems = new MenuItem[_titles.Length];
            for (int nbr = 0; nbr < theMenuItems.Length; nbr++)
            {
                MenuItem item = theMenuItems[nbr] = new MenuItem();
                theMenuItems[nbr].Text = _titles[nbr];
                // The copy of the menu that Mono shows while an MDI child is maximised keeps this
                // handler, so the plug-in is handed its own item whichever copy was clicked.
                theMenuItems[nbr].Click += (sender, e) => theMenu_Click(item, e);
                if (OPCodes != null && OPCodes.Length == theMenuItems.Length)
                {
                    theMenuItems[nbr].Tag = OPCodes[nbr];
                }
            }
            return theMenuItems;
        }

        public string[] getMenuNames()
        {
            return _replaceTitles;
        }
        #endregion

    }
}
