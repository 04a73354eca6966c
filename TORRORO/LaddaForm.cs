/*
 * Runs six kinds of data loads for the current user's estate (cards, readers, schedules, calendar,
 * automatic switching and passage codes) from one dialog, and shows when each kind was last
 * logged. Each button handler disables its button, shows its spinner, stamps a start time, reports
 * that time as running through ClientEvents and queues a worker on the thread pool. The worker
 * reads estate rows or calls an Output method, then marshals back with BeginInvoke. Back on the UI
 * thread it re-enables the button, inserts an operation log row, refreshes the labels, reports the
 * load as done, and shows a count or retries Close. FormClosing and the completion callbacks share
 * _isClosing and the buttons' Enabled state to delay closing until every running load has
 * finished.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Threading;

using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;
using System.Data.Linq;

namespace TORRORO
{
    /// <summary>
    /// Dialog that sends one kind of data at a time for the current user's estate. Each load runs
    /// on a thread-pool thread and reports back to the UI thread through BeginInvoke.
    /// </summary>
    public class LaddaForm : Form
    {
        /// <summary>
        /// Holds the start time of each load, one slot per load kind. It is written when a load is
        /// queued and reported through ClientEvents.ThreadStatus as running, then as done when the
        /// load ends, so MainForm waits for it before it closes.
        /// </summary>
        public DateTime[] _identifyThread;
        /// <summary>
        /// Set when the user tries to close while a load is running. Each load's completion
        /// callback then retries Close instead of showing its result box.
        /// </summary>
        private bool _isClosing;

        private IContainer components;
        private Button buttonAutotill;
        private Button buttonKalender;
        private Button buttonSchema;
        private Button buttonReader;
        private Button buttonCard;
        /// <summary>
        /// Each PictureBox shows the loader image beside its button only while that button's load
        /// is running; all six start hidden.
        /// </summary>
        private PictureBox loadCard_animation;
        private PictureBox loadReader_animation;
        private PictureBox loadSchema_animation;
        private PictureBox loadCalendar_animation;
        private PictureBox loadAutotill_animation;
        /// <summary>
        /// label1 through label6 show the last-run text for cards, readers, schedules, calendar,
        /// automatic switching and passage codes, in that order, as getTimeForLastRun fills them.
        /// </summary>
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private PictureBox loadPasserkod_animation;
        private Button buttonPasserkod;

        public LaddaForm ()
        {
            // InitializeComponent must come first because getTimeForLastRun writes into labels
            // that it creates.
            InitializeComponent();
            // Five slots: 0 card, 1 reader, 2 schema, 3 calendar, and 4 shared by passage codes
            // and automatic switching.
            _identifyThread = new DateTime[5];
            // The log database is queried synchronously here, so the dialog is shown only after
            // all six lookups have returned.
            getTimeForLastRun();

        }
        /// <summary>
        /// Starts the card load. Slot 0 is stamped, reported as running, and its string form is
        /// handed to BuildCardLoadPackage as that load's key.
        /// </summary>
        private void buttonCard_Click(object sender, EventArgs e)
        {
            // Disabling the button stops a second card load from starting while one is running.
            // FormClosing also uses the disabled state to detect a running load.
            buttonCard.Enabled = false;
            loadCard_animation.Visible = true;

            // The same string is passed back with true when the load ends, so the running report
            // and the done report carry an identical key.
            _identifyThread[0] = System.DateTime.Now;

            ClientEvents.Instance.ThreadStatusChanged(_identifyThread[0].ToString(), false);
            ThreadPool.QueueUserWorkItem(BuildCardLoadPackage, _identifyThread[0].ToString());
        }

        /// <summary>
        /// Shows the newest log time for each load kind. If no row exists for that event number,
        /// the label shows "Aldrig utladdad". It sets labels, so it must run on the UI thread.
        /// </summary>
        private void getTimeForLastRun()
        {
            // One context serves all six lookups and is disposed when they finish, before the
            // labels are shown.
            using (var ctx = new LogDataContext(Settings.Instance.SqlLog))
            {
                // Newest first, then the first row with the card event number, so this is the
                // latest card log row, or null when the log has none.
                tblHandelseLog senaste = ctx.tblHandelseLogs.OrderByDescending(row => row.fltTid).FirstOrDefault(row => row.fltHandelseNr == (short)UpdateTimeLogs.Kort);
                if (senaste != null)
                {
                    // fltTid is formatted with the current culture's default DateTime format.
                    label1.Text = "Senast utladdad " + senaste.fltTid.ToString();
                }else{
                    label1.Text = "Aldrig utladdad";
                }

                // Each following lookup repeats the same pattern for one event number and writes
                // the result to the next label.
                senaste = ctx.tblHandelseLogs.OrderByDescending(row => row.fltTid).FirstOrDefault(row => row.fltHandelseNr == (short)UpdateTimeLogs.Lasare);
                if (senaste != null)
                {
                    label2.Text = "Senast utladdad " + senaste.fltTid.ToString();
                }else{
                    label2.Text = "Aldrig utladdad";
                }

                senaste = ctx.tblHandelseLogs.OrderByDescending(row => row.fltTid).FirstOrDefault(row => row.fltHandelseNr == (short)UpdateTimeLogs.Schema);
                if (senaste != null)
                {
                    label3.Text = "Senast utladdad " + senaste.fltTid.ToString();
                }else{
                    label3.Text = "Aldrig utladdad";
                }

                senaste = ctx.tblHandelseLogs.OrderByDescending(row => row.fltTid).FirstOrDefault(row => row.fltHandelseNr == (short)UpdateTimeLogs.Kalender);
                if (senaste != null)
                {
                    label4.Text = "Senast utladdad " + senaste.fltTid.ToString();
                }else{
                    label4.Text = "Aldrig utladdad";
                }

                senaste = ctx.tblHandelseLogs.OrderByDescending(row => row.fltTid).FirstOrDefault(row => row.fltHandelseNr == (short)UpdateTimeLogs.Autotillkoppling);
                if (senaste != null)
                {
                    label5.Text = "Senast utladdad " + senaste.fltTid.ToString();
                }else{
                    label5.Text = "Aldrig utladdad";
                }

                senaste = ctx.tblHandelseLogs.OrderByDescending(row => row.fltTid).FirstOrDefault(row => row.fltHandelseNr == (short)UpdateTimeLogs.Passer);
                if (senaste != null)
                {
                    label6.Text = "Senast utladdad " + senaste.fltTid.ToString();
                }
                else
                {
                    label6.Text = "Aldrig utladdad";
                }

            }        
        }

        #region Cards (Kort)

        private class ReaderAccess
        {
            public tblKort Card { get; set; }
            public tblKortBeh Access { get; set; }
        }

        /// <summary>
        /// Runs on a pool thread. The estate id is read here, when the load runs, not when the
        /// button was clicked.
        /// </summary>
        private void BuildCardLoadPackage(object state)
        {
            // The count shown in the result box is whatever Output.Instance.Card returns for the
            // estate.
            int counter = Output.Instance.Card(ClientSettings.Instance.CurrentUser.CurrentEstate.Id);

            // Controls may only be touched on the UI thread, so all button, label and log work
            // after the load is marshalled back here.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                buttonCard.Enabled = true;
                loadCard_animation.Visible = false;
                // The log row must be inserted before getTimeForLastRun. The refresh reads the
                // newest row per event number, so reversing the order would show the previous
                // run's time.
                LogHandler.InsertOpLog((short)UpdateTimeLogs.Kort, ClientSettings.Instance.CurrentUser.CurrentPerson.FirstName + " " + ClientSettings.Instance.CurrentUser.CurrentPerson.SurName, "", (byte)0, 0);
                this.getTimeForLastRun();
                // The done report is sent only after the log row is written and the labels are
                // refreshed.
                ClientEvents.Instance.ThreadStatusChanged((string)state, true);
                
                // If the user asked to close during the load, this button is now enabled again, so
                // Close succeeds unless another load is still running.
                if (_isClosing)
                    this.Close();
                else
                    MessageBox.Show(counter + " kortladdningar skapades", "Kortladdningar klart!");
            }));
        }

        #endregion

        /// <summary>
        /// Same pattern as the card button, using slot 1 and BuildReaderLoadPackage.
        /// </summary>
        private void buttonReader_Click( object sender, EventArgs e )
        {
            buttonReader.Enabled = false;
            loadReader_animation.Visible = true;

            _identifyThread[1] = System.DateTime.Now;
            ClientEvents.Instance.ThreadStatusChanged(_identifyThread[1].ToString(), false);
            ThreadPool.QueueUserWorkItem( BuildReaderLoadPackage, _identifyThread[1].ToString() );
        }

        private void BuildReaderLoadPackage( object state )
        {
            int loadcount = 0;

            // The context exists only for the reader query and is disposed before the UI callback
            // is queued.
            using(var ctx = new LORMETRODataContext( Settings.Instance.SqlSys ))
            {
                // Every reader of the estate gets a load, so the reported count is simply the
                // number of readers.
                tblLasare[] readers = ctx.tblLasares.Where( r=>r.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id ).ToArray();
                
                foreach( var l in readers )
                {
                    // Readers are passed one at a time, in the order the query returned them; with
                    // no readers the loop is skipped and the count is 0.
                    Output.Reader( l );
                }
                loadcount = readers.Length;
            }                       

            // loadcount is already final when the closure is created, because the using block has
            // completed.
            this.BeginInvoke( new MethodInvoker( ()=>
                                {
                                    buttonReader.Enabled = true;
                                    loadReader_animation.Visible = false;
                                    LogHandler.InsertOpLog((short)UpdateTimeLogs.Lasare, ClientSettings.Instance.CurrentUser.CurrentPerson.FirstName + " " + ClientSettings.Instance.CurrentUser.CurrentPerson.SurName, "", (byte)0, 0);
                                    getTimeForLastRun();
                                    ClientEvents.Instance.ThreadStatusChanged((string)state, true);
                                    if (_isClosing)
                                        this.Close();
                                    else
                                        MessageBox.Show(loadcount + " laddningar skapades", "Läsarladdning klart!");
                                } ) );
        }

        /// <summary>
        /// Same pattern as the other buttons, using slot 2 and BuildSchemaLoadPackage.
        /// </summary>
        private void buttonSchema_Click( object sender, EventArgs e )
        {
            buttonSchema.Enabled = false;
            loadSchema_animation.Visible = true;
            _identifyThread[2] = System.DateTime.Now;
            ClientEvents.Instance.ThreadStatusChanged(_identifyThread[2].ToString(), false);
            ThreadPool.QueueUserWorkItem( BuildSchemaLoadPackage, _identifyThread[2].ToString() );
        }

        private void BuildSchemaLoadPackage( object state )
        {
            int loadcount = 0;

            //Rebuild schemas!
            using( var ctx = new LORMETRODataContext( Settings.Instance.SqlSys ))
            {
                // Only active schedules are sent. Inactive ones are neither loaded nor counted.
                tblSchema[] schemas = ctx.tblSchemas.Where( s=>s.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id && s.fltAktiv).ToArray();
                // loadcount ends equal to schemas.Length, because every row in the filtered array
                // is sent once.
                for( int i = 0; i < schemas.Length; i++ )
                {
                    Output.Instance.Scheme( schemas[i] );
                    loadcount++;
                }
            }
            
            // The callback re-enables the button before any Close retry, so this load no longer
            // blocks FormClosing.
            this.BeginInvoke( new MethodInvoker(()=>
                                {
                                    buttonSchema.Enabled = true;
                                    loadSchema_animation.Visible = false;
                                    LogHandler.InsertOpLog((short)UpdateTimeLogs.Schema, ClientSettings.Instance.CurrentUser.CurrentPerson.FirstName + " " + ClientSettings.Instance.CurrentUser.CurrentPerson.SurName, "", (byte)0, 0);
                                    getTimeForLastRun();
                                    ClientEvents.Instance.ThreadStatusChanged((string)state, true);
                                    if (_isClosing)
                                        this.Close();
                                    else
                                        MessageBox.Show(loadcount + " laddningar skapades", "Schemaladdning klart!");
                                } ));
        }

        /// <summary>
        /// Same pattern, using slot 4, which the automatic-switching button also writes.
        /// </summary>
        private void buttonPasserkod_Click(object sender, EventArgs e)
        {
            buttonPasserkod.Enabled = false;
            loadPasserkod_animation.Visible = true;
            _identifyThread[4] = System.DateTime.Now;
            ClientEvents.Instance.ThreadStatusChanged(_identifyThread[4].ToString(), false);
            ThreadPool.QueueUserWorkItem(BuildPasserLoadPackage, _identifyThread[4].ToString());
        }

        private void BuildPasserLoadPackage(object state)
        {
            // The passage-code count comes from the output call itself, not from rows read here.
            int loadcount = ClassLibraryClient.Output.Passage(ClientSettings.Instance.CurrentUser.CurrentEstate.Id);
            

            this.BeginInvoke(new MethodInvoker(() =>
                                {
                                    buttonPasserkod.Enabled = true;
                                    loadPasserkod_animation.Visible = false;
                                    LogHandler.InsertOpLog((short)UpdateTimeLogs.Passer, ClientSettings.Instance.CurrentUser.CurrentPerson.FirstName + " " + ClientSettings.Instance.CurrentUser.CurrentPerson.SurName, "", (byte)0, 0);
                                    getTimeForLastRun();
                                    ClientEvents.Instance.ThreadStatusChanged((string)state, true);
                                    if (_isClosing)
                                        this.Close();
                                    else
                                        MessageBox.Show(loadcount + " laddningar skapades", "Passerkodsladdning klart!");
                                }));
        }

        /// <summary>
        /// Same pattern, using slot 3 and BuildCalendarLoadPackage.
        /// </summary>
        private void buttonKalender_Click( object sender, EventArgs e )
        {
            buttonKalender.Enabled = false;
            loadCalendar_animation.Visible = true;
            _identifyThread[3] = System.DateTime.Now;
            ClientEvents.Instance.ThreadStatusChanged(_identifyThread[3].ToString(), false);
            ThreadPool.QueueUserWorkItem( BuildCalendarLoadPackage, _identifyThread[3].ToString() );
        }

        /// <summary>
        /// Sends a fixed window of 300 days starting today, so the result always reports 300
        /// regardless of how many controllers received it.
        /// </summary>
        private void BuildCalendarLoadPackage( object state )
        {
            // DateTime.Today has no time part, so subtracting it from a stored date and taking
            // Days gives a whole-day offset.
            DateTime start = DateTime.Today;
            // This one value sets the query window, the size of the default array, the insert loop
            // bound and the number reported.
            int lenght = 300;
            //find calendar data that exists in db
            using( var ctx = new LORMETRODataContext( Settings.Instance.SqlSys ))
            {
                // The query bounds dates to [start, start + 300 days). That keeps the index
                // computed below within 0..299.
                tblKalender[] cal = ctx.tblKalenders.Where( k => k.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id && k.fltDatum >= start && k.fltDatum < start.AddDays( lenght ) ).ToArray();

                // Fills every day with a default entry first, so days without a stored row are
                // still sent.
                tblKalender[] newCalendar = Dates( start, lenght );
                
                //Replace dates that have some calendar data
                for( int i = 0; i < cal.Length; i++ )
                {
                    // The day offset from today picks the slot. For example, a stored row for
                    // today + 5 days replaces newCalendar[5].
                    int j = (cal [i].fltDatum - start).Days;
                
                    newCalendar[j] = cal[i];
                }

                //Get CE real
                var ce = ctx.tblCEs.Where( row=>row.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id && (row.fltTyp == (int)ControllerType.CE || row.fltTyp == (int)ControllerType.CEEntre) );
                // Every row queued below receives this same id string.
                Guid kolliId = new Guid( );
                if( ce != null )
                    foreach( var c in ce )
                        for( int i = 0; i < lenght; i++ )
                        {
                            // One output row per day per controller is queued, so with 2 matching
                            // controllers 2 × 300 = 600 rows are added.
                            ctx.tblUtdatas.InsertOnSubmit( Output.Calendar( newCalendar[i], c.id, kolliId.ToString() ) );
                        }
                // Rows are only queued by InsertOnSubmit, and nothing is written until this
                // submit.
                Data.Submit( ctx );
            }
            this.BeginInvoke( new MethodInvoker( ()=>
                                {
                                    buttonKalender.Enabled = true;
                                    loadCalendar_animation.Visible = false; 
                                    LogHandler.InsertOpLog((short)UpdateTimeLogs.Kalender, ClientSettings.Instance.CurrentUser.CurrentPerson.FirstName + " " + ClientSettings.Instance.CurrentUser.CurrentPerson.SurName, "", (byte)0, 0);
                                    getTimeForLastRun();
                                    ClientEvents.Instance.ThreadStatusChanged((string)state, true);
                                    if (_isClosing)
                                        this.Close();
                                    else
                                        MessageBox.Show(lenght + " laddningar skapades", "Kalenderladdning klart!");
                                } ));
        }

        /// <summary>
        /// Same pattern, using BuildAutoLoadPackage and slot 4.
        /// </summary>
        private void buttonAutotill_Click( object sender, EventArgs e )
        {
            buttonAutotill.Enabled = false;
            loadAutotill_animation.Visible = true;
            // This load writes to the same slot as the passage-code load.
            _identifyThread[4] = System.DateTime.Now;
            // The time reported here overwrites slot 4, but each worker still gets its own key
            // string as state.
            ClientEvents.Instance.ThreadStatusChanged(_identifyThread[4].ToString(), false);
            ThreadPool.QueueUserWorkItem( BuildAutoLoadPackage, _identifyThread[4].ToString() );
        }

        /// <summary>
        /// Each automatic-switching row is sent in both output forms, but it is counted once.
        /// </summary>
        private void BuildAutoLoadPackage( object state )
        {
            int loadcount = 0;

            using( var ctx = new LORMETRODataContext( Settings.Instance.SqlSys ) )
            {
                // Every automatic-switching row of the estate is read, with no active filter as
                // the schema load uses.
                tblAutoTillk[] autoTillk = ctx.tblAutoTillks.Where( a=>a.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id  ).ToArray();
                for( int i = 0; i < autoTillk.Length; i++ )
                {
                    // Both output calls receive the same row, one after the other, before the
                    // counter moves on.
                    Output.AutoTillk( autoTillk[i] );
                    Output.AutoTillk3000( autoTillk[i] );
                    loadcount++;
                }
                // Submit runs once after the loop, on the context that held the query.
                Data.Submit( ctx );
            }            

            this.BeginInvoke( new MethodInvoker( ()=>
                                {
                                    buttonAutotill.Enabled = true;
                                    loadAutotill_animation.Visible = false;
                                    LogHandler.InsertOpLog((short)UpdateTimeLogs.Autotillkoppling, ClientSettings.Instance.CurrentUser.CurrentPerson.FirstName + " " + ClientSettings.Instance.CurrentUser.CurrentPerson.SurName, "", (byte)0, 0);
                                    getTimeForLastRun();
                                    ClientEvents.Instance.ThreadStatusChanged((string)state, true);
                                    if (_isClosing)
                                        this.Close();
                                    else
                                        MessageBox.Show(loadcount + " laddningar skapades", "Autotillkoppling-laddning klart!");
                                } ));
        }

        
        /// <summary>
        /// Builds one default calendar row per day starting at start.Date.
        /// </summary>
        private tblKalender[] Dates( DateTime start, int lenght )
        {
            // Exactly lenght entries, indexed by day offset from start, which matches the index
            // BuildCalendarLoadPackage computes.
            tblKalender[] newCalendar = new tblKalender[lenght];

            // t advances one day per pass; for start on a Monday, index 0 is Monday (type 1) and
            // index 6 is Sunday (type 7).
            DateTime t = start;
            //day patterns will change in the long run, but it's okay for now.
            for( int i = 0; i < lenght; i++ )
            {
                // Only the date and day type are set; every other field keeps its default for rows
                // without stored data.
                newCalendar[i] = new tblKalender();
                // .Date strips any time part, so each entry falls at midnight even if start
                // carries a time.
                newCalendar[i].fltDatum = t.Date;
                // DayOfWeek numbers Sunday as 0, so it is mapped to 7. This gives Monday = 1
                // through Sunday = 7. For example, a Sunday gets 7 and a Wednesday gets 3.
                newCalendar[i].fltDagTyp = (byte)(t.DayOfWeek == DayOfWeek.Sunday ? 7 : (byte)t.DayOfWeek);
                t = t.AddDays( 1 );
            }

            return newCalendar;
        }

        /// <summary>
        /// Cancels the close while any button is disabled, which means its load is still running.
        /// The close is retried from each completion callback. If two loads are running, the first
        /// retry is cancelled again because the other button is still disabled. Only the form's
        /// direct Controls are checked, so every load button must stay directly on the form.
        /// </summary>
        private void LaddaForm_FormClosing( object sender, FormClosingEventArgs e )
        {
            // Every direct control is visited with no early exit; labels and picture boxes fail
            // the Button test and are ignored.
            foreach( Control c in Controls )
            {
                if (c is Button)
                {
                    if (!((c as Button).Enabled ))
                    {
                            // _isClosing is set before the close is cancelled, so any callback
                            // that runs later retries Close instead of showing its box.
                            _isClosing = true;
                            e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// components is disposed only on explicit disposal; base.Dispose then disposes the form
        /// and the controls in its Controls collection.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates, places and adds all controls, wires each button's Click and the form's
        /// FormClosing to the handlers above, and hides all spinners at start.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LaddaForm));
            this.buttonAutotill = new Button();
            this.buttonKalender = new Button();
            this.buttonSchema = new Button();
            this.buttonReader = new Button();
            this.buttonCard = new Button();
            this.loadCard_animation = new PictureBox();
            this.loadReader_animation = new PictureBox();
            this.loadSchema_animation = new PictureBox();
            this.loadCalendar_animation = new PictureBox();
            this.loadAutotill_animation = new PictureBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.loadPasserkod_animation = new PictureBox();
            this.buttonPasserkod = new Button();
            ((ISupportInitialize)(this.loadCard_animation)).BeginInit();
            ((ISupportInitialize)(this.loadReader_animation)).BeginInit();
            ((ISupportInitialize)(this.loadSchema_animation)).BeginInit();
            ((ISupportInitialize)(this.loadCalendar_animation)).BeginInit();
            ((ISupportInitialize)(this.loadAutotill_animation)).BeginInit();
            ((ISupportInitialize)(this.loadPasserkod_animation)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAutotill
            // 
            this.buttonAutotill.Location = new Point(21, 334);
            this.buttonAutotill.Name = "buttonAutotill";
            this.buttonAutotill.Size = new Size(120, 22);
            this.buttonAutotill.TabIndex = 5;
            this.buttonAutotill.Text = "Ladda autotillkoppling";
            this.buttonAutotill.UseVisualStyleBackColor = true;
            this.buttonAutotill.Click += new EventHandler(this.buttonAutotill_Click);
            // 
            // buttonKalender
            // 
            this.buttonKalender.Location = new Point(24, 264);
            this.buttonKalender.Name = "buttonKalender";
            this.buttonKalender.Size = new Size(120, 22);
            this.buttonKalender.TabIndex = 4;
            this.buttonKalender.Text = "Ladda kalender";
            this.buttonKalender.UseVisualStyleBackColor = true;
            this.buttonKalender.Click += new EventHandler(this.buttonKalender_Click);
            // 
            // buttonSchema
            // 
            this.buttonSchema.Location = new Point(24, 194);
            this.buttonSchema.Name = "buttonSchema";
            this.buttonSchema.Size = new Size(120, 22);
            this.buttonSchema.TabIndex = 3;
            this.buttonSchema.Text = "Ladda alla scheman";
            this.buttonSchema.UseVisualStyleBackColor = true;
            this.buttonSchema.Click += new EventHandler(this.buttonSchema_Click);
            // 
            // buttonReader
            // 
            this.buttonReader.Location = new Point(24, 124);
            this.buttonReader.Name = "buttonReader";
            this.buttonReader.Size = new Size(120, 22);
            this.buttonReader.TabIndex = 2;
            this.buttonReader.Text = "Ladda alla läsare";
            this.buttonReader.UseVisualStyleBackColor = true;
            this.buttonReader.Click += new EventHandler(this.buttonReader_Click);
            // 
            // buttonCard
            // 
            this.buttonCard.Location = new Point(24, 54);
            this.buttonCard.Name = "buttonCard";
            this.buttonCard.Size = new Size(120, 22);
            this.buttonCard.TabIndex = 1;
            this.buttonCard.Text = "Ladda alla kort";
            this.buttonCard.UseVisualStyleBackColor = true;
            this.buttonCard.Click += new EventHandler(this.buttonCard_Click);
            // 
            // loadCard_animation
            // 
            this.loadCard_animation.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.loadCard_animation.ErrorImage = null;
            this.loadCard_animation.Image = Properties.Resources.ajax_loader;
            this.loadCard_animation.InitialImage = null;
            this.loadCard_animation.Location = new Point(3, 58);
            this.loadCard_animation.Name = "loadCard_animation";
            this.loadCard_animation.Size = new Size(15, 18);
            this.loadCard_animation.TabIndex = 65;
            this.loadCard_animation.TabStop = false;
            this.loadCard_animation.Visible = false;
            // 
            // loadReader_animation
            // 
            this.loadReader_animation.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.loadReader_animation.ErrorImage = null;
            this.loadReader_animation.Image = Properties.Resources.ajax_loader;
            this.loadReader_animation.InitialImage = null;
            this.loadReader_animation.Location = new Point(3, 128);
            this.loadReader_animation.Name = "loadReader_animation";
            this.loadReader_animation.Size = new Size(15, 18);
            this.loadReader_animation.TabIndex = 66;
            this.loadReader_animation.TabStop = false;
            this.loadReader_animation.Visible = false;
            // 
            // loadSchema_animation
            // 
            this.loadSchema_animation.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.loadSchema_animation.ErrorImage = null;
            this.loadSchema_animation.Image = Properties.Resources.ajax_loader;
            this.loadSchema_animation.InitialImage = null;
            this.loadSchema_animation.Location = new Point(3, 198);
            this.loadSchema_animation.Name = "loadSchema_animation";
            this.loadSchema_animation.Size = new Size(15, 18);
            this.loadSchema_animation.TabIndex = 67;
            this.loadSchema_animation.TabStop = false;
            this.loadSchema_animation.Visible = false;
            // 
            // loadCalendar_animation
            // 
            this.loadCalendar_animation.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.loadCalendar_animation.ErrorImage = null;
            this.loadCalendar_animation.Image = Properties.Resources.ajax_loader;
            this.loadCalendar_animation.InitialImage = null;
            this.loadCalendar_animation.Location = new Point(3, 268);
            this.loadCalendar_animation.Name = "loadCalendar_animation";
            this.loadCalendar_animation.Size = new Size(15, 18);
            this.loadCalendar_animation.TabIndex = 68;
            this.loadCalendar_animation.TabStop = false;
            this.loadCalendar_animation.Visible = false;
            // 
            // loadAutotill_animation
            // 
            this.loadAutotill_animation.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.loadAutotill_animation.ErrorImage = null;
            this.loadAutotill_animation.Image = Properties.Resources.ajax_loader;
            this.loadAutotill_animation.InitialImage = null;
            this.loadAutotill_animation.Location = new Point(3, 338);
            this.loadAutotill_animation.Name = "loadAutotill_animation";
            this.loadAutotill_animation.Size = new Size(15, 18);
            this.loadAutotill_animation.TabIndex = 69;
            this.loadAutotill_animation.TabStop = false;
            this.loadAutotill_animation.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new Point(24, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(120, 32);
            this.label1.TabIndex = 70;
            this.label1.Text = "label1";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new Point(24, 89);
            this.label2.Name = "label2";
            this.label2.Size = new Size(120, 32);
            this.label2.TabIndex = 71;
            this.label2.Text = "label2";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Location = new Point(24, 159);
            this.label3.Name = "label3";
            this.label3.Size = new Size(120, 32);
            this.label3.TabIndex = 72;
            this.label3.Text = "label3";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Location = new Point(24, 229);
            this.label4.Name = "label4";
            this.label4.Size = new Size(120, 32);
            this.label4.TabIndex = 73;
            this.label4.Text = "label4";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Location = new Point(21, 299);
            this.label5.Name = "label5";
            this.label5.Size = new Size(120, 32);
            this.label5.TabIndex = 74;
            this.label5.Text = "label5";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Location = new Point(21, 368);
            this.label6.Name = "label6";
            this.label6.Size = new Size(120, 27);
            this.label6.TabIndex = 77;
            this.label6.Text = "label6";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // loadPasserkod_animation
            // 
            this.loadPasserkod_animation.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.loadPasserkod_animation.ErrorImage = null;
            this.loadPasserkod_animation.Image = Properties.Resources.ajax_loader;
            this.loadPasserkod_animation.InitialImage = null;
            this.loadPasserkod_animation.Location = new Point(3, 402);
            this.loadPasserkod_animation.Name = "loadPasserkod_animation";
            this.loadPasserkod_animation.Size = new Size(15, 18);
            this.loadPasserkod_animation.TabIndex = 76;
            this.loadPasserkod_animation.TabStop = false;
            this.loadPasserkod_animation.Visible = false;
            // 
            // buttonPasserkod
            // 
            this.buttonPasserkod.Location = new Point(21, 398);
            this.buttonPasserkod.Name = "buttonPasserkod";
            this.buttonPasserkod.Size = new Size(120, 22);
            this.buttonPasserkod.TabIndex = 75;
            this.buttonPasserkod.Text = "Ladda passerkoder";
            this.buttonPasserkod.UseVisualStyleBackColor = true;
            this.buttonPasserkod.Click += new EventHandler(this.buttonPasserkod_Click);
            // 
            // LaddaForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(162, 443);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.loadPasserkod_animation);
            this.Controls.Add(this.buttonPasserkod);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.loadAutotill_animation);
            this.Controls.Add(this.loadCalendar_animation);
            this.Controls.Add(this.loadSchema_animation);
            this.Controls.Add(this.loadReader_animation);
            this.Controls.Add(this.loadCard_animation);
            this.Controls.Add(this.buttonAutotill);
            this.Controls.Add(this.buttonKalender);
            this.Controls.Add(this.buttonSchema);
            this.Controls.Add(this.buttonReader);
            this.Controls.Add(this.buttonCard);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LaddaForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Uppdatera fastighet";
            this.FormClosing += new FormClosingEventHandler(this.LaddaForm_FormClosing);
            ((ISupportInitialize)(this.loadCard_animation)).EndInit();
            ((ISupportInitialize)(this.loadReader_animation)).EndInit();
            ((ISupportInitialize)(this.loadSchema_animation)).EndInit();
            ((ISupportInitialize)(this.loadCalendar_animation)).EndInit();
            ((ISupportInitialize)(this.loadAutotill_animation)).EndInit();
            ((ISupportInitialize)(this.loadPasserkod_animation)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
