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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblUppringare")]
	public class tblUppringare : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private bool _fltAktiv;
		
		private int _fltTyp;
		
		private string _fltAnlaggningsId;
		
		private int _fltMode;
		
		private int _fltAntalForsok;
		
		private int _fltCE;
		
		private EntitySet<tblUppringarNr> _tblUppringarNrs;
		
		private EntitySet<tblUppringarKod> _tblUppringarKods;

		private EntityRef<tblCE> _tblCE;

		public tblUppringare()
		{
			this._tblUppringarNrs = new EntitySet<tblUppringarNr>(new Action<tblUppringarNr>(this.attach_tblUppringarNrs), new Action<tblUppringarNr>(this.detach_tblUppringarNrs));
			this._tblUppringarKods = new EntitySet<tblUppringarKod>(new Action<tblUppringarKod>(this.attach_tblUppringarKods), new Action<tblUppringarKod>(this.detach_tblUppringarKods));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltAktiv", DbType="bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltTyp", DbType="Int NOT NULL")]
		public int fltTyp
		{
			get
			{
				return this._fltTyp;
			}
			set
			{
				if ((this._fltTyp != value))
				{
					this.SendPropertyChanging();
					this._fltTyp = value;
					this.SendPropertyChanged("fltTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltAnlaggningsId", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string fltAnlaggningsId
		{
			get
			{
				return this._fltAnlaggningsId;
			}
			set
			{
				if ((this._fltAnlaggningsId != value))
				{
					this.SendPropertyChanging();
					this._fltAnlaggningsId = value;
					this.SendPropertyChanged("fltAnlaggningsId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltMode", DbType="Int NOT NULL")]
		public int fltMode
		{
			get
			{
				return this._fltMode;
			}
			set
			{
				if ((this._fltMode != value))
				{
					this.SendPropertyChanging();
					this._fltMode = value;
					this.SendPropertyChanged("fltMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltAntalForsok", DbType="Int NOT NULL")]
		public int fltAntalForsok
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblUppringare_tblUppringarNr", Storage="_tblUppringarNrs", ThisKey="id", OtherKey="fltUppringare")]
		public EntitySet<tblUppringarNr> tblUppringarNrs
		{
			get
			{
				return this._tblUppringarNrs;
			}
			set
			{
				this._tblUppringarNrs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblUppringare_tblUppringarKod", Storage="_tblUppringarKods", ThisKey="id", OtherKey="fltUppringare")]
		public EntitySet<tblUppringarKod> tblUppringarKods
		{
			get
			{
				return this._tblUppringarKods;
			}
			set
			{
				this._tblUppringarKods.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblUppringare", Storage="_tblCE", ThisKey="fltCE", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tblUppringares.Remove(this);
					}
					this._tblCE.Entity = value;
					if ((value != null))
					{
						value.tblUppringares.Add(this);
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
			System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChanging;
			if ((h != null))
			{
				h(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChanged;
			if ((h != null))
			{
				h(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_tblUppringarNrs(tblUppringarNr entity)
		{
			this.SendPropertyChanging();
			entity.tblUppringare = this;
		}
		
		private void detach_tblUppringarNrs(tblUppringarNr entity)
		{
			this.SendPropertyChanging();
			entity.tblUppringare = null;
		}
		
		private void attach_tblUppringarKods(tblUppringarKod entity)
		{
			this.SendPropertyChanging();
			entity.tblUppringare = this;
		}
		
		private void detach_tblUppringarKods(tblUppringarKod entity)
		{
			this.SendPropertyChanging();
			entity.tblUppringare = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblUppringarNr")]
	public class tblUppringarNr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _fltNummer;
		
		private int _fltUppringare;

		private EntityRef<tblUppringare> _tblUppringare;

		public tblUppringarNr()
		{
			this._tblUppringare = default(EntityRef<tblUppringare>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNummer", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string fltNummer
		{
			get
			{
				return this._fltNummer;
			}
			set
			{
				if ((this._fltNummer != value))
				{
					this.SendPropertyChanging();
					this._fltNummer = value;
					this.SendPropertyChanged("fltNummer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltUppringare", DbType="Int NOT NULL")]
		public int fltUppringare
		{
			get
			{
				return this._fltUppringare;
			}
			set
			{
				if ((this._fltUppringare != value))
				{
					if (this._tblUppringare.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltUppringare = value;
					this.SendPropertyChanged("fltUppringare");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblUppringare_tblUppringarNr", Storage="_tblUppringare", ThisKey="fltUppringare", OtherKey="id", IsForeignKey=true)]
		public tblUppringare tblUppringare
		{
			get
			{
				return this._tblUppringare.Entity;
			}
			set
			{
				tblUppringare previousValue = this._tblUppringare.Entity;
				if (((previousValue != value) 
							|| (this._tblUppringare.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblUppringare.Entity = null;
						previousValue.tblUppringarNrs.Remove(this);
					}
					this._tblUppringare.Entity = value;
					if ((value != null))
					{
						value.tblUppringarNrs.Add(this);
						this._fltUppringare = value.id;
					}
					else
					{
						this._fltUppringare = default(int);
					}
					this.SendPropertyChanged("tblUppringare");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChanging;
			if ((h != null))
			{
				h(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChanged;
			if ((h != null))
			{
				h(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSiaEvent")]
	public class tblSiaEvent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _fltBeskrivning;
		
		private string _fltkod;
		
		private int _fltTyp;

		public tblSiaEvent()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltBeskrivning", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltkod", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string fltkod
		{
			get
			{
				return this._fltkod;
			}
			set
			{
				if ((this._fltkod != value))
				{
					this.SendPropertyChanging();
					this._fltkod = value;
					this.SendPropertyChanged("fltkod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltTyp", DbType="Int NOT NULL")]
		public int fltTyp
		{
			get
			{
				return this._fltTyp;
			}
			set
			{
				if ((this._fltTyp != value))
				{
					this.SendPropertyChanging();
					this._fltTyp = value;
					this.SendPropertyChanged("fltTyp");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChanging;
			if ((h != null))
			{
				h(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChanged;
			if ((h != null))
			{
				h(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblUppringarKod")]
	public class tblUppringarKod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _fltKod;
		
		private string _fltBeskrivning;
		
		private byte _fltFunktion;
		
		private int _fltUppringare;
		
		private int _fltNr;
		
		private bool _fltAktiv;

		private EntityRef<tblUppringare> _tblUppringare;

		public tblUppringarKod()
		{
			this._tblUppringare = default(EntityRef<tblUppringare>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltKod", CanBeNull=false)]
		public string fltKod
		{
			get
			{
				return this._fltKod;
			}
			set
			{
				if ((this._fltKod != value))
				{
					this.SendPropertyChanging();
					this._fltKod = value;
					this.SendPropertyChanged("fltKod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltBeskrivning", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltUppringare", DbType="Int NOT NULL")]
		public int fltUppringare
		{
			get
			{
				return this._fltUppringare;
			}
			set
			{
				if ((this._fltUppringare != value))
				{
					if (this._tblUppringare.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._fltUppringare = value;
					this.SendPropertyChanged("fltUppringare");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNr")]
		public int fltNr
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltAktiv")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblUppringare_tblUppringarKod", Storage="_tblUppringare", ThisKey="fltUppringare", OtherKey="id", IsForeignKey=true)]
		public tblUppringare tblUppringare
		{
			get
			{
				return this._tblUppringare.Entity;
			}
			set
			{
				tblUppringare previousValue = this._tblUppringare.Entity;
				if (((previousValue != value) 
							|| (this._tblUppringare.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblUppringare.Entity = null;
						previousValue.tblUppringarKods.Remove(this);
					}
					this._tblUppringare.Entity = value;
					if ((value != null))
					{
						value.tblUppringarKods.Add(this);
						this._fltUppringare = value.id;
					}
					else
					{
						this._fltUppringare = default(int);
					}
					this.SendPropertyChanged("tblUppringare");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChanging;
			if ((h != null))
			{
				h(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChanged;
			if ((h != null))
			{
				h(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblZon")]
	public class tblZon : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		private int _id;

		private byte _fltNr;

		private string _fltNamn;

		private byte _fltTillkopplingsTid;

		private byte _fltAutoTillk;

		private byte _fltOverordnad1;

		private byte _fltOverordnad2;

		private byte _fltTillkopplarAven;

		private byte _fltFranKopplarAven;

		private byte _fltFb;

		private bool _fltSenecta;

		private bool _fltAktiv;

		private int _fltCE;

		private System.Nullable<System.DateTime> _time_stamp;

		private System.Nullable<short> _fltPassivitetsTid;

		private byte _fltStatus;

		private byte[] _fltMasterZonMask;

		private System.Nullable<bool> _fltMasterZonActive;

		private EntityRef<tblCE> _tblCE;

		public tblZon()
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNamn", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltTillkopplingsTid", DbType="TinyInt NOT NULL")]
		public byte fltTillkopplingsTid
		{
			get
			{
				return this._fltTillkopplingsTid;
			}
			set
			{
				if ((this._fltTillkopplingsTid != value))
				{
					this.SendPropertyChanging();
					this._fltTillkopplingsTid = value;
					this.SendPropertyChanged("fltTillkopplingsTid");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltAutoTillk", DbType="TinyInt NOT NULL")]
		public byte fltAutoTillk
		{
			get
			{
				return this._fltAutoTillk;
			}
			set
			{
				if ((this._fltAutoTillk != value))
				{
					this.SendPropertyChanging();
					this._fltAutoTillk = value;
					this.SendPropertyChanged("fltAutoTillk");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltOverordnad1", DbType="TinyInt NOT NULL")]
		public byte fltOverordnad1
		{
			get
			{
				return this._fltOverordnad1;
			}
			set
			{
				if ((this._fltOverordnad1 != value))
				{
					this.SendPropertyChanging();
					this._fltOverordnad1 = value;
					this.SendPropertyChanged("fltOverordnad1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltOverordnad2", DbType="TinyInt NOT NULL")]
		public byte fltOverordnad2
		{
			get
			{
				return this._fltOverordnad2;
			}
			set
			{
				if ((this._fltOverordnad2 != value))
				{
					this.SendPropertyChanging();
					this._fltOverordnad2 = value;
					this.SendPropertyChanged("fltOverordnad2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltTillkopplarAven", DbType="TinyInt NOT NULL")]
		public byte fltTillkopplarAven
		{
			get
			{
				return this._fltTillkopplarAven;
			}
			set
			{
				if ((this._fltTillkopplarAven != value))
				{
					this.SendPropertyChanging();
					this._fltTillkopplarAven = value;
					this.SendPropertyChanged("fltTillkopplarAven");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltFranKopplarAven", DbType="TinyInt NOT NULL")]
		public byte fltFranKopplarAven
		{
			get
			{
				return this._fltFranKopplarAven;
			}
			set
			{
				if ((this._fltFranKopplarAven != value))
				{
					this.SendPropertyChanging();
					this._fltFranKopplarAven = value;
					this.SendPropertyChanged("fltFranKopplarAven");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltFb", DbType="TinyInt NOT NULL")]
		public byte fltFb
		{
			get
			{
				return this._fltFb;
			}
			set
			{
				if ((this._fltFb != value))
				{
					this.SendPropertyChanging();
					this._fltFb = value;
					this.SendPropertyChanged("fltFb");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[time stamp]", Storage="_time_stamp", DbType="DateTime")]
		public System.Nullable<System.DateTime> time_stamp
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltPassivitetsTid", DbType="SmallInt ")]
		public System.Nullable<short> fltPassivitetsTid
		{
			get
			{
				return this._fltPassivitetsTid;
			}
			set
			{
				if ((this._fltPassivitetsTid != value))
				{
					this.SendPropertyChanging();
					this._fltPassivitetsTid = value;
					this.SendPropertyChanged("fltPassivitetsTid");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltStatus", DbType="TinyInt")]
		public byte fltStatus
		{
			get
			{
				return this._fltStatus;
			}
			set
			{
				if ((this._fltStatus != value))
				{
					this.SendPropertyChanging();
					this._fltStatus = value;
					this.SendPropertyChanged("fltStatus");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltMasterZonMask", DbType="VARBINARY(16)")]
		public byte[] fltMasterZonMask
		{
			get
			{
				return this._fltMasterZonMask;
			}
			set
			{
				if ((this._fltMasterZonMask != value))
				{
					this.SendPropertyChanging();
					this._fltMasterZonMask = value;
					this.SendPropertyChanged("fltMasterZonMask");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltMasterZonActive", DbType="bit")]
		public System.Nullable<bool> fltMasterZonActive
		{
			get
			{
				return this._fltMasterZonActive;
			}
			set
			{
				if ((this._fltMasterZonActive != value))
				{
					this.SendPropertyChanging();
					this._fltMasterZonActive = value;
					this.SendPropertyChanged("fltMasterZonActive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblZon", Storage="_tblCE", ThisKey="fltCE", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tblZons.Remove(this);
					}
					this._tblCE.Entity = value;
					if ((value != null))
					{
						value.tblZons.Add(this);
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
			System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChanging;
			if ((h != null))
			{
				h(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChanged;
			if ((h != null))
			{
				h(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
