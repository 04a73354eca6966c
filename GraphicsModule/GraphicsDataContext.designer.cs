#pragma warning disable 1591

namespace GraphicsModule {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="TORRORO_module_brameren")]
	public partial class GraphicsDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public GraphicsDataContext() : 
				base(global::GraphicsModule.Properties.Settings.Default.TORRORO_module_bramerenConnectionString1, mappingSource)
		{
			OnCreated();
		}
		
		public GraphicsDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GraphicsDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GraphicsDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GraphicsDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<tblGPlan> tblGPlans
		{
			get
			{
				return this.GetTable<tblGPlan>();
			}
		}
		
		public System.Data.Linq.Table<tblGSymbol> tblGSymbols
		{
			get
			{
				return this.GetTable<tblGSymbol>();
			}
		}
		
		public System.Data.Linq.Table<tblGLasare> tblGLasares
		{
			get
			{
				return this.GetTable<tblGLasare>();
			}
		}
		
		public System.Data.Linq.Table<tblGZoner> tblGZoners
		{
			get
			{
				return this.GetTable<tblGZoner>();
			}
		}
		
		public System.Data.Linq.Table<tblZonePoint> tblZonePoints
		{
			get
			{
				return this.GetTable<tblZonePoint>();
			}
		}
		
		public System.Data.Linq.Table<tblIntegralReturn> tblIntegralReturns
		{
			get
			{
				return this.GetTable<tblIntegralReturn>();
			}
		}
		
		public System.Data.Linq.Table<tblIntegralSend> tblIntegralSends
		{
			get
			{
				return this.GetTable<tblIntegralSend>();
			}
		}
		
		public System.Data.Linq.Table<tblGSektioner> tblGSektioners
		{
			get
			{
				return this.GetTable<tblGSektioner>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblGPlan")]
	public partial class tblGPlan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltFastighet;
		
		private System.Data.Linq.Binary _fltBild;
		
		private string _fltNamn;
		
		private EntitySet<tblGLasare> _tblGLasares;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnfltFastighetChanging(int value);
    partial void OnfltFastighetChanged();
    partial void OnfltBildChanging(System.Data.Linq.Binary value);
    partial void OnfltBildChanged();
    partial void OnfltNamnChanging(string value);
    partial void OnfltNamnChanged();
    #endregion
		
		public tblGPlan()
		{
			this._tblGLasares = new EntitySet<tblGLasare>(new Action<tblGLasare>(this.attach_tblGLasares), new Action<tblGLasare>(this.detach_tblGLasares));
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
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltBild", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary fltBild
		{
			get
			{
				return this._fltBild;
			}
			set
			{
				if ((this._fltBild != value))
				{
					this.OnfltBildChanging(value);
					this.SendPropertyChanging();
					this._fltBild = value;
					this.SendPropertyChanged("fltBild");
					this.OnfltBildChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNamn", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblGPlan_tblGLasare", Storage="_tblGLasares", ThisKey="id", OtherKey="fltGPlan")]
		public EntitySet<tblGLasare> tblGLasares
		{
			get
			{
				return this._tblGLasares;
			}
			set
			{
				this._tblGLasares.Assign(value);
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
		
		private void attach_tblGLasares(tblGLasare entity)
		{
			this.SendPropertyChanging();
			entity.tblGPlan = this;
		}
		
		private void detach_tblGLasares(tblGLasare entity)
		{
			this.SendPropertyChanging();
			entity.tblGPlan = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblGSymbol")]
	public partial class tblGSymbol : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _fltNamn;
		
		private System.Data.Linq.Binary _fltBild;
		
		private EntitySet<tblGLasare> _tblGLasares;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnfltNamnChanging(string value);
    partial void OnfltNamnChanged();
    partial void OnfltBildChanging(System.Data.Linq.Binary value);
    partial void OnfltBildChanged();
    #endregion
		
		public tblGSymbol()
		{
			this._tblGLasares = new EntitySet<tblGLasare>(new Action<tblGLasare>(this.attach_tblGLasares), new Action<tblGLasare>(this.detach_tblGLasares));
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
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNamn", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltBild", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary fltBild
		{
			get
			{
				return this._fltBild;
			}
			set
			{
				if ((this._fltBild != value))
				{
					this.OnfltBildChanging(value);
					this.SendPropertyChanging();
					this._fltBild = value;
					this.SendPropertyChanged("fltBild");
					this.OnfltBildChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblGSymbol_tblGLasare", Storage="_tblGLasares", ThisKey="id", OtherKey="fltGSymbol")]
		public EntitySet<tblGLasare> tblGLasares
		{
			get
			{
				return this._tblGLasares;
			}
			set
			{
				this._tblGLasares.Assign(value);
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
		
		private void attach_tblGLasares(tblGLasare entity)
		{
			this.SendPropertyChanging();
			entity.tblGSymbol = this;
		}
		
		private void detach_tblGLasares(tblGLasare entity)
		{
			this.SendPropertyChanging();
			entity.tblGSymbol = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblGLasare")]
	public partial class tblGLasare : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltStatus;
		
		private int _fltLasare;
		
		private int _fltGPlan;
		
		private int _x;
		
		private int _y;
		
		private System.Nullable<int> _fltGSymbol;
		
		private EntityRef<tblGSymbol> _tblGSymbol;
		
		private EntityRef<tblGPlan> _tblGPlan;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnfltStatusChanging(int value);
    partial void OnfltStatusChanged();
    partial void OnfltLasareChanging(int value);
    partial void OnfltLasareChanged();
    partial void OnfltGPlanChanging(int value);
    partial void OnfltGPlanChanged();
    partial void OnxChanging(int value);
    partial void OnxChanged();
    partial void OnyChanging(int value);
    partial void OnyChanged();
    partial void OnfltGSymbolChanging(System.Nullable<int> value);
    partial void OnfltGSymbolChanged();
    #endregion
		
		public tblGLasare()
		{
			this._tblGSymbol = default(EntityRef<tblGSymbol>);
			this._tblGPlan = default(EntityRef<tblGPlan>);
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
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltStatus", DbType="Int NOT NULL")]
		public int fltStatus
		{
			get
			{
				return this._fltStatus;
			}
			set
			{
				if ((this._fltStatus != value))
				{
					this.OnfltStatusChanging(value);
					this.SendPropertyChanging();
					this._fltStatus = value;
					this.SendPropertyChanged("fltStatus");
					this.OnfltStatusChanged();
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
					this.OnfltLasareChanging(value);
					this.SendPropertyChanging();
					this._fltLasare = value;
					this.SendPropertyChanged("fltLasare");
					this.OnfltLasareChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltGPlan", DbType="Int NOT NULL")]
		public int fltGPlan
		{
			get
			{
				return this._fltGPlan;
			}
			set
			{
				if ((this._fltGPlan != value))
				{
					if (this._tblGPlan.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfltGPlanChanging(value);
					this.SendPropertyChanging();
					this._fltGPlan = value;
					this.SendPropertyChanged("fltGPlan");
					this.OnfltGPlanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_x", DbType="Int NOT NULL")]
		public int x
		{
			get
			{
				return this._x;
			}
			set
			{
				if ((this._x != value))
				{
					this.OnxChanging(value);
					this.SendPropertyChanging();
					this._x = value;
					this.SendPropertyChanged("x");
					this.OnxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_y", DbType="Int NOT NULL")]
		public int y
		{
			get
			{
				return this._y;
			}
			set
			{
				if ((this._y != value))
				{
					this.OnyChanging(value);
					this.SendPropertyChanging();
					this._y = value;
					this.SendPropertyChanged("y");
					this.OnyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltGSymbol", DbType="Int")]
		public System.Nullable<int> fltGSymbol
		{
			get
			{
				return this._fltGSymbol;
			}
			set
			{
				if ((this._fltGSymbol != value))
				{
					if (this._tblGSymbol.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfltGSymbolChanging(value);
					this.SendPropertyChanging();
					this._fltGSymbol = value;
					this.SendPropertyChanged("fltGSymbol");
					this.OnfltGSymbolChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblGSymbol_tblGLasare", Storage="_tblGSymbol", ThisKey="fltGSymbol", OtherKey="id", IsForeignKey=true)]
		public tblGSymbol tblGSymbol
		{
			get
			{
				return this._tblGSymbol.Entity;
			}
			set
			{
				tblGSymbol previousValue = this._tblGSymbol.Entity;
				if (((previousValue != value) 
							|| (this._tblGSymbol.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblGSymbol.Entity = null;
						previousValue.tblGLasares.Remove(this);
					}
					this._tblGSymbol.Entity = value;
					if ((value != null))
					{
						value.tblGLasares.Add(this);
						this._fltGSymbol = value.id;
					}
					else
					{
						this._fltGSymbol = default(Nullable<int>);
					}
					this.SendPropertyChanged("tblGSymbol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblGPlan_tblGLasare", Storage="_tblGPlan", ThisKey="fltGPlan", OtherKey="id", IsForeignKey=true)]
		public tblGPlan tblGPlan
		{
			get
			{
				return this._tblGPlan.Entity;
			}
			set
			{
				tblGPlan previousValue = this._tblGPlan.Entity;
				if (((previousValue != value) 
							|| (this._tblGPlan.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblGPlan.Entity = null;
						previousValue.tblGLasares.Remove(this);
					}
					this._tblGPlan.Entity = value;
					if ((value != null))
					{
						value.tblGLasares.Add(this);
						this._fltGPlan = value.id;
					}
					else
					{
						this._fltGPlan = default(int);
					}
					this.SendPropertyChanged("tblGPlan");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblGZoner")]
	public partial class tblGZoner : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltStatus;
		
		private int _fltZon;
		
		private int _fltGPlan;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnfltStatusChanging(int value);
    partial void OnfltStatusChanged();
    partial void OnfltZonChanging(int value);
    partial void OnfltZonChanged();
    partial void OnfltGPlanChanging(int value);
    partial void OnfltGPlanChanged();
    #endregion
		
		public tblGZoner()
		{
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
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltStatus", DbType="Int NOT NULL")]
		public int fltStatus
		{
			get
			{
				return this._fltStatus;
			}
			set
			{
				if ((this._fltStatus != value))
				{
					this.OnfltStatusChanging(value);
					this.SendPropertyChanging();
					this._fltStatus = value;
					this.SendPropertyChanged("fltStatus");
					this.OnfltStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltZon", DbType="Int NOT NULL")]
		public int fltZon
		{
			get
			{
				return this._fltZon;
			}
			set
			{
				if ((this._fltZon != value))
				{
					this.OnfltZonChanging(value);
					this.SendPropertyChanging();
					this._fltZon = value;
					this.SendPropertyChanged("fltZon");
					this.OnfltZonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltGPlan", DbType="Int NOT NULL")]
		public int fltGPlan
		{
			get
			{
				return this._fltGPlan;
			}
			set
			{
				if ((this._fltGPlan != value))
				{
					this.OnfltGPlanChanging(value);
					this.SendPropertyChanging();
					this._fltGPlan = value;
					this.SendPropertyChanged("fltGPlan");
					this.OnfltGPlanChanged();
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
#pragma warning restore 1591
