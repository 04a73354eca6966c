/*
 * Abstract base for configuration plugins that supply a menu item, tree nodes and a click handler,
 * and that send a string to onChange listeners through triggerUpdateEvent.
 */
using System;
using System.Windows.Forms;

namespace Central3000ConfigModule
{
    public abstract class CentralConfigPlugin
    {
        private Control[] controls;
        private TreeNode[] treeNodes;

        public abstract ToolStripMenuItem getMenuItem();
        public abstract TreeNode[] getTreeNodes();        

        public abstract void menuItem_Click(object sender, EventArgs e);
        public virtual event UpdateEventHandler onChange;

        protected Control theControl;
    
        public CentralConfigPlugin()
        {
            
        }

        public bool isValidCentralConfigPlugin() 
        { 
            return true; 
        }

        public void triggerUpdateEvent(string s)
        {
            // The call is skipped when no handler is subscribed, so raising the event with no
            // listeners does nothing.
            if (onChange != null)
            {
                onChange(this, new UpdateEventArgs(s));
            }
        }
    }
}
