/*
 * Maps one row of dbo.tblUtgang for LINQ to SQL, with a single parent reference to tblCE that is
 * kept in step with the fltCE key. Each setter ignores an equal value; otherwise it raises
 * PropertyChanging before storing and PropertyChanged after, so a tracking DataContext sees each
 * edit. The tblCE setter also moves this object between the old and new parent's tblUtgangs
 * collections.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblUtgang")]
	public class tblUtgang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-name args instance is shared by every PropertyChanging call, so listeners
		/// are not told which property changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private byte _fltNr;
		
		private string _fltNamn;
		
		private byte _fltAutoTidAterst;
		
		private byte _fltFunktion;
		
		private byte _fltZon;
		
		private int _fltCE;
		
		private int _fltUC;
		
		private System.Nullable<System.DateTime> _time_stamp;
		
		private EntityRef<tblCE> _tblCE;
		
		public tblUtgang()
		{
			this._tblCE = default(EntityRef<tblCE>);
		}
		
		/// <summary>
		/// The database identity supplies this key, which is read back after insert; on a new
		/// object it stays 0 until then.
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so this holds 0 to 255; fltAutoTidAterst, fltFunktion and fltZon
		/// share that range.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltAutoTidAterst", DbType="TinyInt NOT NULL")]
		public byte fltAutoTidAterst
		{
			get
			{
				return this._fltAutoTidAterst;
			}
			set
			{
				if ((this._fltAutoTidAterst != value))
				{
					this.SendPropertyChanging();
					this._fltAutoTidAterst = value;
					this.SendPropertyChanged("fltAutoTidAterst");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltZon", DbType="TinyInt NOT NULL")]
		public byte fltZon
		{
			get
			{
				return this._fltZon;
			}
			set
			{
				if ((this._fltZon != value))
				{
					this.SendPropertyChanging();
					this._fltZon = value;
					this.SendPropertyChanged("fltZon");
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
					// Once tblCE has been loaded or assigned, the key may change only through that
					// reference. For example, with a loaded tblCE of id 3, setting fltCE to 5
					// throws, while 3 returns early.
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
		
		/// <summary>
		/// No association is declared for fltUC, so it can be set freely.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltUC", DbType="Int NOT NULL")]
		public int fltUC
		{
			get
			{
				return this._fltUC;
			}
			set
			{
				if ((this._fltUC != value))
				{
					this.SendPropertyChanging();
					this._fltUC = value;
					this.SendPropertyChanged("fltUC");
				}
			}
		}
		
		/// <summary>
		/// The column name contains a space, so Name gives it in brackets, while the property uses
		/// an underscore.
		/// </summary>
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
		
		/// <summary>
		/// With DeleteOnNull=true, setting tblCE to null and submitting deletes this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblUtgang", Storage="_tblCE", ThisKey="fltCE", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblCE tblCE
		{
			get
			{
				return this._tblCE.Entity;
			}
			set
			{
				tblCE previousValue = this._tblCE.Entity;
				// A first null assignment still runs, sets fltCE to 0 and marks the reference as
				// assigned, while assigning the current value again does nothing.
				if (((previousValue != value) 
							|| (this._tblCE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this object from the old
						// parent's set, so a re-entrant null assignment made during Remove sees no
						// change.
						this._tblCE.Entity = null;
						previousValue.tblUtgangs.Remove(this);
					}
					this._tblCE.Entity = value;
					if ((value != null))
					{
						value.tblUtgangs.Add(this);
						// For example, assigning a tblCE with id 3 adds this object to its
						// tblUtgangs and sets fltCE to 3; assigning null sets fltCE to 0.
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
		
		/// <summary>
		/// This is raised before each stored change, always with the shared args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// This is raised after the change with the property name; nothing is raised when no
		/// handler is attached.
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
#pragma warning restore 1591
