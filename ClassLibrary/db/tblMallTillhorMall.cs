/*
 * Maps one row of dbo.tblMallTillhorMall, which holds two foreign keys into the same tblMallar
 * table, fltMall and fltBehMall, plus a Bit flag fltBeh. Because both references share one type,
 * each pairing of key and reference is tied to its own back collection on tblMallar: tblMallar
 * with tblMallTillhorMalls, and tblMallar1 with tblMallTillhorMalls1. A single tblMallar row can
 * therefore sit in both collections, once for each role.
 */
namespace ClassLibrary.db
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblMallTillhorMall")]
	public partial class tblMallTillhorMall : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltMall;
		
		private int _fltBehMall;
		
		private bool _fltBeh;
		
		private EntityRef<tblMallar> _tblMallar;
		
		private EntityRef<tblMallar> _tblMallar1;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnfltMallChanging(int value);
    partial void OnfltMallChanged();
    partial void OnfltBehMallChanging(int value);
    partial void OnfltBehMallChanged();
    partial void OnfltBehChanging(bool value);
    partial void OnfltBehChanged();
    #endregion
		
		public tblMallTillhorMall()
		{
			this._tblMallar = default(EntityRef<tblMallar>);
			this._tblMallar1 = default(EntityRef<tblMallar>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key. AutoSync.OnInsert copies the new value back after an insert, so before
		/// that the property holds whatever was set, 0 by default.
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
					// Checks _tblMallar, not _tblMallar1, because each key is guarded only by its
					// own reference.
					if (this._tblMallar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfltMallChanging(value);
					this.SendPropertyChanging();
					this._fltMall = value;
					this.SendPropertyChanged("fltMall");
					this.OnfltMallChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltBehMall", DbType="Int NOT NULL")]
		public int fltBehMall
		{
			get
			{
				return this._fltBehMall;
			}
			set
			{
				if ((this._fltBehMall != value))
				{
					// fltBehMall is guarded by _tblMallar1. Setting it while that reference is
					// loaded or assigned throws.
					if (this._tblMallar1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfltBehMallChanging(value);
					this.SendPropertyChanging();
					this._fltBehMall = value;
					this.SendPropertyChanged("fltBehMall");
					this.OnfltBehMallChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltBeh", DbType="Bit NOT NULL")]
		public bool fltBeh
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMallar_tblMallTillhorMall", Storage="_tblMallar", ThisKey="fltMall", OtherKey="id", IsForeignKey=true)]
		public tblMallar tblMallar
		{
			get
			{
				return this._tblMallar.Entity;
			}
			set
			{
				tblMallar previousValue = this._tblMallar.Entity;
				// Goes ahead when the parent changes, or on the first assignment while nothing is
				// loaded or assigned, so even null marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._tblMallar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblMallar.Entity = null;
						// Removal uses tblMallTillhorMalls, the collection tied to fltMall. The
						// other role uses tblMallTillhorMalls1.
						previousValue.tblMallTillhorMalls.Remove(this);
					}
					this._tblMallar.Entity = value;
					if ((value != null))
					{
						value.tblMallTillhorMalls.Add(this);
						// For example, assigning a tblMallar with id 4 sets fltMall to 4 without
						// running the fltMall setter, which would throw at this point.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMallar_tblMallTillhorMall1", Storage="_tblMallar1", ThisKey="fltBehMall", OtherKey="id", IsForeignKey=true)]
		public tblMallar tblMallar1
		{
			get
			{
				return this._tblMallar1.Entity;
			}
			set
			{
				tblMallar previousValue = this._tblMallar1.Entity;
				// Nothing here stops the same tblMallar from filling both roles, because each role
				// is tracked in its own field and its own collection.
				if (((previousValue != value) 
							|| (this._tblMallar1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before removal, so a callback from
						// tblMallTillhorMalls1 that re-enters this setter has nothing to change.
						this._tblMallar1.Entity = null;
						previousValue.tblMallTillhorMalls1.Remove(this);
					}
					this._tblMallar1.Entity = value;
					if ((value != null))
					{
						value.tblMallTillhorMalls1.Add(this);
						this._fltBehMall = value.id;
					}
					else
					{
						// With no parent, the non-nullable key falls back to 0.
						this._fltBehMall = default(int);
					}
					this.SendPropertyChanged("tblMallar1");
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
		
		/// <summary>
		/// A new PropertyChangedEventArgs carries the property name, for example "tblMallar1" after
		/// that reference changes.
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
