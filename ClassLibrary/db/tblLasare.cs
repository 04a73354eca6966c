/*
 * Maps one row of the dbo.tblLasare table to an object that LINQ to SQL can track. Each scalar
 * column sits in a private field behind a property whose setter acts only when the value really
 * differs: it calls a partial Changing hook, raises PropertyChanging, writes the field, raises
 * PropertyChanged, then calls a partial Changed hook, so a DataContext change tracker can snapshot
 * the entity before it is modified. Five EntitySet collections hold child rows whose fltLasare
 * matches this id, and two EntityRef parents tie fltCE and fltFastighet to tblCE and tblFastighet.
 * The association setters and the attach/detach callbacks keep both ends of every relation in
 * step, and the two foreign-key setters refuse a new value once their parent reference is loaded
 * or assigned.
 */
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblLasare")]
	public partial class tblLasare : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, allocation-free argument object whose property name is empty;
		/// SendPropertyChanging passes it for every property, so a PropertyChanging listener learns
		/// only that something on this entity is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing value of the identity primary key; it is also the ThisKey of all five child
		/// associations below.
		/// </summary>
		private int _id;
		
		private short _fltNr;
		
		private string _fltNamn;
		
		private byte _fltTidForOppenDorr;
		
		private byte _fltDorrlarmFordrojning;
		
		private byte _ftlDorrlarmVarningstid;
		
		private byte _fltZonNr;
		
		private byte _fltTillkopplar;
		
		private byte _fltFrankopplar;
		
		private byte _fltOverordnad1;
		
		private byte _fltOverordnad2;
		
		private byte _fltUtlasare;
		
		private byte _fltZonInfo;
		
		private byte _fltLasarmode;
		
		private byte _fltLasarmode2;
		
		private byte _fltLarmpuls;
		
		/// <summary>
		/// Foreign-key value that must agree with _tblCE; the tblCE setter writes this field
		/// directly, and the fltCE setter guards it against changes once _tblCE holds a value.
		/// </summary>
		private int _fltCE;
		
		private byte _fltLasareNrIUC;
		
		private byte _fltUpplastSchema;
		
		private byte _fltEndastKortSchema;
		
		private byte _fltDorrlarmsSchema;
		
		private byte _fltBlockeradLasarSchema;
		
		private byte _fltTryckKnappsSchema;
		
		private byte _fltKonferensSchema;
		
		private bool _fltHiss;
		
		private bool _fltHissFys;
		
		private byte _fltHissFysNr;
		
		private bool _fltHissUpplSch;
		
		private byte _fltLarmStatus;
		
		private byte _fltDorrStatus;
		
		private byte _fltLasStatus;
		
		private bool _fltOffline;
		
		private bool _fltSenecta;
		
		/// <summary>
		/// Foreign-key value paired with _tblFastighet in the same way _fltCE is paired with
		/// _tblCE.
		/// </summary>
		private int _fltFastighet;
		
		/// <summary>
		/// The only scalar column here mapped to a nullable int; it has no association in this
		/// class, so nothing else keeps it in step.
		/// </summary>
		private System.Nullable<int> _fltUC;
		
		private bool _fltHarMifare;
		
		/// <summary>
		/// Stored under this field name but exposed through the property fltDorrmiljoAktiv, so the
		/// column mapping's Storage and the event name differ.
		/// </summary>
		private bool _fltDorrMiljo;
		
		private byte _fltSlavLasare;
		
		/// <summary>
		/// Child collections start empty and unloaded; each is created in the constructor with
		/// callbacks that fix up the child's back reference on add and remove.
		/// </summary>
		private EntitySet<tblKortBeh> _tblKortBehs;
		
		private EntitySet<tblMallBeh> _tblMallBehs;
		
		private EntitySet<tblPasserkodBeh> _tblPasserkodBehs;
		
		private EntitySet<tblTryckknappsLasare> _tblTryckknappsLasares;
		
		private EntitySet<tblKortPosLasare> _tblKortPosLasares;
		
		/// <summary>
		/// Parent references; a default EntityRef reports no loaded or assigned value, which is
		/// what lets the matching foreign-key setter accept changes.
		/// </summary>
		private EntityRef<tblCE> _tblCE;
		
		private EntityRef<tblFastighet> _tblFastighet;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks with no body elsewhere do nothing when called, so every call site below is
    /// harmless until another part of this partial class implements the hook.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the proposed value before the field is written and before any
    /// event; each Changed hook runs after PropertyChanged, when the new value is already visible.
    /// </summary>
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnfltNrChanging(short value);
    partial void OnfltNrChanged();
    partial void OnfltNamnChanging(string value);
    partial void OnfltNamnChanged();
    partial void OnfltTidForOppenDorrChanging(byte value);
    partial void OnfltTidForOppenDorrChanged();
    partial void OnfltDorrlarmFordrojningChanging(byte value);
    partial void OnfltDorrlarmFordrojningChanged();
    partial void OnftlDorrlarmVarningstidChanging(byte value);
    partial void OnftlDorrlarmVarningstidChanged();
    partial void OnfltZonNrChanging(byte value);
    partial void OnfltZonNrChanged();
    partial void OnfltTillkopplarChanging(byte value);
    partial void OnfltTillkopplarChanged();
    partial void OnfltFrankopplarChanging(byte value);
    partial void OnfltFrankopplarChanged();
    partial void OnfltOverordnad1Changing(byte value);
    partial void OnfltOverordnad1Changed();
    partial void OnfltOverordnad2Changing(byte value);
    partial void OnfltOverordnad2Changed();
    partial void OnfltUtlasareChanging(byte value);
    partial void OnfltUtlasareChanged();
    partial void OnfltZonInfoChanging(byte value);
    partial void OnfltZonInfoChanged();
    partial void OnfltLasarmodeChanging(byte value);
    partial void OnfltLasarmodeChanged();
    partial void OnfltLasarmode2Changing(byte value);
    partial void OnfltLasarmode2Changed();
    partial void OnfltLarmpulsChanging(byte value);
    partial void OnfltLarmpulsChanged();
    partial void OnfltCEChanging(int value);
    partial void OnfltCEChanged();
    partial void OnfltLasareNrIUCChanging(byte value);
    partial void OnfltLasareNrIUCChanged();
    partial void OnfltUpplastSchemaChanging(byte value);
    partial void OnfltUpplastSchemaChanged();
    partial void OnfltEndastKortSchemaChanging(byte value);
    partial void OnfltEndastKortSchemaChanged();
    partial void OnfltDorrlarmsSchemaChanging(byte value);
    partial void OnfltDorrlarmsSchemaChanged();
    partial void OnfltBlockeradLasarSchemaChanging(byte value);
    partial void OnfltBlockeradLasarSchemaChanged();
    partial void OnfltTryckKnappsSchemaChanging(byte value);
    partial void OnfltTryckKnappsSchemaChanged();
    partial void OnfltKonferensSchemaChanging(byte value);
    partial void OnfltKonferensSchemaChanged();
    partial void OnfltHissChanging(bool value);
    partial void OnfltHissChanged();
    partial void OnfltHissFysChanging(bool value);
    partial void OnfltHissFysChanged();
    partial void OnfltHissFysNrChanging(byte value);
    partial void OnfltHissFysNrChanged();
    partial void OnfltHissUpplSchChanging(bool value);
    partial void OnfltHissUpplSchChanged();
    partial void OnfltLarmStatusChanging(byte value);
    partial void OnfltLarmStatusChanged();
    partial void OnfltDorrStatusChanging(byte value);
    partial void OnfltDorrStatusChanged();
    partial void OnfltLasStatusChanging(byte value);
    partial void OnfltLasStatusChanged();
    partial void OnfltOfflineChanging(bool value);
    partial void OnfltOfflineChanged();
    partial void OnfltSenectaChanging(bool value);
    partial void OnfltSenectaChanged();
    partial void OnfltFastighetChanging(int value);
    partial void OnfltFastighetChanged();
    partial void OnfltUCChanging(System.Nullable<int> value);
    partial void OnfltUCChanged();
    partial void OnfltHarMifareChanging(bool value);
    partial void OnfltHarMifareChanged();
    /// <summary>
    /// These two hooks are named after the property fltDorrmiljoAktiv, not after its backing field
    /// _fltDorrMiljo.
    /// </summary>
    partial void OnfltDorrmiljoAktivChanging(bool value);
    partial void OnfltDorrmiljoAktivChanged();
    partial void OnfltSlavLasareChanging(byte value);
    partial void OnfltSlavLasareChanged();
    #endregion

    /// <summary>
    /// Creates a detached entity: all child sets are wired to their callbacks, both parent
    /// references are empty, and OnCreated runs last so any hook implementation sees fully
    /// initialized collections.
    /// </summary>
    public tblLasare()
		{
			// The first delegate runs when an entity is added to the set and the second when one
			// is removed, which is how adding a child here also updates the child's reference back
			// to this reader.
			this._tblKortBehs = new EntitySet<tblKortBeh>(new Action<tblKortBeh>(this.attach_tblKortBehs), new Action<tblKortBeh>(this.detach_tblKortBehs));
			this._tblMallBehs = new EntitySet<tblMallBeh>(new Action<tblMallBeh>(this.attach_tblMallBehs), new Action<tblMallBeh>(this.detach_tblMallBehs));
			this._tblPasserkodBehs = new EntitySet<tblPasserkodBeh>(new Action<tblPasserkodBeh>(this.attach_tblPasserkodBehs), new Action<tblPasserkodBeh>(this.detach_tblPasserkodBehs));
			this._tblTryckknappsLasares = new EntitySet<tblTryckknappsLasare>(new Action<tblTryckknappsLasare>(this.attach_tblTryckknappsLasares), new Action<tblTryckknappsLasare>(this.detach_tblTryckknappsLasares));
			this._tblKortPosLasares = new EntitySet<tblKortPosLasare>(new Action<tblKortPosLasare>(this.attach_tblKortPosLasares), new Action<tblKortPosLasare>(this.detach_tblKortPosLasares));
			// Leaving the reference at its default means HasLoadedOrAssignedValue is false, so
			// fltCE may be set freely until tblCE is loaded or assigned.
			this._tblCE = default(EntityRef<tblCE>);
			this._tblFastighet = default(EntityRef<tblFastighet>);
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database picks the value during insert
		/// and it is read back into _id when changes are submitted; a value set before insert is
		/// not what ends up stored.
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
				// Equal assignments return here without calling hooks or raising events, so the
				// tracker never sees a no-op write as a change.
				if ((this._id != value))
				{
					// The order matters: listeners get PropertyChanging while the old value is
					// still in the field, and PropertyChanged only after the new value is stored.
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, so the reader number ranges from -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNr", DbType="SmallInt NOT NULL")]
		public short fltNr
		{
			get
			{
				return this._fltNr;
			}
			set
			{
				if ((this._fltNr != value))
				{
					this.OnfltNrChanging(value);
					this.SendPropertyChanging();
					this._fltNr = value;
					this.SendPropertyChanged("fltNr");
					this.OnfltNrChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, yet the C# setter accepts null; such a row
		/// only fails when the database rejects it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNamn", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string fltNamn
		{
			get
			{
				return this._fltNamn;
			}
			set
			{
				// String != compares contents, so assigning an equal string from a different
				// instance raises no events.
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
		
		/// <summary>
		/// Every TinyInt column in this class maps to byte, so its values are limited to 0 through
		/// 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltTidForOppenDorr", DbType="TinyInt NOT NULL")]
		public byte fltTidForOppenDorr
		{
			get
			{
				return this._fltTidForOppenDorr;
			}
			set
			{
				if ((this._fltTidForOppenDorr != value))
				{
					this.OnfltTidForOppenDorrChanging(value);
					this.SendPropertyChanging();
					this._fltTidForOppenDorr = value;
					this.SendPropertyChanged("fltTidForOppenDorr");
					this.OnfltTidForOppenDorrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltDorrlarmFordrojning", DbType="TinyInt NOT NULL")]
		public byte fltDorrlarmFordrojning
		{
			get
			{
				return this._fltDorrlarmFordrojning;
			}
			set
			{
				if ((this._fltDorrlarmFordrojning != value))
				{
					this.OnfltDorrlarmFordrojningChanging(value);
					this.SendPropertyChanging();
					this._fltDorrlarmFordrojning = value;
					this.SendPropertyChanged("fltDorrlarmFordrojning");
					this.OnfltDorrlarmFordrojningChanged();
				}
			}
		}
		
		/// <summary>
		/// The property and its hooks share the field's spelling ftl rather than flt; code that
		/// binds by name must use it as written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ftlDorrlarmVarningstid", DbType="TinyInt NOT NULL")]
		public byte ftlDorrlarmVarningstid
		{
			get
			{
				return this._ftlDorrlarmVarningstid;
			}
			set
			{
				if ((this._ftlDorrlarmVarningstid != value))
				{
					this.OnftlDorrlarmVarningstidChanging(value);
					this.SendPropertyChanging();
					this._ftlDorrlarmVarningstid = value;
					this.SendPropertyChanged("ftlDorrlarmVarningstid");
					this.OnftlDorrlarmVarningstidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltZonNr", DbType="TinyInt NOT NULL")]
		public byte fltZonNr
		{
			get
			{
				return this._fltZonNr;
			}
			set
			{
				if ((this._fltZonNr != value))
				{
					this.OnfltZonNrChanging(value);
					this.SendPropertyChanging();
					this._fltZonNr = value;
					this.SendPropertyChanged("fltZonNr");
					this.OnfltZonNrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltTillkopplar", DbType="TinyInt NOT NULL")]
		public byte fltTillkopplar
		{
			get
			{
				return this._fltTillkopplar;
			}
			set
			{
				if ((this._fltTillkopplar != value))
				{
					this.OnfltTillkopplarChanging(value);
					this.SendPropertyChanging();
					this._fltTillkopplar = value;
					this.SendPropertyChanged("fltTillkopplar");
					this.OnfltTillkopplarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltFrankopplar", DbType="TinyInt NOT NULL")]
		public byte fltFrankopplar
		{
			get
			{
				return this._fltFrankopplar;
			}
			set
			{
				if ((this._fltFrankopplar != value))
				{
					this.OnfltFrankopplarChanging(value);
					this.SendPropertyChanging();
					this._fltFrankopplar = value;
					this.SendPropertyChanged("fltFrankopplar");
					this.OnfltFrankopplarChanged();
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
					this.OnfltOverordnad1Changing(value);
					this.SendPropertyChanging();
					this._fltOverordnad1 = value;
					this.SendPropertyChanged("fltOverordnad1");
					this.OnfltOverordnad1Changed();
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
					this.OnfltOverordnad2Changing(value);
					this.SendPropertyChanging();
					this._fltOverordnad2 = value;
					this.SendPropertyChanged("fltOverordnad2");
					this.OnfltOverordnad2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltUtlasare", DbType="TinyInt NOT NULL")]
		public byte fltUtlasare
		{
			get
			{
				return this._fltUtlasare;
			}
			set
			{
				if ((this._fltUtlasare != value))
				{
					this.OnfltUtlasareChanging(value);
					this.SendPropertyChanging();
					this._fltUtlasare = value;
					this.SendPropertyChanged("fltUtlasare");
					this.OnfltUtlasareChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltZonInfo", DbType="TinyInt NOT NULL")]
		public byte fltZonInfo
		{
			get
			{
				return this._fltZonInfo;
			}
			set
			{
				if ((this._fltZonInfo != value))
				{
					this.OnfltZonInfoChanging(value);
					this.SendPropertyChanging();
					this._fltZonInfo = value;
					this.SendPropertyChanged("fltZonInfo");
					this.OnfltZonInfoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltLasarmode", DbType="TinyInt NOT NULL")]
		public byte fltLasarmode
		{
			get
			{
				return this._fltLasarmode;
			}
			set
			{
				if ((this._fltLasarmode != value))
				{
					this.OnfltLasarmodeChanging(value);
					this.SendPropertyChanging();
					this._fltLasarmode = value;
					this.SendPropertyChanged("fltLasarmode");
					this.OnfltLasarmodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltLasarmode2", DbType="TinyInt NOT NULL")]
		public byte fltLasarmode2
		{
			get
			{
				return this._fltLasarmode2;
			}
			set
			{
				if ((this._fltLasarmode2 != value))
				{
					this.OnfltLasarmode2Changing(value);
					this.SendPropertyChanging();
					this._fltLasarmode2 = value;
					this.SendPropertyChanged("fltLasarmode2");
					this.OnfltLasarmode2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltLarmpuls", DbType="TinyInt NOT NULL")]
		public byte fltLarmpuls
		{
			get
			{
				return this._fltLarmpuls;
			}
			set
			{
				if ((this._fltLarmpuls != value))
				{
					this.OnfltLarmpulsChanging(value);
					this.SendPropertyChanging();
					this._fltLarmpuls = value;
					this.SendPropertyChanged("fltLarmpuls");
					this.OnfltLarmpulsChanged();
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
					// Once tblCE has been loaded or assigned, changing the key directly throws
					// instead of letting the key and the reference disagree; for example, with
					// fltCE 3 and tblCE loaded, setting 5 throws while setting 3 again does
					// nothing, so a move to another parent goes through the tblCE property.
					if (this._tblCE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The hooks and events come after the guard, so none of them run when the
					// exception is thrown.
					this.OnfltCEChanging(value);
					this.SendPropertyChanging();
					this._fltCE = value;
					this.SendPropertyChanged("fltCE");
					this.OnfltCEChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain byte column with no association; nothing in this class checks it against fltUC.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltLasareNrIUC", DbType="TinyInt NOT NULL")]
		public byte fltLasareNrIUC
		{
			get
			{
				return this._fltLasareNrIUC;
			}
			set
			{
				if ((this._fltLasareNrIUC != value))
				{
					this.OnfltLasareNrIUCChanging(value);
					this.SendPropertyChanging();
					this._fltLasareNrIUC = value;
					this.SendPropertyChanged("fltLasareNrIUC");
					this.OnfltLasareNrIUCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltUpplastSchema", DbType="TinyInt NOT NULL")]
		public byte fltUpplastSchema
		{
			get
			{
				return this._fltUpplastSchema;
			}
			set
			{
				if ((this._fltUpplastSchema != value))
				{
					this.OnfltUpplastSchemaChanging(value);
					this.SendPropertyChanging();
					this._fltUpplastSchema = value;
					this.SendPropertyChanged("fltUpplastSchema");
					this.OnfltUpplastSchemaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltEndastKortSchema", DbType="TinyInt NOT NULL")]
		public byte fltEndastKortSchema
		{
			get
			{
				return this._fltEndastKortSchema;
			}
			set
			{
				if ((this._fltEndastKortSchema != value))
				{
					this.OnfltEndastKortSchemaChanging(value);
					this.SendPropertyChanging();
					this._fltEndastKortSchema = value;
					this.SendPropertyChanged("fltEndastKortSchema");
					this.OnfltEndastKortSchemaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltDorrlarmsSchema", DbType="TinyInt NOT NULL")]
		public byte fltDorrlarmsSchema
		{
			get
			{
				return this._fltDorrlarmsSchema;
			}
			set
			{
				if ((this._fltDorrlarmsSchema != value))
				{
					this.OnfltDorrlarmsSchemaChanging(value);
					this.SendPropertyChanging();
					this._fltDorrlarmsSchema = value;
					this.SendPropertyChanged("fltDorrlarmsSchema");
					this.OnfltDorrlarmsSchemaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltBlockeradLasarSchema", DbType="TinyInt NOT NULL")]
		public byte fltBlockeradLasarSchema
		{
			get
			{
				return this._fltBlockeradLasarSchema;
			}
			set
			{
				if ((this._fltBlockeradLasarSchema != value))
				{
					this.OnfltBlockeradLasarSchemaChanging(value);
					this.SendPropertyChanging();
					this._fltBlockeradLasarSchema = value;
					this.SendPropertyChanged("fltBlockeradLasarSchema");
					this.OnfltBlockeradLasarSchemaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltTryckKnappsSchema", DbType="TinyInt NOT NULL")]
		public byte fltTryckKnappsSchema
		{
			get
			{
				return this._fltTryckKnappsSchema;
			}
			set
			{
				if ((this._fltTryckKnappsSchema != value))
				{
					this.OnfltTryckKnappsSchemaChanging(value);
					this.SendPropertyChanging();
					this._fltTryckKnappsSchema = value;
					this.SendPropertyChanged("fltTryckKnappsSchema");
					this.OnfltTryckKnappsSchemaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltKonferensSchema", DbType="TinyInt NOT NULL")]
		public byte fltKonferensSchema
		{
			get
			{
				return this._fltKonferensSchema;
			}
			set
			{
				if ((this._fltKonferensSchema != value))
				{
					this.OnfltKonferensSchemaChanging(value);
					this.SendPropertyChanging();
					this._fltKonferensSchema = value;
					this.SendPropertyChanged("fltKonferensSchema");
					this.OnfltKonferensSchemaChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit columns map to bool; the setter uses the same change test and event order as the
		/// numeric columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltHiss", DbType="Bit NOT NULL")]
		public bool fltHiss
		{
			get
			{
				return this._fltHiss;
			}
			set
			{
				if ((this._fltHiss != value))
				{
					this.OnfltHissChanging(value);
					this.SendPropertyChanging();
					this._fltHiss = value;
					this.SendPropertyChanged("fltHiss");
					this.OnfltHissChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltHissFys", DbType="Bit NOT NULL")]
		public bool fltHissFys
		{
			get
			{
				return this._fltHissFys;
			}
			set
			{
				if ((this._fltHissFys != value))
				{
					this.OnfltHissFysChanging(value);
					this.SendPropertyChanging();
					this._fltHissFys = value;
					this.SendPropertyChanged("fltHissFys");
					this.OnfltHissFysChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltHissFysNr", DbType="TinyInt NOT NULL")]
		public byte fltHissFysNr
		{
			get
			{
				return this._fltHissFysNr;
			}
			set
			{
				if ((this._fltHissFysNr != value))
				{
					this.OnfltHissFysNrChanging(value);
					this.SendPropertyChanging();
					this._fltHissFysNr = value;
					this.SendPropertyChanged("fltHissFysNr");
					this.OnfltHissFysNrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltHissUpplSch", DbType="Bit NOT NULL")]
		public bool fltHissUpplSch
		{
			get
			{
				return this._fltHissUpplSch;
			}
			set
			{
				if ((this._fltHissUpplSch != value))
				{
					this.OnfltHissUpplSchChanging(value);
					this.SendPropertyChanging();
					this._fltHissUpplSch = value;
					this.SendPropertyChanged("fltHissUpplSch");
					this.OnfltHissUpplSchChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltLarmStatus", DbType="TinyInt NOT NULL")]
		public byte fltLarmStatus
		{
			get
			{
				return this._fltLarmStatus;
			}
			set
			{
				if ((this._fltLarmStatus != value))
				{
					this.OnfltLarmStatusChanging(value);
					this.SendPropertyChanging();
					this._fltLarmStatus = value;
					this.SendPropertyChanged("fltLarmStatus");
					this.OnfltLarmStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltDorrStatus", DbType="TinyInt NOT NULL")]
		public byte fltDorrStatus
		{
			get
			{
				return this._fltDorrStatus;
			}
			set
			{
				if ((this._fltDorrStatus != value))
				{
					this.OnfltDorrStatusChanging(value);
					this.SendPropertyChanging();
					this._fltDorrStatus = value;
					this.SendPropertyChanged("fltDorrStatus");
					this.OnfltDorrStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltLasStatus", DbType="TinyInt NOT NULL")]
		public byte fltLasStatus
		{
			get
			{
				return this._fltLasStatus;
			}
			set
			{
				if ((this._fltLasStatus != value))
				{
					this.OnfltLasStatusChanging(value);
					this.SendPropertyChanging();
					this._fltLasStatus = value;
					this.SendPropertyChanged("fltLasStatus");
					this.OnfltLasStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltOffline", DbType="Bit NOT NULL")]
		public bool fltOffline
		{
			get
			{
				return this._fltOffline;
			}
			set
			{
				if ((this._fltOffline != value))
				{
					this.OnfltOfflineChanging(value);
					this.SendPropertyChanging();
					this._fltOffline = value;
					this.SendPropertyChanged("fltOffline");
					this.OnfltOfflineChanged();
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
					this.OnfltSenectaChanging(value);
					this.SendPropertyChanging();
					this._fltSenecta = value;
					this.SendPropertyChanged("fltSenecta");
					this.OnfltSenectaChanged();
				}
			}
		}
		
		/// <summary>
		/// Guarded like fltCE: after tblFastighet is loaded or assigned, a different value throws
		/// ForeignKeyReferenceAlreadyHasValueException.
		/// </summary>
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
					// Only a differing value reaches this check, so re-assigning the current key
					// succeeds even while tblFastighet is loaded.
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
		
		/// <summary>
		/// Nullable comparison is lifted, so going from null to 0 or from 0 to null counts as a
		/// change and raises the events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltUC", DbType="Int")]
		public System.Nullable<int> fltUC
		{
			get
			{
				return this._fltUC;
			}
			set
			{
				if ((this._fltUC != value))
				{
					this.OnfltUCChanging(value);
					this.SendPropertyChanging();
					this._fltUC = value;
					this.SendPropertyChanged("fltUC");
					this.OnfltUCChanged();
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
					this.OnfltHarMifareChanging(value);
					this.SendPropertyChanging();
					this._fltHarMifare = value;
					this.SendPropertyChanged("fltHarMifare");
					this.OnfltHarMifareChanged();
				}
			}
		}
		
		/// <summary>
		/// The column attribute points at _fltDorrMiljo while the events report fltDorrmiljoAktiv,
		/// the name bindings will see.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltDorrMiljo", DbType="Bit NOT NULL")]
		public bool fltDorrmiljoAktiv
		{
			get
			{
				return this._fltDorrMiljo;
			}
			set
			{
				if ((this._fltDorrMiljo != value))
				{
					this.OnfltDorrmiljoAktivChanging(value);
					this.SendPropertyChanging();
					this._fltDorrMiljo = value;
					// The name raised here is the property name, which is what a PropertyChanged
					// listener would match against.
					this.SendPropertyChanged("fltDorrmiljoAktiv");
					this.OnfltDorrmiljoAktivChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSlavLasare", DbType="TinyInt NOT NULL")]
		public byte fltSlavLasare
		{
			get
			{
				return this._fltSlavLasare;
			}
			set
			{
				if ((this._fltSlavLasare != value))
				{
					this.OnfltSlavLasareChanging(value);
					this.SendPropertyChanging();
					this._fltSlavLasare = value;
					this.SendPropertyChanged("fltSlavLasare");
					this.OnfltSlavLasareChanged();
				}
			}
		}
		
		/// <summary>
		/// Children whose fltLasare equals this reader's id; the set loads from the database on
		/// first enumeration when the entity is attached to a context.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLasare_tblKortBeh", Storage="_tblKortBehs", ThisKey="id", OtherKey="fltLasare")]
		public EntitySet<tblKortBeh> tblKortBehs
		{
			get
			{
				return this._tblKortBehs;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the attach and detach callbacks wired in the constructor still run
				// for each child added or removed.
				this._tblKortBehs.Assign(value);
			}
		}
		
		/// <summary>
		/// Same shape as tblKortBehs: rows of tblMallBeh keyed by fltLasare, managed through
		/// attach_tblMallBehs and detach_tblMallBehs.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLasare_tblMallBeh", Storage="_tblMallBehs", ThisKey="id", OtherKey="fltLasare")]
		public EntitySet<tblMallBeh> tblMallBehs
		{
			get
			{
				return this._tblMallBehs;
			}
			set
			{
				this._tblMallBehs.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tblPasserkodBeh keyed by fltLasare; their back references are kept by the
		/// passcode attach and detach callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLasare_tblPasserkodBeh", Storage="_tblPasserkodBehs", ThisKey="id", OtherKey="fltLasare")]
		public EntitySet<tblPasserkodBeh> tblPasserkodBehs
		{
			get
			{
				return this._tblPasserkodBehs;
			}
			set
			{
				this._tblPasserkodBehs.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tblTryckknappsLasare keyed by fltLasare; the setter reuses the existing set
		/// through Assign.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLasare_tblTryckknappsLasare", Storage="_tblTryckknappsLasares", ThisKey="id", OtherKey="fltLasare")]
		public EntitySet<tblTryckknappsLasare> tblTryckknappsLasares
		{
			get
			{
				return this._tblTryckknappsLasares;
			}
			set
			{
				this._tblTryckknappsLasares.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tblKortPosLasare keyed by fltLasare, maintained like the other four child sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblLasare_tblKortPosLasare", Storage="_tblKortPosLasares", ThisKey="id", OtherKey="fltLasare")]
		public EntitySet<tblKortPosLasare> tblKortPosLasares
		{
			get
			{
				return this._tblKortPosLasares;
			}
			set
			{
				this._tblKortPosLasares.Assign(value);
			}
		}
		
		/// <summary>
		/// Parent side of the fltCE key; DeleteOnNull=true tells LINQ to SQL to delete this row on
		/// submit when the reference is set to null instead of keeping an orphan.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblLasare", Storage="_tblCE", ThisKey="fltCE", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblCE tblCE
		{
			get
			{
				return this._tblCE.Entity;
			}
			set
			{
				tblCE previousValue = this._tblCE.Entity;
				// The second test lets the first assignment through even when both old and new are
				// null, which marks the reference as assigned and locks the fltCE setter.
				if (((previousValue != value) 
							|| (this._tblCE.HasLoadedOrAssignedValue == false)))
				{
					// Raised once before both the reference and the key change, so the tracker
					// snapshots the old key value.
					this.SendPropertyChanging();
					// The reference is cleared before Remove, so if that removal calls back into
					// this setter with null, previous and new values are equal and the guard stops
					// further recursion.
					if ((previousValue != null))
					{
						this._tblCE.Entity = null;
						previousValue.tblLasares.Remove(this);
					}
					this._tblCE.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection keeps the other end consistent;
						// the key is then copied from the parent, for example a tblCE with id 7
						// leaves _fltCE at 7.
						value.tblLasares.Add(this);
						// Writing the field directly skips the fltCE setter, so its guard, hooks
						// and fltCE notification do not run here.
						this._fltCE = value.id;
					}
					else
					{
						// Clearing the parent resets the key to 0, which together with
						// DeleteOnNull leads to deletion of the row on submit.
						this._fltCE = default(int);
					}
					// Only tblCE is reported as changed, even though fltCE also changed silently.
					this.SendPropertyChanged("tblCE");
				}
			}
		}
		
		/// <summary>
		/// Parent side of the fltFastighet key; the setter mirrors tblCE, including DeleteOnNull
		/// deletion of this row when set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblFastighet_tblLasare", Storage="_tblFastighet", ThisKey="fltFastighet", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblFastighet tblFastighet
		{
			get
			{
				return this._tblFastighet.Entity;
			}
			set
			{
				tblFastighet previousValue = this._tblFastighet.Entity;
				// Passes also on the first assignment even if both values are null, marking the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._tblFastighet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so a callback from the old parent's Remove sees matching
						// null values and stops.
						this._tblFastighet.Entity = null;
						previousValue.tblLasares.Remove(this);
					}
					this._tblFastighet.Entity = value;
					if ((value != null))
					{
						value.tblLasares.Add(this);
						// Copies the parent's id straight into the field, bypassing the
						// fltFastighet setter and its exception check.
						this._fltFastighet = value.id;
					}
					else
					{
						// A null parent leaves the key at 0.
						this._fltFastighet = default(int);
					}
					this.SendPropertyChanged("tblFastighet");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every change, always with the shared empty-named arguments; the null check
		/// makes it a no-op when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments per call carrying the changed property's name; with no subscribers
		/// it allocates nothing.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a tblKortBeh is added to tblKortBehs; it signals this entity first, then
		/// points the child's tblLasare at this reader so both ends agree.
		/// </summary>
		private void attach_tblKortBehs(tblKortBeh entity)
		{
			this.SendPropertyChanging();
			entity.tblLasare = this;
		}
		
		/// <summary>
		/// Runs when a tblKortBeh is removed from the set; it clears the child's tblLasare so the
		/// child no longer refers to this reader.
		/// </summary>
		private void detach_tblKortBehs(tblKortBeh entity)
		{
			this.SendPropertyChanging();
			entity.tblLasare = null;
		}
		
		/// <summary>
		/// Add callback for tblMallBehs; same order as the card callback: notify this entity, then
		/// set the child's back reference.
		/// </summary>
		private void attach_tblMallBehs(tblMallBeh entity)
		{
			this.SendPropertyChanging();
			entity.tblLasare = this;
		}
		
		/// <summary>
		/// Remove callback for tblMallBehs, clearing the child's back reference.
		/// </summary>
		private void detach_tblMallBehs(tblMallBeh entity)
		{
			this.SendPropertyChanging();
			entity.tblLasare = null;
		}
		
		/// <summary>
		/// Add callback for tblPasserkodBehs, pointing the added child at this reader.
		/// </summary>
		private void attach_tblPasserkodBehs(tblPasserkodBeh entity)
		{
			this.SendPropertyChanging();
			entity.tblLasare = this;
		}
		
		/// <summary>
		/// Remove callback for tblPasserkodBehs, setting the child's reference to null.
		/// </summary>
		private void detach_tblPasserkodBehs(tblPasserkodBeh entity)
		{
			this.SendPropertyChanging();
			entity.tblLasare = null;
		}
		
		/// <summary>
		/// Add callback for tblTryckknappsLasares, attaching the child to this reader after
		/// notifying listeners.
		/// </summary>
		private void attach_tblTryckknappsLasares(tblTryckknappsLasare entity)
		{
			this.SendPropertyChanging();
			entity.tblLasare = this;
		}
		
		/// <summary>
		/// Remove callback for tblTryckknappsLasares, detaching the child from this reader.
		/// </summary>
		private void detach_tblTryckknappsLasares(tblTryckknappsLasare entity)
		{
			this.SendPropertyChanging();
			entity.tblLasare = null;
		}
		
		/// <summary>
		/// Add callback for tblKortPosLasares, setting the child's tblLasare to this instance.
		/// </summary>
		private  void attach_tblKortPosLasares(tblKortPosLasare entity)
		{
			this.SendPropertyChanging();
			entity.tblLasare = this;
		}
		
		/// <summary>
		/// Remove callback for tblKortPosLasares, clearing the child's tblLasare.
		/// </summary>
		private void detach_tblKortPosLasares(tblKortPosLasare entity)
		{
			this.SendPropertyChanging();
			entity.tblLasare = null;
		}
	}

		
}
#pragma warning restore 1591
