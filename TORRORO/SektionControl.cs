/*
 * Draws one section of a central as a row holding a name, a two-digit number, a status lamp and
 * on/off buttons, and sends on/off commands for that section over the shared connection. Setting
 * Status maps the numeric status through a per-Type table (Type 3 or Type 2) to a lamp colour, a
 * blink flag and which button is enabled, then repaints. A caller drives blinking through Blink or
 * Blink(byte), which swap the lamp between the status colour and a transparent one. Pressing a
 * button disables it, sends the matching command for the Type and records the status the section
 * should reach.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClassLibraryClient;
using ClassLibrary;

namespace TORRORO
{
    public partial class SektionControl : UserControl
    {
        /// <summary>
        /// Colour the lamp has when it is not blinking, chosen by the last status set.
        /// </summary>
        private Brush statusColor;
        private Brush blinkColor;
        /// <summary>
        /// Brush that OnPaint actually fills the lamp with; while blinking it alternates between
        /// statusColor and blinkColor.
        /// </summary>
        private Brush ellipseColor;
        /// <summary>
        /// Set by the status tables; only sections with this flag true respond to Blink(byte).
        /// </summary>
        private bool blinkon;

        public SektionControl()
        {
            InitializeComponent();
            // UserPaint lets OnPaint draw the lamp, number and line itself, and double buffering
            // keeps the frequent Refresh calls from flickering.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            statusColor = Brushes.DarkGray;
            blinkColor = Brushes.Transparent;
            // Before any Status is set, the lamp is dark grey and status is -1.
            ellipseColor = statusColor;
        }

        /// <summary>
        /// Section number; OnPaint shows it with at least two digits, so 7 reads 07.
        /// </summary>
        public byte SekNum { get; set; }
        /// <summary>
        /// Sent as a byte in commands, so only its low eight bits reach the central; for example,
        /// 300 becomes 44.
        /// </summary>
        public int Central { get; set; }
        /// <summary>
        /// Number of the sub-central the section belongs to; 0 is the central itself.
        /// </summary>
        public int UC { get; set; }
        /// <summary>
        /// Selects the status table and command set. Values 3 and 2 are handled; with any other
        /// value Status only repaints and the buttons send nothing.
        /// </summary>
        public byte Type { get; set; }

        public String SekName
        {
            get { return sektionLabel.Text; }
            set { sektionLabel.Text = value; }
        }

        private int status = -1;
        /// <summary>
        /// Set to 0 by setSectionOn and to 4 by setSectionOff after the command is sent; it is -1
        /// until then.
        /// </summary>
        public int expectedStatus = -1; // expected status from pressing on or off buttons

        public int Status
        {
            get { return status; }
            set
            {
                // A repeated value is normally ignored. The extra case lets a Type 2 section
                // showing green after status 5 (stored as 4) turn orange when a real 4 arrives.
                if (status != value || (Type == 2 && value == 4 && statusColor == Brushes.GreenYellow))
                {
                    if(Type == 3)
                        SetStatus3000(value);
                    else if (Type == 2)
                        SetStatus2000(value);
                    // Refresh repaints at once, so the new lamp colour shows without waiting for
                    // the message loop.
                    this.Refresh();
                }
            }
        }

        public void EnableButton()
        {
            // Acts only when both buttons are disabled, as happens after a press or after an
            // unknown status. Then "Till" is enabled only for status 4 and "Från" for any other
            // status.
            if (!onButton.Enabled && !offButton.Enabled)
            {
                onButton.Enabled = status == 4;
                offButton.Enabled = status != 4;
            }
        }



        /// <summary>
        /// Type 3 table; status keeps the raw value even for unknown codes.
        /// </summary>
        private void SetStatus3000(int val)
        {
            status = val;
            bool noStatus = false;
            switch (val)
            {
                case 0: // SEKTIONSTATUS_SAKRAD
                    statusColor = Brushes.GreenYellow;
                    blinkon = false;
                    break;
                case 1: // SEKTIONSTATUS_GRINT
                    statusColor = Brushes.Red;
                    blinkon = true;
                    break;
                case 2: // SEKTIONSTATUS_LARM
                    statusColor = Brushes.Orange;
                    blinkon = true;
                    break;
                case 3: // SEKTIONSTATUS_INKOPPLA
                    statusColor = Brushes.Orange;
                    blinkon = true;
                    break;
                case 4: // SEKTIONSTATUS_URKOPPLA
                    statusColor = Brushes.Orange;
                    blinkon = false;
                    break;
                case 5: // SEKTIONSTATUS_ATERINKOPPLA
                    statusColor = Brushes.GreenYellow;
                    blinkon = false;
                    break;
                default: // SEKTIONSTATUS_EJ_KOPPLATAV
                    statusColor = Brushes.DarkGray;
                    blinkon = false;
                    noStatus = true;
                    break;
            }
            //Vet om knapparna ska vara disabled eller ej.
            if (!noStatus)
            {
                // Status 4 means disconnected, so only "Till" is offered; any other known status
                // offers only "Från". Unknown codes leave the buttons as they were.
                onButton.Enabled = status == 4;
                offButton.Enabled = status != 4;
            }

            // The lamp restarts in the steady colour, so a blinking status begins lit.
            ellipseColor = statusColor;
        }

        /// <summary>
        /// Type 2 table; unlike Type 3, it gives -1 its own black colour and ends by calling
        /// EnableButton.
        /// </summary>
        private void SetStatus2000(int val)
        {
            status = val;
            bool noStatus = false;
            switch (val)
            {
                case -1: //Inga sektioner
                    statusColor = Brushes.Black;
                    blinkon = false;
                    break;
                case 0: //SEKTIONSTATUS_INKOPPLAD
                    statusColor = Brushes.GreenYellow;
                    blinkon = false;
                    break;
                case 1: //SEKTIONSTATUS_GRINT
                    statusColor = Brushes.Red;
                    blinkon = true;
                    break;
                case 2: //SEKTIONSTATUS_LARM
                    statusColor = Brushes.Orange;
                    blinkon = true;
                    break;
                case 3: //SEKTIONSTATUS_AVSTANGD_SEK_I
                    statusColor = Brushes.Orange;
                    blinkon = false;
                    break;
                case 4: //SEKTIONSTATUS_URKOPPLAD_SEK_I
                    statusColor = Brushes.Orange;
                    blinkon = false;
                    break;
                case 5: //SEKTIONSTATUS_ATERINKOPPLAD
                    statusColor = Brushes.GreenYellow;
                    // Drawn green but stored as 4, so the buttons behave as if the section were
                    // disconnected. The setter still applies a later Status = 4.
                    status = 4;
                    blinkon = false;
                    break;
                case 6: //SEKTIONSTATUS_INKOPPLAD_I_VARNINGSKODER
                    statusColor = Brushes.Orange;
                    blinkon = true;
                    break;
                case 7: //SEKTIONSTATUS_URKOPPLAD_I_VARNINGSKODER
                    statusColor = Brushes.Orange;
                    blinkon = true;
                    break;
                case 8: //FEL4 SEK_I
                    statusColor = Brushes.Red;
                    blinkon = true;
                    break;
                case 9: //Inkopplad_i_bevakare
                    statusColor = Brushes.Yellow;
                    blinkon = true;
                    break;

                default: //SEKTIONSTATUS_EJ_KOPPLATAV
                    statusColor = Brushes.DarkGray;
                    blinkon = false;
                    noStatus = true;
                    break;
            }

            //Vet om knapparna ska vara disabled eller ej.
            if (!noStatus)
            {
                onButton.Enabled = status == 4;
                offButton.Enabled = status != 4;
            }

            ellipseColor = statusColor;
            // For an unknown code such as 10, the buttons were left untouched; if both were
            // disabled, EnableButton turns on "Från" because 10 is not 4.
            EnableButton();
        }

        public bool BlinkOn
        {
            get { return blinkon; }
        }

        public void Blink()
        {
            // Toggles on every call, whatever BlinkOn is, and does not repaint, so the caller
            // decides when to Refresh.
            ellipseColor = ellipseColor != blinkColor ? blinkColor : statusColor;
        }

        /// <summary>
        /// Blinks in step with the caller's blink byte: 0 shows the blink color and any other value
        /// the status color. Only a section with BlinkOn changes, and it is repainted at once.
        /// </summary>
        public void Blink(byte blink)
        {
            if (!blinkon)
                return;
            ellipseColor = blink == 0 ? blinkColor : statusColor;
            this.Refresh();
        }

        protected override void OnPaint(PaintEventArgs paintEvnt)
        {
            Graphics g = paintEvnt.Graphics;
            // A disabled control draws in grey and leaves the lamp out entirely.
            Pen linePen = this.Enabled ? new Pen(Color.Black) : new Pen(Color.Gray);
            Brush drawBrush = (this.Enabled ? Brushes.Black : Brushes.Gray);

            g.DrawLine(linePen, 3, this.Height - 1, this.Width - 3, this.Height - 1);

            // The lamp sits between the number at x 280 and the "Till" button at x 313.
            if (this.Enabled)
                g.FillEllipse(ellipseColor, 297, 3, 15, 15);
            g.DrawString(this.SekNum.ToString("00"), new Font("Microsoft Sans Serif", 8.25f), drawBrush, 280, 5);
                     		
        }

        private void button3_Paint(object sender, PaintEventArgs e)
        {
            Brush drawBrush;
            if (Type == 2)
            {
                drawBrush = (onButton.Enabled ? Brushes.Black : Brushes.Gray);
            }
            else
            {
                drawBrush = (onButton.Enabled ? Brushes.Black : Brushes.Gray);
            }
            Font basicFont = new Font("Microsoft Sans Serif", 8.25f);
            // The button has no Text set, so this drawn string is its only label, greyed when the
            // button is disabled.
            e.Graphics.DrawString("Till", basicFont, drawBrush, 6, 1);
        }

        private void button2_Paint(object sender, PaintEventArgs e)
        {
            Brush drawBrush;
            if (Type == 2)
            {
                drawBrush = (offButton.Enabled ? Brushes.Black : Brushes.Gray);
            }
            else
            {
                drawBrush = (offButton.Enabled ? Brushes.Black : Brushes.Gray);
            }
            Font basicFont = new Font("Microsoft Sans Serif", 8.25f);
            e.Graphics.DrawString("Från", basicFont, drawBrush, 2, 1);
        }

        public void setSectionOn()
        {
            // Disabled before sending so a second click cannot send the command again; a later
            // status change enables the buttons anew.
            onButton.Enabled = false;
            if (Type == 3)
            {
                // The Type 3 command also carries UC, the sub-central number; Type 2 commands
                // carry only the central and section numbers.
                Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", Output.SektionOn((byte)Central, SekNum, (byte)UC)));
                expectedStatus = 0; //Skall bli inkopplat
            }
            else if (Type == 2)
            {
                // A Tag whose text contains "varning" selects the warning-code variant of the
                // command; a null Tag selects the plain one.
                if (Tag == null || !Tag.ToString().Contains("varning"))
                {
                    Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", Output.ClassicSekOn((byte)Central, SekNum)));
                    expectedStatus = 0; //Skall bli inkopplat
                }
                else
                {
                    Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", Output.ClassicSekVarningOn((byte)Central, SekNum)));
                    expectedStatus = 0; //Skall bli inkopplat
                }
            }
        }

        public void setSectionOff()
        {
            // Mirrors setSectionOn, using the off commands and expected status 4.
            offButton.Enabled = false;
            if (Type == 3)
            {
                Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", Output.SektionOff((byte)Central, SekNum, (byte)UC)));
                expectedStatus = 4; //Skall bli urkopplat
            }
            else if (Type == 2)
            {
                if (Tag == null || !Tag.ToString().Contains("varning"))
                {
                    Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", Output.ClassicSekOff((byte)Central, SekNum)));
                    expectedStatus = 4; //Skall bli urkopplat
                }
                else
                {
                    Connection.Instance.Send(ClassLibrary.ByteConverter.Serialize("OnSendCentralCommand", Output.ClassicSekVarningOff((byte)Central, SekNum)));
                    expectedStatus = 4; //Skall bli urkopplat
                }
            }
        }

        private void onButton_Click(object sender, EventArgs e)
        {
            // Button clicks and outside callers share setSectionOn and setSectionOff, so both
            // paths disable the button the same way.
            setSectionOn();
        }

        private void offButton_Click(object sender, EventArgs e)
        {
            setSectionOff();
        }
    }
}
