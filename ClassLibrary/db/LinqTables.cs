using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace ClassLibrary.db
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblCE")]
	public partial class tblCE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Maps dbo.tblCE. It is parent to nine child sets, each joined on the child's fltCE
		/// column, and child of tblFastighet through fltFastighet. One shared changing-args
		/// instance serves every PropertyChanging raise; listeners learn the specific name only
		/// from PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltNr;
		
		private string _fltNamn;
		
		private string _fltIp;
		
		private int _fltPort;
		
		private byte _fltTyp;
		
		private int _fltFastighet;
		
		private byte _fltVred;
		
		private System.Nullable<System.DateTime> _fltSenastAnsluten;
		
		private bool _fltAktiverad;
		
		private System.Nullable<bool> _fltKlass4;
		
		private System.Nullable<bool> _fltSkarm;
		
		private System.Nullable<byte> _fltBatStatus;
		
		private System.Nullable<byte> _fltBatProcent;
		
		private System.Nullable<byte> _fltSakStatus;
		
		private System.Nullable<byte> _fltSystemStatus;
		
		private System.Nullable<bool> _fltUseRandomChecksum;
		
		private string _fltVersion;
		
		private EntitySet<tblUtdata> _tblUtdatas;
		
		private EntitySet<tblUC> _tblUCs;
		
		private EntitySet<tblLasare> _tblLasares;
		
		private EntitySet<tblVUtgang> _tblVUtgangs;
		
		private EntitySet<tblUtgang> _tblUtgangs;
		
		private EntitySet<tblUppringare> _tblUppringares;
		
		private EntitySet<tblZon> _tblZons;
		
		private EntitySet<tblUtdataFel> _tblUtdataFels;
		
		private EntitySet<tblSektion> _tblSektions;
		
		private EntityRef<tblFastighet> _tblFastighet;

		#region Extensibility Method Definitions
		
		/// <summary>Called when [created].</summary>
		partial void OnCreated();
		
		/// <summary>Called when [id changing].</summary>
		/// <param name="value">The value.</param>
		partial void Onid_Changing(int value);
		
		/// <summary>Called when [id changed].</summary>
		partial void Onid_Changed();
		
		/// <summary>Called when [nr changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltNr_Changing(int value);
		
		/// <summary>Called when [nr changed].</summary>
		partial void OnfltNr_Changed();
		
		/// <summary>Called when [namn changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltNamn_Changing(string value);
		
		/// <summary>Called when [namn changed].</summary>
		partial void OnfltNamn_Changed();
		
		/// <summary>Called when [ip changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltIp_Changing(string value);
		
		/// <summary>Called when [ip changed].</summary>
		partial void OnfltIp_Changed();
		
		/// <summary>Called when [PORT changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltPort_Changing(int value);
		
		/// <summary>Called when [PORT changed].</summary>
		partial void OnfltPort_Changed();
		
		/// <summary>Called when [typ changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltTyp_Changing(byte value);
		
		/// <summary>Called when [typ changed].</summary>
		partial void OnfltTyp_Changed();
		
		/// <summary>Called when [fastighet changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltFastighet_Changing(int value);
		
		/// <summary>Called when [fastighet changed].</summary>
		partial void OnfltFastighet_Changed();
		
		/// <summary>Called when [vred changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltVred_Changing(byte value);
		
		/// <summary>Called when [vred changed].</summary>
		partial void OnfltVred_Changed();
		
		/// <summary>Called when [senast ansluten changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltSenastAnsluten_Changing(System.Nullable<System.DateTime> value);
		
		/// <summary>Called when [senast ansluten changed].</summary>
		partial void OnfltSenastAnsluten_Changed();
		
		/// <summary>Called when [aktiverad changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltAktiverad_Changing(bool value);
		
		/// <summary>Called when [aktiverad changed].</summary>
		partial void OnfltAktiverad_Changed();
		
		/// <summary>Called when [klass4 changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltKlass4_Changing(System.Nullable<bool> value);
		
		/// <summary>Called when [klass4 changed].</summary>
		partial void OnfltKlass4_Changed();
		
		/// <summary>Called when [skarm changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltSkarm_Changing(System.Nullable<bool> value);
		
		/// <summary>Called when [skarm changed].</summary>
		partial void OnfltSkarm_Changed();
		
		/// <summary>Called when [bat status changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltBatStatus_Changing(System.Nullable<byte> value);
		
		/// <summary>Called when [bat status changed].</summary>
		partial void OnfltBatStatus_Changed();
		
		/// <summary>Called when [bat procent changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltBatProcent_Changing(System.Nullable<byte> value);
		
		/// <summary>Called when [bat procent changed].</summary>
		partial void OnfltBatProcent_Changed();
		
		/// <summary>Called when [sak status changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltSakStatus_Changing(System.Nullable<byte> value);
		
		/// <summary>Called when [sak status changed].</summary>
		partial void OnfltSakStatus_Changed();
		
		/// <summary>Called when [system status changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltSystemStatus_Changing(System.Nullable<byte> value);
		
		/// <summary>Called when [system status changed].</summary>
		partial void OnfltSystemStatus_Changed();
		
		/// <summary>Called when [use random checksum changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltUseRandomChecksum_Changing(System.Nullable<bool> value);
		
		/// <summary>Called when [use random checksum changed].</summary>
		partial void OnfltUseRandomChecksum_Changed();
		
		/// <summary>Called when [version changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltVersion_Changing(string value);
		
		/// <summary>Called when [version changed].</summary>
		partial void OnfltVersion_Changed();
		#endregion
		
		/// <summary>Initializes a new instance of the <see cref="tblCE"/> class.</summary>
		public tblCE()
		{
			// Each EntitySet gets attach/detach callbacks, so adding a child to a set or removing
			// it also sets or clears that child's tblCE reference. The sets are built before
			// OnCreated so the hook sees ready collections.
			this._tblUtdatas = new EntitySet<tblUtdata>(new Action<tblUtdata>(this.attach_tblUtdatas), new Action<tblUtdata>(this.detach_tblUtdatas));
			this._tblUCs = new EntitySet<tblUC>(new Action<tblUC>(this.attach_tblUCs), new Action<tblUC>(this.detach_tblUCs));
			this._tblLasares = new EntitySet<tblLasare>(new Action<tblLasare>(this.attach_tblLasares), new Action<tblLasare>(this.detach_tblLasares));
			this._tblVUtgangs = new EntitySet<tblVUtgang>(new Action<tblVUtgang>(this.attach_tblVUtgangs), new Action<tblVUtgang>(this.detach_tblVUtgangs));
			this._tblUtgangs = new EntitySet<tblUtgang>(new Action<tblUtgang>(this.attach_tblUtgangs), new Action<tblUtgang>(this.detach_tblUtgangs));
			this._tblUppringares = new EntitySet<tblUppringare>(new Action<tblUppringare>(this.attach_tblUppringares), new Action<tblUppringare>(this.detach_tblUppringares));
			this._tblZons = new EntitySet<tblZon>(new Action<tblZon>(this.attach_tblZons), new Action<tblZon>(this.detach_tblZons));
			this._tblUtdataFels = new EntitySet<tblUtdataFel>(new Action<tblUtdataFel>(this.attach_tblUtdataFels), new Action<tblUtdataFel>(this.detach_tblUtdataFels));
			this._tblSektions = new EntitySet<tblSektion>(new Action<tblSektion>(this.attach_tblSektions), new Action<tblSektion>(this.detach_tblSektions));
			// A default EntityRef has no loaded or assigned value, which is what allows
			// fltFastighet to be set directly on a new entity.
			this._tblFastighet = default(EntityRef<tblFastighet>);
			OnCreated();
		}
		
		/// <summary>
		/// Occurs when [property changing].
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Occurs when [property changed].
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Gets or sets the id.
		/// </summary>
		/// <value>The id.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				// Equal values return early, so assigning the current value raises no events and
				// does not mark the entity as modified.
				if ((this._id != value))
				{
					// Every setter keeps this order. The partial Changing hook runs first, so it
					// can reject a value by throwing before anyone is told. PropertyChanging is
					// raised before the field changes, so a listener such as the DataContext
					// change tracker can record the old state. PropertyChanged and the Changed
					// hook come only after the assignment.
					this.Onid_Changing(value);
					this.SendPropertyChanging();
					// The column is database-generated and AutoSync.OnInsert writes the generated
					// value back here after insert.
					this._id = value;
					this.SendPropertyChanged("id");
					this.Onid_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the nr.
		/// </summary>
		/// <value>The nr.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNr", DbType="Int NOT NULL")]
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
					this.OnfltNr_Changing(value);
					this.SendPropertyChanging();
					this._fltNr = value;
					this.SendPropertyChanged("fltNr");
					this.OnfltNr_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the namn.
		/// </summary>
		/// <value>The namn.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNamn", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string fltNamn
		{
			get
			{
				return this._fltNamn;
			}
			set
			{
				// String inequality compares contents, not references; null and an empty string
				// count as different values.
				if ((this._fltNamn != value))
				{
					this.OnfltNamn_Changing(value);
					this.SendPropertyChanging();
					// Nothing here enforces VarChar(50) NOT NULL. A null or longer name is
					// accepted by the setter and left for the database to reject.
					this._fltNamn = value;
					this.SendPropertyChanged("fltNamn");
					this.OnfltNamn_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the ip.
		/// </summary>
		/// <value>The ip.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltIp", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string fltIp
		{
			get
			{
				return this._fltIp;
			}
			set
			{
				if ((this._fltIp != value))
				{
					this.OnfltIp_Changing(value);
					this.SendPropertyChanging();
					// The column has no length limit, but it is NOT NULL; a null address passes
					// this setter and is left to the database.
					this._fltIp = value;
					this.SendPropertyChanged("fltIp");
					this.OnfltIp_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PORT.
		/// </summary>
		/// <value>The PORT.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltPort", DbType="Int NOT NULL")]
		public int fltPort
		{
			get
			{
				return this._fltPort;
			}
			set
			{
				if ((this._fltPort != value))
				{
					this.OnfltPort_Changing(value);
					this.SendPropertyChanging();
					this._fltPort = value;
					this.SendPropertyChanged("fltPort");
					this.OnfltPort_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the typ.
		/// </summary>
		/// <value>The typ.</value>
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
					this.OnfltTyp_Changing(value);
					this.SendPropertyChanging();
					this._fltTyp = value;
					this.SendPropertyChanged("fltTyp");
					this.OnfltTyp_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the fastighet.
		/// </summary>
		/// <value>The fastighet.</value>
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
					// After tblFastighet is loaded or assigned, this key may only change through
					// that reference. Setting the tblFastighet property keeps key and entity in
					// step; setting the key alone throws.
					if (this._tblFastighet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfltFastighet_Changing(value);
					this.SendPropertyChanging();
					this._fltFastighet = value;
					this.SendPropertyChanged("fltFastighet");
					this.OnfltFastighet_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the vred.
		/// </summary>
		/// <value>The vred.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltVred", DbType="TinyInt NOT NULL")]
		public byte fltVred
		{
			get
			{
				return this._fltVred;
			}
			set
			{
				if ((this._fltVred != value))
				{
					this.OnfltVred_Changing(value);
					this.SendPropertyChanging();
					this._fltVred = value;
					this.SendPropertyChanged("fltVred");
					this.OnfltVred_Changed();
				}
			}
		}
		
		/// <summary>Gets or sets the senast ansluten.</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSenastAnsluten", DbType="DateTime")]
		public System.Nullable<System.DateTime> fltSenastAnsluten
		{
			get
			{
				return this._fltSenastAnsluten;
			}
			set
			{
				// A nullable comparison: null against a value counts as a change, while two nulls
				// do not.
				if ((this._fltSenastAnsluten != value))
				{
					this.OnfltSenastAnsluten_Changing(value);
					this.SendPropertyChanging();
					// SQL datetime stores time in steps of about 1/300 second, so the value read
					// back can differ slightly from the one set here.
					this._fltSenastAnsluten = value;
					this.SendPropertyChanged("fltSenastAnsluten");
					this.OnfltSenastAnsluten_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the aktiverad.
		/// </summary>
		/// <value>The aktiverad.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltAktiverad", DbType="Bit NOT NULL")]
		public bool fltAktiverad
		{
			get
			{
				return this._fltAktiverad;
			}
			set
			{
				if ((this._fltAktiverad != value))
				{
					this.OnfltAktiverad_Changing(value);
					this.SendPropertyChanging();
					this._fltAktiverad = value;
					this.SendPropertyChanged("fltAktiverad");
					this.OnfltAktiverad_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the klass4.
		/// </summary>
		/// <value>The klass4.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltKlass4", DbType="Bit")]
		public System.Nullable<bool> fltKlass4
		{
			get
			{
				return this._fltKlass4;
			}
			set
			{
				if ((this._fltKlass4 != value))
				{
					this.OnfltKlass4_Changing(value);
					this.SendPropertyChanging();
					this._fltKlass4 = value;
					this.SendPropertyChanged("fltKlass4");
					this.OnfltKlass4_Changed();
				}
			}
		}
		
		/// <summary>Gets or sets the skarm.</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSkarm", DbType="Bit")]
		public System.Nullable<bool> fltSkarm
		{
			get
			{
				return this._fltSkarm;
			}
			set
			{
				if ((this._fltSkarm != value))
				{
					this.OnfltSkarm_Changing(value);
					this.SendPropertyChanging();
					this._fltSkarm = value;
					this.SendPropertyChanged("fltSkarm");
					this.OnfltSkarm_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the bat status.
		/// </summary>
		/// <value>The bat status.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltBatStatus", DbType="TinyInt")]
		public System.Nullable<byte> fltBatStatus
		{
			get
			{
				return this._fltBatStatus;
			}
			set
			{
				if ((this._fltBatStatus != value))
				{
					this.OnfltBatStatus_Changing(value);
					this.SendPropertyChanging();
					this._fltBatStatus = value;
					this.SendPropertyChanged("fltBatStatus");
					this.OnfltBatStatus_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the bat procent.
		/// </summary>
		/// <value>The bat procent.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltBatProcent", DbType="TinyInt")]
		public System.Nullable<byte> fltBatProcent
		{
			get
			{
				return this._fltBatProcent;
			}
			set
			{
				if ((this._fltBatProcent != value))
				{
					this.OnfltBatProcent_Changing(value);
					this.SendPropertyChanging();
					this._fltBatProcent = value;
					this.SendPropertyChanged("fltBatProcent");
					this.OnfltBatProcent_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the sak status.
		/// </summary>
		/// <value>The sak status.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSakStatus", DbType="TinyInt")]
		public System.Nullable<byte> fltSakStatus
		{
			get
			{
				return this._fltSakStatus;
			}
			set
			{
				if ((this._fltSakStatus != value))
				{
					this.OnfltSakStatus_Changing(value);
					this.SendPropertyChanging();
					this._fltSakStatus = value;
					this.SendPropertyChanged("fltSakStatus");
					this.OnfltSakStatus_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the system status.
		/// </summary>
		/// <value>The system status.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSystemStatus", DbType="TinyInt")]
		public System.Nullable<byte> fltSystemStatus
		{
			get
			{
				return this._fltSystemStatus;
			}
			set
			{
				if ((this._fltSystemStatus != value))
				{
					this.OnfltSystemStatus_Changing(value);
					this.SendPropertyChanging();
					this._fltSystemStatus = value;
					this.SendPropertyChanged("fltSystemStatus");
					this.OnfltSystemStatus_Changed();
				}
			}
		}
		
		/// <summary>Gets or sets the use random checksum.</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltUseRandomChecksum")]
		public System.Nullable<bool> fltUseRandomChecksum
		{
			get
			{
				return this._fltUseRandomChecksum;
			}
			set
			{
				if ((this._fltUseRandomChecksum != value))
				{
					this.OnfltUseRandomChecksum_Changing(value);
					this.SendPropertyChanging();
					// No DbType is given, so a schema built from this mapping takes the column
					// type from bool?.
					this._fltUseRandomChecksum = value;
					this.SendPropertyChanged("fltUseRandomChecksum");
					this.OnfltUseRandomChecksum_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the version.
		/// </summary>
		/// <value>The version.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltVersion", DbType="char(15)")]
		public string fltVersion
		{
			get
			{
				return this._fltVersion;
			}
			set
			{
				if ((this._fltVersion != value))
				{
					this.OnfltVersion_Changing(value);
					this.SendPropertyChanging();
					// char(15) is fixed-length, so a value read back is padded with trailing
					// spaces to 15 characters. For example, "1.2" returns as "1.2" followed by 12
					// spaces and then compares unequal to "1.2".
					this._fltVersion = value;
					this.SendPropertyChanged("fltVersion");
					this.OnfltVersion_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the tbl utdatas.
		/// </summary>
		/// <value>The tbl utdatas.</value>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblUtdata", Storage="_tblUtdatas", ThisKey="id", OtherKey="fltCE")]
		public EntitySet<tblUtdata> tblUtdatas
		{
			get
			{
				return this._tblUtdatas;
			}
			set
			{
				// Assign replaces the contents of the existing set, not the field. The
				// attach/detach callbacks stay wired and fire for the items moved in and out.
				this._tblUtdatas.Assign(value);
			}
		}
		
		/// <summary>
		/// Gets or sets the tbl UCS.
		/// </summary>
		/// <value>The tbl UCS.</value>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblUC", Storage="_tblUCs", ThisKey="id", OtherKey="fltCE")]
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
		
		/// <summary>
		/// Gets or sets the tbl lasares.
		/// </summary>
		/// <value>The tbl lasares.</value>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblLasare", Storage="_tblLasares", ThisKey="id", OtherKey="fltCE")]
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
		
		/// <summary>
		/// Gets or sets the tbl vutgangs.
		/// </summary>
		/// <value>The tbl vutgangs.</value>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblVUtgang", Storage="_tblVUtgangs", ThisKey="id", OtherKey="fltCE")]
		public EntitySet<tblVUtgang> tblVUtgangs
		{
			get
			{
				return this._tblVUtgangs;
			}
			set
			{
				this._tblVUtgangs.Assign(value);
			}
		}
		
		/// <summary>
		/// Gets or sets the tbl utgangs.
		/// </summary>
		/// <value>The tbl utgangs.</value>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblUtgang", Storage="_tblUtgangs", ThisKey="id", OtherKey="fltCE")]
		public EntitySet<tblUtgang> tblUtgangs
		{
			get
			{
				return this._tblUtgangs;
			}
			set
			{
				this._tblUtgangs.Assign(value);
			}
		}
		
		/// <summary>
		/// Gets or sets the tbl uppringares.
		/// </summary>
		/// <value>The tbl uppringares.</value>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblUppringare", Storage="_tblUppringares", ThisKey="id", OtherKey="fltCE")]
		public EntitySet<tblUppringare> tblUppringares
		{
			get
			{
				return this._tblUppringares;
			}
			set
			{
				this._tblUppringares.Assign(value);
			}
		}
		
		/// <summary>
		/// Gets or sets the tbl zons.
		/// </summary>
		/// <value>The tbl zons.</value>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblZon", Storage="_tblZons", ThisKey="id", OtherKey="fltCE")]
		public EntitySet<tblZon> tblZons
		{
			get
			{
				return this._tblZons;
			}
			set
			{
				this._tblZons.Assign(value);
			}
		}
		
		/// <summary>
		/// Gets or sets the tbl utdata fels.
		/// </summary>
		/// <value>The tbl utdata fels.</value>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblUtdataFel", Storage="_tblUtdataFels", ThisKey="id", OtherKey="fltCE")]
		public EntitySet<tblUtdataFel> tblUtdataFels
		{
			get
			{
				return this._tblUtdataFels;
			}
			set
			{
				this._tblUtdataFels.Assign(value);
			}
		}
		
		/// <summary>
		/// Gets or sets the tbl sektions.
		/// </summary>
		/// <value>The tbl sektions.</value>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblSektion", Storage="_tblSektions", ThisKey="id", OtherKey="fltCE")]
		public EntitySet<tblSektion> tblSektions
		{
			get
			{
				return this._tblSektions;
			}
			set
			{
				this._tblSektions.Assign(value);
			}
		}
		
		/// <summary>
		/// Gets or sets the tbl fastighet.
		/// </summary>
		/// <value>The tbl fastighet.</value>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblCE", Storage="_tblFastighet", ThisKey="fltFastighet", OtherKey="id", IsForeignKey=true)]
		public tblFastighet tblFastighet
		{
			get
			{
				return this._tblFastighet.Entity;
			}
			set
			{
				tblFastighet previousValue = this._tblFastighet.Entity;
				// The second condition lets the first assignment run even when both sides are
				// null. Setting null on a fresh entity still marks the reference as assigned and
				// resets fltFastighet to 0, which then blocks direct changes to fltFastighet.
				if (((previousValue != value) 
							|| (this._tblFastighet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing this side before Remove leaves the reference null and assigned.
						// Any callback from tblCEs that sets tblFastighet to null then finds
						// nothing to change.
						this._tblFastighet.Entity = null;
						previousValue.tblCEs.Remove(this);
					}
					this._tblFastighet.Entity = value;
					if ((value != null))
					{
						// Entity already holds value before Add, so a callback from tblCEs that
						// assigns this same parent back is skipped by the guard.
						value.tblCEs.Add(this);
						// The key is copied from the parent; an uninserted tblFastighet still has
						// id 0 here, since its id is database-generated.
						this._fltFastighet = value.id;
					}
					else
					{
						// The key column is a non-nullable int, so no parent is stored as 0.
						this._fltFastighet = default(int);
					}
					this.SendPropertyChanged("tblFastighet");
				}
			}
		}
		
		/// <summary>Attaches the tbl utdatas.</summary>
		/// <param name="entity">The entity.</param>
		private void attach_tblUtdatas(tblUtdata entity)
		{
			// Raises PropertyChanging on this parent before the child's reference moves; no
			// PropertyChanged follows on the parent side. Setting entity.tblCE then runs the
			// child's own setter.
			this.SendPropertyChanging();
			entity.tblCE = this;
		}
		
		/// <summary>Detaches the tbl utdatas.</summary>
		/// <param name="entity">The entity.</param>
		private void detach_tblUtdatas(tblUtdata entity)
		{
			// Raises PropertyChanging on this parent, then clears the child's reference through
			// the child's setter.
			this.SendPropertyChanging();
			entity.tblCE = null;
		}
		
		/// <summary>Attaches the tbl UCS.</summary>
		/// <param name="entity">The entity.</param>
		private void attach_tblUCs(tblUC entity)
		{
			this.SendPropertyChanging();
			// tblUC's setter sees the set already holding the entity and copies this id into its
			// fltCE.
			entity.tblCE = this;
		}
		
		/// <summary>Detaches the tbl UCS.</summary>
		/// <param name="entity">The entity.</param>
		private void detach_tblUCs(tblUC entity)
		{
			// Clearing the reference through tblUC's setter also sets that unit's fltCE to 0.
			this.SendPropertyChanging();
			entity.tblCE = null;
		}
		
		/// <summary>Attaches the tbl lasares.</summary>
		/// <param name="entity">The entity.</param>
		private void attach_tblLasares(tblLasare entity)
		{
			this.SendPropertyChanging();
			entity.tblCE = this;
		}
		
		/// <summary>Detaches the tbl lasares.</summary>
		/// <param name="entity">The entity.</param>
		private void detach_tblLasares(tblLasare entity)
		{
			this.SendPropertyChanging();
			entity.tblCE = null;
		}
		
		/// <summary>Attaches the tbl vutgangs.</summary>
		/// <param name="entity">The entity.</param>
		private void attach_tblVUtgangs(tblVUtgang entity)
		{
			this.SendPropertyChanging();
			entity.tblCE = this;
		}
		
		/// <summary>Detaches the tbl vutgangs.</summary>
		/// <param name="entity">The entity.</param>
		private void detach_tblVUtgangs(tblVUtgang entity)
		{
			this.SendPropertyChanging();
			entity.tblCE = null;
		}
		
		/// <summary>Attaches the tbl utgangs.</summary>
		/// <param name="entity">The entity.</param>
		private void attach_tblUtgangs(tblUtgang entity)
		{
			this.SendPropertyChanging();
			entity.tblCE = this;
		}
		
		/// <summary>Detaches the tbl utgangs.</summary>
		/// <param name="entity">The entity.</param>
		private void detach_tblUtgangs(tblUtgang entity)
		{
			this.SendPropertyChanging();
			entity.tblCE = null;
		}
		
		/// <summary>Attaches the tbl uppringares.</summary>
		/// <param name="entity">The entity.</param>
		private void attach_tblUppringares(tblUppringare entity)
		{
			this.SendPropertyChanging();
			entity.tblCE = this;
		}
		
		/// <summary>Detaches the tbl uppringares.</summary>
		/// <param name="entity">The entity.</param>
		private void detach_tblUppringares(tblUppringare entity)
		{
			this.SendPropertyChanging();
			entity.tblCE = null;
		}
		
		/// <summary>Attaches the tbl zons.</summary>
		/// <param name="entity">The entity.</param>
		private void attach_tblZons(tblZon entity)
		{
			this.SendPropertyChanging();
			entity.tblCE = this;
		}
		
		/// <summary>Detaches the tbl zons.</summary>
		/// <param name="entity">The entity.</param>
		private void detach_tblZons(tblZon entity)
		{
			this.SendPropertyChanging();
			entity.tblCE = null;
		}
		
		/// <summary>Attaches the tbl utdata fels.</summary>
		/// <param name="entity">The entity.</param>
		private void attach_tblUtdataFels(tblUtdataFel entity)
		{
			this.SendPropertyChanging();
			entity.tblCE = this;
		}
		
		/// <summary>Detaches the tbl utdata fels.</summary>
		/// <param name="entity">The entity.</param>
		private void detach_tblUtdataFels(tblUtdataFel entity)
		{
			this.SendPropertyChanging();
			entity.tblCE = null;
		}
		
		/// <summary>Attaches the tbl sektions.</summary>
		/// <param name="entity">The entity.</param>
		private void attach_tblSektions(tblSektion entity)
		{
			this.SendPropertyChanging();
			entity.tblCE = this;
		}
		
		/// <summary>Detaches the tbl sektions.</summary>
		/// <param name="entity">The entity.</param>
		private void detach_tblSektions(tblSektion entity)
		{
			this.SendPropertyChanging();
			entity.tblCE = null;
		}
		
		/// <summary>Sends the property changing.</summary>
		protected virtual void SendPropertyChanging()
		{
			// Raised only when there are subscribers.
			if ((this.PropertyChanging != null))
			{
				// The same shared args instance is passed on every raise, so it carries no
				// property name.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>Sends the property changed.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object per raise carries the property name. Listeners run
				// synchronously, before the setter calls its Changed hook.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

namespace ClassLibrary.db
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblUC")]
	public partial class tblUC : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Maps dbo.tblUC. It is parent to tblMaps through each map's fltUC, and child of both
		/// tblCE (through fltCE) and tblFastighet (through fltFastighet). Each key is guarded by
		/// its reference once the reference is loaded or assigned.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltNr;
		
		private int _fltCE;
		
		private string _fltNamn;
		
		private int _fltFastighet;
		
		private byte _fltTyp;
		
		private bool _fltAktiverad;
		
		private string _fltVersion;
		
		private System.Nullable<System.DateTime> _fltSenasteVersionSvar;
		
		private EntitySet<tblMap> _tblMaps;
		
		/// <summary>
		/// Both references are foreign keys. Assigning one also adds this unit to the parent's
		/// tblUCs set.
		/// </summary>
		private EntityRef<tblCE> _tblCE;
		
		private EntityRef<tblFastighet> _tblFastighet;
		
		#region Extensibility Method Definitions
		
		/// <summary>Called when [created].</summary>
		partial void OnCreated();
		
		/// <summary>Called when [id changing].</summary>
		/// <param name="value">The value.</param>
		partial void Onid_Changing(int value);
		
		/// <summary>Called when [id changed].</summary>
		partial void Onid_Changed();
		
		/// <summary>Called when [nr changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltNr_Changing(int value);
		
		/// <summary>Called when [nr changed].</summary>
		partial void OnfltNr_Changed();
		
		/// <summary>Called when [CE changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltCE_Changing(int value);
		
		/// <summary>Called when [CE changed].</summary>
		partial void OnfltCE_Changed();
		
		/// <summary>Called when [namn changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltNamn_Changing(string value);
		
		/// <summary>Called when [namn changed].</summary>
		partial void OnfltNamn_Changed();
		
		/// <summary>Called when [fastighet changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltFastighet_Changing(int value);
		
		/// <summary>Called when [fastighet changed].</summary>
		partial void OnfltFastighet_Changed();
		
		/// <summary>Called when [typ changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltTyp_Changing(byte value);
		
		/// <summary>Called when [typ changed].</summary>
		partial void OnfltTyp_Changed();
		
		/// <summary>Called when [aktiverad changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltAktiverad_Changing(bool value);
		
		/// <summary>Called when [aktiverad changed].</summary>
		partial void OnfltAktiverad_Changed();
		
		/// <summary>Called when [version changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltVersion_Changing(string value);
		
		/// <summary>Called when [version changed].</summary>
		partial void OnfltVersion_Changed();
		
		/// <summary>Called when [senaste version svar changing].</summary>
		/// <param name="value">The value.</param>
		partial void OnfltSenasteVersionSvar_Changing(System.Nullable<System.DateTime> value);
		
		/// <summary>Called when [senaste version svar changed].</summary>
		partial void OnfltSenasteVersionSvar_Changed();
		#endregion
		
		/// <summary>Initializes a new instance of the <see cref="tblUC"/> class.</summary>
		public tblUC()
		{
			// The callbacks make adding to or removing from tblMaps set or clear each map's tblUC
			// reference. They must exist before OnCreated runs.
			this._tblMaps = new EntitySet<tblMap>(new Action<tblMap>(this.attach_tblMaps), new Action<tblMap>(this.detach_tblMaps));
			// Default references start unloaded and unassigned, so fltCE and fltFastighet may be
			// set directly until a reference is assigned.
			this._tblCE = default(EntityRef<tblCE>);
			this._tblFastighet = default(EntityRef<tblFastighet>);
			OnCreated();
		}
		
		/// <summary>
		/// Occurs when [property changing].
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Occurs when [property changed].
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Gets or sets the id.
		/// </summary>
		/// <value>The id.</value>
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
					this.Onid_Changing(value);
					this.SendPropertyChanging();
					// The column is database-generated and AutoSync.OnInsert writes the generated
					// value back here after insert.
					this._id = value;
					this.SendPropertyChanged("id");
					this.Onid_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the nr.
		/// </summary>
		/// <value>The nr.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNr", DbType="Int NOT NULL")]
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
					this.OnfltNr_Changing(value);
					this.SendPropertyChanging();
					this._fltNr = value;
					this.SendPropertyChanged("fltNr");
					this.OnfltNr_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the ce.
		/// </summary>
		/// <value>The ce.</value>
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
					// Once the tblCE reference is loaded or assigned, the raw key may not change
					// on its own, or it would disagree with the referenced entity. Set the tblCE
					// property instead, which rewrites fltCE itself.
					if (this._tblCE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfltCE_Changing(value);
					this.SendPropertyChanging();
					this._fltCE = value;
					this.SendPropertyChanged("fltCE");
					this.OnfltCE_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the namn.
		/// </summary>
		/// <value>The namn.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNamn", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					this.OnfltNamn_Changing(value);
					this.SendPropertyChanging();
					// As for tblCE, the VarChar(50) NOT NULL limits are not checked in the setter,
					// only by the database.
					this._fltNamn = value;
					this.SendPropertyChanged("fltNamn");
					this.OnfltNamn_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the fastighet.
		/// </summary>
		/// <value>The fastighet.</value>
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
					// Same rule for the property key: after tblFastighet is loaded or assigned,
					// change that reference rather than this key.
					if (this._tblFastighet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfltFastighet_Changing(value);
					this.SendPropertyChanging();
					this._fltFastighet = value;
					this.SendPropertyChanged("fltFastighet");
					this.OnfltFastighet_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the typ.
		/// </summary>
		/// <value>The typ.</value>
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
					this.OnfltTyp_Changing(value);
					this.SendPropertyChanging();
					this._fltTyp = value;
					this.SendPropertyChanged("fltTyp");
					this.OnfltTyp_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the aktiverad.
		/// </summary>
		/// <value>The aktiverad.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltAktiverad", DbType="Bit NOT NULL")]
		public bool fltAktiverad
		{
			get
			{
				return this._fltAktiverad;
			}
			set
			{
				if ((this._fltAktiverad != value))
				{
					this.OnfltAktiverad_Changing(value);
					this.SendPropertyChanging();
					this._fltAktiverad = value;
					this.SendPropertyChanged("fltAktiverad");
					this.OnfltAktiverad_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the version.
		/// </summary>
		/// <value>The version.</value>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltVersion", DbType="char(50)")]
		public string fltVersion
		{
			get
			{
				return this._fltVersion;
			}
			set
			{
				if ((this._fltVersion != value))
				{
					this.OnfltVersion_Changing(value);
					this.SendPropertyChanging();
					// char(50) pads to 50 characters on read, so "1.2" returns with 47 trailing
					// spaces and no longer equals the unpadded string.
					this._fltVersion = value;
					this.SendPropertyChanged("fltVersion");
					this.OnfltVersion_Changed();
				}
			}
		}
		
		/// <summary>Gets or sets the senaste version svar.</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSenasteVersionSvar", DbType="datetime")]
		public System.Nullable<System.DateTime> fltSenasteVersionSvar
		{
			get
			{
				return this._fltSenasteVersionSvar;
			}
			set
			{
				if ((this._fltSenasteVersionSvar != value))
				{
					this.OnfltSenasteVersionSvar_Changing(value);
					this.SendPropertyChanging();
					// SQL datetime stores time in steps of about 1/300 second, so the value read
					// back can differ slightly from the one set here.
					this._fltSenasteVersionSvar = value;
					this.SendPropertyChanged("fltSenasteVersionSvar");
					this.OnfltSenasteVersionSvar_Changed();
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the tbl maps.
		/// </summary>
		/// <value>The tbl maps.</value>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblUC_tblMap", Storage="_tblMaps", ThisKey="id", OtherKey="fltUC")]
		public EntitySet<tblMap> tblMaps
		{
			get
			{
				return this._tblMaps;
			}
			set
			{
				// Assign refills the existing set, so the tblMap callbacks keep firing for each
				// item moved in and out.
				this._tblMaps.Assign(value);
			}
		}
		
		/// <summary>
		/// Gets or sets the tbl ce.
		/// </summary>
		/// <value>The tbl ce.</value>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblUC", Storage="_tblCE", ThisKey="fltCE", OtherKey="id", IsForeignKey=true)]
		public tblCE tblCE
		{
			get
			{
				return this._tblCE.Entity;
			}
			set
			{
				tblCE previousValue = this._tblCE.Entity;
				// The second condition lets the first assignment run even when both sides are
				// null. Setting null on a fresh entity therefore still marks the reference as
				// assigned and resets fltCE to 0, and from then on fltCE can no longer be set
				// directly.
				if (((previousValue != value) 
							|| (this._tblCE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing this side first matters. Remove calls tblCE.detach_tblUCs,
						// which sets this.tblCE to null. Entity is already null and the reference
						// now counts as assigned, so that nested set finds nothing to change and
						// the two sides stop calling each other.
						this._tblCE.Entity = null;
						previousValue.tblUCs.Remove(this);
					}
					this._tblCE.Entity = value;
					if ((value != null))
					{
						// Add calls tblCE.attach_tblUCs, which sets this.tblCE back to value.
						// Entity already equals value by then, so the guard above skips that
						// nested set.
						value.tblUCs.Add(this);
						// The key is copied from the parent. A tblCE that is not yet inserted
						// still has id 0 here, because its id is generated by the database and
						// written back only on insert.
						this._fltCE = value.id;
					}
					else
					{
						// fltCE is a non-nullable int, so an empty reference is stored as key 0.
						this._fltCE = default(int);
					}
					this.SendPropertyChanged("tblCE");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the tbl fastighet.
		/// </summary>
		/// <value>The tbl fastighet.</value>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblUC", Storage="_tblFastighet", ThisKey="fltFastighet", OtherKey="id", IsForeignKey=true)]
		public tblFastighet tblFastighet
		{
			get
			{
				return this._tblFastighet.Entity;
			}
			set
			{
				tblFastighet previousValue = this._tblFastighet.Entity;
				// Same sequence as the tblCE reference: the first assignment always runs, this
				// side is cleared before Remove, and it is set before Add, so the guard stops the
				// nested calls from the parent's collection.
				if (((previousValue != value) 
							|| (this._tblFastighet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblFastighet.Entity = null;
						previousValue.tblUCs.Remove(this);
					}
					this._tblFastighet.Entity = value;
					if ((value != null))
					{
						value.tblUCs.Add(this);
						// An uninserted parent still has id 0 here, since its id is
						// database-generated.
						this._fltFastighet = value.id;
					}
					else
					{
						// No parent is stored as key 0 because the column cannot hold null.
						this._fltFastighet = default(int);
					}
					this.SendPropertyChanged("tblFastighet");
				}
			}
		}
		
		/// <summary>Attaches the tbl maps.</summary>
		/// <param name="entity">The entity.</param>
		private void attach_tblMaps(tblMap entity)
		{
			// Raises PropertyChanging on this unit, then points the map at it through the map's
			// own setter.
			this.SendPropertyChanging();
			entity.tblUC = this;
		}
		
		/// <summary>Detaches the tbl maps.</summary>
		/// <param name="entity">The entity.</param>
		private void detach_tblMaps(tblMap entity)
		{
			// Raises PropertyChanging on this unit, then clears the map's reference through its
			// setter.
			this.SendPropertyChanging();
			entity.tblUC = null;
		}
		
		/// <summary>Sends the property changing.</summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>Sends the property changed.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Raised only when there are subscribers; each raise carries the property name in a
			// new args object.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
