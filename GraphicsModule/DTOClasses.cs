/*
 * LINQ to SQL entity classes, one for each of four database tables, whose column attributes map
 * each public property to a column through a private backing field. Every setter runs the same
 * sequence: compare the new value with the field, raise PropertyChanging, store the value, then
 * raise PropertyChanged with the property name. A DataContext or a UI binding subscribes to these
 * events to track edits, so writing the field directly bypasses that tracking. The classes share
 * no state with one another; each keeps its own static empty event-args instance.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace GraphicsModule
{
	/// <summary>
	/// Maps rows of dbo.tblZonePoints; all four columns are NOT NULL ints, so no property here can
	/// hold null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblZonePoints")]
	public class tblZonePoint : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static instance is reused for every PropertyChanging event, so no allocation
		/// happens per set; its empty name means the event does not say which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltGZon;
		
		private int _x;
		
		private int _y;
		
		public tblZonePoint()
		{
		}
		
		/// <summary>
		/// The database assigns this identity key on insert. AutoSync.OnInsert makes LINQ to SQL
		/// copy that value back into _id after SubmitChanges, so a new object reads 0 until it is
		/// submitted.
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
				// Assigning the value the field already holds raises no events, so the change
				// tracker sees no modification and no UPDATE is issued.
				if ((this._id != value))
				{
					// PropertyChanging fires before the write so a listener can still capture the
					// old value; PropertyChanged fires after it, once the new value is visible.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltGZon", DbType="Int NOT NULL")]
		public int fltGZon
		{
			get
			{
				return this._fltGZon;
			}
			set
			{
				if ((this._fltGZon != value))
				{
					this.SendPropertyChanging();
					this._fltGZon = value;
					this.SendPropertyChanged("fltGZon");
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
					this.SendPropertyChanging();
					this._x = value;
					this.SendPropertyChanged("x");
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
					this.SendPropertyChanging();
					this._y = value;
					this.SendPropertyChanged("y");
				}
			}
		}

		
		/// <summary>
		/// Raised before a column value changes; this is the hook a DataContext uses to snapshot
		/// the entity before its first edit.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty args when there are subscribers; with no
		/// subscribers the call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
            if ((this.PropertyChanging != null))
            {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

        /// <summary>
        /// Builds a new args object on each call because it carries the specific property name that
        /// was set.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Maps rows of dbo.tblIntegralReturn; only the identity key is NOT NULL, and a database NULL
	/// in the other columns arrives as null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblIntegralReturn")]
	public class tblIntegralReturn : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _fltID;
		
		/// <summary>
		/// Nullable because the column allows NULL; null means no time was stored.
		/// </summary>
		private System.Nullable<System.DateTime> _fltTime;
		
		/// <summary>
		/// Reference type holding the fixed 8-byte column; null stands for a database NULL.
		/// </summary>
		private System.Data.Linq.Binary _fltSection;
		
		private System.Nullable<int> _fltStatus;
		
		public tblIntegralReturn()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int fltID
		{
			get
			{
				return this._fltID;
			}
			set
			{
				if ((this._fltID != value))
				{
					this.SendPropertyChanging();
					this._fltID = value;
					this.SendPropertyChanged("fltID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> fltTime
		{
			get
			{
				return this._fltTime;
			}
			set
			{
				// Nullable comparison is lifted. For example, null to null counts as equal and
				// raises nothing, while null to a value, or a value to null, counts as a change.
				if ((this._fltTime != value))
				{
					this.SendPropertyChanging();
					this._fltTime = value;
					this.SendPropertyChanged("fltTime");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic-concurrency WHERE clause when
		/// a row is updated. The other columns of this class use the default check, so the database
		/// must still hold their original values for an update to succeed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSection", DbType="Binary(8)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary fltSection
		{
			get
			{
				return this._fltSection;
			}
			set
			{
				// The != operator here is the one defined by System.Data.Linq.Binary; changing
				// only the reference can still count as a change, depending on how that operator
				// compares.
				if ((this._fltSection != value))
				{
					this.SendPropertyChanging();
					this._fltSection = value;
					this.SendPropertyChanged("fltSection");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltStatus", DbType="Int")]
		public System.Nullable<int> fltStatus
		{
			get
			{
				return this._fltStatus;
			}
			set
			{
				// Same lifted comparison as fltTime, so clearing the status to null raises both
				// events.
				if ((this._fltStatus != value))
				{
					this.SendPropertyChanging();
					this._fltStatus = value;
					this.SendPropertyChanged("fltStatus");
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

	/// <summary>
	/// Maps rows of dbo.tblIntegralSend with the same key and 8-byte section layout as
	/// tblIntegralReturn, but with a nullable command column instead of time and status.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblIntegralSend")]
	public class tblIntegralSend : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _fltID;
		
		private System.Nullable<int> _fltCommand;
		
		private System.Data.Linq.Binary _fltSection;

        public tblIntegralSend()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int fltID
		{
			get
			{
				return this._fltID;
			}
			set
			{
				if ((this._fltID != value))
				{
					this.SendPropertyChanging();
					this._fltID = value;
					this.SendPropertyChanged("fltID");
				}
			}
		}
		
		/// <summary>
		/// Nullable column; setting it to null stores a database NULL on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltCommand", DbType="Int")]
		public System.Nullable<int> fltCommand
		{
			get
			{
				return this._fltCommand;
			}
			set
			{
				if ((this._fltCommand != value))
				{
					this.SendPropertyChanging();
					this._fltCommand = value;
					this.SendPropertyChanged("fltCommand");
				}
			}
		}
		
		/// <summary>
		/// Excluded from the concurrency check exactly like the matching column in
		/// tblIntegralReturn.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSection", DbType="Binary(8)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary fltSection
		{
			get
			{
				return this._fltSection;
			}
			set
			{
				if ((this._fltSection != value))
				{
					this.SendPropertyChanging();
					this._fltSection = value;
					this.SendPropertyChanged("fltSection");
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

	/// <summary>
	/// Maps rows of dbo.tblGSektioner. Every column is marked UpdateCheck.Never, so an UPDATE
	/// matches on the primary key alone. A row changed elsewhere in the meantime is overwritten
	/// instead of raising a change conflict.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblGSektioner")]
	public class tblGSektioner : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _fltStatus;
		
		private int _fltSektion;
		
		private int _fltGPlan;
		
		private int _x;
		
		private int _y;
		
		private int _fltGSymbol;
		
		/// <summary>
		/// fltRotation is the only nullable column in this class; every other field maps to a NOT
		/// NULL int.
		/// </summary>
		private System.Nullable<int> _fltRotation;

        public tblGSektioner()
		{
		}
		
		/// <summary>
		/// Identity key filled in after insert, as in the other classes; UpdateCheck.Never adds
		/// nothing to it, since the key is always in the WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltStatus", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._fltStatus = value;
					this.SendPropertyChanged("fltStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltSektion", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int fltSektion
		{
			get
			{
				return this._fltSektion;
			}
			set
			{
				if ((this._fltSektion != value))
				{
					this.SendPropertyChanging();
					this._fltSektion = value;
					this.SendPropertyChanged("fltSektion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltGPlan", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._fltGPlan = value;
					this.SendPropertyChanged("fltGPlan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_x", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._x = value;
					this.SendPropertyChanged("x");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_y", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._y = value;
					this.SendPropertyChanged("y");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltGSymbol", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int fltGSymbol
		{
			get
			{
				return this._fltGSymbol;
			}
			set
			{
				if ((this._fltGSymbol != value))
				{
					this.SendPropertyChanging();
					this._fltGSymbol = value;
					this.SendPropertyChanged("fltGSymbol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fltRotation", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> fltRotation
		{
			get
			{
				return this._fltRotation;
			}
			set
			{
				if ((this._fltRotation != value))
				{
					this.SendPropertyChanging();
					this._fltRotation = value;
					this.SendPropertyChanged("fltRotation");
				}
			}
		}

		/// <summary>
		/// A subscriber added here receives the shared empty-name args from every setter of this
		/// class.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Has no effect when nothing is subscribed; because it is virtual, a derived class can
		/// change how notifications are sent for every property at once.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

            
        /// <summary>
        /// The name passed in matches the property name string used in each setter, which is what
        /// binding listeners compare against.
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
