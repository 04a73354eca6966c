/*
 * Holds two small nested data types for the graphics form: one pairs an integer id with two
 * strings, the other ties a lasare number to a status color, door brush and alarm flag.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GraphicsModule
{
    public partial class GraphicsForm : Form
    {
        public class NordicSek
        {
            public int id { get; set; }
            public string id1 { get; set; }
            public string id2 { get; set; }
        }

        private class ReaderColor
        {
            public int lasare { get; set; }
            public Color status { get; set; }
            public Brush doorStatus { get; set; }
            public bool alarm { get; set; }
        }
    }
}
