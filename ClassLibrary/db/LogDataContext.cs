/*
 * Maps a logging database for LINQ to SQL. LogDataContext opens the connection and exposes two
 * tables, and tblHandelseTyp and tblHandelseLog are the row classes whose attributes give the
 * table names, column types, keys and database-generated identities. Queries and inserts go
 * through the context's Table properties. The context reads the attributes through a shared
 * AttributeMappingSource and listens to each entity's PropertyChanging and PropertyChanged events
 * to track edits until SubmitChanges. Every setter ignores a write of an equal value; otherwise it
 * raises PropertyChanging before storing and PropertyChanged after, and the change tracker needs
 * that order to capture the old value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace ClassLibrary.db
{
    /// <summary>
    /// Names the database for the mapping, while each entity's Table attribute qualifies its table
    /// with the dbo schema.
    /// </summary>
    [Database(Name = "TORRORO_log_brameren")]
    public class LogDataContext : DataContext
    {
        /// <summary>
        /// Created once and shared by every instance built without an explicit mapping source, so
        /// all such contexts use one mapping model read from the attributes below.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// The connection string comes from the application settings entry
        /// TORRORO_log_bramerenConnectionString.
        /// </summary>
        public LogDataContext()
            : base(ClassLibrary.Properties.Settings.Default.TORRORO_log_bramerenConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// Accepts whatever connection string LINQ to SQL takes and still uses the shared attribute
        /// mapping.
        /// </summary>
        public LogDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Works over an existing connection object instead of building one from a string, with the
        /// same shared mapping.
        /// </summary>
        public LogDataContext(IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// The mappingSource parameter hides the static field here, so the caller's mapping, not
        /// the attribute mapping, goes to the base constructor.
        /// </summary>
        public LogDataContext(string connection, MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// As above, the caller's mapping replaces the shared attribute mapping, this time over an
        /// existing connection.
        /// </summary>
        public LogDataContext(IDbConnection connection, MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        public Table<tblHandelseTyp> tblHandelseTyps
        {
            // Queries built on this table run against dbo.tblHandelseTyp only when enumerated, and
            // rows inserted through it reach the database only on SubmitChanges.
            get { return GetTable<tblHandelseTyp>(); }
        }

        public Table<tblHandelseLog> tblHandelseLogs
        {
            // Same deferred behaviour as tblHandelseTyps, against dbo.tblHandelseLog.
            get { return GetTable<tblHandelseLog>(); }
        }
    }

    /// <summary>
    /// Both this class and tblHandelseLog map an Int fltHandelseNr column, but no Association
    /// attribute links them, so any join between the two must be written in the query.
    /// </summary>
    [Table(Name = "dbo.tblHandelseTyp")]
    public class tblHandelseTyp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args object with an empty property name is sent for every PropertyChanging,
        /// so nothing is allocated per edit, and listeners cannot tell from it which property is
        /// changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _id;
        private int _fltHandelseNr;
        private string _fltBeskrivning;
        private byte _fltNiva;

        public tblHandelseTyp()
        {
        }

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means the database assigns the identity and the
        /// value is read back into _id when SubmitChanges inserts the row; until then a new
        /// instance holds 0.
        /// </summary>
        [Column(Storage = "_id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int id
        {
            get { return _id; }
            set
            {
                // Writing the value already held returns here, so no events fire and the tracker
                // records no change.
                if (_id == value)
                    return;
                // PropertyChanging must come before the field write so the change tracker can
                // still copy the old value.
                SendPropertyChanging();
                _id = value;
                SendPropertyChanged("id");
            }
        }

        [Column(Storage = "_fltHandelseNr", DbType = "Int NOT NULL")]
        public int fltHandelseNr
        {
            get { return _fltHandelseNr; }
            set
            {
                if (_fltHandelseNr == value)
                    return;
                SendPropertyChanging();
                _fltHandelseNr = value;
                SendPropertyChanged("fltHandelseNr");
            }
        }

        /// <summary>
        /// The setter does not reject null; the NOT NULL rule is declared only in the mapping and
        /// the column.
        /// </summary>
        [Column(Storage = "_fltBeskrivning", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string fltBeskrivning
        {
            get { return _fltBeskrivning; }
            set
            {
                // Strings compare by value with ==, so assigning an equal but separate string
                // instance raises no events.
                if (_fltBeskrivning == value)
                    return;
                SendPropertyChanging();
                _fltBeskrivning = value;
                SendPropertyChanged("fltBeskrivning");
            }
        }

        /// <summary>
        /// A byte matches TinyInt, so only 0 to 255 can be held.
        /// </summary>
        [Column(Storage = "_fltNiva", DbType = "TinyInt NOT NULL")]
        public byte fltNiva
        {
            get { return _fltNiva; }
            set
            {
                if (_fltNiva == value)
                    return;
                SendPropertyChanging();
                _fltNiva = value;
                SendPropertyChanged("fltNiva");
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local before the null check so an unsubscribe between the
        /// check and the call cannot leave a null delegate to invoke.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            var handler = PropertyChanging;
            if (handler != null)
                handler(this, emptyChangingEventArgs);
        }

        /// <summary>
        /// A new args object is built on each call, because each one carries the changed property's
        /// name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Holds one log record per row; unlike tblHandelseTyp, its key is a BigInt identity.
    /// </summary>
    [Table(Name = "dbo.tblHandelseLog")]
    public class tblHandelseLog : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// A long to match the BigInt IDENTITY key, filled in after insert through AutoSync.
        /// </summary>
        private long _id;
        private DateTime _fltTid;
        private int _fltHandelseNr;
        private string _fltKortNr;
        private string _fltNamn;
        private string _fltText;
        private int _fltZon;
        private int _fltLasare;
        private int _fltFastighet;
        private string _fltFastighetNamn;
        private byte _fltCE;
        private string _fltLopNr;
        /// <summary>
        /// The only nullable field, matching the only column in this class declared without NOT
        /// NULL.
        /// </summary>
        private byte? _fltUC;

        public tblHandelseLog()
        {
        }

        [Column(Storage = "_id", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long id
        {
            get { return _id; }
            set
            {
                if (_id == value)
                    return;
                SendPropertyChanging();
                _id = value;
                SendPropertyChanged("id");
            }
        }

        /// <summary>
        /// SQL DateTime has a narrower range than .NET DateTime, so a row whose fltTid is left at
        /// default(DateTime) is rejected on insert.
        /// </summary>
        [Column(Storage = "_fltTid", DbType = "DateTime NOT NULL")]
        public DateTime fltTid
        {
            get { return _fltTid; }
            set
            {
                if (_fltTid == value)
                    return;
                SendPropertyChanging();
                _fltTid = value;
                SendPropertyChanged("fltTid");
            }
        }

        [Column(Storage = "_fltHandelseNr", DbType = "Int NOT NULL")]
        public int fltHandelseNr
        {
            get { return _fltHandelseNr; }
            set
            {
                if (_fltHandelseNr == value)
                    return;
                SendPropertyChanging();
                _fltHandelseNr = value;
                SendPropertyChanged("fltHandelseNr");
            }
        }

        [Column(Storage = "_fltKortNr", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string fltKortNr
        {
            get { return _fltKortNr; }
            set
            {
                if (_fltKortNr == value)
                    return;
                SendPropertyChanging();
                _fltKortNr = value;
                SendPropertyChanged("fltKortNr");
            }
        }

        [Column(Storage = "_fltNamn", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string fltNamn
        {
            get { return _fltNamn; }
            set
            {
                if (_fltNamn == value)
                    return;
                SendPropertyChanging();
                _fltNamn = value;
                SendPropertyChanged("fltNamn");
            }
        }

        [Column(Storage = "_fltText", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string fltText
        {
            get { return _fltText; }
            set
            {
                if (_fltText == value)
                    return;
                SendPropertyChanging();
                _fltText = value;
                SendPropertyChanged("fltText");
            }
        }

        [Column(Storage = "_fltZon", DbType = "Int NOT NULL")]
        public int fltZon
        {
            get { return _fltZon; }
            set
            {
                if (_fltZon == value)
                    return;
                SendPropertyChanging();
                _fltZon = value;
                SendPropertyChanged("fltZon");
            }
        }

        [Column(Storage = "_fltLasare", DbType = "Int NOT NULL")]
        public int fltLasare
        {
            get { return _fltLasare; }
            set
            {
                if (_fltLasare == value)
                    return;
                SendPropertyChanging();
                _fltLasare = value;
                SendPropertyChanged("fltLasare");
            }
        }

        [Column(Storage = "_fltFastighet", DbType = "Int NOT NULL")]
        public int fltFastighet
        {
            get { return _fltFastighet; }
            set
            {
                if (_fltFastighet == value)
                    return;
                SendPropertyChanging();
                _fltFastighet = value;
                SendPropertyChanged("fltFastighet");
            }
        }

        /// <summary>
        /// UpdateCheck.Never keeps this Text column out of the WHERE clause of
        /// optimistic-concurrency updates, since SQL Server cannot compare Text values for
        /// equality.
        /// </summary>
        [Column(Storage = "_fltFastighetNamn", DbType = "Text NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string fltFastighetNamn
        {
            get { return _fltFastighetNamn; }
            set
            {
                if (_fltFastighetNamn == value)
                    return;
                SendPropertyChanging();
                _fltFastighetNamn = value;
                SendPropertyChanged("fltFastighetNamn");
            }
        }

        [Column(Storage = "_fltCE", DbType = "TinyInt NOT NULL")]
        public byte fltCE
        {
            get { return _fltCE; }
            set
            {
                if (_fltCE == value)
                    return;
                SendPropertyChanging();
                _fltCE = value;
                SendPropertyChanged("fltCE");
            }
        }

        /// <summary>
        /// NVarChar(MAX) puts no length limit on this value, unlike the 50 and 255 limits on the
        /// other string columns.
        /// </summary>
        [Column(Storage = "_fltLopNr", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string fltLopNr
        {
            get { return _fltLopNr; }
            set
            {
                if (_fltLopNr == value)
                    return;
                SendPropertyChanging();
                _fltLopNr = value;
                SendPropertyChanged("fltLopNr");
            }
        }

        [Column(Storage = "_fltUC", DbType = "TinyInt")]
        public byte? fltUC
        {
            get { return _fltUC; }
            set
            {
                // Nullable comparison: changing null to 0 counts as a change and fires both
                // events, while null to null returns early.
                if (_fltUC == value)
                    return;
                SendPropertyChanging();
                _fltUC = value;
                SendPropertyChanged("fltUC");
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            var handler = PropertyChanging;
            if (handler != null)
                handler(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
