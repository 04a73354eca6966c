/*
 * Defines four LINQ to SQL entity classes, each bound to a table by mapping attributes, whose
 * properties read and write the private fields named in each column's Storage setting. Each scalar
 * column setter runs the same sequence: return if the value is unchanged, run the partial Changing
 * hook, raise PropertyChanging, store the value, raise PropertyChanged, then run the Changed hook.
 * This sequence lets an attached DataContext record original values before edits. Each foreign key
 * is held twice, as a scalar key field and as an EntityRef, and the navigation setters keep the
 * key, the reference and the parent's child collection in step. tblMap and tblMapBeh are linked in
 * both directions: an EntitySet with attach and detach callbacks on one side, and an EntityRef on
 * the other.
 */
#pragma warning disable 1591

namespace ClassLibrary.db
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblAutoTillk")]
	public partial class tblAutoTillk : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every setter when it raises PropertyChanging. The empty property name only
		/// signals that some member of this entity is about to change, and one static instance
		/// avoids an allocation per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Identity key. The database assigns it on insert and AutoSync.OnInsert copies it back
		/// here, so it stays 0 on a new instance until changes are submitted.
		/// </summary>
		private int _id;

		private byte _fltNr;

		private byte _fltDagTyp;

		private string _fltTid;

		private int _fltFastighet;

		private System.Nullable<byte> _fltIntervall;

		private System.Nullable<System.DateTime> _fltOnTid;

		private System.Nullable<System.DateTime> _fltOffTid;

		/// <summary>
		/// Reference to the parent tblFastighet row. The default value holds no entity and reports
		/// HasLoadedOrAssignedValue as false, which both the fltFastighet setter and the
		/// tblFastighet setter test.
		/// </summary>
		private EntityRef<tblFastighet> _tblFastighet;

		public tblAutoTillk()
		{
			this._tblFastighet = default(EntityRef<tblFastighet>);
			// Runs whenever an instance is constructed, including when LINQ to SQL builds one from
			// a query result, so a hook here cannot rely on column values yet.
			OnCreated();
		}

		/// <summary>
		/// Because Storage names the field, LINQ to SQL fills _id directly when reading rows, and
		/// this setter, its hooks and its events do not run.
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
				// An equal value returns early, so reassigning the same id raises no events and
				// does not mark the entity as changed.
				if ((this._id != value))
				{
					this.OnIdChanging(value);
					// PropertyChanging must fire before the field changes. The change tracker uses
					// it to keep the original values for the UPDATE statement and its concurrency
					// check.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNr", DbType="TinyInt NOT NULL")]
		public byte fltNr
		{
			get
			{
				return this._fltNr;
			}
			set
			{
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltDagTyp", DbType="TinyInt NOT NULL")]
		public byte fltDagTyp
		{
			get
			{
				return this._fltDagTyp;
			}
			set
			{
				if ((this._fltDagTyp != value))
				{
					this.OnfltDagTypChanging(value);
					this.SendPropertyChanging();
					this._fltDagTyp = value;
					this.SendPropertyChanged("fltDagTyp");
					this.OnfltDagTypChanged();
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the WHERE clause that compares
		/// original values during an update; only the other columns are checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltTid", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string fltTid
		{
			get
			{
				return this._fltTid;
			}
			set
			{
				// String inequality compares text, not references, so assigning an equal string
				// from another source is ignored.
				if ((this._fltTid != value))
				{
					this.OnfltTidChanging(value);
					this.SendPropertyChanging();
					this._fltTid = value;
					this.SendPropertyChanged("fltTid");
					this.OnfltTidChanged();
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
					// Once the tblFastighet reference is loaded or assigned, the key cannot be set
					// directly. Change the parent through the tblFastighet property instead.
					// Example: after x.tblFastighet = f with f.id 7, setting x.fltFastighet = 8
					// throws, while setting 7 does nothing because the equality check comes first.
					if (this._tblFastighet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfltFastighetChanging(value);
					this.SendPropertyChanging();
					this._fltFastighet = value;
					this.SendPropertyChanged("fltFastighet");
					this.OnfltFastighetChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltIntervall", DbType="TinyInt")]
		public System.Nullable<byte> fltIntervall
		{
			get
			{
				return this._fltIntervall;
			}
			set
			{
				// With nullable values, null to null counts as unchanged, and null to 5 or 5 to
				// null counts as a change.
				if ((this._fltIntervall != value))
				{
					this.OnfltIntervallChanging(value);
					this.SendPropertyChanging();
					this._fltIntervall = value;
					this.SendPropertyChanged("fltIntervall");
					this.OnfltIntervallChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltOnTid", DbType="DateTime")]
		public System.Nullable<System.DateTime> fltOnTid
		{
			get
			{
				return this._fltOnTid;
			}
			set
			{
				if ((this._fltOnTid != value))
				{
					this.OnfltOnTidChanging(value);
					this.SendPropertyChanging();
					this._fltOnTid = value;
					this.SendPropertyChanged("fltOnTid");
					this.OnfltOnTidChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltOffTid", DbType="DateTime")]
		public System.Nullable<System.DateTime> fltOffTid
		{
			get
			{
				return this._fltOffTid;
			}
			set
			{
				if ((this._fltOffTid != value))
				{
					this.OnfltOffTidChanging(value);
					this.SendPropertyChanging();
					this._fltOffTid = value;
					this.SendPropertyChanged("fltOffTid");
					this.OnfltOffTidChanged();
				}
			}
		}

		/// <summary>
		/// DeleteOnNull means that setting tblFastighet to null makes SubmitChanges delete this
		/// row. DeleteRule is schema metadata, used when a database is created from this mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblAutoTillk", Storage="_tblFastighet", ThisKey="fltFastighet", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblFastighet tblFastighet
		{
			get
			{
				return this._tblFastighet.Entity;
			}
			set
			{
				tblFastighet previousValue = this._tblFastighet.Entity;
				// Proceeds for a different parent, or on the first assignment even of the same or
				// a null value, so the reference becomes marked as assigned from then on.
				if (((previousValue != value) 
							|| (this._tblFastighet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old parent's
						// collection, so any callback from that removal reads a null parent.
						this._tblFastighet.Entity = null;
						previousValue.tblAutoTillks.Remove(this);
					}
					this._tblFastighet.Entity = value;
					if ((value != null))
					{
						value.tblAutoTillks.Add(this);
						// Writes the key field directly, because the fltFastighet setter would
						// throw now that the reference has a value. A parent with id 12 gives
						// fltFastighet 12.
						this._fltFastighet = value.id;
					}
					else
					{
						// A null parent resets the key to 0; through DeleteOnNull the row is then
						// deleted on submit.
						this._fltFastighet = default(int);
					}
					this.SendPropertyChanged("tblFastighet");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Subscribers are only present once something, such as a DataContext, listens; with none,
		/// the call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Each call creates new arguments carrying the changed name, such as "fltNr" for a
				// column or "tblFastighet" for the association.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#region Extensibility Method Definitions

		/// <summary>
		/// LINQ to SQL calls OnLoaded after it fills an instance from a row, and calls OnValidate
		/// during SubmitChanges with the pending insert, update or delete. Like every partial
		/// method here, it does nothing unless another part of this partial class gives it a body.
		/// </summary>
		partial void OnLoaded();

		partial void OnValidate(System.Data.Linq.ChangeAction action);

		partial void OnCreated();

		/// <summary>
		/// Each Changing hook receives the incoming value while the field still holds the old one.
		/// If it throws, no event fires and nothing is stored. Each Changed hook runs after
		/// PropertyChanged.
		/// </summary>
		partial void OnIdChanging(int value);

		partial void OnIdChanged();

		partial void OnfltNrChanging(byte value);

		partial void OnfltNrChanged();

		partial void OnfltDagTypChanging(byte value);

		partial void OnfltDagTypChanged();

		partial void OnfltTidChanging(string value);

		partial void OnfltTidChanged();

		partial void OnfltFastighetChanging(int value);

		partial void OnfltFastighetChanged();

		partial void OnfltIntervallChanging(System.Nullable<byte> value);

		partial void OnfltIntervallChanged();

		partial void OnfltOnTidChanging(System.Nullable<System.DateTime> value);

		partial void OnfltOnTidChanged();

		partial void OnfltOffTidChanging(System.Nullable<System.DateTime> value);

		partial void OnfltOffTidChanged();
		#endregion
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblUtdataFel")]
	public partial class tblUtdataFel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Same role as in tblAutoTillk: a single empty-name argument object reused by every
		/// setter.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		/// <summary>
		/// Left unset, this holds DateTime.MinValue, which lies below the range of SQL Server's
		/// DateTime type, so it needs a real value before an insert.
		/// </summary>
		private System.DateTime _fltSkapad;

		private byte[] _fltData;

		private int _fltCE;

		private byte _fltChecksumma;

		private string _fltText;

		private short _fltAntalForsok;

		private bool _fltVantasSvar;

		private string _fltKolliID;

		/// <summary>
		/// Reference to the parent tblCE row; it guards fltCE and is maintained by the tblCE
		/// property.
		/// </summary>
		private EntityRef<tblCE> _tblCE;

		public tblUtdataFel()
		{
			this._tblCE = default(EntityRef<tblCE>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSkapad", DbType="DateTime NOT NULL")]
		public System.DateTime fltSkapad
		{
			get
			{
				return this._fltSkapad;
			}
			set
			{
				if ((this._fltSkapad != value))
				{
					this.OnfltSkapadChanging(value);
					this.SendPropertyChanging();
					this._fltSkapad = value;
					this.SendPropertyChanged("fltSkapad");
					this.OnfltSkapadChanged();
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps this VarBinary(MAX) payload out of the update concurrency
		/// comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltData", DbType="VarBinary(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public byte[] fltData
		{
			get
			{
				return this._fltData;
			}
			set
			{
				// Array inequality compares references. Assigning a new array with equal bytes
				// counts as a change, while editing the current array in place raises no events.
				if ((this._fltData != value))
				{
					this.OnfltDataChanging(value);
					this.SendPropertyChanging();
					this._fltData = value;
					this.SendPropertyChanged("fltData");
					this.OnfltDataChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltCE", DbType="Int NOT NULL")]
		public int fltCE
		{
			get
			{
				return this._fltCE;
			}
			set
			{
				if ((this._fltCE != value))
				{
					// The same guard as for fltFastighet: after tblCE is loaded or assigned,
					// changing the key directly throws, and the tblCE setter keeps it in step
					// instead.
					if (this._tblCE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfltCEChanging(value);
					this.SendPropertyChanging();
					this._fltCE = value;
					this.SendPropertyChanged("fltCE");
					this.OnfltCEChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltChecksumma", DbType="TinyInt NOT NULL")]
		public byte fltChecksumma
		{
			get
			{
				return this._fltChecksumma;
			}
			set
			{
				if ((this._fltChecksumma != value))
				{
					this.OnfltChecksummaChanging(value);
					this.SendPropertyChanging();
					this._fltChecksumma = value;
					this.SendPropertyChanged("fltChecksumma");
					this.OnfltChecksummaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltText", DbType="VarChar(MAX)")]
		public string fltText
		{
			get
			{
				return this._fltText;
			}
			set
			{
				if ((this._fltText != value))
				{
					this.OnfltTextChanging(value);
					this.SendPropertyChanging();
					this._fltText = value;
					this.SendPropertyChanged("fltText");
					this.OnfltTextChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltAntalForsok", DbType="SmallInt NOT NULL")]
		public short fltAntalForsok
		{
			get
			{
				return this._fltAntalForsok;
			}
			set
			{
				if ((this._fltAntalForsok != value))
				{
					this.OnfltAntalForsokChanging(value);
					this.SendPropertyChanging();
					this._fltAntalForsok = value;
					this.SendPropertyChanged("fltAntalForsok");
					this.OnfltAntalForsokChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltVantasSvar", DbType="Bit NOT NULL")]
		public bool fltVantasSvar
		{
			get
			{
				return this._fltVantasSvar;
			}
			set
			{
				if ((this._fltVantasSvar != value))
				{
					this.OnfltVantasSvarChanging(value);
					this.SendPropertyChanging();
					this._fltVantasSvar = value;
					this.SendPropertyChanged("fltVantasSvar");
					this.OnfltVantasSvarChanged();
				}
			}
		}

		/// <summary>
		/// Mapped as NOT NULL with a 50-character limit. The setter checks neither, so such values
		/// are rejected only when the database runs the statement.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltKolliID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string fltKolliID
		{
			get
			{
				return this._fltKolliID;
			}
			set
			{
				if ((this._fltKolliID != value))
				{
					this.OnfltKolliIDChanging(value);
					this.SendPropertyChanging();
					this._fltKolliID = value;
					this.SendPropertyChanged("fltKolliID");
					this.OnfltKolliIDChanged();
				}
			}
		}

		/// <summary>
		/// Unlike the tblAutoTillk association, there is no DeleteOnNull here. Setting tblCE to
		/// null keeps this row pending and sets fltCE to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblUtdataFel", Storage="_tblCE", ThisKey="fltCE", OtherKey="id", IsForeignKey=true)]
		public tblCE tblCE
		{
			get
			{
				return this._tblCE.Entity;
			}
			set
			{
				tblCE previousValue = this._tblCE.Entity;
				if (((previousValue != value) 
							|| (this._tblCE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblCE.Entity = null;
						previousValue.tblUtdataFels.Remove(this);
					}
					this._tblCE.Entity = value;
					if ((value != null))
					{
						// The row is registered in the new parent's tblUtdataFels before the key
						// is copied. A tblCE with id 4 leaves fltCE at 4.
						value.tblUtdataFels.Add(this);
						this._fltCE = value.id;
					}
					else
					{
						this._fltCE = default(int);
					}
					this.SendPropertyChanged("tblCE");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#region Extensibility Method Definitions

		partial void OnLoaded();

		partial void OnValidate(System.Data.Linq.ChangeAction action);

		partial void OnCreated();

		partial void OnIdChanging(int value);

		partial void OnIdChanged();

		partial void OnfltSkapadChanging(System.DateTime value);

		partial void OnfltSkapadChanged();

		partial void OnfltDataChanging(byte[] value);

		partial void OnfltDataChanged();

		partial void OnfltCEChanging(int value);

		partial void OnfltCEChanged();

		partial void OnfltChecksummaChanging(byte value);

		partial void OnfltChecksummaChanged();

		partial void OnfltTextChanging(string value);

		partial void OnfltTextChanged();

		partial void OnfltAntalForsokChanging(short value);

		partial void OnfltAntalForsokChanged();

		partial void OnfltVantasSvarChanging(bool value);

		partial void OnfltVantasSvarChanged();

		partial void OnfltKolliIDChanging(string value);

		partial void OnfltKolliIDChanged();
		#endregion
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblMap")]
	public partial class tblMap : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private int _fltUC;

		/// <summary>
		/// Binary overloads inequality to compare contents, so unlike the byte[] in tblUtdataFel,
		/// an equal mask from a new object is ignored.
		/// </summary>
		private System.Data.Linq.Binary _fltZonMask;

		private byte _fltCanId;

		/// <summary>
		/// The child rows whose fltMap equals this map's id. The attach and detach callbacks keep
		/// each child's back-reference pointing here.
		/// </summary>
		private EntitySet<tblMapBeh> _tblMapBehs;

		private EntityRef<tblUC> _tblUC;

		public tblMap()
		{
			// The EntitySet calls attach_tblMapBehs for each added item and detach_tblMapBehs for
			// each removed one. The tblUC reference starts empty.
			this._tblMapBehs = new EntitySet<tblMapBeh>(new Action<tblMapBeh>(this.attach_tblMapBehs), new Action<tblMapBeh>(this.detach_tblMapBehs));
			this._tblUC = default(EntityRef<tblUC>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltUC", DbType="Int NOT NULL")]
		public int fltUC
		{
			get
			{
				return this._fltUC;
			}
			set
			{
				if ((this._fltUC != value))
				{
					// The same foreign-key guard: once tblUC is loaded or assigned, fltUC can only
					// change through the tblUC property.
					if (this._tblUC.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfltUCChanging(value);
					this.SendPropertyChanging();
					this._fltUC = value;
					this.SendPropertyChanged("fltUC");
					this.OnfltUCChanged();
				}
			}
		}

		/// <summary>
		/// Mapped to at most 16 bytes and excluded from the update concurrency comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltZonMask", DbType="VarBinary(16) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary fltZonMask
		{
			get
			{
				return this._fltZonMask;
			}
			set
			{
				if ((this._fltZonMask != value))
				{
					this.OnfltZonMaskChanging(value);
					this.SendPropertyChanging();
					this._fltZonMask = value;
					this.SendPropertyChanged("fltZonMask");
					this.OnfltZonMaskChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltCanId", DbType="TinyInt NOT NULL")]
		public byte fltCanId
		{
			get
			{
				return this._fltCanId;
			}
			set
			{
				if ((this._fltCanId != value))
				{
					this.OnfltCanIdChanging(value);
					this.SendPropertyChanging();
					this._fltCanId = value;
					this.SendPropertyChanged("fltCanId");
					this.OnfltCanIdChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMap_tblMapBeh", Storage="_tblMapBehs", ThisKey="id", OtherKey="fltMap")]
        public EntitySet<tblMapBeh> tblMapBehs
		{
			get
			{
				return this._tblMapBehs;
			}
			set
			{
				// Assign keeps the same EntitySet instance and replaces its contents with the
				// given sequence, running the detach and attach callbacks, rather than storing the
				// caller's collection.
				this._tblMapBehs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblUC_tblMap", Storage="_tblUC", ThisKey="fltUC", OtherKey="id", IsForeignKey=true)]
		public tblUC tblUC
		{
			get
			{
				return this._tblUC.Entity;
			}
			set
			{
				tblUC previousValue = this._tblUC.Entity;
				// The same pattern as the other navigation setters: detach from the old tblUC's
				// tblMaps, attach to the new one, and copy its id into fltUC, or 0 for null.
				if (((previousValue != value) 
							|| (this._tblUC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblUC.Entity = null;
						previousValue.tblMaps.Remove(this);
					}
					this._tblUC.Entity = value;
					if ((value != null))
					{
						value.tblMaps.Add(this);
						this._fltUC = value.id;
					}
					else
					{
						this._fltUC = default(int);
					}
					this.SendPropertyChanged("tblUC");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Adding a tblMapBeh to this set assigns its tblMap, whose setter copies this map's id
		/// into the child's fltMap. Adding from either side therefore updates both the collection
		/// and the key.
		/// </summary>
		private void attach_tblMapBehs(tblMapBeh entity)
		{
			// Changing the collection raises PropertyChanging on the map itself, so the tracker
			// treats membership changes as an edit to this entity.
			this.SendPropertyChanging();
			entity.tblMap = this;
		}
		
		private void detach_tblMapBehs(tblMapBeh entity)
		{
			// Removal clears the child's back-reference, which sets its fltMap to 0.
			this.SendPropertyChanging();
			entity.tblMap = null;
		}

		#region Extensibility Method Definitions

		partial void OnLoaded();

		partial void OnValidate(System.Data.Linq.ChangeAction action);

		partial void OnCreated();

		partial void OnIdChanging(int value);

		partial void OnIdChanged();

		partial void OnfltUCChanging(int value);

		partial void OnfltUCChanged();

		partial void OnfltZonMaskChanging(System.Data.Linq.Binary value);

		partial void OnfltZonMaskChanged();

		partial void OnfltCanIdChanging(byte value);

		partial void OnfltCanIdChanged();
		#endregion
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class tblMapBeh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private int _fltKort;

		private int _fltMap;

		private byte _fltBeh;

		/// <summary>
		/// References to the two parents of this row. Each one guards its key field and is
		/// maintained by its navigation setter.
		/// </summary>
		private EntityRef<tblMap> _tblMap;

		private EntityRef<tblKort> _tblKort;

		public tblMapBeh()
		{
			this._tblMap = default(EntityRef<tblMap>);
			this._tblKort = default(EntityRef<tblKort>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltKort", DbType="int NOT NULL")]
		public int fltKort
		{
			get
			{
				return this._fltKort;
			}
			set
			{
				if ((this._fltKort != value))
				{
					// Once tblKort is loaded or assigned, fltKort can only change through the
					// tblKort property; otherwise this throws.
					if (this._tblKort.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfltKortChanging(value);
					this.SendPropertyChanging();
					this._fltKort = value;
					this.SendPropertyChanged("fltKort");
					this.OnfltKortChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltMap", DbType="int NOT NULL")]
		public int fltMap
		{
			get
			{
				return this._fltMap;
			}
			set
			{
				if ((this._fltMap != value))
				{
					// Once tblMap is loaded or assigned, fltMap can only change through the tblMap
					// property; otherwise this throws.
					if (this._tblMap.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfltMapChanging(value);
					this.SendPropertyChanging();
					this._fltMap = value;
					this.SendPropertyChanged("fltMap");
					this.OnfltMapChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltBeh", DbType="TinyInt NOT NULL")]
		public byte fltBeh
		{
			get
			{
				return this._fltBeh;
			}
			set
			{
				if ((this._fltBeh != value))
				{
					this.OnfltBehChanging(value);
					this.SendPropertyChanging();
					this._fltBeh = value;
					this.SendPropertyChanged("fltBeh");
					this.OnfltBehChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMap_tblMapBeh", Storage="_tblMap", ThisKey="fltMap", OtherKey="id", IsForeignKey=true)]
		public tblMap tblMap
		{
			get
			{
				return this._tblMap.Entity;
			}
			set
			{
				tblMap previousValue = this._tblMap.Entity;
				if (((previousValue != value) 
							|| (this._tblMap.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference first ends the round trip: Remove calls
						// detach_tblMapBehs, which sets tblMap to null again. That nested call
						// finds previous and new both null with the reference already assigned, so
						// it returns at once.
						this._tblMap.Entity = null;
						previousValue.tblMapBehs.Remove(this);
					}
					this._tblMap.Entity = value;
					if ((value != null))
					{
						value.tblMapBehs.Add(this);
						// A map with id 9 leaves fltMap at 9. If the map is not yet inserted its
						// id is still 0, and its own id is filled in by AutoSync.OnInsert on
						// submit.
						this._fltMap = value.id;
					}
					else
					{
						this._fltMap = default(int);
					}
					this.SendPropertyChanged("tblMap");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblKort_tblMapBeh", Storage="_tblKort", ThisKey="fltKort", OtherKey="id", IsForeignKey=true)]
		public tblKort tblKort
		{
			get
			{
				return this._tblKort.Entity;
			}
			set
			{
				// Follows the same steps as the tblMap setter, against tblKort's tblMapBehs
				// collection and the fltKort key.
				tblKort previousValue = this._tblKort.Entity;
				if (((previousValue != value) 
							|| (this._tblKort.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblKort.Entity = null;
						previousValue.tblMapBehs.Remove(this);
					}
					this._tblKort.Entity = value;
					if ((value != null))
					{
						value.tblMapBehs.Add(this);
						this._fltKort = value.id;
					}
					else
					{
						// A null tblKort sets fltKort to 0. With no DeleteOnNull on this
						// association, the row itself stays pending rather than being deleted.
						this._fltKort = default(int);
					}
					this.SendPropertyChanged("tblKort");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#region Extensibility Method Definitions

		/// <summary>
		/// The same hooks as in the other entities: OnLoaded runs after materialization and
		/// OnValidate during SubmitChanges, and each is empty unless implemented in another part of
		/// this partial class.
		/// </summary>
		partial void OnLoaded();

		partial void OnValidate(System.Data.Linq.ChangeAction action);

		partial void OnCreated();

		partial void OnIdChanging(int value);

		partial void OnIdChanged();

		partial void OnfltKortChanging(int value);

		partial void OnfltKortChanged();

		partial void OnfltMapChanging(int value);

		partial void OnfltMapChanged();

		partial void OnfltBehChanging(byte value);

		partial void OnfltBehChanged();
		#endregion
	}
}
#pragma warning restore 1591
