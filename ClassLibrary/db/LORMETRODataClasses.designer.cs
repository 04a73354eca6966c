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

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="TORRORO_Sys")]
	public class LORMETRODataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    public LORMETRODataContext() : 
    		base(global::ClassLibrary.Properties.Settings.Default.TORRORO_SysConnectionString, mappingSource)
    {
    }
    
    public LORMETRODataContext(string connection) : 
    		base(connection, mappingSource)
    {
    }
    
    public LORMETRODataContext(System.Data.IDbConnection connection) : 
    		base(connection, mappingSource)
    {
    }
    
    public LORMETRODataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
    }
    
    public LORMETRODataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
    }
		
		public System.Data.Linq.Table<tblForetag> tblForetags
		{
			get
			{
				return this.GetTable<tblForetag>();
			}
		}
		
		public System.Data.Linq.Table<tblKortBeh> tblKortBehs
		{
			get
			{
				return this.GetTable<tblKortBeh>();
			}
		}
		
		public System.Data.Linq.Table<tblKortLas> tblKortLas
		{
			get
			{
				return this.GetTable<tblKortLas>();
			}
		}
		
		public System.Data.Linq.Table<tblKortPositon> tblKortPositons
		{
			get
			{
				return this.GetTable<tblKortPositon>();
			}
		}
		
		public System.Data.Linq.Table<tblKortTillhorMall> tblKortTillhorMalls
		{
			get
			{
				return this.GetTable<tblKortTillhorMall>();
			}
		}
		
		public System.Data.Linq.Table<tblMallBeh> tblMallBehs
		{
			get
			{
				return this.GetTable<tblMallBeh>();
			}
		}
		
		public System.Data.Linq.Table<tblOperator> tblOperators
		{
			get
			{
				return this.GetTable<tblOperator>();
			}
		}
		
		public System.Data.Linq.Table<tblOperatorBehFastighet> tblOperatorBehFastighets
		{
			get
			{
				return this.GetTable<tblOperatorBehFastighet>();
			}
		}
		
		public System.Data.Linq.Table<tblPasserkodBeh> tblPasserkodBehs
		{
			get
			{
				return this.GetTable<tblPasserkodBeh>();
			}
		}
		
		public System.Data.Linq.Table<tblPasserkodTillhorMall> tblPasserkodTillhorMalls
		{
			get
			{
				return this.GetTable<tblPasserkodTillhorMall>();
			}
		}
		
		public System.Data.Linq.Table<tblPerson> tblPersons
		{
			get
			{
				return this.GetTable<tblPerson>();
			}
		}
		
		public System.Data.Linq.Table<tblSchema> tblSchemas
		{
			get
			{
				return this.GetTable<tblSchema>();
			}
		}
		
		public System.Data.Linq.Table<tblTryckknappsLasare> tblTryckknappsLasares
		{
			get
			{
				return this.GetTable<tblTryckknappsLasare>();
			}
		}
		
		public System.Data.Linq.Table<tblKalender> tblKalenders
		{
			get
			{
				return this.GetTable<tblKalender>();
			}
		}
		
		public System.Data.Linq.Table<tblMallar> tblMallars
		{
			get
			{
				return this.GetTable<tblMallar>();
			}
		}
		
		public System.Data.Linq.Table<tblFastighet> tblFastighets
		{
			get
			{
				return this.GetTable<tblFastighet>();
			}
		}
		
		public System.Data.Linq.Table<tblKortSparrat> tblKortSparrats
		{
			get
			{
				return this.GetTable<tblKortSparrat>();
			}
		}
		
		public System.Data.Linq.Table<tblUtdata> tblUtdatas
		{
			get
			{
				return this.GetTable<tblUtdata>();
			}
		}
		
		public System.Data.Linq.Table<tblPasserkod> tblPasserkods
		{
			get
			{
				return this.GetTable<tblPasserkod>();
			}
		}
		
		public System.Data.Linq.Table<tblSektionsVarning> tblSektionsVarnings
		{
			get
			{
				return this.GetTable<tblSektionsVarning>();
			}
		}
		
		public System.Data.Linq.Table<tblCE> tblCEs
		{
			get
			{
				return this.GetTable<tblCE>();
			}
		}
		
		public System.Data.Linq.Table<tblUC> tblUCs
		{
			get
			{
				return this.GetTable<tblUC>();
			}
		}
		
		public System.Data.Linq.Table<tblLasare> tblLasares
		{
			get
			{
				return this.GetTable<tblLasare>();
			}
		}
		
		public System.Data.Linq.Table<tblKort> tblKorts
		{
			get
			{
				return this.GetTable<tblKort>();
			}
		}
		
		public System.Data.Linq.Table<tblVUtgang> tblVUtgangs
		{
			get
			{
				return this.GetTable<tblVUtgang>();
			}
		}
		
		public System.Data.Linq.Table<tblUtgang> tblUtgangs
		{
			get
			{
				return this.GetTable<tblUtgang>();
			}
		}
		
		public System.Data.Linq.Table<tblUppringare> tblUppringares
		{
			get
			{
				return this.GetTable<tblUppringare>();
			}
		}
		
		public System.Data.Linq.Table<tblUppringarNr> tblUppringarNrs
		{
			get
			{
				return this.GetTable<tblUppringarNr>();
			}
		}
		
		public System.Data.Linq.Table<tblSiaEvent> tblSiaEvents
		{
			get
			{
				return this.GetTable<tblSiaEvent>();
			}
		}
		
		public System.Data.Linq.Table<tblUppringarKod> tblUppringarKods
		{
			get
			{
				return this.GetTable<tblUppringarKod>();
			}
		}
		
		public System.Data.Linq.Table<tblZon> tblZons
		{
			get
			{
				return this.GetTable<tblZon>();
			}
		}
		
		public System.Data.Linq.Table<tblAutoTillk> tblAutoTillks
		{
			get
			{
				return this.GetTable<tblAutoTillk>();
			}
		}
		
		public System.Data.Linq.Table<tblUtdataFel> tblUtdataFels
		{
			get
			{
				return this.GetTable<tblUtdataFel>();
			}
		}
		
		public System.Data.Linq.Table<tblMap> tblMaps
		{
			get
			{
				return this.GetTable<tblMap>();
			}
		}
		
		public System.Data.Linq.Table<tblMapBeh> tblMapBehs
		{
			get
			{
				return this.GetTable<tblMapBeh>();
			}
		}
		
		public System.Data.Linq.Table<tblSektionsInstallningar> tblSektionsInstallningars
		{
			get
			{
				return this.GetTable<tblSektionsInstallningar>();
			}
		}
		
		public System.Data.Linq.Table<tblMallTillhorMall> tblMallTillhorMalls
		{
			get
			{
				return this.GetTable<tblMallTillhorMall>();
			}
		}
		
		public System.Data.Linq.Table<tblKortPosLasare> tblKortPosLasares
		{
			get
			{
				return this.GetTable<tblKortPosLasare>();
			}
		}
		
		public System.Data.Linq.Table<tblGlobalMall> tblGlobalMalls
		{
			get
			{
				return this.GetTable<tblGlobalMall>();
			}
		}
		
		public System.Data.Linq.Table<tblGlobalMallBeh> tblGlobalMallBehs
		{
			get
			{
				return this.GetTable<tblGlobalMallBeh>();
			}
		}
		
		public System.Data.Linq.Table<tblKortTillhorGlobalMall> tblKortTillhorGlobalMalls
		{
			get
			{
				return this.GetTable<tblKortTillhorGlobalMall>();
			}
		}
		
		public System.Data.Linq.Table<tblSektion> tblSektions
		{
			get
			{
				return this.GetTable<tblSektion>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblForetag")]
	public class tblForetag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _fltNamn;
		
		private EntitySet<tblFastighet> _tblFastighets;
		
		private EntitySet<tblKort> _tblKorts;

		public tblForetag()
		{
			this._tblFastighets = new EntitySet<tblFastighet>(new Action<tblFastighet>(this.attach_tblFastighets), new Action<tblFastighet>(this.detach_tblFastighets));
			this._tblKorts = new EntitySet<tblKort>(new Action<tblKort>(this.attach_tblKorts), new Action<tblKort>(this.detach_tblKorts));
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblForetag_tblFastighet", Storage="_tblFastighets", ThisKey="id", OtherKey="fltForetag")]
		public EntitySet<tblFastighet> tblFastighets
		{
			get
			{
				return this._tblFastighets;
			}
			set
			{
				this._tblFastighets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblForetag_tblKort", Storage="_tblKorts", ThisKey="id", OtherKey="fltForetag")]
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
		
		private void attach_tblFastighets(tblFastighet entity)
		{
			this.SendPropertyChanging();
			entity.tblForetag = this;
		}
		
		private void detach_tblFastighets(tblFastighet entity)
		{
			this.SendPropertyChanging();
			entity.tblForetag = null;
		}
		
		private void attach_tblKorts(tblKort entity)
		{
			this.SendPropertyChanging();
			entity.tblForetag = this;
		}
		
		private void detach_tblKorts(tblKort entity)
		{
			this.SendPropertyChanging();
			entity.tblForetag = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblKortBeh")]
	public class tblKortBeh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltKort;
		
		private int _fltLasare;
		
		private byte _fltNiva;

        private EntityRef<tblLasare> _tblLasare;

        private EntityRef<tblKort> _tblKort;

        public tblKortBeh()
        {
            this._tblLasare = default(EntityRef<tblLasare>);
            this._tblKort = default(EntityRef<tblKort>);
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
                    if (this._tblKort.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
					this.SendPropertyChanging();
					this._fltKort = value;
					this.SendPropertyChanged("fltKort");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLasare_tblKortBeh", Storage="_tblLasare", ThisKey="fltLasare", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						previousValue.tblKortBehs.Remove(this);
					}
					this._tblLasare.Entity = value;
					if ((value != null))
					{
						value.tblKortBehs.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblKort_tblKortBeh", Storage="_tblKort", ThisKey="fltKort", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						this._tblKort.Entity = null;
						previousValue.tblKortBehs.Remove(this);
					}
					this._tblKort.Entity = value;
					if ((value != null))
					{
						value.tblKortBehs.Add(this);
						this._fltKort = value.id;
					}
					else
					{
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblKortLas")]
	public class tblKortLas : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private System.DateTime _fltDatum;
		
		private int _fltKort;
		
		private int _fltPerson;

        private EntityRef<tblOperator> _tblOperator;

        private EntityRef<tblKort> _tblKort;

        public tblKortLas()
        {
            this._tblOperator = default(EntityRef<tblOperator>);
            this._tblKort = default(EntityRef<tblKort>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltDatum", DbType="DateTime NOT NULL")]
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
                    if (this._tblKort.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
					this.SendPropertyChanging();
					this._fltKort = value;
					this.SendPropertyChanged("fltKort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltPerson", DbType="Int NOT NULL")]
		public int fltOperator
		{
			get
			{
				return this._fltPerson;
			}
			set
			{
				if ((this._fltPerson != value))
				{
                    if (this._tblOperator.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
					this.SendPropertyChanging();
					this._fltPerson = value;
					this.SendPropertyChanged("fltOperator");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblOperator_tblKortLas", Storage="_tblOperator", ThisKey="fltOperator", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tblKortLas.Remove(this);
					}
					this._tblOperator.Entity = value;
					if ((value != null))
					{
						value.tblKortLas.Add(this);
						this._fltPerson = value.id;
					}
					else
					{
						this._fltPerson = default(int);
					}
					this.SendPropertyChanged("tblOperator");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblKort_tblKortLas", Storage="_tblKort", ThisKey="fltKort", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						this._tblKort.Entity = null;
						previousValue.tblKortLas.Remove(this);
					}
					this._tblKort.Entity = value;
					if ((value != null))
					{
						value.tblKortLas.Add(this);
						this._fltKort = value.id;
					}
					else
					{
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblKortPositon")]
	public class tblKortPositon : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltKort;
		
		private int _fltFastighet;
		
		private short _fltKortPosition;

        private EntityRef<tblFastighet> _tblFastighet;

        private EntityRef<tblKort> _tblKort;

        public tblKortPositon()
        {
            this._tblFastighet = default(EntityRef<tblFastighet>);
            this._tblKort = default(EntityRef<tblKort>);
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
                    if (this._tblKort.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
					this.SendPropertyChanging();
					this._fltKort = value;
					this.SendPropertyChanged("fltKort");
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
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
					this.SendPropertyChanging();
					this._fltFastighet = value;
					this.SendPropertyChanged("fltFastighet");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._fltKortPosition = value;
					this.SendPropertyChanged("fltKortPosition");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblKortPositon", Storage="_tblFastighet", ThisKey="fltFastighet", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						previousValue.tblKortPositons.Remove(this);
					}
					this._tblFastighet.Entity = value;
					if ((value != null))
					{
						value.tblKortPositons.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblKort_tblKortPositon", Storage="_tblKort", ThisKey="fltKort", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						this._tblKort.Entity = null;
						previousValue.tblKortPositons.Remove(this);
					}
					this._tblKort.Entity = value;
					if ((value != null))
					{
						value.tblKortPositons.Add(this);
						this._fltKort = value.id;
					}
					else
					{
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblKortTillhorMall")]
	public class tblKortTillhorMall : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltKort;
		
		private int _fltKortMall;

        private EntityRef<tblMallar> _tblMallar;

        private EntityRef<tblKort> _tblKort;

        public tblKortTillhorMall()
        {
            this._tblMallar = default(EntityRef<tblMallar>);
            this._tblKort = default(EntityRef<tblKort>);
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
                    if (this._tblKort.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
					this.SendPropertyChanging();
					this._fltKort = value;
					this.SendPropertyChanged("fltKort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltKortMall", DbType="Int NOT NULL")]
		public int fltKortMall
		{
			get
			{
				return this._fltKortMall;
			}
			set
			{
				if ((this._fltKortMall != value))
				{
                    if (this._tblMallar.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
					this.SendPropertyChanging();
					this._fltKortMall = value;
					this.SendPropertyChanged("fltKortMall");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblMallar_tblKortTillhorMall", Storage="_tblMallar", ThisKey="fltKortMall", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						previousValue.tblKortTillhorMalls.Remove(this);
					}
					this._tblMallar.Entity = value;
					if ((value != null))
					{
						value.tblKortTillhorMalls.Add(this);
						this._fltKortMall = value.id;
					}
					else
					{
						this._fltKortMall = default(int);
					}
					this.SendPropertyChanged("tblMallar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblKort_tblKortTillhorMall", Storage="_tblKort", ThisKey="fltKort", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						this._tblKort.Entity = null;
						previousValue.tblKortTillhorMalls.Remove(this);
					}
					this._tblKort.Entity = value;
					if ((value != null))
					{
						value.tblKortTillhorMalls.Add(this);
						this._fltKort = value.id;
					}
					else
					{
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
	}
}
#pragma warning restore 1591
