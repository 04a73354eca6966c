/*
 * Maps one row of dbo.tblKort for LINQ to SQL. Scalar properties hold the columns. Eight EntitySet
 * properties hold child rows whose fltKort matches this id, and two EntityRef properties point to
 * the tblPerson and tblForetag rows named by fltPerson and fltForetag. Each setter ignores an
 * equal value; otherwise it raises PropertyChanging before storing and PropertyChanged after, so a
 * tracking DataContext can capture the old state first. The reference setters and the
 * attach/detach callbacks keep both ends of each association in step with the key columns. The key
 * setters refuse direct edits once their reference is loaded or assigned.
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

	/// <summary>
	/// The two change-notification interfaces let a DataContext learn of edits from events raised
	/// by the setters rather than by inspecting the object.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblKort")]
	public class tblKort : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single instance with an empty property name is shared by every PropertyChanging call,
		/// so listeners learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _fltNr;
		
		private string _fltKod;
		
		private System.Nullable<System.DateTime> _fltGiltigtFrom;
		
		private System.Nullable<System.DateTime> _fltGiltigtTom;
		
		private string _fltFritext;
		
		private short _fltSchema;
		
		private bool _fltMaster;
		
		private string _fltUtlamnadAv;
		
		private string _fltSenastAndradAv;
		
		private bool _fltSenecta;
		
		private int _fltPerson;
		
		private int _fltForetag;
		
		private System.Nullable<short> _fltLcdBeh;
		
		private System.Nullable<bool> _fltSentDateLock;
		
		private System.Nullable<bool> _fltSentDateUnlock;
		
		/// <summary>
		/// These are child collections, one per table whose fltKort column refers to this row's id;
		/// the constructor binds each one to this object's attach and detach callbacks.
		/// </summary>
		private EntitySet<tblKortBeh> _tblKortBehs;
		
		private EntitySet<tblKortLas> _tblKortLas;
		
		private EntitySet<tblKortPositon> _tblKortPositons;
		
		private EntitySet<tblKortTillhorMall> _tblKortTillhorMalls;
		
		private EntitySet<tblKortSparrat> _tblKortSparrats;
		
		private EntitySet<tblMapBeh> _tblMapBehs;
		
		private EntitySet<tblKortPosLasare> _tblKortPosLasares;
		
		private EntitySet<tblKortTillhorGlobalMall> _tblKortTillhorGlobalMalls;
		
		/// <summary>
		/// These are parent references; fltPerson and fltForetag hold their keys, and the setters
		/// below keep each key equal to the id of its referenced entity.
		/// </summary>
		private EntityRef<tblPerson> _tblPerson;
		
		private EntityRef<tblForetag> _tblForetag;
		
		public tblKort()
		{
			// Each set gets a callback pair: adding an item runs its attach_ method, which points
			// the item back at this object, and removing one runs detach_, which clears that link,
			// so the collection and the child's reference do not drift apart.
			this._tblKortBehs = new EntitySet<tblKortBeh>(new Action<tblKortBeh>(this.attach_tblKortBehs), new Action<tblKortBeh>(this.detach_tblKortBehs));
			this._tblKortLas = new EntitySet<tblKortLas>(new Action<tblKortLas>(this.attach_tblKortLas), new Action<tblKortLas>(this.detach_tblKortLas));
			this._tblKortPositons = new EntitySet<tblKortPositon>(new Action<tblKortPositon>(this.attach_tblKortPositons), new Action<tblKortPositon>(this.detach_tblKortPositons));
			this._tblKortTillhorMalls = new EntitySet<tblKortTillhorMall>(new Action<tblKortTillhorMall>(this.attach_tblKortTillhorMalls), new Action<tblKortTillhorMall>(this.detach_tblKortTillhorMalls));
			this._tblKortSparrats = new EntitySet<tblKortSparrat>(new Action<tblKortSparrat>(this.attach_tblKortSparrats), new Action<tblKortSparrat>(this.detach_tblKortSparrats));
			this._tblMapBehs = new EntitySet<tblMapBeh>(new Action<tblMapBeh>(this.attach_tblMapBehs), new Action<tblMapBeh>(this.detach_tblMapBehs));
			this._tblKortPosLasares = new EntitySet<tblKortPosLasare>(new Action<tblKortPosLasare>(this.attach_tblKortPosLasares), new Action<tblKortPosLasare>(this.detach_tblKortPosLasares));
			this._tblKortTillhorGlobalMalls = new EntitySet<tblKortTillhorGlobalMall>(new Action<tblKortTillhorGlobalMall>(this.attach_tblKortTillhorGlobalMalls), new Action<tblKortTillhorGlobalMall>(this.detach_tblKortTillhorGlobalMalls));
			// A default EntityRef has no loaded or assigned value, so the key setters accept
			// direct values until a reference is set or loaded.
			this._tblPerson = default(EntityRef<tblPerson>);
			this._tblForetag = default(EntityRef<tblForetag>);
		}
		
		/// <summary>
		/// The database identity supplies this key, and AutoSync.OnInsert reads the new value back
		/// after insert; on a new object that was never given an id it stays 0 until then.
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
				// Because of the equality check, assigning the current value raises no events and
				// records no change; every setter below follows the same pattern.
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// The VarChar(6) NOT NULL column limits this to six characters. The setter checks neither
		/// length nor null, so the database refuses a bad value only when changes are submitted.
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
				if ((this._fltNr != value))
				{
					this.SendPropertyChanging();
					this._fltNr = value;
					this.SendPropertyChanged("fltNr");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic-concurrency WHERE clause
		/// on update, because SQL Server cannot compare Text values with =. A concurrent change to
		/// fltKod is therefore not detected.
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
					this.SendPropertyChanging();
					this._fltKod = value;
					this.SendPropertyChanged("fltKod");
				}
			}
		}
		
		/// <summary>
		/// Null stores SQL NULL. SmallDateTime keeps whole minutes, so the database rounds any
		/// seconds in the value; the same holds for fltGiltigtTom.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltGiltigtFrom", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> fltGiltigtFrom
		{
			get
			{
				return this._fltGiltigtFrom;
			}
			set
			{
				if ((this._fltGiltigtFrom != value))
				{
					this.SendPropertyChanging();
					this._fltGiltigtFrom = value;
					this.SendPropertyChanged("fltGiltigtFrom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltGiltigtTom", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> fltGiltigtTom
		{
			get
			{
				return this._fltGiltigtTom;
			}
			set
			{
				if ((this._fltGiltigtTom != value))
				{
					this.SendPropertyChanging();
					this._fltGiltigtTom = value;
					this.SendPropertyChanged("fltGiltigtTom");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, so a null left here on a new object is refused when the row is
		/// inserted; the same applies to fltUtlamnadAv and fltSenastAndradAv.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltFritext", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string fltFritext
		{
			get
			{
				return this._fltFritext;
			}
			set
			{
				if ((this._fltFritext != value))
				{
					this.SendPropertyChanging();
					this._fltFritext = value;
					this.SendPropertyChanged("fltFritext");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSchema", DbType="SmallInt NOT NULL")]
		public short fltSchema
		{
			get
			{
				return this._fltSchema;
			}
			set
			{
				if ((this._fltSchema != value))
				{
					this.SendPropertyChanging();
					this._fltSchema = value;
					this.SendPropertyChanged("fltSchema");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltMaster", DbType="Bit NOT NULL")]
		public bool fltMaster
		{
			get
			{
				return this._fltMaster;
			}
			set
			{
				if ((this._fltMaster != value))
				{
					this.SendPropertyChanging();
					this._fltMaster = value;
					this.SendPropertyChanged("fltMaster");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltUtlamnadAv", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string fltUtlamnadAv
		{
			get
			{
				return this._fltUtlamnadAv;
			}
			set
			{
				if ((this._fltUtlamnadAv != value))
				{
					this.SendPropertyChanging();
					this._fltUtlamnadAv = value;
					this.SendPropertyChanged("fltUtlamnadAv");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSenastAndradAv", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string fltSenastAndradAv
		{
			get
			{
				return this._fltSenastAndradAv;
			}
			set
			{
				if ((this._fltSenastAndradAv != value))
				{
					this.SendPropertyChanging();
					this._fltSenastAndradAv = value;
					this.SendPropertyChanged("fltSenastAndradAv");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSenecta", DbType="Bit NOT NULL")]
		public bool fltSenecta
		{
			get
			{
				return this._fltSenecta;
			}
			set
			{
				if ((this._fltSenecta != value))
				{
					this.SendPropertyChanging();
					this._fltSenecta = value;
					this.SendPropertyChanged("fltSenecta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltPerson", DbType="Int NOT NULL")]
		public int fltPerson
		{
			get
			{
				return this._fltPerson;
			}
			set
			{
				if ((this._fltPerson != value))
				{
					// Once tblPerson has been loaded or assigned, the key may change only through
					// that reference. For example, with a loaded person of id 7, setting fltPerson
					// to 9 throws, while setting it to 7 returns early at the equality check.
					if (this._tblPerson.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltPerson = value;
					this.SendPropertyChanged("fltPerson");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltForetag", DbType="Int NOT NULL")]
		public int fltForetag
		{
			get
			{
				return this._fltForetag;
			}
			set
			{
				if ((this._fltForetag != value))
				{
					// Same rule as fltPerson, checked against the tblForetag reference.
					if (this._tblForetag.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltForetag = value;
					this.SendPropertyChanged("fltForetag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltLcdBeh", DbType="SmallInt")]
		public System.Nullable<short> fltLcdBeh
		{
			get
			{
				return this._fltLcdBeh;
			}
			set
			{
				if ((this._fltLcdBeh != value))
				{
					this.SendPropertyChanging();
					this._fltLcdBeh = value;
					this.SendPropertyChanged("fltLcdBeh");
				}
			}
		}
		
		/// <summary>
		/// The nullable bit has three states: null writes NULL, which is distinct from false;
		/// fltSentDateUnlock behaves the same.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSentDateLock", DbType="bit")]
		public System.Nullable<bool> fltSentDateLock
		{
			get
			{
				return this._fltSentDateLock;
			}
			set
			{
				if ((this._fltSentDateLock != value))
				{
					this.SendPropertyChanging();
					this._fltSentDateLock = value;
					this.SendPropertyChanged("fltSentDateLock");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSentDateUnlock", DbType="bit")]
		public System.Nullable<bool> fltSentDateUnlock
		{
			get
			{
				return this._fltSentDateUnlock;
			}
			set
			{
				if ((this._fltSentDateUnlock != value))
				{
					this.SendPropertyChanging();
					this._fltSentDateUnlock = value;
					this.SendPropertyChanged("fltSentDateUnlock");
				}
			}
		}
		
		/// <summary>
		/// This is the one-to-many link to tblKortBeh rows whose fltKort equals this id. On an
		/// object loaded with deferred loading, the set queries on first enumeration.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblKort_tblKortBeh", Storage="_tblKortBehs", ThisKey="id", OtherKey="fltKort")]
		public EntitySet<tblKortBeh> tblKortBehs
		{
			get
			{
				return this._tblKortBehs;
			}
			set
			{
				// Assign replaces the set's contents. Each removed item passes through
				// detach_tblKortBehs and each added one through attach_tblKortBehs, so the items'
				// back-references follow; the other collection setters work the same way.
				this._tblKortBehs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblKort_tblKortLas", Storage="_tblKortLas", ThisKey="id", OtherKey="fltKort")]
		public EntitySet<tblKortLas> tblKortLas
		{
			get
			{
				return this._tblKortLas;
			}
			set
			{
				this._tblKortLas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblKort_tblKortPositon", Storage="_tblKortPositons", ThisKey="id", OtherKey="fltKort")]
		public EntitySet<tblKortPositon> tblKortPositons
		{
			get
			{
				return this._tblKortPositons;
			}
			set
			{
				this._tblKortPositons.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblKort_tblKortTillhorMall", Storage="_tblKortTillhorMalls", ThisKey="id", OtherKey="fltKort")]
		public EntitySet<tblKortTillhorMall> tblKortTillhorMalls
		{
			get
			{
				return this._tblKortTillhorMalls;
			}
			set
			{
				this._tblKortTillhorMalls.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblKort_tblKortSparrat", Storage="_tblKortSparrats", ThisKey="id", OtherKey="fltKort")]
		public EntitySet<tblKortSparrat> tblKortSparrats
		{
			get
			{
				return this._tblKortSparrats;
			}
			set
			{
				this._tblKortSparrats.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblKort_tblMapBeh", Storage="_tblMapBehs", ThisKey="id", OtherKey="fltKort")]
		public EntitySet<tblMapBeh> tblMapBehs
		{
			get
			{
				return this._tblMapBehs;
			}
			set
			{
				this._tblMapBehs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblKort_tblKortPosLasare", Storage="_tblKortPosLasares", ThisKey="id", OtherKey="fltKort")]
		public EntitySet<tblKortPosLasare> tblKortPosLasares
		{
			get
			{
				return this._tblKortPosLasares;
			}
			set
			{
				this._tblKortPosLasares.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblKort_tblKortTillhorGlobalMall", Storage="_tblKortTillhorGlobalMalls", ThisKey="id", OtherKey="fltKort")]
		public EntitySet<tblKortTillhorGlobalMall> tblKortTillhorGlobalMalls
		{
			get
			{
				return this._tblKortTillhorGlobalMalls;
			}
			set
			{
				this._tblKortTillhorGlobalMalls.Assign(value);
			}
		}
		
		/// <summary>
		/// With DeleteOnNull=true, setting tblPerson to null and submitting deletes this row
		/// instead of writing an empty key. DeleteRule CASCADE describes the database rule and is
		/// used when a DataContext creates the schema.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblPerson_tblKort", Storage="_tblPerson", ThisKey="fltPerson", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblPerson tblPerson
		{
			get
			{
				return this._tblPerson.Entity;
			}
			set
			{
				tblPerson previousValue = this._tblPerson.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment of null run: on a
				// fresh object it sets fltPerson to 0, marks the reference as assigned and from
				// then on blocks direct edits of fltPerson.
				if (((previousValue != value) 
							|| (this._tblPerson.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this object from the old
						// parent's set. If that removal assigns this property back to null, the
						// re-entered setter then finds no change and returns.
						this._tblPerson.Entity = null;
						previousValue.tblKorts.Remove(this);
					}
					// The new reference is set before this object is added to the parent's set, so
					// an assignment of the same value made during Add finds previousValue equal
					// and does nothing. Example: assigning a person with id 7 removes this object
					// from the old person's tblKorts, adds it to person 7's tblKorts and sets
					// fltPerson to 7.
					this._tblPerson.Entity = value;
					if ((value != null))
					{
						value.tblKorts.Add(this);
						// If the parent has not yet been inserted, its id is still 0 at this
						// point.
						this._fltPerson = value.id;
					}
					else
					{
						this._fltPerson = default(int);
					}
					this.SendPropertyChanged("tblPerson");
				}
			}
		}
		
		/// <summary>
		/// Unlike tblPerson, this reference has no DeleteOnNull: setting tblForetag to null only
		/// resets fltForetag to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblForetag_tblKort", Storage="_tblForetag", ThisKey="fltForetag", OtherKey="id", IsForeignKey=true)]
		public tblForetag tblForetag
		{
			get
			{
				return this._tblForetag.Entity;
			}
			set
			{
				tblForetag previousValue = this._tblForetag.Entity;
				if (((previousValue != value) 
							|| (this._tblForetag.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblForetag.Entity = null;
						previousValue.tblKorts.Remove(this);
					}
					this._tblForetag.Entity = value;
					if ((value != null))
					{
						value.tblKorts.Add(this);
						this._fltForetag = value.id;
					}
					else
					{
						this._fltForetag = default(int);
					}
					this.SendPropertyChanged("tblForetag");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every change raises this before the value is stored, always with the shared empty-name
		/// args; nothing is raised when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// This runs after the value is stored and creates a new args object carrying the property
		/// name each time.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The tblKortBehs set calls this when an item is added. It raises PropertyChanging on this
		/// object first, then sets the item's tblKort to this object.
		/// </summary>
		private void attach_tblKortBehs(tblKortBeh entity)
		{
			this.SendPropertyChanging();
			entity.tblKort = this;
		}
		
		/// <summary>
		/// The set calls this on removal; it clears the item's tblKort. The remaining attach/detach
		/// pairs do the same for their own child tables.
		/// </summary>
		private void detach_tblKortBehs(tblKortBeh entity)
		{
			this.SendPropertyChanging();
			entity.tblKort = null;
		}
		
		private void attach_tblKortLas(tblKortLas entity)
		{
			this.SendPropertyChanging();
			entity.tblKort = this;
		}
		
		private void detach_tblKortLas(tblKortLas entity)
		{
			this.SendPropertyChanging();
			entity.tblKort = null;
		}
		
		private void attach_tblKortPositons(tblKortPositon entity)
		{
			this.SendPropertyChanging();
			entity.tblKort = this;
		}
		
		private void detach_tblKortPositons(tblKortPositon entity)
		{
			this.SendPropertyChanging();
			entity.tblKort = null;
		}
		
		private void attach_tblKortTillhorMalls(tblKortTillhorMall entity)
		{
			this.SendPropertyChanging();
			entity.tblKort = this;
		}
		
		private void detach_tblKortTillhorMalls(tblKortTillhorMall entity)
		{
			this.SendPropertyChanging();
			entity.tblKort = null;
		}
		
		private void attach_tblKortSparrats(tblKortSparrat entity)
		{
			this.SendPropertyChanging();
			entity.tblKort = this;
		}
		
		private void detach_tblKortSparrats(tblKortSparrat entity)
		{
			this.SendPropertyChanging();
			entity.tblKort = null;
		}
		
		private void attach_tblMapBehs(tblMapBeh entity)
		{
			this.SendPropertyChanging();
			entity.tblKort = this;
		}
		
		private void detach_tblMapBehs(tblMapBeh entity)
		{
			this.SendPropertyChanging();
			entity.tblKort = null;
		}
		
		private void attach_tblKortPosLasares(tblKortPosLasare entity)
		{
			this.SendPropertyChanging();
			entity.tblKort = this;
		}
		
		private void detach_tblKortPosLasares(tblKortPosLasare entity)
		{
			this.SendPropertyChanging();
			entity.tblKort = null;
		}
		
		private void attach_tblKortTillhorGlobalMalls(tblKortTillhorGlobalMall entity)
		{
			this.SendPropertyChanging();
			entity.tblKort = this;
		}
		
		private void detach_tblKortTillhorGlobalMalls(tblKortTillhorGlobalMall entity)
		{
			this.SendPropertyChanging();
			entity.tblKort = null;
		}
	}
}
#pragma warning restore 1591
