/*
 * Maps one row of dbo.tblVUtgang for LINQ to SQL, linked to a parent tblCE through fltCE. Each
 * setter ignores an equal value; otherwise it raises PropertyChanging before storing and
 * PropertyChanged after, so a tracking DataContext sees each edit. The tblCE setter keeps the key
 * and the parent's tblVUtgangs collection in step with the reference.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblVUtgang")]
	public class tblVUtgang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-name args instance is shared by every PropertyChanging call, so the
		/// property is not identified.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _fltNamn;
		
		private int _fltUtgang;
		
		private int _fltCE;
		
		private int _fltUC;
		
		private bool _fltAktiv;
		
		private int _fltNr;
		
		private EntityRef<tblCE> _tblCE;
		
		public tblVUtgang()
		{
			this._tblCE = default(EntityRef<tblCE>);
		}
		
		/// <summary>
		/// The database identity supplies this key, which is read back after insert.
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
		
		/// <summary>
		/// No association is declared for fltUtgang, so it is set directly like any value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltUtgang", DbType="Int NOT NULL")]
		public int fltUtgang
		{
			get
			{
				return this._fltUtgang;
			}
			set
			{
				if ((this._fltUtgang != value))
				{
					this.SendPropertyChanging();
					this._fltUtgang = value;
					this.SendPropertyChanged("fltUtgang");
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
					// Once tblCE has been loaded or assigned, a direct change of fltCE throws; for
					// example, with a loaded tblCE of id 3, setting 5 throws while setting 3
					// returns early.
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
		
		/// <summary>
		/// This is an int column here, unlike the TinyInt fltNr of tblUtgang.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNr", DbType="Int NOT NULL ")]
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
		
		/// <summary>
		/// This association has no DeleteOnNull, so setting tblCE to null only resets fltCE to 0
		/// and no delete follows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblCE_tblVUtgang", Storage="_tblCE", ThisKey="fltCE", OtherKey="id", IsForeignKey=true)]
		public tblCE tblCE
		{
			get
			{
				return this._tblCE.Entity;
			}
			set
			{
				tblCE previousValue = this._tblCE.Entity;
				// A first null assignment still runs and marks the reference as assigned. The old
				// link is cleared before Remove and the new one is set before Add, so re-entrant
				// assignments of the same value do nothing.
				if (((previousValue != value) 
							|| (this._tblCE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblCE.Entity = null;
						previousValue.tblVUtgangs.Remove(this);
					}
					this._tblCE.Entity = value;
					if ((value != null))
					{
						value.tblVUtgangs.Add(this);
						// For example, assigning a tblCE with id 3 adds this object to its
						// tblVUtgangs and sets fltCE to 3.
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
		/// This is raised before each stored change with the shared args; PropertyChanged follows
		/// with the property name, and neither is raised without handlers.
		/// </summary>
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
