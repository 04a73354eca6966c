/*
 * Maps rows of the dbo.tblPasserkod table to objects for LINQ to SQL and reports every property
 * change to listeners. Each column setter follows one sequence: return if the value is equal, call
 * a partial Changing hook, raise PropertyChanging, store the field, raise PropertyChanged, then
 * call a partial Changed hook. Two EntitySet collections hold the related rows whose key column
 * matches this row's id. Their attach and detach callbacks keep each child's back-reference to
 * this object in step as items enter or leave a set.
 */
namespace ClassLibrary.db
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblPasserkod")]
	public partial class tblPasserkod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event,
		/// so no allocation is made per set. LINQ to SQL change tracking uses this event to
		/// snapshot original values before the first edit, not to learn which property changed.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _fltNr;
		
		private string _fltNamn;
		
		private string _fltKod;
		
		private bool _fltAktiv;
		
		private short _fltPosition;
		
		private int _fltSchema;
		
		private int _fltFastighet;
		
		/// <summary>
		/// Child rows whose fltPasserkod column equals this row's id, as declared on the
		/// tblPasserkodBehs association.
		/// </summary>
		private EntitySet<tblPasserkodBeh> _tblPasserkodBehs;
		
		/// <summary>
		/// Child rows whose fltPasserKod column equals this row's id.
		/// </summary>
		private EntitySet<tblPasserkodTillhorMall> _tblPasserkodTillhorMalls;

		#region Extensibility Method Declarations
		/// <summary>
		/// Hooks that another part of this partial class may implement. A Changing hook gets the
		/// incoming value before it is stored, and a Changed hook runs after the store and both
		/// notifications.
		/// </summary>
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void OnfltNrChanging(string value);
		partial void OnfltNrChanged();
		partial void OnfltNamnChanging(string value);
		partial void OnfltNamnChanged();
		partial void OnfltKodChanging(string value);
		partial void OnfltKodChanged();
		partial void OnfltAktivChanging(bool value);
		partial void OnfltAktivChanged();
		partial void OnfltPositionChanging(short value);
		partial void OnfltPositionChanged();
		partial void OnfltSchemaChanging(int value);
		partial void OnfltSchemaChanged();
		partial void OnfltFastighetChanging(int value);
		partial void OnfltFastighetChanged();
		#endregion

		public tblPasserkod()
		{
			// Both sets are given this object's attach and detach methods as callbacks, and are
			// built before OnCreated so that the hook already sees usable collections.
			this._tblPasserkodBehs = new EntitySet<tblPasserkodBeh>(new Action<tblPasserkodBeh>(this.attach_tblPasserkodBehs), new Action<tblPasserkodBeh>(this.detach_tblPasserkodBehs));
			this._tblPasserkodTillhorMalls = new EntitySet<tblPasserkodTillhorMall>(new Action<tblPasserkodTillhorMall>(this.attach_tblPasserkodTillhorMalls), new Action<tblPasserkodTillhorMall>(this.detach_tblPasserkodTillhorMalls));
			OnCreated();
		}

		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert reads it back into _id
		/// after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				// An equal value returns with no hook calls or events, so reassigning the current
				// id does not mark the entity as changed.
				if ((this._id != value))
				{
					this.OnidChanging(value);
					// Raised before the field is written so a listener such as the change tracker
					// can capture the old value. Storing first would lose it.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		/// <summary>
		/// A non-null string of at most 6 characters in the database; CanBeNull=false declares that
		/// the column accepts no null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNr", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string fltNr
		{
			get
			{
				return this._fltNr;
			}
			set
			{
				// The string != operator compares contents, so assigning a different string
				// instance that holds the same text as the current value raises nothing.
				if ((this._fltNr != value))
				{
					this.OnfltNrChanging(value);
					this.SendPropertyChanging();
					this._fltNr = value;
					this.SendPropertyChanged("fltNr");
					this.OnfltNrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNamn", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string fltNamn
		{
			get
			{
				return this._fltNamn;
			}
			set
			{
				if ((this._fltNamn != value))
				{
					this.OnfltNamnChanging(value);
					this.SendPropertyChanging();
					this._fltNamn = value;
					this.SendPropertyChanged("fltNamn");
					this.OnfltNamnChanged();
				}
			}
		}
		
		/// <summary>
		/// Text columns cannot appear in the equality tests that optimistic concurrency adds to an
		/// UPDATE's WHERE clause, so UpdateCheck.Never leaves fltKod out of that check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltKod", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string fltKod
		{
			get
			{
				return this._fltKod;
			}
			set
			{
				if ((this._fltKod != value))
				{
					this.OnfltKodChanging(value);
					this.SendPropertyChanging();
					this._fltKod = value;
					this.SendPropertyChanged("fltKod");
					this.OnfltKodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltAktiv", DbType="Bit NOT NULL")]
		public bool fltAktiv
		{
			get
			{
				return this._fltAktiv;
			}
			set
			{
				if ((this._fltAktiv != value))
				{
					this.OnfltAktivChanging(value);
					this.SendPropertyChanging();
					this._fltAktiv = value;
					this.SendPropertyChanged("fltAktiv");
					this.OnfltAktivChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, which holds values from -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltPosition", DbType="SmallInt NOT NULL")]
		public short fltPosition
		{
			get
			{
				return this._fltPosition;
			}
			set
			{
				if ((this._fltPosition != value))
				{
					this.OnfltPositionChanging(value);
					this.SendPropertyChanging();
					this._fltPosition = value;
					this.SendPropertyChanged("fltPosition");
					this.OnfltPositionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSchema", DbType="Int NOT NULL")]
		public int fltSchema
		{
			get
			{
				return this._fltSchema;
			}
			set
			{
				if ((this._fltSchema != value))
				{
					this.OnfltSchemaChanging(value);
					this.SendPropertyChanging();
					this._fltSchema = value;
					this.SendPropertyChanged("fltSchema");
					this.OnfltSchemaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltFastighet", DbType="Int NOT NULL")]
		public int fltFastighet
		{
			get
			{
				return this._fltFastighet;
			}
			set
			{
				if ((this._fltFastighet != value))
				{
					this.OnfltFastighetChanging(value);
					this.SendPropertyChanging();
					this._fltFastighet = value;
					this.SendPropertyChanged("fltFastighet");
					this.OnfltFastighetChanged();
				}
			}
		}
		
		/// <summary>
		/// Joins this row's id to the fltPasserkod column of tblPasserkodBeh rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblPasserkod_tblPasserkodBeh", Storage="_tblPasserkodBehs", ThisKey="id", OtherKey="fltPasserkod")]
		public EntitySet<tblPasserkodBeh> tblPasserkodBehs
		{
			get
			{
				return this._tblPasserkodBehs;
			}
			set
			{
				// Assign replaces the set's contents, not the field itself, so the callbacks bound
				// in the constructor stay attached.
				this._tblPasserkodBehs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblPasserkod_tblPasserkodTillhorMall", Storage="_tblPasserkodTillhorMalls", ThisKey="id", OtherKey="fltPasserKod")]
		public EntitySet<tblPasserkodTillhorMall> tblPasserkodTillhorMalls
		{
			get
			{
				return this._tblPasserkodTillhorMalls;
			}
			set
			{
				this._tblPasserkodTillhorMalls.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when there are no subscribers, and it passes the same static args object on
		/// every call.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds a new args object that names the changed property, unlike the changing
		/// event.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// The EntitySet calls this when an item is added. It raises this object's changing event
		/// first, then points the child's tblPasserkod at this object so that both sides of the
		/// link agree.
		/// </summary>
		private void attach_tblPasserkodBehs(tblPasserkodBeh entity)
		{
			this.SendPropertyChanging();
			entity.tblPasserkod = this;
		}
		
		private void detach_tblPasserkodBehs(tblPasserkodBeh entity)
		{
			this.SendPropertyChanging();
			// Clears the child's back-reference when the child leaves the set.
			entity.tblPasserkod = null;
		}

		private void attach_tblPasserkodTillhorMalls(tblPasserkodTillhorMall entity)
		{
			this.SendPropertyChanging();
			// Same as for the other set: notify first, then point the child at this object.
			entity.tblPasserkod = this;
		}
		
		private void detach_tblPasserkodTillhorMalls(tblPasserkodTillhorMall entity)
		{
			this.SendPropertyChanging();
			// Clears the back-reference of a child removed from this set.
			entity.tblPasserkod = null;
		}
	}
}
#pragma warning restore 1591
