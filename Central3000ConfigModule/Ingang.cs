/*
 * Edits one input (a tblSektion row and its tblSektionsInstallningar row) and builds the byte
 * packets that carry its settings, storing each packet as a new tblUtdata row. setInput must run
 * first: it loads outputs, virtual outputs and alarm codes into the controls and keeps both rows
 * in fields, which the save and send handlers need. Changing the type in the combo box enables or
 * disables the matching controls. Saving writes the controls back to freshly loaded copies of the
 * rows. "Spara och ladda ut" saves and then, depending on whether the input belongs to a UC,
 * inserts packets through SendIngang or SendUCIngang. The static senders read the rows by id in
 * their own data context, so any code can call them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibraryClient;
using ClassLibrary.db;

namespace Central3000ConfigModule
{
	public partial class Ingang : UserControl
	{
		/// <summary>
		/// Rows loaded by setInput. The save handler uses only their ids and CE/UC numbers and then
		/// edits fresh copies from a new data context.
		/// </summary>
		tblSektion sektion;
		tblSektionsInstallningar sektionsinstallningar;

		public Ingang()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Resets the fields and the list and text controls so that a second setInput call does not
		/// add items to the lists left from the last input.
		/// </summary>
		void Clear()
		{
			sektion = null;
			sektionsinstallningar = null;
			checkedListBoxUtgang.Items.Clear();
			checkedListBoxVUtgang.Items.Clear();
			comboBoxInTyp.Items.Clear();
			textBoxInNamn.Clear();
		}
		/// <summary>
		/// True while setInput fills the controls, so that setting the type's SelectedIndex during
		/// loading does not show the door-environment warning in
		/// comboBoxInTyp_SelectedIndexChanged.
		/// </summary>
		private bool startUp = true;
		public void setInput(tblSektion ingang, tblSektionsInstallningar seki)
		{
			startUp = true;
			Clear();
			tblUtgang[] utgangar;
			tblVUtgang[] vutgangar;
			using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
			{
				// Outputs with function 0 or 11 are left out of the list. Virtual outputs appear
				// only when active.
				utgangar = db.tblUtgangs.Where(i => i.fltCE == ingang.fltCE && i.fltUC == ingang.fltUC && i.fltFunktion != 0 && i.fltFunktion != 11).ToArray();
				vutgangar = db.tblVUtgangs.Where(i => i.fltCE == ingang.fltCE && i.fltUC == ingang.fltUC && i.fltAktiv).ToArray();
				List<tblUppringarKod> l = new List<tblUppringarKod>();
				// A "Ingen" entry with number 0 heads the alarm-code list. Stored codes outside
				// 0..100 select it.
				l.Add(new tblUppringarKod() { fltBeskrivning = "Ingen", fltNr = 0 });
				l.AddRange(db.tblUppringarKods.Where(i => i.fltAktiv == true).ToList());
				comboBoxLarmkod.DataSource = l;
				comboBoxLarmkod.DisplayMember = "fltBeskrivning";
				comboBoxLarmkod.ValueMember = "fltNr";
				// Offers only outputs with function 7 for the motor-lock types. The value of an
				// entry is the output number, which comboBoxOut_SelectedIndexChanged copies into
				// the zone field.
				comboBoxOut.DataSource = db.tblUtgangs.Where(u => u.fltCE == ingang.fltCE && u.fltUC == ingang.fltUC && u.fltFunktion == 7).ToArray();
				comboBoxOut.DisplayMember = "fltNamn";
				comboBoxOut.ValueMember = "fltNr";
			}
			if (seki.fltLarmKod >= 0 && seki.fltLarmKod <= 100)
			{
				comboBoxLarmkod.SelectedValue = seki.fltLarmKod;
			}
			else
			{
				comboBoxLarmkod.SelectedValue = 0;
			}

			sektion = ingang;
			sektionsinstallningar = seki;

			textBoxInNamn.Text = ingang.fltNamn;
			if (sektion.fltAktiv)
			{
				checkBoxAktiv.Checked = true;
			}
			else
			{
				checkBoxAktiv.Checked = false;
			}

			// Stored resistance values start at 1 and list indices start at 0. For example, 1
			// selects "2k2" and 5 selects "Slutande". A value of 0 gives index -1, which leaves
			// nothing selected. Values above 6 are past the six items, and the combo box throws
			// ArgumentOutOfRangeException for them.
			comboBoxResistans.SelectedIndex = seki.fltResistans - 1;

			foreach (tblUtgang ut in utgangar)
			{
				bool check = false;
				// Outputs 1–8 map to bits of fltUtgang and outputs 9–16 to bits of fltUtgang2,
				// with the same bit values. For example, output 3 is tested with mask 4 in
				// fltUtgang, and output 10 with mask 2 in fltUtgang2.
				if (ut.fltNr > 8)
				{
					check = ((seki.fltUtgang2 & getBin(ut.fltNr)) != 0);
				}
				else
				{
					check = ((seki.fltUtgang & getBin(ut.fltNr)) != 0);
				}
				// Outputs whose function is 3, 4, 6, 9 or 12 are shown as Indeterminate whatever
				// the stored mask says. The save loop counts only Checked items, so these never
				// reach the mask.
				if (ut.fltFunktion == 6 || ut.fltFunktion == 4 || ut.fltFunktion == 3 || ut.fltFunktion == 9 || ut.fltFunktion == 12)
				{
					checkedListBoxUtgang.Items.Add(ut.fltNamn, CheckState.Indeterminate);
				}
				else
				{
					checkedListBoxUtgang.Items.Add(ut.fltNamn, check);
				}
				// Pins Indeterminate items so a click cannot turn them into Checked or Unchecked.
				// The handler is subscribed once per output in this loop.
				checkedListBoxUtgang.ItemCheck += (s, e) =>
				{
					if (e.CurrentValue == CheckState.Indeterminate)
					{
						e.NewValue = CheckState.Indeterminate; //Don't allow the user to change it, it's always checked by system
					}
				};

			}
			foreach (tblVUtgang ut in vutgangar)
			{
				bool check = false;
				if (ut.fltNr > 8)
				{
					check = ((seki.fltVUtgang2 & getBin(ut.fltNr)) != 0);
				}
				else
				{
					check = ((seki.fltVUtgang & getBin(ut.fltNr)) != 0);
				}
				// Each virtual output opens its own context to look up the real output it points
				// to through fltUtgang. If that output has one of the locked functions, the
				// virtual output is also shown Indeterminate. If no such output exists, the stored
				// mask bit decides.
				using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
				{
					tblUtgang utgang = db.tblUtgangs.Where(i => i.id == ut.fltUtgang).FirstOrDefault();
					if (utgang != null)
					{
						if (utgang.fltFunktion == 6 || utgang.fltFunktion == 4 || utgang.fltFunktion == 3 || utgang.fltFunktion == 9 || utgang.fltFunktion == 12)
						{
							checkedListBoxVUtgang.Items.Add(ut.fltNamn, CheckState.Indeterminate);
						}
						else
						{
							checkedListBoxVUtgang.Items.Add(ut.fltNamn, check);
						}
					}
					else
					{
						checkedListBoxVUtgang.Items.Add(ut.fltNamn, check);
					}
				}

				checkedListBoxVUtgang.ItemCheck += (s, e) =>
				{
					if (e.CurrentValue == CheckState.Indeterminate)
					{
						e.NewValue = CheckState.Indeterminate; //Don't allow the user to change it, it's always checked by system
					}
				};

			}

			// The NumericUpDown limits are 0–255 for the delay and 0–128 for the zone. A stored
			// zone above 128 makes the Value setter throw ArgumentOutOfRangeException.
			inFordrojning.Value = (decimal)seki.fltFordrojIngang;
			inZon.Value = (decimal)seki.fltTillhorLarmzon;

			// The item order here does not follow the type numbers. Types 72 and 73 cross over: 73
			// selects index 7 and 72 selects index 8. The switch below and the string switch in
			// the save handler must stay consistent with this list.
			comboBoxInTyp.Items.Add("Normal sektion");
			comboBoxInTyp.Items.Add("Fördröjd sektion");
			comboBoxInTyp.Items.Add("Värdeskåp sektion");
			comboBoxInTyp.Items.Add("Tryckknapp");
			comboBoxInTyp.Items.Add("Förbikoppling");
			comboBoxInTyp.Items.Add("24h");
			comboBoxInTyp.Items.Add("Utgångsväg");
			comboBoxInTyp.Items.Add("Dörrmiljö, magnetkontakt");
			comboBoxInTyp.Items.Add("Dörrmiljö, tryckknapp");
			comboBoxInTyp.Items.Add("Dörrlarm, dörrlarm");
			comboBoxInTyp.Items.Add("Motorlås ej låst");
			comboBoxInTyp.Items.Add("Motorlås ej upplåst");
			comboBoxInTyp.Items.Add("Bomblarm");
			// Setting SelectedIndex raises comboBoxInTyp_SelectedIndexChanged, which sets the
			// control states for the loaded type. A type outside 65–77 leaves the combo box with
			// no selection.
			switch (sektionsinstallningar.fltTyp)
			{
				case 65: comboBoxInTyp.SelectedIndex = 0; break;//"Lr3k 3, Normal ingång 65",
				case 66: comboBoxInTyp.SelectedIndex = 1; break;//"Lr3k 3, Fördröjd sektion 66",
				case 68: comboBoxInTyp.SelectedIndex = 2; break;//"Lr3k 3, Värdeskåp ingång 68",
				case 67: comboBoxInTyp.SelectedIndex = 3; break;//"Lr3k 3, Tryckknapp 67",
				case 69: comboBoxInTyp.SelectedIndex = 4; break;//"Lr3k 3, Förbikoppling 69",
				case 70: comboBoxInTyp.SelectedIndex = 5; break;//"Lr3k 3, 24h 70",
				case 71: comboBoxInTyp.SelectedIndex = 6; break;//"Lr3k 3, Utgångsväg 71",
				case 72: comboBoxInTyp.SelectedIndex = 8; break;//"Lr3k 3, Dörrmiljö tryckknapp 72",
				case 73: comboBoxInTyp.SelectedIndex = 7; break;//"Lr3k 3, Dörrmiljö magnetkontakt 73",
				case 74: comboBoxInTyp.SelectedIndex = 9; break;//"Lr3k 3, Dörrlarm 74",
				case 75: comboBoxInTyp.SelectedIndex = 10; break;//"Lr3k 3, Motorlås ej låst 75",
				case 76: comboBoxInTyp.SelectedIndex = 11; break;//"Lr3k 3, Motorlås ej upplåst 76",
				case 77: comboBoxInTyp.SelectedIndex = 12; break;//"Lr3k 3, Bomblarm 77",
			}
			checkBoxRealtidsstatus.Visible = false;
			startUp = false;
		}

		/// <summary>
		/// One shared generator supplies the random byte in the new-format UC packets.
		/// </summary>
		private static Random rnd = new Random();
		public delegate void Mydelegate();
		public event Mydelegate saveEvent;
		public event ChangeEvents.IngangEventHandler OnIngangSaved;


		/// <summary>
		/// Writes the controls back to fresh copies of the two rows in one SubmitChanges and then
		/// raises OnIngangSaved. It needs setInput to have run, because it reads the ids from the
		/// fields.
		/// </summary>
		private void buttonInputSave_Click(object sender, EventArgs e)
		{
			using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
			{

				tblSektion sek = db.tblSektions.FirstOrDefault(i => i.id == sektion.id);
				tblSektionsInstallningar seki = db.tblSektionsInstallningars.FirstOrDefault(i => i.id == sektionsinstallningar.id);
				sek.fltNamn = textBoxInNamn.Text;
				// Name and active flag are always saved. All the other settings are saved only for
				// CEs that are not BUS_CU3000.
				sek.fltAktiv = checkBoxAktiv.Checked ? true : false;


				byte utgang = 0;
				byte vutgang2 = 0;
				byte vutgang = 0;
				byte utgang2 = 0;
				
				// Om CU3000, lägg ej till dessa värden.
				if (sek.tblCE.fltTyp != (int)cuType.BUS_CU3000)
				{
					for (int i = 0; i < checkedListBoxUtgang.Items.Count; i++)
					{
						// Finds the output number by matching the list text to an output name on
						// the same CE and UC. The first row with that name is used.
						int utNr = db.tblUtgangs.FirstOrDefault(j => j.fltCE == sektion.fltCE && j.fltUC == sektion.fltUC && j.fltNamn.Equals(checkedListBoxUtgang.Items[i].ToString())).fltNr;

						if (checkedListBoxUtgang.GetItemCheckState(i) == CheckState.Checked)
						{
							// Each Checked item adds its bit to the byte for its range. For
							// example, checked outputs 1 and 10 give utgang = 1 and utgang2 = 2.
							if (utNr > 8)
							{ utgang2 += getBin(utNr); }
							else
							{ utgang += getBin(utNr); }
						}

					}
					for (int i = 0; i < checkedListBoxVUtgang.Items.Count; i++)
					{
						int utNr = db.tblVUtgangs.FirstOrDefault(j => j.fltCE == sektion.fltCE && j.fltUC == sektion.fltUC && j.fltNamn.Equals(checkedListBoxVUtgang.Items[i].ToString())).fltNr;
						if (checkedListBoxVUtgang.GetItemCheckState(i) == CheckState.Checked)
						{
							if (utNr > 8)
							{ vutgang2 += getBin(utNr); }
							else
							{ vutgang += getBin(utNr); }
						}
					}
					seki.fltUtgang = utgang;
					seki.fltUtgang2 = utgang2;
					seki.fltVUtgang = vutgang;
					seki.fltVUtgang2 = vutgang2;
					int typ = 65;
					// Maps the selected text back to a type number, the reverse of the switch in
					// setInput. Text that is not listed keeps the default 65.
					switch (comboBoxInTyp.SelectedItem.ToString())
					{
						case ("Normal sektion"): typ = 65; break;//"Lr3k 3, Normal ingång 65",
						case ("Fördröjd sektion"): typ = 66; break;//"Lr3k 3, Fördröjd sektion 66",
						case ("Värdeskåp sektion"): typ = 68; break;//"Lr3k 3, Värdeskåp ingång 68",
						case ("Tryckknapp"): typ = 67; break;//"Lr3k 3, Tryckknapp 67",
						case ("Förbikoppling"): typ = 69; break;//"Lr3k 3, Förbikoppling 69",
						case ("24h"): typ = 70; break;//"Lr3k 3, 24h 70",
						case ("Utgångsväg"): typ = 71; break;//"Lr3k 3, Utgångsväg 71",
						case ("Dörrmiljö, magnetkontakt"): typ = 73; break;//"Lr3k 3, Dörrmiljö magnetkontakt 73",
						case ("Dörrmiljö, tryckknapp"): typ = 72; break;//"Lr3k 3, Dörrmiljö tryckknapp 72",
						case ("Dörrlarm, dörrlarm"): typ = 74; break;//"Lr3k 3, Dörrlarm 74",
						case ("Motorlås ej låst"): typ = 75; break;//"Lr3k 3, Motorlås ej låst 75",
						case ("Motorlås ej upplåst"): typ = 76; break;//"Lr3k 3, Motorlås ej upplåst 76",
						case ("Bomblarm"): typ = 77; break;//"Lr3k 3, Bomblarm 77",
					}
					seki.fltTyp = (byte)(typ);
					// Index 0 is stored as 1. Having no selection (index -1) stores 0.
					seki.fltResistans = (byte)(comboBoxResistans.SelectedIndex + 1);
					// The NumericUpDown values have no decimals, so their text parses as a byte.
					// For example, 5 becomes "5" and then 5.
					seki.fltFordrojIngang = byte.Parse(inFordrojning.Value.ToString());
					seki.fltTillhorLarmzon = byte.Parse(inZon.Value.ToString());
					seki.fltLarmKod = int.Parse(comboBoxLarmkod.SelectedValue.ToString());
					seki.fltRealtidsstatus = checkBoxRealtidsstatus.Checked;
				}

				db.SubmitChanges();
			}
			if (OnIngangSaved != null)
			{
				// Raises the event with a fixed text argument.
				OnIngangSaved(this, new ChangeEvents.IngangEventArgs("test"));
			}
		}

		/// <summary>
		/// Converts an output number to its single-bit mask inside one byte. Numbers 1–8 and 9–16
		/// both map to 1, 2, 4, …, 128, so the caller picks the byte by range. For example,
		/// getBin(11) returns 4. Any other number returns 0, which adds no bit.
		/// </summary>
		byte getBin(int nr)
		{
			byte ret = 0;
			switch (nr)
			{
				case 1: ret = 1; break;
				case 2: ret = 2; break;
				case 3: ret = 4; break;
				case 4: ret = 8; break;
				case 5: ret = 16; break;
				case 6: ret = 32; break;
				case 7: ret = 64; break;
				case 8: ret = 128; break;
				case 9: ret = 1; break;
				case 10: ret = 2; break;
				case 11: ret = 4; break;
				case 12: ret = 8; break;
				case 13: ret = 16; break;
				case 14: ret = 32; break;
				case 15: ret = 64; break;
				case 16: ret = 128; break;
			}
			return ret;
		}

		/// <summary>
		/// Builds one 16-byte packet for an input that belongs to no UC and stores it in tblUtdatas
		/// for the input's CE. The packet starts with the ASCII text "progZ", followed by the input
		/// number and its settings. The last byte is zero.
		/// </summary>
		public static void SendIngang(int id)
		{

			tblSektion ingang = null;
			tblSektionsInstallningar seki = null;
			using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
			{
				ingang = db.tblSektions.FirstOrDefault(i => i.id == id);
				seki = db.tblSektionsInstallningars.FirstOrDefault(i => i.fltSektion == ingang.id);
			}
			byte[] data = new byte[16];
			data[0] = (byte)('p');
			data[1] = (byte)('r');
			data[2] = (byte)('o');
			data[3] = (byte)('g');
			data[4] = (byte)('Z');
			data[5] = ingang.fltNr;
			data[6] = seki.fltTyp;
			data[7] = seki.fltResistans;
			// Type 70 ("24h") always sends zone 0, whatever zone is stored. The UC and display
			// packets below follow the same rule.
			data[8] = (byte)(seki.fltTyp == 70 ? 0 : seki.fltTillhorLarmzon);
			data[9] = seki.fltFordrojIngang;
			data[10] = seki.fltUtgang;
			data[11] = seki.fltUtgang2;
			data[12] = seki.fltVUtgang;
			data[13] = seki.fltVUtgang2;
			data[14] = (byte)seki.fltLarmKod;
			data[15] = (byte)(0);

			tblUtdata u = new tblUtdata()
			{
				fltText = "Ingång: " + ingang.fltNamn,
				fltVantasSvar = true,
				fltData = data,
				fltChecksumma = ClassLibrary.Checksum.checksum(data, 5, data.Length),
				fltSkapad = DateTime.Now
			};
			u.fltKolliID = System.Guid.Empty.ToString();
			u.fltCE = ingang.fltCE;
			using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
			{
				db.tblUtdatas.InsertOnSubmit(u);

				db.SubmitChanges();
			}
		}

		/// <summary>
		/// Stores two packets for an input on a UC, both in one SubmitChanges. Their layout depends
		/// on the UC firmware version. At or above VersionToNumeric 10107, packet 1 carries a
		/// random byte and a checksum byte at the end. Packet 2 then carries the alarm code, the
		/// second output mask, both virtual-output masks and the active flag. Below that version,
		/// or when no UC row exists, packet 1 ends with the alarm code and fltUtgang2, and packet 2
		/// has only the virtual-output masks.
		/// </summary>
		public static void SendUCIngang(int id)
		{

			tblSektion ingang = null;
			tblSektionsInstallningar seki = null;
			int ucNr = 0;
			using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
			{
				ingang = db.tblSektions.FirstOrDefault(i => i.id == id);
				seki = db.tblSektionsInstallningars.FirstOrDefault(i => i.fltSektion == ingang.id);
				var UC = db.tblUCs.FirstOrDefault(i => i.id == ingang.fltUC);
				// If no UC row is found, UC number 0 is sent and the old packet format is used.
				ucNr = UC != null ? UC.fltNr : 0;
				var sendState = new tblUtdata();
				// Innan versionerna 1.1.7 använde denna utgården så skickade 
				// man inaktivera istället, i COM är dessa funktioner omvända
				// dvs, nu gäller enable som aktivera.
				if (UC != null && Output.VersionToNumeric(UC.fltVersion) >= 10107)
				{
					// Nya
					var data = new byte[14];
					data[0] = (byte)'S';
					data[1] = (byte)'e';
					data[2] = (byte)'r';
					data[3] = (byte)(ucNr);
					data[4] = (byte)'F';
					data[5] = 8; // Antal bytes setinput
					data[6] = ingang.fltNr;
					data[7] = seki.fltTyp;
					data[8] = seki.fltResistans;
					data[9] = (byte)(seki.fltTyp == 70 ? 0 : seki.fltTillhorLarmzon);
					data[10] = seki.fltFordrojIngang;
					data[11] = seki.fltUtgang;
					data[12] = (byte)rnd.Next(255);


					// The last byte is a checksum from index 3 onward, covering the UC number and
					// everything after it except the checksum byte itself. The stored
					// fltChecksumma is computed separately from index 6 onward, with an offset
					// added.
					data[13] = ClassLibrary.Checksum.checksum(data, 3, data.Length - 1);
					sendState.fltData = data;
					sendState.fltChecksumma = (byte)((ClassLibrary.Checksum.checksum(data, 6, data.Length)) + 0x46);
				}
				else
				{ 
					// Gamla
					var data = new byte[14];
					data[0] = (byte)'S';
					data[1] = (byte)'e';
					data[2] = (byte)'r';
					data[3] = (byte)(ucNr);
					data[4] = (byte)'F';
					data[5] = (byte)(8);
					data[6] = ingang.fltNr;
					data[7] = seki.fltTyp;
					data[8] = seki.fltResistans;
					data[9] = (byte)(seki.fltTyp == 70 ? 0 : seki.fltTillhorLarmzon);
					data[10] = seki.fltFordrojIngang;
					data[11] = seki.fltUtgang;
					data[12] = (byte)seki.fltLarmKod;
					data[13] = seki.fltUtgang2;
					sendState.fltData = data;
					sendState.fltChecksumma = (byte)((ClassLibrary.Checksum.checksum(data, 6, data.Length)) + 0x46);
				}

				sendState.fltText = "Ingångspaket 1 till " + ingang.fltNamn + " tillhörande  UC " + (UC != null ? UC.fltNamn : ucNr.ToString());
				sendState.fltVantasSvar = true;

				sendState.fltSkapad = DateTime.Now;
				sendState.fltKolliID = System.Guid.Empty.ToString();
				sendState.fltCE = ingang.fltCE;
				db.tblUtdatas.InsertOnSubmit(sendState);

				var sendState2 = new tblUtdata();

				if (UC != null && Output.VersionToNumeric(UC.fltVersion) >= 10107)
				{
					var data = new byte[14];
					data[0] = (byte)('S');
					data[1] = (byte)('e');
					data[2] = (byte)('r');
					data[3] = (byte)(ucNr);
					data[4] = (byte)('N');
					data[5] = (byte)(8);
					data[6] = ingang.fltNr;
					data[7] = (byte)seki.fltLarmKod;
					data[8] = seki.fltUtgang2;
					data[9] = seki.fltVUtgang;
					data[10] = seki.fltVUtgang2;
					// 0x00 marks the input as active and 0x08 as inactive.
					data[11] = (byte)(ingang.fltAktiv == true ? 0x00 : 0x08);
					data[12] = (byte)rnd.Next(255);
					data[13] = ClassLibrary.Checksum.checksum(data, 3, data.Length - 1);
					sendState2.fltText = "Ingångspaket 2 till " + ingang.fltNamn + " tillhörande UC " + UC.fltNamn;
					sendState2.fltVantasSvar = true;
					sendState2.fltData = data;
					sendState2.fltChecksumma = (byte)(ClassLibrary.Checksum.checksum(data, 6, data.Length) + 0x4E);
					sendState2.fltSkapad = DateTime.Now;
					sendState2.fltKolliID = System.Guid.Empty.ToString();
					sendState2.fltCE = ingang.fltCE;
				}
				else
				{
					var data = new byte[9];
					data[0] = (byte)('S');
					data[1] = (byte)('e');
					data[2] = (byte)('r');
					data[3] = (byte)(ucNr);
					data[4] = (byte)('N');
					data[5] = (byte)(3);
					data[6] = ingang.fltNr;
					data[7] = seki.fltVUtgang;
					data[8] = seki.fltVUtgang2;
					sendState2.fltText = "Ingångspaket 2 till " + ingang.fltNamn + " tillhörande UC " + (UC != null ? UC.fltNamn : ucNr.ToString());
					sendState2.fltVantasSvar = true;
					sendState2.fltData = data;
					// The old 9-byte packet 2 gets its checksum from packet 1's checksum by adding
					// the two virtual masks and exchanging one offset for the other. So packet 1's
					// fltChecksumma must already be set when this runs.
					sendState2.fltChecksumma = (byte)(sendState.fltChecksumma + seki.fltVUtgang + seki.fltVUtgang2 - (0x46) + (0x4E));
					sendState2.fltSkapad = DateTime.Now;
					sendState2.fltKolliID = System.Guid.Empty.ToString();
					sendState2.fltCE = ingang.fltCE;
				}
				db.tblUtdatas.InsertOnSubmit(sendState2);
				db.SubmitChanges();
			}
		}

		// Status: 0=on, 4=off
		public static void OnOffIngang(int ingangsNr, int status, int uc, int ucid)
		{
			// Five-byte command: two ASCII characters, the UC number, the input number and the
			// status byte.
			var data = new byte[5];
			data[0] = (byte)('C');
			data[1] = (byte)('z');
			data[2] = (byte)(uc);
			data[3] = (byte)(ingangsNr);
			data[4] = (byte)(status);

			tblUtdata u = new tblUtdata()
			{
				fltText = status == 0 ? "Aktivera ingång" + ingangsNr : (status == 4 ? "Inaktivera ingang" + ingangsNr : null),
				fltVantasSvar = false,
				fltData = data,
				fltSkapad = DateTime.Now
			};
			u.fltKolliID = System.Guid.Empty.ToString();
			// The ucid parameter goes into the CE column of the stored row.
			u.fltCE = ucid;
			using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
			{
				db.tblUtdatas.InsertOnSubmit(u);

				db.SubmitChanges();
			}
		}

		/// <summary>
		/// Fires on every selection change, including the one made during setInput. The warning is
		/// based on the type stored in the database row, not on the new selection.
		/// </summary>
		private void comboBoxInTyp_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!startUp)
			{
				if (sektionsinstallningar.fltTyp == 72 || sektionsinstallningar.fltTyp == 73 || sektionsinstallningar.fltTyp == 74)
				{
					MessageBox.Show("Denna ingång tillhör en dörrmiljö, ändring av ingångens funktion kan påverka dörrmiljön!", "Varning!");
				}
			}
			// Resets the shared label and the alarm code before the switch, because some cases
			// below change them. Controls a case does not set keep the state from the previous
			// selection.
			label5.Text = "Tillhör larmzon";
			comboBoxLarmkod.Enabled = true;
			switch (comboBoxInTyp.SelectedItem as string)
			{
				case ("Normal sektion"):
					inFordrojning.Enabled = false;
					inOppettid.Enabled = false;
					checkedListBoxUtgang.Enabled = true;
					inZon.Enabled = true;
					checkBoxRealtidsstatus.Enabled = true;
					comboBoxResistans.Enabled = true;
					comboBoxOut.Visible = false;
					break;
				case ("Fördröjd sektion"):			//"Lr3k 3, Fördröjd sektion 66",
					inFordrojning.Enabled = true;
					inOppettid.Enabled = true;
					checkedListBoxUtgang.Enabled = true;
					inZon.Enabled = true;
					checkBoxRealtidsstatus.Enabled = true;
					comboBoxResistans.Enabled = true;
					comboBoxOut.Visible = false;
					break;
				case ("Värdeskåp sektion"):			//"Lr3k 3, Värdeskåp ingång 68",
					inFordrojning.Enabled = true;
					checkedListBoxUtgang.Enabled = true;
					inZon.Enabled = true;
					// The chained assignment both unchecks and disables the real-time status box.
					checkBoxRealtidsstatus.Checked = checkBoxRealtidsstatus.Enabled = false;
					comboBoxResistans.Enabled = true;
					comboBoxOut.Visible = false;
					break;
				case ("Tryckknapp"):				//"Lr3k 3, Tryckknapp 67",
					inFordrojning.Enabled = false;
					checkedListBoxUtgang.Enabled = true;
					inZon.Enabled = true;
					checkBoxRealtidsstatus.Checked = checkBoxRealtidsstatus.Enabled = false;
					comboBoxResistans.Enabled = true;
					comboBoxOut.Visible = false;
					break;
				case ("Förbikoppling"):				//"Lr3k 3, Förbikoppling 69",
					inFordrojning.Enabled = false;
					checkedListBoxUtgang.Enabled = true;
					inZon.Enabled = true;
					checkBoxRealtidsstatus.Checked = checkBoxRealtidsstatus.Enabled = false;
					comboBoxResistans.Enabled = true;
					comboBoxOut.Visible = false;
					break;
				case ("24h"):						//"Lr3k 3, 24h 70",
					inFordrojning.Enabled = false;
					checkedListBoxUtgang.Enabled = true;
					inZon.Enabled = false;
					checkBoxRealtidsstatus.Checked = checkBoxRealtidsstatus.Enabled = false;
					comboBoxResistans.Enabled = true;
					comboBoxOut.Visible = false;
					break;
				case ("Utgångsväg"):				//"Lr3k 3, Utgångsväg 71",
					inFordrojning.Enabled = false;
					checkedListBoxUtgang.Enabled = true;
					inZon.Enabled = true;
					checkBoxRealtidsstatus.Checked = checkBoxRealtidsstatus.Enabled = false;
					comboBoxResistans.Enabled = true;
					comboBoxOut.Visible = false;
					break;
				case ("Dörrmiljö, magnetkontakt"):	//"Lr3k 3, Dörrmiljö, magnetkontakt 73",
					inFordrojning.Enabled = false;
					inOppettid.Enabled = false;
					inZon.Enabled = true;
					checkBoxRealtidsstatus.Checked = checkBoxRealtidsstatus.Enabled = false;
					label5.Text = "Tillhör dörrmiljö";
					comboBoxResistans.Enabled = true;
					comboBoxOut.Visible = false;
					break;
				case ("Dörrmiljö, tryckknapp"):		//"Lr3k 3, Dörrmiljö, tryckknapp 72",
					inFordrojning.Enabled = false;
					inOppettid.Enabled = false;
					inZon.Enabled = true;
					checkBoxRealtidsstatus.Checked = checkBoxRealtidsstatus.Enabled = false;
					label5.Text = "Tillhör dörrmiljö";
					comboBoxResistans.Enabled = true;
					comboBoxOut.Visible = false;
					break;
				case ("Dörrlarm, dörrlarm"):		//"Lr3k 3, Dörrlarm, dörrlarm 74",
					inFordrojning.Enabled = true;
					inOppettid.Enabled = true;
					inZon.Enabled = true;
					comboBoxResistans.Enabled = false;
					label5.Text = "Tillhör dörrmiljö";
					comboBoxOut.Visible = false;
					break;
				case ("Motorlås ej upplåst"):		//"Lr3k 3, Motorlås 76",
				case ("Motorlås ej låst"):			//"Lr3k 3, Motorlås 75",
					inFordrojning.Enabled = false;
					inOppettid.Enabled = false;
					inZon.Enabled = false;
					comboBoxResistans.Enabled = true;
					label5.Text = "Följer Utgång";
					comboBoxOut.Visible = true;
					// Clearing the selection raises comboBoxOut_SelectedIndexChanged with a null
					// value, which that handler swallows. The user must then pick the output the
					// lock follows.
					comboBoxOut.SelectedItem = null;
					break;
				case ("Bomblarm"):					//"Lr3k 3, Bomblarm 77",
					inFordrojning.Enabled = false;
					inOppettid.Enabled = false;
					inZon.Enabled = false;
					checkBoxRealtidsstatus.Checked = checkBoxRealtidsstatus.Enabled = false;
					label5.Text = "Tillhör dörrmiljö";
					comboBoxResistans.Enabled = true;
					comboBoxOut.Visible = false;
					comboBoxLarmkod.Enabled = false;
					break;
			}
		}
		/// <summary>
		/// Sends an input's name and state to a display as eight name packets and one state packet,
		/// all stored in one SubmitChanges. Inputs numbered above 32 are skipped.
		/// </summary>
		public static void SetLcdIngang(int id, int ucnr = 0)
		{

			using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
			{
				tblSektion ingang = db.tblSektions.FirstOrDefault(i => i.id == id);
				tblSektionsInstallningar seki = db.tblSektionsInstallningars.FirstOrDefault(i => i.fltSektion == ingang.id);
				if (ingang.fltNr > 32)
					return;

				// Keeps at most 32 characters. Each char is cast to its low byte and the result is
				// zero-padded to exactly 32 bytes.
				var namnChars = ingang.fltNamn.ToCharArray().Take<char>(32).ToList<char>();
				List<byte> namn = new List<byte>();
				foreach (char chr in namnChars)
				{
					namn.Add((byte)chr);
				}
				while (namn.Count() < 32)
				{
					namn.Add((byte)0);
				}

				for (int numb = 0; numb < 8; numb++)
				{
					// Packet numb carries name bytes numb*4 to numb*4+3. For example, numb = 2
					// sends bytes 8–11, and byte 8 holds its 1-based sequence number, 3.
					var tmp = namn.Skip(numb * 4).Take(4).ToList();
					byte[] data = new byte[14];
					data[0] = (byte)('L');
					data[1] = (byte)('c');
					data[2] = (byte)('d');
					data[3] = (byte)(ucnr);
					data[4] = (byte)('i');
					data[5] = (byte)0x00;
					data[6] = (byte)0x02;
					data[7] = ingang.fltNr;
					data[8] = (byte)(numb + 1);
					data[9] = tmp[0];
					data[10] = tmp[1];
					data[11] = tmp[2];
					data[12] = tmp[3];
					data[13] = 0x08;
					var u = new tblUtdata()
					{
						fltText = "Ingångspaket " + (numb + 1) + " till skärm för ingång " + ingang.fltNamn + " till UC " + ucnr,
						fltVantasSvar = false,
						fltChecksumma = ClassLibrary.Checksum.checksum(data, 3, data.Length),
						fltData = data,
						fltSkapad = DateTime.Now
				};
					u.fltKolliID = System.Guid.Empty.ToString();
					u.fltCE = ingang.fltCE;

					db.tblUtdatas.InsertOnSubmit(u);
				}
				var data1 = new byte[14];
				data1[0] = (byte)('L');
				data1[1] = (byte)('c');
				data1[2] = (byte)('d');
				data1[3] = (byte)(ucnr);
				data1[4] = (byte)('i');
				data1[5] = (byte)0x00;
				data1[6] = (byte)0x04;
				data1[7] = ingang.fltNr;
				// The state packet has sub-type 0x04 and carries the active flag (1/0) and the
				// zone.
				data1[8] = (byte)(ingang.fltAktiv ? 0x01 : 0x00);
				data1[9] = (byte)(seki.fltTyp == 70 ? 0 : seki.fltTillhorLarmzon);
				data1[10] = 0x00;
				data1[11] = 0x00;
				data1[12] = 0x00;
				data1[13] = 0x05;
				var u2 = new tblUtdata()
					{
						fltText = "Ingångspaket typ 4 till skärm för ingång " + ingang.fltNamn + " till UC " + ucnr,
						fltVantasSvar = false,
						fltChecksumma = ClassLibrary.Checksum.checksum(data1, 3, data1.Length),
						fltData = data1,
						fltSkapad = DateTime.Now
				};
				u2.fltKolliID = System.Guid.Empty.ToString();
				u2.fltCE = ingang.fltCE;

				db.tblUtdatas.InsertOnSubmit(u2);
				db.SubmitChanges();
			}
		}


		/// <summary>
		/// Like SetLcdIngang, but for UC inputs: inputs numbered above 16 and inactive inputs are
		/// skipped. The name goes out in eleven 3-byte chunks together with the UC number. Byte 3
		/// carries the _ucnr argument, while the payload carries the UC number looked up from the
		/// database. Each name packet is submitted on its own.
		/// </summary>
		public static void SetLcdUCIngang(int id, int _ucnr = 0)
		{

			using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
			{
				tblSektion ingang = db.tblSektions.FirstOrDefault(i => i.id == id);
				tblSektionsInstallningar seki = db.tblSektionsInstallningars.FirstOrDefault(i => i.fltSektion == ingang.id);
				if (ingang.fltNr > 16)
					return;
				if (!ingang.fltAktiv)
					return;

				// The name is not truncated, only padded to at least 32 bytes, and the loop reads
				// the first 33 bytes.
				var namnChars = ingang.fltNamn.ToCharArray().ToList<char>();
				List<byte> namn = new List<byte>();
				foreach (char chr in namnChars)
				{
					namn.Add((byte)chr);
				}
				while (namn.Count() < 32)
				{
					namn.Add((byte)0);
				}
				int ucnr = db.tblUCs.Where(i => i.id == ingang.fltUC).FirstOrDefault().fltNr;
				for (int numb = 0; numb < 11; numb++)
				{
					var tmp = namn.Skip(numb * 3).Take(3).ToList();
					byte[] data = new byte[14];
					data[0] = (byte)('L');
					data[1] = (byte)('c');
					data[2] = (byte)('d');
					data[3] = (byte)(_ucnr);
					data[4] = (byte)('i');
					data[5] = (byte)(0);
					data[6] = (byte)(7);
					data[7] = ingang.fltNr;
					data[8] = (byte)(numb + 1);
					data[9] = (byte)(ucnr);
					data[10] = tmp[0];
					data[11] = tmp[1];
					// With a 32-byte name, the last chunk (numb = 10) holds only bytes 30 and 31.
					// The third slot is then filled with 0.
					data[12] = (byte)(tmp.Count == 3 ? tmp[2] : 0x00);
					data[13] = 0x08;
					var u = new tblUtdata()
					{
						fltText = "Ingångspaket " + (numb + 1) + " till skärm för ingång " + ingang.fltNamn,
						fltVantasSvar = true,
						fltChecksumma = ClassLibrary.Checksum.checksum(data, 3, data.Length),
						fltData = data,
						fltSkapad = DateTime.Now
				};
				u.fltKolliID = System.Guid.Empty.ToString();
				u.fltCE = ingang.fltCE;

				db.tblUtdatas.InsertOnSubmit(u);
				db.SubmitChanges();

				}
				var data1 = new byte[14];
				data1[0] = (byte)('L');
				data1[1] = (byte)('c');
				data1[2] = (byte)('d');
				data1[3] = (byte)(_ucnr);
				data1[4] = (byte)('i');
				data1[5] = (byte)(0);
				data1[6] = (byte)8;
				data1[7] = (byte)(ucnr);
				data1[8] = ingang.fltNr;
				data1[9] = (byte)(ingang.fltAktiv ? 0x01 : 0x00);
				data1[10] = (byte)(seki.fltTyp == 70 ? 0 : seki.fltTillhorLarmzon);
				data1[11] = 0x00;
				data1[12] = 0x00;
				data1[13] = 6;
				var u2 = new ClassLibrary.db.tblUtdata()
				{
					fltText = "Ingångspaket typ 8 till skärm för ingång " + ingang.fltNamn + " till UC " + ucnr,
					fltVantasSvar = true,
					fltChecksumma = ClassLibrary.Checksum.checksum(data1, 3, data1.Length),
					fltData = data1,
					fltSkapad = DateTime.Now
				};
				u2.fltKolliID = System.Guid.Empty.ToString();
				u2.fltCE = ingang.fltCE;

				db.tblUtdatas.InsertOnSubmit(u2);
				db.SubmitChanges();
			}
		}

		private void buttonLadda_Click(object sender, EventArgs e)
		{
			// Saving first matters because SendIngang and SendUCIngang read the stored rows, not
			// the controls.
			buttonInputSave_Click(null, null);
			using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
			{
				buttonInputSave_Click(this, new EventArgs());

				// Only the two door-environment types also send DoorConfig, once for each reader
				// registered on the input's UC.
				bool sendDoorcfg;
				switch (comboBoxInTyp.SelectedItem as string)
				{
					case ("Dörrmiljö, magnetkontakt"):	//"Lr3k 3, Dörrmiljö, magnetkontakt 73",
					case ("Dörrmiljö, tryckknapp"):		//"Lr3k 3, Dörrmiljö, tryckknapp 72",
						sendDoorcfg = true;
						break;
					default:
						sendDoorcfg = false;
						break;
				}
				// A UC value of 0 means the input sits directly on the central unit and gets the
				// single "progZ" packet. Otherwise the two UC packets are used.
				if (sektion.fltUC == 0)
				{
					SendIngang(sektion.id);
				}
				else
				{
					if (sendDoorcfg)
					{
						var lasare = db.tblLasares.Where(r => r.fltUC == sektion.fltUC).ToArray();
						foreach (var l in lasare)
						{
							Output.DoorConfig(l);
						}
					}
					SendUCIngang(sektion.id);
				}
			}
		}

		private void textBoxInNamn_DoubleClick(object sender, EventArgs e)
		{
			TextBox t = sender as TextBox;
			t.SelectAll();
		}

		private void comboBoxInTyp_DropDown(object sender, EventArgs e)
		{
			ComboBox comboBox = sender as ComboBox;
			int width = 0;
			int tmpwidth = 0;
			Font font = comboBox.Font;
			// The Graphics object from CreateGraphics is used only for measuring text.
			Graphics gfx = comboBox.CreateGraphics();

			// Iterate through the list and get the longest width for all entries.
			foreach (string s in comboBox.Items)
			{
				tmpwidth = (int)gfx.MeasureString(s, font).Width;
				if (width < tmpwidth)
					width = tmpwidth;
			}
			// Widens the drop-down to the widest item plus 20 pixels of margin. The width is never
			// made smaller than the measured text.
			comboBox.DropDownWidth = width + 20; ;
		}

		private void comboBoxOut_SelectedIndexChanged(object sender, EventArgs e)
		{
			// If this combobox item is able to be parsed, auto-select the proper
			// larmzon. Otherwise, do nothing.
			try
			{
					// SelectedValue is the output number (ValueMember fltNr), so picking output 5
					// sets the zone to 5. A null value or a number above 128 throws, and the catch
					// leaves the zone unchanged.
					inZon.Value = decimal.Parse(comboBoxOut.SelectedValue.ToString());
				
			}
			catch (Exception)
			{
				// Ingen parsning med comboboxvärdet gick bra, gör ingenting.
			}

		}
	}
}
