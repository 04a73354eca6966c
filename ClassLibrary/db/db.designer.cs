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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblFastighet")]
	public class tblFastighet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private byte _fltNr;
		
		private string _fltNamn;
		
		private bool _fltGlobal;
		
		private int _fltMaxAntalKort;
		
		private int _fltForetag;
		
		private bool _fltHarMifare;
		
		private System.Nullable<int> _fltMaxLoggDagar;

        private System.Nullable<int> _fltBytLosenordDagar;

		private EntitySet<tblKortPositon> _tblKortPositons;
		
		private EntitySet<tblOperatorBehFastighet> _tblOperatorBehFastighets;
		
		private EntitySet<tblSchema> _tblSchemas;
		
		private EntitySet<tblKalender> _tblKalenders;
		
		private EntitySet<tblKortSparrat> _tblKortSparrats;
		
		private EntitySet<tblCE> _tblCEs;
		
		private EntitySet<tblUC> _tblUCs;
		
		private EntitySet<tblLasare> _tblLasares;
		
		private EntitySet<tblAutoTillk> _tblAutoTillks;
		
		private EntitySet<tblGlobalMall> _tblGlobalMalls;
		
		private EntityRef<tblForetag> _tblForetag;
		
		public tblFastighet()
		{
			this._tblKortPositons = new EntitySet<tblKortPositon>(new Action<tblKortPositon>(this.attach_tblKortPositons), new Action<tblKortPositon>(this.detach_tblKortPositons));
			this._tblOperatorBehFastighets = new EntitySet<tblOperatorBehFastighet>(new Action<tblOperatorBehFastighet>(this.attach_tblOperatorBehFastighets), new Action<tblOperatorBehFastighet>(this.detach_tblOperatorBehFastighets));
			this._tblSchemas = new EntitySet<tblSchema>(new Action<tblSchema>(this.attach_tblSchemas), new Action<tblSchema>(this.detach_tblSchemas));
			this._tblKalenders = new EntitySet<tblKalender>(new Action<tblKalender>(this.attach_tblKalenders), new Action<tblKalender>(this.detach_tblKalenders));
			this._tblKortSparrats = new EntitySet<tblKortSparrat>(new Action<tblKortSparrat>(this.attach_tblKortSparrats), new Action<tblKortSparrat>(this.detach_tblKortSparrats));
			this._tblCEs = new EntitySet<tblCE>(new Action<tblCE>(this.attach_tblCEs), new Action<tblCE>(this.detach_tblCEs));
			this._tblUCs = new EntitySet<tblUC>(new Action<tblUC>(this.attach_tblUCs), new Action<tblUC>(this.detach_tblUCs));
			this._tblLasares = new EntitySet<tblLasare>(new Action<tblLasare>(this.attach_tblLasares), new Action<tblLasare>(this.detach_tblLasares));
			this._tblAutoTillks = new EntitySet<tblAutoTillk>(new Action<tblAutoTillk>(this.attach_tblAutoTillks), new Action<tblAutoTillk>(this.detach_tblAutoTillks));
			this._tblGlobalMalls = new EntitySet<tblGlobalMall>(new Action<tblGlobalMall>(this.attach_tblGlobalMalls), new Action<tblGlobalMall>(this.detach_tblGlobalMalls));
			this._tblForetag = default(EntityRef<tblForetag>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltGlobal", DbType="Bit NOT NULL")]
		public bool fltGlobal
		{
			get
			{
				return this._fltGlobal;
			}
			set
			{
				if ((this._fltGlobal != value))
				{
					this.SendPropertyChanging();
					this._fltGlobal = value;
					this.SendPropertyChanged("fltGlobal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltMaxAntalKort", DbType="Int NOT NULL")]
		public int fltMaxAntalKort
		{
			get
			{
				return this._fltMaxAntalKort;
			}
			set
			{
				if ((this._fltMaxAntalKort != value))
				{
					this.SendPropertyChanging();
					this._fltMaxAntalKort = value;
					this.SendPropertyChanged("fltMaxAntalKort");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltHarMifare", DbType="Bit NOT NULL")]
		public bool fltHarMifare
		{
			get
			{
				return this._fltHarMifare;
			}
			set
			{
				if ((this._fltHarMifare != value))
				{
					this.SendPropertyChanging();
					this._fltHarMifare = value;
					this.SendPropertyChanged("fltHarMifare");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltMaxLoggDagar", DbType="int")]
		public System.Nullable<int> fltMaxLoggDagar
		{
			get
			{
				return this._fltMaxLoggDagar;
			}
			set
			{
				if ((this._fltMaxLoggDagar != value))
				{
					this.SendPropertyChanging();
					this._fltMaxLoggDagar = value;
					this.SendPropertyChanged("fltMaxLoggDagar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltBytLosenordDagar", DbType="int")]
		public System.Nullable<int> fltBytLosenordDagar
		{
			get
			{
				return this._fltBytLosenordDagar;
			}
			set
			{
				if ((this._fltBytLosenordDagar != value))
				{
					this.SendPropertyChanging();
					this._fltBytLosenordDagar = value;
					this.SendPropertyChanged("fltBytLosenordDagar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblKortPositon", Storage="_tblKortPositons", ThisKey="id", OtherKey="fltFastighet")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblOperatorBehFastighet", Storage="_tblOperatorBehFastighets", ThisKey="id", OtherKey="fltFastighet")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblSchema", Storage="_tblSchemas", ThisKey="id", OtherKey="fltFastighet")]
		public EntitySet<tblSchema> tblSchemas
		{
			get
			{
				return this._tblSchemas;
			}
			set
			{
				this._tblSchemas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblKalender", Storage="_tblKalenders", ThisKey="id", OtherKey="fltFastighet")]
		public EntitySet<tblKalender> tblKalenders
		{
			get
			{
				return this._tblKalenders;
			}
			set
			{
				this._tblKalenders.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblKortSparrat", Storage="_tblKortSparrats", ThisKey="id", OtherKey="fltFastighet")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblCE", Storage="_tblCEs", ThisKey="id", OtherKey="fltFastighet")]
		public EntitySet<tblCE> tblCEs
		{
			get
			{
				return this._tblCEs;
			}
			set
			{
				this._tblCEs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblUC", Storage="_tblUCs", ThisKey="id", OtherKey="fltFastighet")]
		public EntitySet<tblUC> tblUCs
		{
			get
			{
				return this._tblUCs;
			}
			set
			{
				this._tblUCs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblLasare", Storage="_tblLasares", ThisKey="id", OtherKey="fltFastighet")]
		public EntitySet<tblLasare> tblLasares
		{
			get
			{
				return this._tblLasares;
			}
			set
			{
				this._tblLasares.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblAutoTillk", Storage="_tblAutoTillks", ThisKey="id", OtherKey="fltFastighet")]
		public EntitySet<tblAutoTillk> tblAutoTillks
		{
			get
			{
				return this._tblAutoTillks;
			}
			set
			{
				this._tblAutoTillks.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblGlobalMall", Storage="_tblGlobalMalls", ThisKey="id", OtherKey="fltFastighet")]
		public EntitySet<tblGlobalMall> tblGlobalMalls
		{
			get
			{
				return this._tblGlobalMalls;
			}
			set
			{
				this._tblGlobalMalls.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblForetag_tblFastighet", Storage="_tblForetag", ThisKey="fltForetag", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.tblFastighets.Remove(this);
					}
					this._tblForetag.Entity = value;
					if ((value != null))
					{
						value.tblFastighets.Add(this);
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
		
		private void attach_tblKortPositons(tblKortPositon entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = this;
		}
		
		private void detach_tblKortPositons(tblKortPositon entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = null;
		}
		
		private void attach_tblOperatorBehFastighets(tblOperatorBehFastighet entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = this;
		}
		
		private void detach_tblOperatorBehFastighets(tblOperatorBehFastighet entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = null;
		}
		
		private void attach_tblSchemas(tblSchema entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = this;
		}
		
		private void detach_tblSchemas(tblSchema entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = null;
		}
		
		private void attach_tblKalenders(tblKalender entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = this;
		}
		
		private void detach_tblKalenders(tblKalender entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = null;
		}
		
		private void attach_tblKortSparrats(tblKortSparrat entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = this;
		}
		
		private void detach_tblKortSparrats(tblKortSparrat entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = null;
		}
		
		private void attach_tblCEs(tblCE entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = this;
		}
		
		private void detach_tblCEs(tblCE entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = null;
		}
		
		private void attach_tblUCs(tblUC entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = this;
		}
		
		private void detach_tblUCs(tblUC entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = null;
		}
		
		private void attach_tblLasares(tblLasare entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = this;
		}
		
		private void detach_tblLasares(tblLasare entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = null;
		}
		
		private void attach_tblAutoTillks(tblAutoTillk entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = this;
		}
		
		private void detach_tblAutoTillks(tblAutoTillk entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = null;
		}
		
		private void attach_tblGlobalMalls(tblGlobalMall entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = this;
		}
		
		private void detach_tblGlobalMalls(tblGlobalMall entity)
		{
			this.SendPropertyChanging();
			entity.tblFastighet = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblKortSparrat")]
	public class tblKortSparrat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltFastighet;
		
		private int _fltKort;
		
		private EntityRef<tblFastighet> _tblFastighet;
		
		private EntityRef<tblKort> _tblKort;
		
		public tblKortSparrat()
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblKortSparrat", Storage="_tblFastighet", ThisKey="fltFastighet", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.tblKortSparrats.Remove(this);
					}
					this._tblFastighet.Entity = value;
					if ((value != null))
					{
						value.tblKortSparrats.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblKort_tblKortSparrat", Storage="_tblKort", ThisKey="fltKort", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tblKortSparrats.Remove(this);
					}
					this._tblKort.Entity = value;
					if ((value != null))
					{
						value.tblKortSparrats.Add(this);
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblUtdata")]
	public class tblUtdata : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private System.DateTime _fltSkapad;
		
		private byte[] _fltData;
		
		private int _fltCE;
		
		private byte _fltChecksumma;
		
		private string _fltText;
		
		private short _fltAntalForsok;

        private bool _fltVantasSvar;

        private string _fltKolliID;
		
		private EntityRef<tblCE> _tblCE;
		
		public tblUtdata()
		{
			this._tblCE = default(EntityRef<tblCE>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSkapad", DbType="DateTime NOT NULL")]
		public System.DateTime fltSkapad
		{
			get
			{
				return this._fltSkapad;
			}
			set
			{
				if ((this._fltSkapad != value))
				{
					this.SendPropertyChanging();
					this._fltSkapad = value;
					this.SendPropertyChanged("fltSkapad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltData", DbType="VarBinary(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public byte[] fltData
		{
			get
			{
				return this._fltData;
			}
			set
			{
				if ((this._fltData != value))
				{
					this.SendPropertyChanging();
					this._fltData = value;
					this.SendPropertyChanged("fltData");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltCE", DbType="Int NOT NULL")]
		public int fltCE
		{
			get
			{
				return this._fltCE;
			}
			set
			{
				if ((this._fltCE != value))
				{
					if (this._tblCE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltCE = value;
					this.SendPropertyChanged("fltCE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltChecksumma", DbType="TinyInt NOT NULL")]
		public byte fltChecksumma
		{
			get
			{
				return this._fltChecksumma;
			}
			set
			{
				if ((this._fltChecksumma != value))
				{
					this.SendPropertyChanging();
					this._fltChecksumma = value;
					this.SendPropertyChanged("fltChecksumma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltText", DbType="VarChar(MAX)")]
		public string fltText
		{
			get
			{
				return this._fltText;
			}
			set
			{
				if ((this._fltText != value))
				{
					this.SendPropertyChanging();
					this._fltText = value;
					this.SendPropertyChanged("fltText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltAntalForsok", DbType="SmallInt NOT NULL")]
		public short fltAntalForsok
		{
			get
			{
				return this._fltAntalForsok;
			}
			set
			{
				if ((this._fltAntalForsok != value))
				{
					this.SendPropertyChanging();
					this._fltAntalForsok = value;
					this.SendPropertyChanged("fltAntalForsok");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltVantasSvar", DbType="Bit NOT NULL")]
		public bool fltVantasSvar
		{
			get
			{
				return this._fltVantasSvar;
			}
			set
			{
				if ((this._fltVantasSvar != value))
				{
					this.SendPropertyChanging();
					this._fltVantasSvar = value;
					this.SendPropertyChanged("fltVantasSvar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltKolliID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string fltKolliID {
			get
			{
				return this._fltKolliID;
			}
			set
			{
				if ((this._fltKolliID != value))
				{
					this.SendPropertyChanging();
					this._fltKolliID = value;
					this.SendPropertyChanged("fltKolliID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblUtdata", Storage="_tblCE", ThisKey="fltCE", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblCE tblCE
		{
			get
			{
				return this._tblCE.Entity;
			}
			set
			{
				tblCE previousValue = this._tblCE.Entity;
				if (((previousValue != value) 
							|| (this._tblCE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblCE.Entity = null;
						previousValue.tblUtdatas.Remove(this);
					}
					this._tblCE.Entity = value;
					if ((value != null))
					{
						value.tblUtdatas.Add(this);
						this._fltCE = value.id;
					}
					else
					{
						this._fltCE = default(int);
					}
					this.SendPropertyChanged("tblCE");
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
