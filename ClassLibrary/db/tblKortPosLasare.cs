/*
 * Maps one row of dbo.tblKortPosLasare, which links a tblKort and a tblLasare by their ids and
 * carries a SmallInt fltKortPosition. Each foreign key can be set directly only while its
 * reference is neither loaded nor assigned. Assigning tblKort or tblLasare moves this row between
 * the parents' tblKortPosLasares collections and copies the parent id into fltKort or fltLasare.
 * Every setter raises PropertyChanging before the write and PropertyChanged after it, and raises
 * neither when the value is unchanged.
 */
namespace ClassLibrary.db
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblKortPosLasare")]
	public partial class tblKortPosLasare : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging notice. The empty name tells listeners only that
		/// something on this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltKort;
		
		private int _fltLasare;
		
		private short _fltKortPosition;
		
		private EntityRef<tblKort> _tblKort;
		
		private EntityRef<tblLasare> _tblLasare;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnfltKortChanging(int value);
    partial void OnfltKortChanged();
    partial void OnfltLasareChanging(int value);
    partial void OnfltLasareChanged();
    partial void OnfltKortPositionChanging(short value);
    partial void OnfltKortPositionChanged();
    #endregion
		
		public tblKortPosLasare()
		{
			this._tblKort = default(EntityRef<tblKort>);
			this._tblLasare = default(EntityRef<tblLasare>);
			OnCreated();
		}
		
		/// <summary>
		/// Primary key without IsDbGenerated, so the caller supplies it, and the value set here is
		/// what an insert stores.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltKort", DbType="Int NOT NULL")]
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
					// Throws ForeignKeyReferenceAlreadyHasValueException once tblKort is loaded or
					// assigned, so fltKort and the tblKort reference cannot point at different
					// rows.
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
					this.OnfltLasareChanging(value);
					this.SendPropertyChanging();
					this._fltLasare = value;
					this.SendPropertyChanged("fltLasare");
					this.OnfltLasareChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, which ranges from -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltKortPosition", DbType="SmallInt NOT NULL")]
		public short fltKortPosition
		{
			get
			{
				return this._fltKortPosition;
			}
			set
			{
				if ((this._fltKortPosition != value))
				{
					this.OnfltKortPositionChanging(value);
					this.SendPropertyChanging();
					this._fltKortPosition = value;
					this.SendPropertyChanged("fltKortPosition");
					this.OnfltKortPositionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblKort_tblKortPosLasare", Storage="_tblKort", ThisKey="fltKort", OtherKey="id", IsForeignKey=true)]
		public tblKort tblKort
		{
			get
			{
				return this._tblKort.Entity;
			}
			set
			{
				tblKort previousValue = this._tblKort.Entity;
				if (((previousValue != value) 
							|| (this._tblKort.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal, so a callback from the old tblKort's collection
						// into this setter finds no change to make.
						this._tblKort.Entity = null;
						previousValue.tblKortPosLasares.Remove(this);
					}
					this._tblKort.Entity = value;
					if ((value != null))
					{
						value.tblKortPosLasares.Add(this);
						// Written to the field directly, because the fltKort setter would throw
						// now that the reference has just been assigned.
						this._fltKort = value.id;
					}
					else
					{
						// Clearing the reference leaves fltKort at 0, because the column is not
						// nullable.
						this._fltKort = default(int);
					}
					this.SendPropertyChanged("tblKort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLasare_tblKortPosLasare", Storage="_tblLasare", ThisKey="fltLasare", OtherKey="id", IsForeignKey=true)]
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
					// One PropertyChanging notice here covers both the reference write and the key
					// write that follow.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblLasare.Entity = null;
						previousValue.tblKortPosLasares.Remove(this);
					}
					this._tblLasare.Entity = value;
					if ((value != null))
					{
						value.tblKortPosLasares.Add(this);
						// For example, a tblLasare with id 9 sets fltLasare to 9. PropertyChanged
						// is raised only for tblLasare, not for fltLasare.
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
		/// Raises the event only when a listener is subscribed. The method is virtual, so a
		/// subclass can change how notices go out.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
