/*
 * Maps five SQL Server tables onto LINQ to SQL entity classes. Each class has a TableAttribute
 * naming its dbo table, one property per column with its backing field given as Storage, and
 * EntitySet or EntityRef members for the foreign-key links between tables. Each column setter
 * raises PropertyChanging before it writes and PropertyChanged after, so a DataContext tracking
 * these objects can record original values and update only the changed columns. Parent classes
 * (tblPerson, tblMallar) hold EntitySets whose attach and detach callbacks write the back
 * reference on the child. Child classes (tblSchema, tblTryckknappsLasare, tblKalender) hold an
 * EntityRef and keep their integer key column in step with it, allowing the key to be set directly
 * only until the reference has been loaded or assigned.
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
	/// Instances are rows of dbo.tblPerson. A DataContext fills them through the Storage fields
	/// named below rather than through the setters, so no change events fire while rows are loaded.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblPerson")]
	public class tblPerson : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances and all setters. The changing event always carries an empty
		/// property name, so a listener learns that this object is about to change but not which
		/// member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _fltFNamn;
		
		private string _fltENamn;
		
		private string _fltEpost;
		
		private string _fltAnstnr;
		
		private string _fltFtg;
		
		private string _fltAvd;
		
		private string _fltFritext;
		
		private string _fltTelNr;
		
		private bool _fltNarvarande;
		
		private System.DateTime _fltSenastSparad;
		
		private string _fltPersonnr;
		
		private EntitySet<tblOperator> _tblOperators;
		
		private EntitySet<tblKort> _tblKorts;
		
		public tblPerson()
		{
			// Each EntitySet gets callbacks that run when an item is added or removed. Adding a
			// tblOperator here also points that tblOperator back at this person without a second
			// call by the caller.
			this._tblOperators = new EntitySet<tblOperator>(new Action<tblOperator>(this.attach_tblOperators), new Action<tblOperator>(this.detach_tblOperators));
			this._tblKorts = new EntitySet<tblKort>(new Action<tblKort>(this.attach_tblKorts), new Action<tblKort>(this.detach_tblKorts));
		}
		
		/// <summary>
		/// The key comes from the IDENTITY column, so leave it at 0 for a new row.
		/// AutoSync.OnInsert makes the DataContext read the generated value back into _id after the
		/// insert, which means the id is meaningful only after SubmitChanges.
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
				// Writing the value the property already holds raises no event and leaves the
				// change tracker untouched. Strings are compared by value, so an equal string in
				// another instance also counts as no change. The same guard is used by each column
				// setter in the classes that follow.
				if ((this._id != value))
				{
					// Changing must be raised before the field is written, so a listener can still
					// copy the old value. That copy is what the DataContext needs to detect the
					// change and to compare originals during an update.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with CanBeNull=false means the database rejects a null here when the row is
		/// written, while an empty string is stored as is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltFNamn", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string fltFNamn
		{
			get
			{
				return this._fltFNamn;
			}
			set
			{
				if ((this._fltFNamn != value))
				{
					this.SendPropertyChanging();
					this._fltFNamn = value;
					this.SendPropertyChanged("fltFNamn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltENamn", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string fltENamn
		{
			get
			{
				return this._fltENamn;
			}
			set
			{
				if ((this._fltENamn != value))
				{
					this.SendPropertyChanging();
					this._fltENamn = value;
					this.SendPropertyChanged("fltENamn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltEpost", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string fltEpost
		{
			get
			{
				return this._fltEpost;
			}
			set
			{
				if ((this._fltEpost != value))
				{
					this.SendPropertyChanging();
					this._fltEpost = value;
					this.SendPropertyChanged("fltEpost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltAnstnr", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string fltAnstnr
		{
			get
			{
				return this._fltAnstnr;
			}
			set
			{
				if ((this._fltAnstnr != value))
				{
					this.SendPropertyChanging();
					this._fltAnstnr = value;
					this.SendPropertyChanged("fltAnstnr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltFtg", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string fltFtg
		{
			get
			{
				return this._fltFtg;
			}
			set
			{
				if ((this._fltFtg != value))
				{
					this.SendPropertyChanging();
					this._fltFtg = value;
					this.SendPropertyChanged("fltFtg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltAvd", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string fltAvd
		{
			get
			{
				return this._fltAvd;
			}
			set
			{
				if ((this._fltAvd != value))
				{
					this.SendPropertyChanging();
					this._fltAvd = value;
					this.SendPropertyChanged("fltAvd");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltTelNr", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string fltTelNr
		{
			get
			{
				return this._fltTelNr;
			}
			set
			{
				if ((this._fltTelNr != value))
				{
					this.SendPropertyChanging();
					this._fltTelNr = value;
					this.SendPropertyChanged("fltTelNr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNarvarande", DbType="Bit NOT NULL")]
		public bool fltNarvarande
		{
			get
			{
				return this._fltNarvarande;
			}
			set
			{
				if ((this._fltNarvarande != value))
				{
					this.SendPropertyChanging();
					this._fltNarvarande = value;
					this.SendPropertyChanged("fltNarvarande");
				}
			}
		}
		
		/// <summary>
		/// A new person leaves this at DateTime.MinValue, which lies before the earliest date a SQL
		/// Server datetime column holds (1753), so it has to be set before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSenastSparad", DbType="DateTime NOT NULL")]
		public System.DateTime fltSenastSparad
		{
			get
			{
				return this._fltSenastSparad;
			}
			set
			{
				if ((this._fltSenastSparad != value))
				{
					this.SendPropertyChanging();
					this._fltSenastSparad = value;
					this.SendPropertyChanged("fltSenastSparad");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other text columns this one allows NULL. Because char(13) is fixed-length, a
		/// shorter value read back from the database comes padded with trailing spaces, so compare
		/// with that in mind.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltPersonnr", DbType="char(13)")]
		public string fltPersonnr
		{
			get
			{
				return this._fltPersonnr;
			}
			set
			{
				if ((this._fltPersonnr != value))
				{
					this.SendPropertyChanging();
					this._fltPersonnr = value;
					this.SendPropertyChanged("fltPersonnr");
				}
			}
		}
		
		/// <summary>
		/// One person to many tblOperator rows, joined on this id and the operator's fltPerson
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblPerson_tblOperator", Storage="_tblOperators", ThisKey="id", OtherKey="fltPerson")]
		public EntitySet<tblOperator> tblOperators
		{
			get
			{
				return this._tblOperators;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach callbacks wired in the constructor keep running for the
				// new members.
				this._tblOperators.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblPerson_tblKort", Storage="_tblKorts", ThisKey="id", OtherKey="fltPerson")]
		public EntitySet<tblKort> tblKorts
		{
			get
			{
				return this._tblKorts;
			}
			set
			{
				this._tblKorts.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by each column setter and by the collection callbacks. With no subscriber it does
		/// nothing, so an object outside any DataContext changes silently.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write with the real member name, unlike the changing event, so bound UI
		/// can refresh just that property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a tblOperator is added to tblOperators. The person is flagged as changing
		/// first, then the operator's own tblPerson reference is pointed at this person so both
		/// sides agree.
		/// </summary>
		private void attach_tblOperators(tblOperator entity)
		{
			this.SendPropertyChanging();
			entity.tblPerson = this;
		}
		
		/// <summary>
		/// Runs when an operator leaves the set. Clearing its reference to null is how the link is
		/// broken on the child side.
		/// </summary>
		private void detach_tblOperators(tblOperator entity)
		{
			this.SendPropertyChanging();
			entity.tblPerson = null;
		}
		
		private void attach_tblKorts(tblKort entity)
		{
			this.SendPropertyChanging();
			entity.tblPerson = this;
		}
		
		private void detach_tblKorts(tblKort entity)
		{
			this.SendPropertyChanging();
			entity.tblPerson = null;
		}
	}
	
	/// <summary>
	/// Child of tblFastighet. The fltFastighet key column and the tblFastighet reference describe
	/// the same link, and the setters below keep them consistent.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSchema")]
	public class tblSchema : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private byte _fltNr;
		
		private string _fltNamn;
		
		private string _fltDagar;
		
		private int _fltFastighet;
		
		private bool _fltAktiv;
		
		private EntityRef<tblFastighet> _tblFastighet;
		
		public tblSchema()
		{
			// The reference starts with no loaded or assigned value, which is what lets
			// fltFastighet be set directly on a new object.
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
		
		/// <summary>
		/// TinyInt matches byte, so values 0 to 255 fit exactly.
		/// </summary>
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
					this.SendPropertyChanging();
					this._fltNr = value;
					this.SendPropertyChanged("fltNr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNamn", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._fltNamn = value;
					this.SendPropertyChanged("fltNamn");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this NText column out of the optimistic concurrency check,
		/// because SQL Server cannot compare ntext values with = in the WHERE clause of an UPDATE.
		/// A concurrent edit of this column is therefore not detected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltDagar", DbType="NText NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string fltDagar
		{
			get
			{
				return this._fltDagar;
			}
			set
			{
				if ((this._fltDagar != value))
				{
					this.SendPropertyChanging();
					this._fltDagar = value;
					this.SendPropertyChanged("fltDagar");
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
					// Once the reference has been loaded or assigned, changing the raw key would
					// make it disagree with tblFastighet, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. Change the link by assigning
					// the tblFastighet property instead.
					if (this._tblFastighet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltFastighet = value;
					this.SendPropertyChanged("fltFastighet");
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
					this.SendPropertyChanging();
					this._fltAktiv = value;
					this.SendPropertyChanged("fltAktiv");
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting this reference to null makes LINQ to SQL delete the schema
		/// row on the next submit. DeleteRule records that the database cascades deletes of the
		/// parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblSchema", Storage="_tblFastighet", ThisKey="fltFastighet", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblFastighet tblFastighet
		{
			get
			{
				return this._tblFastighet.Entity;
			}
			set
			{
				tblFastighet previousValue = this._tblFastighet.Entity;
				// The second test lets an assignment through even when it equals the current value
				// while the reference is still unloaded, so the assignment is recorded.
				if (((previousValue != value) 
							|| (this._tblFastighet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If the old parent's collection
						// callback writes null back into this property, that nested call sees old
						// and new both null with a value already assigned and returns at once
						// instead of looping.
						this._tblFastighet.Entity = null;
						previousValue.tblSchemas.Remove(this);
					}
					this._tblFastighet.Entity = value;
					if ((value != null))
					{
						// Likewise the reference is set before Add, so a callback that writes
						// value back into this property finds nothing to change.
						value.tblSchemas.Add(this);
						// The key is written to the field, not the fltFastighet property, because
						// the property would now throw with the reference assigned. For example,
						// assigning a tblFastighet whose id is 7 leaves fltFastighet at 7, but if
						// that parent is itself new its id is still 0 until it is inserted.
						this._fltFastighet = value.id;
					}
					else
					{
						// Clearing the link sets the key to 0, and because of DeleteOnNull the row
						// is deleted on submit.
						this._fltFastighet = default(int);
					}
					// Only the reference name is reported here, so listeners bound to fltFastighet
					// get no changed event from this path.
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
	/// Child of tblLasare keyed by fltLasare. The key column and the reference follow the same
	/// rules as in tblSchema, including the throw once the reference is set.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblTryckknappsLasare")]
	public class tblTryckknappsLasare : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _fltIndex;
		
		private int _fltLasare;
		
		private EntityRef<tblLasare> _tblLasare;
		
		public tblTryckknappsLasare()
		{
			this._tblLasare = default(EntityRef<tblLasare>);
		}
		
		/// <summary>
		/// Here the identity primary key is fltIndex rather than id, and it is read back after
		/// insert like the other keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltIndex", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int fltIndex
		{
			get
			{
				return this._fltIndex;
			}
			set
			{
				if ((this._fltIndex != value))
				{
					this.SendPropertyChanging();
					this._fltIndex = value;
					this.SendPropertyChanged("fltIndex");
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
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltLasare = value;
					this.SendPropertyChanged("fltLasare");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLasare_tblTryckknappsLasare", Storage="_tblLasare", ThisKey="fltLasare", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.tblTryckknappsLasares.Remove(this);
					}
					this._tblLasare.Entity = value;
					if ((value != null))
					{
						// The add to the tblLasare's set comes after the reference is set. The key
						// copy uses the field so the fltLasare guard does not throw.
						value.tblTryckknappsLasares.Add(this);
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
	/// Child of tblFastighet through its tblKalenders set, with the same key and reference rules as
	/// tblSchema.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblKalender")]
	public class tblKalender : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private System.DateTime _fltDatum;
		
		private byte _fltDagTyp;
		
		private byte _fltFunktion;
		
		private string _fltNote;
		
		private int _fltFastighet;
		
		private EntityRef<tblFastighet> _tblFastighet;
		
		public tblKalender()
		{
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
		
		/// <summary>
		/// SmallDateTime keeps only minutes and covers 1900-01-01 through 2079-06-06. Seconds are
		/// rounded on write, and DateTime.MinValue, the value of a new object, cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltDatum", DbType="SmallDateTime NOT NULL")]
		public System.DateTime fltDatum
		{
			get
			{
				return this._fltDatum;
			}
			set
			{
				if ((this._fltDatum != value))
				{
					this.SendPropertyChanging();
					this._fltDatum = value;
					this.SendPropertyChanged("fltDatum");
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
					this.SendPropertyChanging();
					this._fltDagTyp = value;
					this.SendPropertyChanged("fltDagTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltFunktion", DbType="TinyInt NOT NULL")]
		public byte fltFunktion
		{
			get
			{
				return this._fltFunktion;
			}
			set
			{
				if ((this._fltFunktion != value))
				{
					this.SendPropertyChanging();
					this._fltFunktion = value;
					this.SendPropertyChanged("fltFunktion");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) limits the length, but a longer string is not shortened here, so SQL Server
		/// rejects the write with a truncation error.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNote", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string fltNote
		{
			get
			{
				return this._fltNote;
			}
			set
			{
				if ((this._fltNote != value))
				{
					this.SendPropertyChanging();
					this._fltNote = value;
					this.SendPropertyChanged("fltNote");
				}
			}
		}
		
		/// <summary>
		/// Same guard as tblSchema.fltFastighet: this is settable only while the tblFastighet
		/// reference is unloaded and unassigned.
		/// </summary>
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
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltFastighet = value;
					this.SendPropertyChanged("fltFastighet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblKalender", Storage="_tblFastighet", ThisKey="fltFastighet", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblFastighet tblFastighet
		{
			get
			{
				return this._tblFastighet.Entity;
			}
			set
			{
				tblFastighet previousValue = this._tblFastighet.Entity;
				if (((previousValue != value) 
							|| (this._tblFastighet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblFastighet.Entity = null;
						previousValue.tblKalenders.Remove(this);
					}
					this._tblFastighet.Entity = value;
					if ((value != null))
					{
						value.tblKalenders.Add(this);
						// For example, moving an entry from a tblFastighet with id 3 to one with
						// id 5 removes it from the first parent's tblKalenders, adds it to the
						// second's, and changes fltFastighet from 3 to 5.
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
	/// Parent-only class with six EntitySets pointing at child tables. Its own fltFastighet is a
	/// plain column with no reference, so unlike in the child classes above it can be set at any
	/// time without an exception.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblMallar")]
	public class tblMallar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _fltNr;
		
		private string _fltBeskrivning;
		
		private string _fltFriText;
		
		private int _fltFastighet;
		
		private bool _fltSenecta;
		
		private EntitySet<tblKortTillhorMall> _tblKortTillhorMalls;
		
		private EntitySet<tblMallBeh> _tblMallBehs;
		
		private EntitySet<tblPasserkodTillhorMall> _tblPasserkodTillhorMalls;
		
		private EntitySet<tblMallTillhorMall> _tblMallTillhorMalls;
		
		private EntitySet<tblMallTillhorMall> _tblMallTillhorMalls1;
		
		private EntitySet<tblGlobalMallBeh> _tblGlobalMallBehs;
		
		public tblMallar()
		{
			this._tblKortTillhorMalls = new EntitySet<tblKortTillhorMall>(new Action<tblKortTillhorMall>(this.attach_tblKortTillhorMalls), new Action<tblKortTillhorMall>(this.detach_tblKortTillhorMalls));
			this._tblMallBehs = new EntitySet<tblMallBeh>(new Action<tblMallBeh>(this.attach_tblMallBehs), new Action<tblMallBeh>(this.detach_tblMallBehs));
			this._tblPasserkodTillhorMalls = new EntitySet<tblPasserkodTillhorMall>(new Action<tblPasserkodTillhorMall>(this.attach_tblPasserkodTillhorMalls), new Action<tblPasserkodTillhorMall>(this.detach_tblPasserkodTillhorMalls));
			this._tblMallTillhorMalls = new EntitySet<tblMallTillhorMall>(new Action<tblMallTillhorMall>(this.attach_tblMallTillhorMalls), new Action<tblMallTillhorMall>(this.detach_tblMallTillhorMalls));
			// Two sets hold the same child type tblMallTillhorMall with separate callbacks,
			// because each maps to a different key column on that child.
			this._tblMallTillhorMalls1 = new EntitySet<tblMallTillhorMall>(new Action<tblMallTillhorMall>(this.attach_tblMallTillhorMalls1), new Action<tblMallTillhorMall>(this.detach_tblMallTillhorMalls1));
			this._tblGlobalMallBehs = new EntitySet<tblGlobalMallBeh>(new Action<tblGlobalMallBeh>(this.attach_tblGlobalMallBehs), new Action<tblGlobalMallBeh>(this.detach_tblGlobalMallBehs));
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
		/// VarChar(6) holds at most six non-Unicode characters, and a longer value fails when the
		/// row is written.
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
		/// Text columns, like NText above, cannot be compared in an UPDATE WHERE clause, hence
		/// UpdateCheck.Never here and on fltFriText.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltBeskrivning", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string fltBeskrivning
		{
			get
			{
				return this._fltBeskrivning;
			}
			set
			{
				if ((this._fltBeskrivning != value))
				{
					this.SendPropertyChanging();
					this._fltBeskrivning = value;
					this.SendPropertyChanged("fltBeskrivning");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltFriText", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string fltFriText
		{
			get
			{
				return this._fltFriText;
			}
			set
			{
				if ((this._fltFriText != value))
				{
					this.SendPropertyChanging();
					this._fltFriText = value;
					this.SendPropertyChanged("fltFriText");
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
					this.SendPropertyChanging();
					this._fltFastighet = value;
					this.SendPropertyChanged("fltFastighet");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMallar_tblKortTillhorMall", Storage="_tblKortTillhorMalls", ThisKey="id", OtherKey="fltKortMall")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMallar_tblMallBeh", Storage="_tblMallBehs", ThisKey="id", OtherKey="fltMall")]
		public EntitySet<tblMallBeh> tblMallBehs
		{
			get
			{
				return this._tblMallBehs;
			}
			set
			{
				this._tblMallBehs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMallar_tblPasserkodTillhorMall", Storage="_tblPasserkodTillhorMalls", ThisKey="id", OtherKey="fltMall")]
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
		
		/// <summary>
		/// tblMallTillhorMall refers to tblMallar twice. This set collects rows whose fltMall is
		/// this id, while tblMallTillhorMalls1 collects rows whose fltBehMall is this id, so one
		/// tblMallar can sit on either side of a link between two tblMallar rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMallar_tblMallTillhorMall", Storage="_tblMallTillhorMalls", ThisKey="id", OtherKey="fltMall")]
		public EntitySet<tblMallTillhorMall> tblMallTillhorMalls
		{
			get
			{
				return this._tblMallTillhorMalls;
			}
			set
			{
				this._tblMallTillhorMalls.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMallar_tblMallTillhorMall1", Storage="_tblMallTillhorMalls1", ThisKey="id", OtherKey="fltBehMall")]
		public EntitySet<tblMallTillhorMall> tblMallTillhorMalls1
		{
			get
			{
				return this._tblMallTillhorMalls1;
			}
			set
			{
				this._tblMallTillhorMalls1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMallar_tblGlobalMallBeh", Storage="_tblGlobalMallBehs", ThisKey="id", OtherKey="fltMall")]
		public EntitySet<tblGlobalMallBeh> tblGlobalMallBehs
		{
			get
			{
				return this._tblGlobalMallBehs;
			}
			set
			{
				this._tblGlobalMallBehs.Assign(value);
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
		/// Each attach and detach pair below flags this object as changing, then sets or clears the
		/// child's back reference for the set it is wired to in the constructor.
		/// </summary>
		private void attach_tblKortTillhorMalls(tblKortTillhorMall entity)
		{
			this.SendPropertyChanging();
			entity.tblMallar = this;
		}
		
		private void detach_tblKortTillhorMalls(tblKortTillhorMall entity)
		{
			this.SendPropertyChanging();
			entity.tblMallar = null;
		}
		
		private void attach_tblMallBehs(tblMallBeh entity)
		{
			this.SendPropertyChanging();
			entity.tblMallar = this;
		}
		
		private void detach_tblMallBehs(tblMallBeh entity)
		{
			this.SendPropertyChanging();
			entity.tblMallar = null;
		}
		
		private void attach_tblPasserkodTillhorMalls(tblPasserkodTillhorMall entity)
		{
			this.SendPropertyChanging();
			entity.tblMallar = this;
		}
		
		private void detach_tblPasserkodTillhorMalls(tblPasserkodTillhorMall entity)
		{
			this.SendPropertyChanging();
			entity.tblMallar = null;
		}
		
		private void attach_tblMallTillhorMalls(tblMallTillhorMall entity)
		{
			this.SendPropertyChanging();
			entity.tblMallar = this;
		}
		
		private void detach_tblMallTillhorMalls(tblMallTillhorMall entity)
		{
			this.SendPropertyChanging();
			entity.tblMallar = null;
		}
		
		/// <summary>
		/// Callbacks for the second set write tblMallar1, not tblMallar, on the child. Swapping
		/// them would attach the row to the wrong side of the link.
		/// </summary>
		private void attach_tblMallTillhorMalls1(tblMallTillhorMall entity)
		{
			this.SendPropertyChanging();
			entity.tblMallar1 = this;
		}
		
		private void detach_tblMallTillhorMalls1(tblMallTillhorMall entity)
		{
			this.SendPropertyChanging();
			entity.tblMallar1 = null;
		}
		
		private void attach_tblGlobalMallBehs(tblGlobalMallBeh entity)
		{
			this.SendPropertyChanging();
			entity.tblMallar = this;
		}
		
		private void detach_tblGlobalMallBehs(tblGlobalMallBeh entity)
		{
			this.SendPropertyChanging();
			entity.tblMallar = null;
		}
	}
}
#pragma warning restore 1591
