using System.Windows.Forms;

namespace Central3000ConfigModule
{
    /// <summary>
    /// Pairs a control with an int for use with a TreeNode.
    /// </summary>
    public class Central3000ConfigPluginControlHolder
    {
        public Control control { get; set; }      // Control connected to TreeNode.
        public int id { get; set; }               // Put whatever information you want here.
    }
}
