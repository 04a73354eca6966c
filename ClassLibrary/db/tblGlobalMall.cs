/*
 * Maps one row of dbo.tblGlobalMall to an object that raises PropertyChanging before each write
 * and PropertyChanged after it, and raises neither when the value is unchanged. Its two child
 * collections are EntitySets whose attach and detach callbacks point each child's tblGlobalMall at
 * this row or clear it. Assigning tblFastighet moves this row between the parents' tblGlobalMalls
 * collections and copies the parent id into fltFastighet. After that, fltFastighet can no longer
 * be changed directly.
 */
namespace ClassLibrary.db
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblGlobalMall")]
	public partial class tblGlobalMall : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every PropertyChanging notice, so
		/// listeners learn only that this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _globalMallId;
		
		private string _fltNamn;
		
		private string _fltBeskrivning;
		
		private System.Nullable<int> _fltFastighet;
		
		private EntitySet<tblGlobalMallBeh> _tblGlobalMallBehs;
		
		private EntitySet<tblKortTillhorGlobalMall> _tblKortTillhorGlobalMalls;
		
		private EntityRef<tblFastighet> _tblFastighet;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Change hooks. Calls to a partial method that has no implementing declaration are removed, so
    /// an unused hook costs nothing.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnglobalMallIdChanging(int value);
    partial void OnglobalMallIdChanged();
    partial void OnfltNamnChanging(string value);
    partial void OnfltNamnChanged();
    partial void OnfltBeskrivningChanging(string value);
    partial void OnfltBeskrivningChanged();
    partial void OnfltFastighetChanging(int? value);
    partial void OnfltFastighetChanged();
    #endregion
		
		public tblGlobalMall()
		{
			// The callbacks run as items are added to or removed from the set, and they set or
			// clear the child's tblGlobalMall.
			this._tblGlobalMallBehs = new EntitySet<tblGlobalMallBeh>(new Action<tblGlobalMallBeh>(this.attach_tblGlobalMallBehs), new Action<tblGlobalMallBeh>(this.detach_tblGlobalMallBehs));
			this._tblKortTillhorGlobalMalls = new EntitySet<tblKortTillhorGlobalMall>(new Action<tblKortTillhorGlobalMall>(this.attach_tblKortTillhorGlobalMalls), new Action<tblKortTillhorGlobalMall>(this.detach_tblKortTillhorGlobalMalls));
			this._tblFastighet = default(EntityRef<tblFastighet>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key. AutoSync.OnInsert copies the database value back after an insert, so until
		/// then the property holds whatever was set, 0 by default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_globalMallId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnglobalMallIdChanging(value);
					// Raised before the write so that a change tracker can still see the original
					// value.
					this.SendPropertyChanging();
					this._globalMallId = value;
					this.SendPropertyChanged("globalMallId");
					this.OnglobalMallIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNamn", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltBeskrivning", DbType="VarChar(MAX)")]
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
					this.OnfltBeskrivningChanging(value);
					this.SendPropertyChanging();
					this._fltBeskrivning = value;
					this.SendPropertyChanged("fltBeskrivning");
					this.OnfltBeskrivningChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltFastighet", DbType="Int")]
		public int? fltFastighet
		{
			get
			{
				return this._fltFastighet;
			}
			set
			{
				if ((this._fltFastighet != value))
				{
					// Once tblFastighet is loaded or assigned, a direct key write throws, so the
					// key and the reference cannot name different rows. Assign tblFastighet
					// instead.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblGlobalMall_tblGlobalMallBeh", Storage="_tblGlobalMallBehs", ThisKey="globalMallId", OtherKey="globalMallId")]
		public EntitySet<tblGlobalMallBeh> tblGlobalMallBehs
		{
			get
			{
				return this._tblGlobalMallBehs;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping the
				// object, so the callbacks wired in the constructor stay in place.
				this._tblGlobalMallBehs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblGlobalMall_tblKortTillhorGlobalMall", Storage="_tblKortTillhorGlobalMalls", ThisKey="globalMallId", OtherKey="globalMallId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblGlobalMall", Storage="_tblFastighet", ThisKey="fltFastighet", OtherKey="id", IsForeignKey=true)]
		public tblFastighet tblFastighet
		{
			get
			{
				return this._tblFastighet.Entity;
			}
			set
			{
				tblFastighet previousValue = this._tblFastighet.Entity;
				// The setter also enters when nothing is loaded or assigned yet, so even a first
				// assignment of null marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._tblFastighet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so a callback from the old parent's
						// collection into this setter finds nothing to change and does not
						// recurse.
						this._tblFastighet.Entity = null;
						previousValue.tblGlobalMalls.Remove(this);
					}
					this._tblFastighet.Entity = value;
					if ((value != null))
					{
						value.tblGlobalMalls.Add(this);
						// The value goes straight to the field, bypassing the fltFastighet setter,
						// which would now throw. For example, a parent with id 5 gives
						// fltFastighet 5, and the null branch below gives null.
						this._fltFastighet = value.id;
					}
					else
					{
						this._fltFastighet = default(Nullable<int>);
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
		
		private void attach_tblGlobalMallBehs(tblGlobalMallBeh entity)
		{
			this.SendPropertyChanging();
			// This runs the tblGlobalMallBeh.tblGlobalMall setter, which also copies this row's
			// globalMallId into the child.
			entity.tblGlobalMall = this;
		}
		
		private void detach_tblGlobalMallBehs(tblGlobalMallBeh entity)
		{
			this.SendPropertyChanging();
			// This runs the child's setter, which resets the child's globalMallId to 0.
			entity.tblGlobalMall = null;
		}
		
		private void attach_tblKortTillhorGlobalMalls(tblKortTillhorGlobalMall entity)
		{
			this.SendPropertyChanging();
			entity.tblGlobalMall = this;
		}
		
		private void detach_tblKortTillhorGlobalMalls(tblKortTillhorGlobalMall entity)
		{
			this.SendPropertyChanging();
			entity.tblGlobalMall = null;
		}
	}
}
