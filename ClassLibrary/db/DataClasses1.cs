/*
 * Maps five database tables to LINQ to SQL entity classes through Table, Column and Association
 * attributes, so a DataContext can query, track and save their rows. Every settable property
 * raises PropertyChanging before a real change and PropertyChanged after it, which lets the change
 * tracker record old values before they are overwritten. Each foreign-key integer is kept in step
 * with its entity reference: assigning the reference writes the parent's id into the key and adds
 * this row to the parent's child collection. Assigning the key directly is refused once the
 * reference is loaded or assigned. tblOperator is the only parent whose code is here; its
 * EntitySet callbacks set each child's back reference.
 */
#pragma warning disable 1591

namespace ClassLibrary.db
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Join row pairing one tblMallar row with one tblLasare row, plus two byte columns. Both
	/// references cascade on delete, and setting either one to null marks this row for deletion.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblMallBeh")]
	public class tblMallBeh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise.
		/// Listeners therefore learn only that the entity is about to change, not which property,
		/// and no allocation happens per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltMall;
		
		private int _fltLasare;
		
		private byte _fltSchema;
		
		private byte _fltNiva;
		
		/// <summary>
		/// Holds the loaded or assigned parent entity; fltMall carries the same link as a plain key
		/// value.
		/// </summary>
		private EntityRef<tblMallar> _tblMallar;
		
		private EntityRef<tblLasare> _tblLasare;
		
		public tblMallBeh()
		{
			// An empty reference reports HasLoadedOrAssignedValue as false until the setter runs
			// or the row's parent is loaded, so until then the key setters accept direct changes.
			this._tblMallar = default(EntityRef<tblMallar>);
			this._tblLasare = default(EntityRef<tblLasare>);
		}
		
		/// <summary>
		/// Identity primary key filled in by the database. AutoSync.OnInsert reads the generated
		/// value back after the insert, so a new object shows 0 until changes are submitted.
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
				// Comparing first means assigning the current value raises no events and does not
				// mark the row as modified.
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltMall", DbType="Int NOT NULL")]
		public int fltMall
		{
			get
			{
				return this._fltMall;
			}
			set
			{
				if ((this._fltMall != value))
				{
					// Once the reference is loaded or assigned, changing the key alone would leave
					// key and reference disagreeing, so this throws. For example, after tblMallar
					// is set to a row whose id is 5, setting fltMall to 7 throws. Setting it to 5
					// passes the equality check above and does nothing. To relink the row, assign
					// the tblMallar property instead.
					if (this._tblMallar.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltMall = value;
					this.SendPropertyChanged("fltMall");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltLasare", DbType="Int NOT NULL")]
		public int fltLasare
		{
			get
			{
				return this._fltLasare;
			}
			set
			{
				if ((this._fltLasare != value))
				{
					if (this._tblLasare.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltLasare = value;
					this.SendPropertyChanged("fltLasare");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so values are limited to 0–255 on both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSchema", DbType="TinyInt NOT NULL")]
		public byte fltSchema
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNiva", DbType="TinyInt NOT NULL")]
		public byte fltNiva
		{
			get
			{
				return this._fltNiva;
			}
			set
			{
				if ((this._fltNiva != value))
				{
					this.SendPropertyChanging();
					this._fltNiva = value;
					this.SendPropertyChanged("fltNiva");
				}
			}
		}
		
		/// <summary>
		/// ThisKey fltMall matches tblMallar.id. DeleteOnNull means that if this reference is set
		/// to null, the row is deleted on submit rather than saved with a dangling key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMallar_tblMallBeh", Storage="_tblMallar", ThisKey="fltMall", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tblMallar tblMallar
		{
			get
			{
				return this._tblMallar.Entity;
			}
			set
			{
				tblMallar previousValue = this._tblMallar.Entity;
				// The second test lets the first assignment run even when it repeats the current
				// value, including null, so the reference is marked as assigned.
				if (((previousValue != value) 
							|| (this._tblMallar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Clearing Entity before removing this row from the old parent's collection
					// means any callback that assigns the reference back to null finds nothing
					// left to change and stops.
					if ((previousValue != null))
					{
						this._tblMallar.Entity = null;
						previousValue.tblMallBehs.Remove(this);
					}
					// Entity is set before adding this row to the new parent's collection. A
					// callback from that Add that assigns the same parent back then sees
					// previousValue equal to value, with a value already assigned, and returns
					// without looping.
					this._tblMallar.Entity = value;
					if ((value != null))
					{
						value.tblMallBehs.Add(this);
						// Copies the parent's current id; a parent that has not been inserted yet
						// still reports 0 at this point.
						this._fltMall = value.id;
					}
					else
					{
						// With no parent, the key falls back to 0, and DeleteOnNull on this
						// association schedules the row for deletion.
						this._fltMall = default(int);
					}
					this.SendPropertyChanged("tblMallar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLasare_tblMallBeh", Storage="_tblLasare", ThisKey="fltLasare", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tblLasare tblLasare
		{
			get
			{
				return this._tblLasare.Entity;
			}
			set
			{
				tblLasare previousValue = this._tblLasare.Entity;
				if (((previousValue != value) 
							|| (this._tblLasare.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblLasare.Entity = null;
						previousValue.tblMallBehs.Remove(this);
					}
					this._tblLasare.Entity = value;
					if ((value != null))
					{
						value.tblMallBehs.Add(this);
						this._fltLasare = value.id;
					}
					else
					{
						this._fltLasare = default(int);
					}
					this.SendPropertyChanged("tblLasare");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field write so a tracking DataContext can record the original state
		/// first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this creates new arguments on each call so listeners receive
		/// the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// An entity that owns two child collections, tblKortLas and tblOperatorBehFastighets, and also
	/// refers to one tblPerson parent through fltPerson.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblOperator")]
	public class tblOperator : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _fltAkronym;
		
		private string _fltLosenord;
		
		private int _fltSecLev;
		
		private System.DateTime _time_stamp;
		
		private int _fltPerson;
		
		private System.Nullable<System.DateTime> _fltBytLosenordUtford;
		
		/// <summary>
		/// Child rows whose fltOperator equals this id; the EntitySet calls the attach and detach
		/// methods below when rows are added or removed.
		/// </summary>
		private EntitySet<tblKortLas> _tblKortLas;
		
		private EntitySet<tblOperatorBehFastighet> _tblOperatorBehFastighets;
		
		private EntityRef<tblPerson> _tblPerson;
		
		public tblOperator()
		{
			// Wires each collection to its callbacks so that adding or removing a child also sets
			// or clears that child's tblOperator reference.
			this._tblKortLas = new EntitySet<tblKortLas>(new Action<tblKortLas>(this.attach_tblKortLas), new Action<tblKortLas>(this.detach_tblKortLas));
			this._tblOperatorBehFastighets = new EntitySet<tblOperatorBehFastighet>(new Action<tblOperatorBehFastighet>(this.attach_tblOperatorBehFastighets), new Action<tblOperatorBehFastighet>(this.detach_tblOperatorBehFastighets));
			this._tblPerson = default(EntityRef<tblPerson>);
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) NOT NULL with CanBeNull false. The != check on strings compares contents,
		/// so an equal string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltAkronym", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string fltAkronym
		{
			get
			{
				return this._fltAkronym;
			}
			set
			{
				if ((this._fltAkronym != value))
				{
					this.SendPropertyChanging();
					this._fltAkronym = value;
					this.SendPropertyChanged("fltAkronym");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency WHERE clause on
		/// update and delete. SQL Server Text columns cannot be compared with = in that clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltLosenord", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string fltLosenord
		{
			get
			{
				return this._fltLosenord;
			}
			set
			{
				if ((this._fltLosenord != value))
				{
					this.SendPropertyChanging();
					this._fltLosenord = value;
					this.SendPropertyChanged("fltLosenord");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSecLev", DbType="Int NOT NULL")]
		public int fltSecLev
		{
			get
			{
				return this._fltSecLev;
			}
			set
			{
				if ((this._fltSecLev != value))
				{
					this.SendPropertyChanging();
					this._fltSecLev = value;
					this.SendPropertyChanged("fltSecLev");
				}
			}
		}
		
		/// <summary>
		/// The mapped column name contains a space, so it is bracket-quoted. It is an ordinary
		/// DateTime column with no version role, because IsVersion is not set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_time_stamp", Name="[time stamp]", DbType="DateTime NOT NULL")]
		public System.DateTime time_stamp
		{
			get
			{
				return this._time_stamp;
			}
			set
			{
				if ((this._time_stamp != value))
				{
					this.SendPropertyChanging();
					this._time_stamp = value;
					this.SendPropertyChanged("time_stamp");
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
					if (this._tblPerson.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltPerson = value;
					this.SendPropertyChanged("fltPerson");
				}
			}
		}
		
		/// <summary>
		/// Nullable smalldatetime. The lifted != treats two nulls as equal, so assigning null over
		/// null raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltBytLosenordUtford", DbType="smalldatetime")]
		public System.Nullable<System.DateTime> fltBytLosenordUtford
		{
			get
			{
				return this._fltBytLosenordUtford;
			}
			set
			{
				if ((this._fltBytLosenordUtford != value))
				{
					this.SendPropertyChanging();
					this._fltBytLosenordUtford = value;
					this.SendPropertyChanged("fltBytLosenordUtford");
				}
			}
		}
		
		/// <summary>
		/// One-to-many side of tblOperator_tblKortLas: children are matched on their fltOperator
		/// against this id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblOperator_tblKortLas", Storage="_tblKortLas", ThisKey="id", OtherKey="fltOperator")]
		public EntitySet<tblKortLas> tblKortLas
		{
			get
			{
				return this._tblKortLas;
			}
			set
			{
				// Assign replaces the whole contents of the set, so the detach callback runs for
				// each dropped row and the attach callback runs for each added row.
				this._tblKortLas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblOperator_tblOperatorBehFastighet", Storage="_tblOperatorBehFastighets", ThisKey="id", OtherKey="fltOperator")]
		public EntitySet<tblOperatorBehFastighet> tblOperatorBehFastighets
		{
			get
			{
				return this._tblOperatorBehFastighets;
			}
			set
			{
				this._tblOperatorBehFastighets.Assign(value);
			}
		}
		
		/// <summary>
		/// ThisKey fltPerson matches tblPerson.id. Setting this reference to null zeros fltPerson,
		/// and DeleteOnNull deletes this row on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblPerson_tblOperator", Storage="_tblPerson", ThisKey="fltPerson", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tblPerson tblPerson
		{
			get
			{
				return this._tblPerson.Entity;
			}
			set
			{
				tblPerson previousValue = this._tblPerson.Entity;
				if (((previousValue != value) 
							|| (this._tblPerson.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblPerson.Entity = null;
						// Clearing the entity first lets the re-entrant call from the parent's
						// collection find nothing to change.
						previousValue.tblOperators.Remove(this);
					}
					this._tblPerson.Entity = value;
					if ((value != null))
					{
						value.tblOperators.Add(this);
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
		/// Runs when a row is added to tblKortLas. SendPropertyChanging marks this operator as
		/// changing, and setting the child's reference keeps the child's key and back reference in
		/// step with the collection.
		/// </summary>
		private void attach_tblKortLas(tblKortLas entity)
		{
			this.SendPropertyChanging();
			entity.tblOperator = this;
		}
		
		/// <summary>
		/// Runs on removal. Setting the child's reference to null zeros the child's key, and if
		/// that association uses DeleteOnNull, the child is also marked for deletion.
		/// </summary>
		private void detach_tblKortLas(tblKortLas entity)
		{
			this.SendPropertyChanging();
			entity.tblOperator = null;
		}
		
		/// <summary>
		/// Runs when an entry is added to tblOperatorBehFastighets. Setting entity.tblOperator
		/// re-enters that entry's setter, which stops at its equality guard when the add came from
		/// that setter.
		/// </summary>
		private void attach_tblOperatorBehFastighets(tblOperatorBehFastighet entity)
		{
			this.SendPropertyChanging();
			entity.tblOperator = this;
		}
		
		/// <summary>
		/// Detach counterpart. Because that setter uses DeleteOnNull, a row removed from this
		/// collection and not reattached is deleted on submit.
		/// </summary>
		private void detach_tblOperatorBehFastighets(tblOperatorBehFastighet entity)
		{
			this.SendPropertyChanging();
			entity.tblOperator = null;
		}
	}
	
	/// <summary>
	/// Join row linking one tblOperator to one tblFastighet; both references cascade on delete and
	/// delete this row when set to null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblOperatorBehFastighet")]
	public class tblOperatorBehFastighet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltFastighet;
		
		private int _fltOperator;
		
		private EntityRef<tblOperator> _tblOperator;
		
		private EntityRef<tblFastighet> _tblFastighet;
		
		public tblOperatorBehFastighet()
		{
			this._tblOperator = default(EntityRef<tblOperator>);
			this._tblFastighet = default(EntityRef<tblFastighet>);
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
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
					if (this._tblFastighet.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltFastighet = value;
					this.SendPropertyChanged("fltFastighet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltOperator", DbType="Int NOT NULL")]
		public int fltOperator
		{
			get
			{
				return this._fltOperator;
			}
			set
			{
				if ((this._fltOperator != value))
				{
					if (this._tblOperator.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltOperator = value;
					this.SendPropertyChanged("fltOperator");
				}
			}
		}
		
		/// <summary>
		/// Both ends of this association appear here, so the full loop can be traced. Setting this
		/// property to operator O stores O, then calls O.tblOperatorBehFastighets.Add(this). That
		/// Add runs O's attach callback, which sets this property to O again. On that second pass
		/// previousValue equals O and the reference is already assigned, so the setter exits and
		/// fltOperator keeps O.id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblOperator_tblOperatorBehFastighet", Storage="_tblOperator", ThisKey="fltOperator", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tblOperator tblOperator
		{
			get
			{
				return this._tblOperator.Entity;
			}
			set
			{
				tblOperator previousValue = this._tblOperator.Entity;
				if (((previousValue != value) 
							|| (this._tblOperator.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblOperator.Entity = null;
						// The Remove runs the old operator's detach callback, which sets this
						// property to null. Entity was already cleared, so that inner call skips,
						// and this outer setter goes on to apply the new value.
						previousValue.tblOperatorBehFastighets.Remove(this);
					}
					this._tblOperator.Entity = value;
					if ((value != null))
					{
						value.tblOperatorBehFastighets.Add(this);
						this._fltOperator = value.id;
					}
					else
					{
						// Reached when the operator is set to null. The key becomes 0 and, because
						// of DeleteOnNull, the row is scheduled for deletion at submit.
						this._fltOperator = default(int);
					}
					this.SendPropertyChanged("tblOperator");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblOperatorBehFastighet", Storage="_tblFastighet", ThisKey="fltFastighet", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tblFastighet tblFastighet
		{
			get
			{
				return this._tblFastighet.Entity;
			}
			set
			{
				// Same reference pattern against tblFastighet; its collection is
				// tblOperatorBehFastighets on that parent.
				tblFastighet previousValue = this._tblFastighet.Entity;
				if (((previousValue != value) 
							|| (this._tblFastighet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblFastighet.Entity = null;
						previousValue.tblOperatorBehFastighets.Remove(this);
					}
					this._tblFastighet.Entity = value;
					if ((value != null))
					{
						value.tblOperatorBehFastighets.Add(this);
						this._fltFastighet = value.id;
					}
					else
					{
						this._fltFastighet = default(int);
					}
					this.SendPropertyChanged("tblFastighet");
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
	}
	
	/// <summary>
	/// Join row linking one tblPasserkod to one tblLasare; both references cascade on delete and
	/// delete this row when set to null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblPasserkodBeh")]
	public class tblPasserkodBeh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltPasserkod;
		
		private int _fltLasare;
		
		private EntityRef<tblPasserkod> _tblPasserkod;
		
		private EntityRef<tblLasare> _tblLasare;
		
		public tblPasserkodBeh()
		{
			this._tblPasserkod = default(EntityRef<tblPasserkod>);
			this._tblLasare = default(EntityRef<tblLasare>);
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltPasserkod", DbType="Int NOT NULL")]
		public int fltPasserkod
		{
			get
			{
				return this._fltPasserkod;
			}
			set
			{
				if ((this._fltPasserkod != value))
				{
					// Refuses a raw key change while the tblPasserkod reference is set; reassign
					// the reference so fltPasserkod is copied from the new parent's id.
					if (this._tblPasserkod.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltPasserkod = value;
					this.SendPropertyChanged("fltPasserkod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltLasare", DbType="Int NOT NULL")]
		public int fltLasare
		{
			get
			{
				return this._fltLasare;
			}
			set
			{
				if ((this._fltLasare != value))
				{
					if (this._tblLasare.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltLasare = value;
					this.SendPropertyChanged("fltLasare");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblPasserkod_tblPasserkodBeh", Storage="_tblPasserkod", ThisKey="fltPasserkod", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tblPasserkod tblPasserkod
		{
			get
			{
				return this._tblPasserkod.Entity;
			}
			set
			{
				// previousValue is read before anything changes so it can be removed from the old
				// parent's tblPasserkodBehs collection.
				tblPasserkod previousValue = this._tblPasserkod.Entity;
				if (((previousValue != value) 
							|| (this._tblPasserkod.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblPasserkod.Entity = null;
						previousValue.tblPasserkodBehs.Remove(this);
					}
					this._tblPasserkod.Entity = value;
					if ((value != null))
					{
						value.tblPasserkodBehs.Add(this);
						this._fltPasserkod = value.id;
					}
					else
					{
						this._fltPasserkod = default(int);
					}
					this.SendPropertyChanged("tblPasserkod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLasare_tblPasserkodBeh", Storage="_tblLasare", ThisKey="fltLasare", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tblLasare tblLasare
		{
			get
			{
				return this._tblLasare.Entity;
			}
			set
			{
				// Same pattern for tblLasare, whose child collection is tblPasserkodBehs rather
				// than the tblMallBehs used by tblMallBeh.
				tblLasare previousValue = this._tblLasare.Entity;
				if (((previousValue != value) 
							|| (this._tblLasare.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblLasare.Entity = null;
						previousValue.tblPasserkodBehs.Remove(this);
					}
					this._tblLasare.Entity = value;
					if ((value != null))
					{
						value.tblPasserkodBehs.Add(this);
						this._fltLasare = value.id;
					}
					else
					{
						this._fltLasare = default(int);
					}
					this.SendPropertyChanged("tblLasare");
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
	}
	
	/// <summary>
	/// Join row linking one tblPasserkod to one tblMallar. The key property is spelled
	/// fltPasserKod, with a capital K, and its association names it that way in ThisKey.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblPasserkodTillhorMall")]
	public class tblPasserkodTillhorMall : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltPasserKod;
		
		private int _fltMall;
		
		private EntityRef<tblMallar> _tblMallar;
		
		private EntityRef<tblPasserkod> _tblPasserkod;
		
		public tblPasserkodTillhorMall()
		{
			this._tblMallar = default(EntityRef<tblMallar>);
			this._tblPasserkod = default(EntityRef<tblPasserkod>);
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltPasserKod", DbType="Int NOT NULL")]
		public int fltPasserKod
		{
			get
			{
				return this._fltPasserKod;
			}
			set
			{
				if ((this._fltPasserKod != value))
				{
					// This guard uses the tblPasserkod reference, whose ThisKey is fltPasserKod,
					// so the key and reference are checked as a pair.
					if (this._tblPasserkod.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltPasserKod = value;
					this.SendPropertyChanged("fltPasserKod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltMall", DbType="Int NOT NULL")]
		public int fltMall
		{
			get
			{
				return this._fltMall;
			}
			set
			{
				if ((this._fltMall != value))
				{
					if (this._tblMallar.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltMall = value;
					this.SendPropertyChanged("fltMall");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other associations here, this one has no DeleteRule and no DeleteOnNull.
		/// Setting the reference to null only zeros fltMall and does not mark the row for deletion,
		/// so submitting then writes key 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMallar_tblPasserkodTillhorMall", Storage="_tblMallar", ThisKey="fltMall", OtherKey="id", IsForeignKey=true)]
		public tblMallar tblMallar
		{
			get
			{
				return this._tblMallar.Entity;
			}
			set
			{
				tblMallar previousValue = this._tblMallar.Entity;
				if (((previousValue != value) 
							|| (this._tblMallar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblMallar.Entity = null;
						previousValue.tblPasserkodTillhorMalls.Remove(this);
					}
					this._tblMallar.Entity = value;
					if ((value != null))
					{
						value.tblPasserkodTillhorMalls.Add(this);
						this._fltMall = value.id;
					}
					else
					{
						this._fltMall = default(int);
					}
					this.SendPropertyChanged("tblMallar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblPasserkod_tblPasserkodTillhorMall", Storage="_tblPasserkod", ThisKey="fltPasserKod", OtherKey="id", IsForeignKey=true)]
		public tblPasserkod tblPasserkod
		{
			get
			{
				return this._tblPasserkod.Entity;
			}
			set
			{
				tblPasserkod previousValue = this._tblPasserkod.Entity;
				// Same guard as above: it runs on the first assignment even for an unchanged
				// value, and it skips repeats once the reference is assigned.
				if (((previousValue != value) 
							|| (this._tblPasserkod.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblPasserkod.Entity = null;
						previousValue.tblPasserkodTillhorMalls.Remove(this);
					}
					this._tblPasserkod.Entity = value;
					if ((value != null))
					{
						value.tblPasserkodTillhorMalls.Add(this);
						this._fltPasserKod = value.id;
					}
					else
					{
						// Without DeleteOnNull, the row stays tracked with key 0 after this
						// reference is cleared.
						this._fltPasserKod = default(int);
					}
					this.SendPropertyChanged("tblPasserkod");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Each entity class declares its own copy of these helpers and events, so a change to
		/// notification behaviour must be repeated in every class.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field write, so handlers read the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
