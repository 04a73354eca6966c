/*
 * Maps one row of dbo.tblGlobalMallBeh, keyed by the pair globalMallId and fltMall; each of the
 * two is also a foreign key. The scalar setters refuse to change a key once its reference is
 * loaded or assigned. The reference setters instead move this row between the parents'
 * tblGlobalMallBehs collections and copy the parent's key into the matching field.
 */
namespace ClassLibrary.db
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblGlobalMallBeh")]
	public partial class tblGlobalMallBeh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _globalMallId;
		
		private int _fltMall;
		
		private EntityRef<tblMallar> _tblMallar;
		
		private EntityRef<tblGlobalMall> _tblGlobalMall;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnglobalMallIdChanging(int value);
    partial void OnglobalMallIdChanged();
    partial void OnfltMallChanging(int value);
    partial void OnfltMallChanged();
    #endregion
		
		public tblGlobalMallBeh()
		{
			this._tblMallar = default(EntityRef<tblMallar>);
			this._tblGlobalMall = default(EntityRef<tblGlobalMall>);
			OnCreated();
		}
		
		/// <summary>
		/// One half of a composite key, not generated by the database, so the value set here or
		/// copied from tblGlobalMall is what gets stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_globalMallId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int globalMallId
		{
			get
			{
				return this._globalMallId;
			}
			set
			{
				if ((this._globalMallId != value))
				{
					// Throws when tblGlobalMall is already loaded or assigned. To change this key,
					// assign tblGlobalMall instead.
					if (this._tblGlobalMall.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnglobalMallIdChanging(value);
					this.SendPropertyChanging();
					this._globalMallId = value;
					this.SendPropertyChanged("globalMallId");
					this.OnglobalMallIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltMall", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMallar_tblGlobalMallBeh", Storage="_tblMallar", ThisKey="fltMall", OtherKey="id", IsForeignKey=true)]
		public tblMallar tblMallar
		{
			get
			{
				return this._tblMallar.Entity;
			}
			set
			{
				tblMallar previousValue = this._tblMallar.Entity;
				// Enters on a real change, or on the first assignment while nothing is loaded yet,
				// even when that assignment is null.
				if (((previousValue != value) 
							|| (this._tblMallar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first, so any callback from the old parent's collection
						// re-enters this setter with nothing to change.
						this._tblMallar.Entity = null;
						previousValue.tblGlobalMallBehs.Remove(this);
					}
					this._tblMallar.Entity = value;
					if ((value != null))
					{
						value.tblGlobalMallBehs.Add(this);
						this._fltMall = value.id;
					}
					else
					{
						// With no parent, the non-nullable key falls back to 0. For example, a row
						// with fltMall 12 gets 0 after tblMallar is set to null.
						this._fltMall = default(int);
					}
					this.SendPropertyChanged("tblMallar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblGlobalMall_tblGlobalMallBeh", Storage="_tblGlobalMall", ThisKey="globalMallId", OtherKey="globalMallId", IsForeignKey=true)]
		public tblGlobalMall tblGlobalMall
		{
			get
			{
				return this._tblGlobalMall.Entity;
			}
			set
			{
				tblGlobalMall previousValue = this._tblGlobalMall.Entity;
				if (((previousValue != value) 
							|| (this._tblGlobalMall.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove because that call runs
						// tblGlobalMall.detach_tblGlobalMallBehs, which sets this property to
						// null. With Entity already null and assigned, the check above is false,
						// and the nested call returns without recursing.
						this._tblGlobalMall.Entity = null;
						previousValue.tblGlobalMallBehs.Remove(this);
					}
					this._tblGlobalMall.Entity = value;
					if ((value != null))
					{
						// Add runs attach_tblGlobalMallBehs, which sets this property to the same
						// parent. Entity already holds that parent, so the nested call changes
						// nothing.
						value.tblGlobalMallBehs.Add(this);
						// For example, a parent whose globalMallId is 3 leaves this row's
						// globalMallId at 3. The value is written to the field, which skips the
						// throwing setter.
						this._globalMallId = value.globalMallId;
					}
					else
					{
						this._globalMallId = default(int);
					}
					this.SendPropertyChanged("tblGlobalMall");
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
}
