/*
 * Maps dbo.tblKortTillhorGlobalMall, a row pairing a tblKort id with a tblGlobalMall globalMallId,
 * and the two columns together form the primary key. Each side is held both as a scalar key and as
 * an EntityRef. The association setters keep the key and the reference in step and move this row
 * between the parents' tblKortTillhorGlobalMalls collections. Once a reference is loaded or
 * assigned, its scalar key can no longer be set directly.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace ClassLibrary.db
{
    [Table(Name = "dbo.tblKortTillhorGlobalMall")]
    public class tblKortTillhorGlobalMall : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _fltKort;
        private int _globalMallId;
        private EntityRef<tblKort> _tblKort;
        private EntityRef<tblGlobalMall> _tblGlobalMall;

        public tblKortTillhorGlobalMall()
        {
            // default(EntityRef) starts with nothing loaded or assigned, which is what lets the
            // scalar keys be set before any reference is attached.
            _tblKort = default(EntityRef<tblKort>);
            _tblGlobalMall = default(EntityRef<tblGlobalMall>);
        }

        [Column(Storage = "_fltKort", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int fltKort
        {
            get { return _fltKort; }
            set
            {
                if (_fltKort == value)
                    return;
                // Once the reference holds a value, changing the key alone would leave the key and
                // the reference naming different rows, so the change is refused and the tblKort
                // property must be used instead.
                if (_tblKort.HasLoadedOrAssignedValue)
                    throw new ForeignKeyReferenceAlreadyHasValueException();
                SendPropertyChanging();
                _fltKort = value;
                SendPropertyChanged("fltKort");
            }
        }

        [Column(Storage = "_globalMallId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int globalMallId
        {
            get { return _globalMallId; }
            set
            {
                if (_globalMallId == value)
                    return;
                if (_tblGlobalMall.HasLoadedOrAssignedValue)
                    throw new ForeignKeyReferenceAlreadyHasValueException();
                SendPropertyChanging();
                _globalMallId = value;
                SendPropertyChanged("globalMallId");
            }
        }

        [Association(Name = "tblKort_tblKortTillhorGlobalMall", Storage = "_tblKort", ThisKey = "fltKort", OtherKey = "id", IsForeignKey = true)]
        public tblKort tblKort
        {
            get { return _tblKort.Entity; }
            set
            {
                tblKort previous = _tblKort.Entity;
                // Returns early only when the same entity is set again on a reference that already
                // holds a value; a first assignment, even of null, still runs.
                if (previous == value && _tblKort.HasLoadedOrAssignedValue)
                    return;

                SendPropertyChanging();
                if (previous != null)
                {
                    // The reference is cleared before Remove, so a call back into this setter
                    // during Remove finds no previous entity to detach again.
                    _tblKort.Entity = null;
                    previous.tblKortTillhorGlobalMalls.Remove(this);
                }
                _tblKort.Entity = value;
                if (value != null)
                {
                    value.tblKortTillhorGlobalMalls.Add(this);
                    // Writes the field directly, because going through fltKort would throw now
                    // that _tblKort holds a value, and no fltKort event is raised. Example:
                    // assigning a tblKort whose id is 42 sets _fltKort to 42.
                    _fltKort = value.id;
                }
                else
                {
                    // Detaching sets the key to 0, and that 0 becomes part of the composite
                    // primary key.
                    _fltKort = 0;
                }
                SendPropertyChanged("tblKort");
            }
        }

        [Association(Name = "tblGlobalMall_tblKortTillhorGlobalMall", Storage = "_tblGlobalMall", ThisKey = "globalMallId", OtherKey = "globalMallId", IsForeignKey = true)]
        public tblGlobalMall tblGlobalMall
        {
            get { return _tblGlobalMall.Entity; }
            set
            {
                tblGlobalMall previous = _tblGlobalMall.Entity;
                if (previous == value && _tblGlobalMall.HasLoadedOrAssignedValue)
                    return;

                SendPropertyChanging();
                if (previous != null)
                {
                    _tblGlobalMall.Entity = null;
                    previous.tblKortTillhorGlobalMalls.Remove(this);
                }
                _tblGlobalMall.Entity = value;
                if (value != null)
                {
                    value.tblKortTillhorGlobalMalls.Add(this);
                    // As with tblKort, the referenced row's globalMallId is copied straight into
                    // the field, bypassing the throwing setter.
                    _globalMallId = value.globalMallId;
                }
                else
                {
                    // Clearing the reference sets globalMallId to 0.
                    _globalMallId = 0;
                }
                SendPropertyChanged("tblGlobalMall");
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            var handler = PropertyChanging;
            if (handler != null)
                handler(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
