/*
 * Maps rows of dbo.tblSektionsVarning to objects for LINQ to SQL, with no related collections.
 * Every column except id is nullable. Each setter follows one order: compare, Changing hook,
 * PropertyChanging, store, PropertyChanged, Changed hook, so change tracking sees the old value
 * before it is replaced.
 */
namespace ClassLibrary.db
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblSektionsVarning")]
	public partial class tblSektionsVarning : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args object with an empty name is reused for every changing notification from this
		/// type.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private System.Nullable<byte> _fltNr;
		
		private string _fltNamn;
		
		private System.Nullable<byte> _fltStatus;
		
		private System.Nullable<int> _fltCE;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void OnfltNrChanging(System.Nullable<byte> value);
		partial void OnfltNrChanged();
		partial void OnfltNamnChanging(string value);
		partial void OnfltNamnChanged();
		partial void OnfltStatusChanging(System.Nullable<byte> value);
		partial void OnfltStatusChanged();
		partial void OnfltCEChanging(System.Nullable<int> value);
		partial void OnfltCEChanged();
		#endregion
		
		/// <summary>
		/// Only runs the OnCreated hook, since there are no entity sets to build.
		/// </summary>
		public tblSektionsVarning()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity value, and it is read back into _id after insert.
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
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNr", DbType="TinyInt")]
		public System.Nullable<byte> fltNr
		{
			get
			{
				return this._fltNr;
			}
			set
			{
				// This is a lifted comparison on Nullable<byte>. Two nulls count as equal and
				// raise nothing, but null and 0 are unequal, so setting 0 on a field holding null
				// raises both events.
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
		/// A text column, kept out of the concurrency check because Text values cannot be compared
		/// in the WHERE clause. Unlike the name column of tblPasserkod, it may hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltNamn", DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltStatus", DbType="TinyInt")]
		public System.Nullable<byte> fltStatus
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltCE", DbType="Int")]
		public System.Nullable<int> fltCE
		{
			get
			{
				return this._fltCE;
			}
			set
			{
				// The same lifted comparison applies to int?: assigning 5 over 5 is skipped, while
				// assigning null over 5 counts as a change.
				if ((this._fltCE != value))
				{
					this.OnfltCEChanging(value);
					this.SendPropertyChanging();
					this._fltCE = value;
					this.SendPropertyChanged("fltCE");
					this.OnfltCEChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Without subscribers nothing is raised, and the shared static args are passed otherwise.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A fresh args object carries the changed property's name for each call.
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
