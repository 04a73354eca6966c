using System.Collections.Generic;
using System.Windows.Forms;

namespace GraphicsModule
{
    /// <summary>
    /// Lists the entries made for one reader: the last passages (entries with a date) or the
    /// authorised cards (entries with a level).
    /// </summary>
    public partial class ListForm : Form
    {
        public ListForm(List<lista> items, string name)
        {
            InitializeComponent();
            this.Text = name;
            // Entries made with a date are log entries, so the third column shows the time;
            // otherwise it shows the authorisation level.
            if (items.Count > 0 && !items[0].getType())
            {
                columnHeaderTredje.Text = "Behörighet";
            }
            foreach (lista l in items)
            {
                ListViewItem item = new ListViewItem(l.namn);
                item.SubItems.Add(l.kortnr);
                item.SubItems.Add(l.getType() ? l.datum.ToString("yyyy-MM-dd HH:mm:ss") : l.beh);
                listView1.Items.Add(item);
            }
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
