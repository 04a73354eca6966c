/*
 * A user control that lists sections, exits or zones under a title and stores the kind in the list
 * box Tag as "1", "2" or "3". Each addItemToList overload sets that Tag, the title and the button
 * visibility, then appends its records. Only zones get add and remove buttons, which change zones
 * in the singleton settings data handler and in the list together. Selection changes go out
 * through OnAction along with the previously selected index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary.db;

namespace TORRORO
{
    /// <summary>
    /// Raised when an entry is chosen; lastIndex is the entry selected before.
    /// </summary>
    public delegate void ListBoxSelectedIndexChangeEventHandler(ListBox listBox, int lastIndex);

    public delegate void ListBoxRemoveItemEventHandler();

    public partial class ListboxLabelButtonControl : UserControl
    {
        /// <summary>
        /// Singleton handler whose zoner collection and clear_tblZon both buttons work against.
        /// </summary>
        private TORRORO.CentralConfiguration.CentralConfigurationsSettingsDataHandler _dh = TORRORO.CentralConfiguration.CentralConfigurationsSettingsDataHandler.Instance;
        public ListboxLabelButtonControl()
        {
            InitializeComponent();

            // Designer fields are exposed through public properties so host forms can reach the
            // inner controls.
            this.label = this.label_title;
            this.buttonAdd = button_add;
            this.buttonRemove = button_remove;
            this.listbox = this.listBox;

            // The buttons stay hidden until the zone overload shows them.
            this.button_add.Visible = false;
            this.button_remove.Visible = false;
        }



        private void button_remove_Click(object sender, EventArgs e)
        {
            if (this.listbox.SelectedItems.Count > 0)
            {
                // Tag is only set by an addItemToList call, so one must run before any click; only
                // zone lists remove an entry.
                if (this.listbox.Tag.ToString().Equals("3"))
                {
                    ExpandingList.ZoneItem zon = this.listbox.SelectedItem as ExpandingList.ZoneItem;
                    // The list item carries only an id, so the full zone record is looked up in
                    // the handler.
                    tblZon z = this._dh.zoner.FirstOrDefault(d => d.id == zon.id);
                    this._dh.clear_tblZon(z);
                    this.listbox.Items.Remove(this.listbox.SelectedItem);
                }

                // OnRemove fires whenever something was selected, even for section or exit lists
                // where nothing was removed.
                if (this.OnRemove != null)
                    this.OnRemove();
            }
        }

        /// <summary>
        /// Items are appended, never cleared; each text is number, dot, name, e.g. 2 and "Norr"
        /// give "2. Norr".
        /// </summary>
        public void addItemToList(tblSektion[] sektioner)
        {
            this.listbox.Tag = "1";
            this.button_add.Visible = false;
            this.button_remove.Visible = false;
            this.label_title.Text = "Sektioner";

            foreach (tblSektion sektion in sektioner)
                this.listbox.Items.Add(new ExpandingList.SektionItem(sektion.id, sektion.fltNr + ". " + sektion.fltNamn));
        }

        public void addItemToList(tblUtgang[] utgangar)
        {
            this.listbox.Tag = "2";
            this.button_add.Visible = false;
            this.button_remove.Visible = false;
            this.label_title.Text = "Utgång";

            foreach (tblUtgang utgang in utgangar)
                this.listbox.Items.Add(new ExpandingList.UtgangItem(utgang.id, utgang.fltNr + ". " + utgang.fltNamn));
        }

        public void addItemToList(tblZon[] zoner)
        {
            this.listbox.Tag = "3";
            this.button_add.Visible = true;
            this.button_remove.Visible = true;
            this.label_title.Text = "Zoner";

            foreach (tblZon zone in zoner)
                this.listbox.Items.Add(new ExpandingList.ZoneItem(zone.id, zone.fltNr + ". " + zone.fltNamn));
        }

        public Label label { get; set; }

        public ListBox listbox { get; set; }

        public Button buttonAdd { get; set; }

        public Button buttonRemove { get; set; }

        public event ListBoxSelectedIndexChangeEventHandler OnAction;

        public event ListBoxRemoveItemEventHandler OnRemove;

        long lastId = -1;
        int lastIndex = -1;

        private void button_add_Click(object sender, EventArgs e)
        {
            switch (this.listbox.Tag.ToString())
            {
                case "1":
                case "2":
                    break;
                case "3":

                    // A one-element array lets the zone overload append it, which also reapplies
                    // the zone tag, title and buttons.
                    tblZon[] newZone = new tblZon[1];

                    // An inactive zone counts as a free slot; with none left, the user gets a
                    // message and nothing changes.
                    newZone[0] = this._dh.zoner.FirstOrDefault(z => !z.fltAktiv);

                    if (newZone[0]==null)
                    {
                        MessageBox.Show(this, "Kunde inte lägga till en ny zon. Detta beror troligen på att samtliga zoner används.");
                        return;
                    }

                    // Marking it active before appending makes the next click pick a different
                    // zone.
                    newZone[0].fltAktiv = true;                    
                    
                    this.addItemToList(newZone);

                    break;
                default: break;
            }
        }

        private void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {    
            // Raised only when the list moves to a new, real selection; moving from index 0 to 3
            // reports lastIndex 0.
            if (this.listBox.SelectedIndex != lastIndex && this.listBox.SelectedIndex != -1 && this != null && this.OnAction != null && this.listBox.SelectedItems.Count > 0)
            {                                         
                OnAction(this.listBox, lastIndex);
            }
            // Updated even when no event fires, so a clear to -1 is also remembered.
            lastIndex = this.listBox.SelectedIndex;
        }

    }
}
