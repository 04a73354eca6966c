/*
 * Maps one row of dbo.tblSektionsInstallningar to an object in which every setter raises
 * PropertyChanging before writing its field and PropertyChanged after. A setter does nothing when
 * the new value equals the old one. Most columns are TinyInt values held as byte, alongside an Int
 * fltLarmKod, a nullable fltRealtidsstatus, a nullable fltDelayOff and two nullable DateTime
 * columns. The only association is tblSektion, tied to the fltSektion key. Assigning it moves this
 * row between the parents' tblSektionsInstallningars collections, and because DeleteOnNull is set,
 * setting it to null marks the row for deletion.
 */
namespace ClassLibrary.db
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSektionsInstallningar")]
	public partial class tblSektionsInstallningar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging notice. The empty name says only that this object is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private byte _fltCam;
		
		private int _fltLarmKod;
		
		private byte _fltTyp;
		
		private byte _fltResistans;
		
		private byte _fltTillhorLarmzon;
		
		private byte _fltFordrojIngang;
		
		private byte _fltUtgang;
		
		private byte _fltUtgang2;
		
		private byte _fltVUtgang;
		
		private byte _fltVUtgang2;
		
		private System.Nullable<System.DateTime> _time_stamp;
		
		private int _fltSektion;

		private System.Nullable<bool> _fltRealtidsstatus;

		private System.Nullable<int> _fltDelayOff;

		private System.Nullable<System.DateTime> _fltTimeForReset;

		/// <summary>
		/// Holds the tblSektion reference. Its HasLoadedOrAssignedValue decides whether fltSektion
		/// can still be written directly.
		/// </summary>
		private EntityRef<tblSektion> _tblSektion;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Change hooks. Calls to a partial method that has no implementing declaration are removed, so
    /// an unused hook costs nothing.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnfltCamChanging(byte value);
    partial void OnfltCamChanged();
    partial void OnfltLarmKodChanging(int value);
    partial void OnfltLarmKodChanged();
    partial void OnfltTypChanging(byte value);
    partial void OnfltTypChanged();
    partial void OnfltResistansChanging(byte value);
    partial void OnfltResistansChanged();
    partial void OnfltTillhorLarmzonChanging(byte value);
    partial void OnfltTillhorLarmzonChanged();
    partial void OnfltFordrojIngangChanging(byte value);
    partial void OnfltFordrojIngangChanged();
    partial void OnfltUtgangChanging(byte value);
    partial void OnfltUtgangChanged();
    partial void OnfltUtgang2Changing(byte value);
    partial void OnfltUtgang2Changed();
    partial void OnfltVUtgangChanging(byte value);
    partial void OnfltVUtgangChanged();
    partial void OnfltVUtgang2Changing(byte value);
    partial void OnfltVUtgang2Changed();
    partial void Ontime_stampChanging(System.Nullable<System.DateTime> value);
    partial void Ontime_stampChanged();
    partial void OnfltSektionChanging(int value);
    partial void OnfltSektionChanged();
    partial void OnfltRealtidsstatusChanging(System.Nullable<bool> value);
    partial void OnfltRealtidsstatusChanged();
    partial void OnfltDelayOffChanging(System.Nullable<int> value);
    partial void OnfltDelayOffChanged();
    partial void OnfltTimeForResetChanging(System.Nullable<System.DateTime> value);
    partial void OnfltTimeForResetChanged();
    #endregion
		
		public tblSektionsInstallningar()
		{
			// The object starts with no reference loaded or assigned, so fltSektion can be set
			// directly until tblSektion is assigned or loaded.
			this._tblSektion = default(EntityRef<tblSektion>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key. AutoSync.OnInsert reads the database value back after an insert, so before
		/// that the property holds what was set, 0 by default.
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
				if ((this._id != value))
				{
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so this column and the other TinyInt columns take values from 0 to
		/// 255. An unchecked cast from a larger int wraps; for example, (byte)300 gives 44.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltCam", DbType="TinyInt NOT NULL")]
		public byte fltCam
		{
			get
			{
				return this._fltCam;
			}
			set
			{
				// Plain byte equality, so writing the stored value again raises no events.
				if ((this._fltCam != value))
				{
					this.OnfltCamChanging(value);
					this.SendPropertyChanging();
					this._fltCam = value;
					this.SendPropertyChanged("fltCam");
					this.OnfltCamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltLarmKod", DbType="Int NOT NULL")]
		public int fltLarmKod
		{
			get
			{
				return this._fltLarmKod;
			}
			set
			{
				if ((this._fltLarmKod != value))
				{
					this.OnfltLarmKodChanging(value);
					// Raised before the write so a change tracker can keep the original value.
					this.SendPropertyChanging();
					this._fltLarmKod = value;
					this.SendPropertyChanged("fltLarmKod");
					this.OnfltLarmKodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltTyp", DbType="TinyInt NOT NULL")]
		public byte fltTyp
		{
			get
			{
				return this._fltTyp;
			}
			set
			{
				if ((this._fltTyp != value))
				{
					this.OnfltTypChanging(value);
					this.SendPropertyChanging();
					this._fltTyp = value;
					this.SendPropertyChanged("fltTyp");
					this.OnfltTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltResistans", DbType="TinyInt NOT NULL")]
		public byte fltResistans
		{
			get
			{
				return this._fltResistans;
			}
			set
			{
				if ((this._fltResistans != value))
				{
					this.OnfltResistansChanging(value);
					this.SendPropertyChanging();
					this._fltResistans = value;
					this.SendPropertyChanged("fltResistans");
					this.OnfltResistansChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltTillhorLarmzon", DbType="TinyInt NOT NULL")]
		public byte fltTillhorLarmzon
		{
			get
			{
				return this._fltTillhorLarmzon;
			}
			set
			{
				if ((this._fltTillhorLarmzon != value))
				{
					this.OnfltTillhorLarmzonChanging(value);
					this.SendPropertyChanging();
					this._fltTillhorLarmzon = value;
					this.SendPropertyChanged("fltTillhorLarmzon");
					this.OnfltTillhorLarmzonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltFordrojIngang", DbType="TinyInt NOT NULL")]
		public byte fltFordrojIngang
		{
			get
			{
				return this._fltFordrojIngang;
			}
			set
			{
				if ((this._fltFordrojIngang != value))
				{
					this.OnfltFordrojIngangChanging(value);
					this.SendPropertyChanging();
					this._fltFordrojIngang = value;
					this.SendPropertyChanged("fltFordrojIngang");
					this.OnfltFordrojIngangChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltUtgang", DbType="TinyInt NOT NULL")]
		public byte fltUtgang
		{
			get
			{
				return this._fltUtgang;
			}
			set
			{
				if ((this._fltUtgang != value))
				{
					this.OnfltUtgangChanging(value);
					this.SendPropertyChanging();
					this._fltUtgang = value;
					this.SendPropertyChanged("fltUtgang");
					this.OnfltUtgangChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltUtgang2", DbType="TinyInt NOT NULL")]
		public byte fltUtgang2
		{
			get
			{
				return this._fltUtgang2;
			}
			set
			{
				if ((this._fltUtgang2 != value))
				{
					this.OnfltUtgang2Changing(value);
					this.SendPropertyChanging();
					this._fltUtgang2 = value;
					this.SendPropertyChanged("fltUtgang2");
					this.OnfltUtgang2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltVUtgang", DbType="TinyInt NOT NULL")]
		public byte fltVUtgang
		{
			get
			{
				return this._fltVUtgang;
			}
			set
			{
				if ((this._fltVUtgang != value))
				{
					this.OnfltVUtgangChanging(value);
					this.SendPropertyChanging();
					this._fltVUtgang = value;
					this.SendPropertyChanged("fltVUtgang");
					this.OnfltVUtgangChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltVUtgang2", DbType="TinyInt NOT NULL")]
		public byte fltVUtgang2
		{
			get
			{
				return this._fltVUtgang2;
			}
			set
			{
				if ((this._fltVUtgang2 != value))
				{
					this.OnfltVUtgang2Changing(value);
					this.SendPropertyChanging();
					this._fltVUtgang2 = value;
					this.SendPropertyChanged("fltVUtgang2");
					this.OnfltVUtgang2Changed();
				}
			}
		}
		
		/// <summary>
		/// The column's database name contains a space, so Name gives it in brackets as "[time
		/// stamp]", while the property uses time_stamp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[time stamp]", Storage="_time_stamp", DbType="DateTime")]
		public System.Nullable<System.DateTime> time_stamp
		{
			get
			{
				return this._time_stamp;
			}
			set
			{
				// Lifted comparison on DateTime?. A null compared with a value counts as a change,
				// and two nulls count as equal.
				if ((this._time_stamp != value))
				{
					this.Ontime_stampChanging(value);
					this.SendPropertyChanging();
					this._time_stamp = value;
					this.SendPropertyChanged("time_stamp");
					this.Ontime_stampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSektion", DbType="Int NOT NULL")]
		public int fltSektion
		{
			get
			{
				return this._fltSektion;
			}
			set
			{
				if ((this._fltSektion != value))
				{
					// Throws ForeignKeyReferenceAlreadyHasValueException once tblSektion is loaded
					// or assigned. To change the key, assign tblSektion instead.
					if (this._tblSektion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfltSektionChanging(value);
					this.SendPropertyChanging();
					this._fltSektion = value;
					this.SendPropertyChanged("fltSektion");
					this.OnfltSektionChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltRealtidsstatus", DbType="Bit")]
		public bool? fltRealtidsstatus
		{
			get
			{
				return this._fltRealtidsstatus;
			}
			set
			{
				// For bool?, null, false and true are three distinct values here, so changing null
				// to false raises events.
				if (this._fltRealtidsstatus != value)
				{
					this.OnfltRealtidsstatusChanging(value);
					this.SendPropertyChanging();
					this._fltRealtidsstatus = value;
					this.SendPropertyChanged("fltRealtidsstatus");
					this.OnfltRealtidsstatusChanged();
				}
			}
		}

		/// <summary>
		/// Nullable Int column. Null and 0 are different values, so setting 0 over null raises
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltDelayOff", DbType="Int")]
		public int? fltDelayOff
		{
			get
			{
				return this._fltDelayOff;
			}
			set
			{
				if (this._fltDelayOff != value)
				{
					this.OnfltDelayOffChanging(value);
					this.SendPropertyChanging();
					this._fltDelayOff = value;
					this.SendPropertyChanged("fltDelayOff");
					this.OnfltDelayOffChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltTimeForReset", DbType="DateTime")]
		public System.Nullable<System.DateTime> fltTimeForReset
		{
			get
			{
				return this._fltTimeForReset;
			}
			set
			{
				if ((this._fltTimeForReset != value))
				{
					this.OnfltTimeForResetChanging(value);
					this.SendPropertyChanging();
					this._fltTimeForReset = value;
					this.SendPropertyChanged("fltTimeForReset");
					this.OnfltTimeForResetChanged();
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull=true, setting this reference to null makes the DataContext delete this
		/// row on SubmitChanges. DeleteRule records the CASCADE rule that the database applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblSektion_tblSektionsInstallningar", Storage="_tblSektion", ThisKey="fltSektion", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblSektion tblSektion
		{
			get
			{
				return this._tblSektion.Entity;
			}
			set
			{
				tblSektion previousValue = this._tblSektion.Entity;
				// Entered on a real change, or on the first assignment while nothing is loaded or
				// assigned, so even a first null marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._tblSektion.HasLoadedOrAssignedValue == false)))
				{
					// A single PropertyChanging notice covers both the reference write and the key
					// write below.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal, so a callback from the old parent's collection
						// into this setter finds nothing to change.
						this._tblSektion.Entity = null;
						previousValue.tblSektionsInstallningars.Remove(this);
					}
					this._tblSektion.Entity = value;
					if ((value != null))
					{
						value.tblSektionsInstallningars.Add(this);
						// For example, a tblSektion with id 2 sets fltSektion to 2. The field is
						// written directly because the fltSektion setter would throw now that the
						// reference is assigned, and no PropertyChanged is raised for fltSektion.
						this._fltSektion = value.id;
					}
					else
					{
						// fltSektion is not nullable, so without a parent it becomes 0. Because
						// DeleteOnNull is set, the DataContext treats the row as one to delete.
						this._fltSektion = default(int);
					}
					this.SendPropertyChanged("tblSektion");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Calls listeners only when one is subscribed, passing the shared empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call creates a new args object that carries the name, for example "fltSektion".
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
