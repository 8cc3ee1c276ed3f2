namespace KendoScheduler.Models {
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SampleModel", Name="Intraday")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Intraday : EntityObject {
        /// <summary>
        /// Every field except Symbol is a non-nullable value type, so an unset bar holds zeros and
        /// a default DateTime rather than null.
        /// </summary>
        private int _ID;
        private string _Symbol;
        private global::System.DateTime _Date;
        private decimal _Open;
        private decimal _High;
        private decimal _Low;
        private decimal _Close;
        private long _Volume;
        /// <summary>
        /// Create a new Intraday object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="symbol">Initial value of the Symbol property.</param>
        /// <param name="date">Initial value of the Date property.</param>
        /// <param name="open">Initial value of the Open property.</param>
        /// <param name="high">Initial value of the High property.</param>
        /// <param name="low">Initial value of the Low property.</param>
        /// <param name="close">Initial value of the Close property.</param>
        /// <param name="volume">Initial value of the Volume property.</param>
        public static Intraday CreateIntraday(int id, string symbol, global::System.DateTime date, decimal open, decimal high, decimal low, decimal close, long volume) {
            // Every argument goes through its setter, and only symbol can fail, throwing on null.
            // The setters place no ordering on open, high, low and close, so each is stored as
            // given.
            return new Intraday() {
                ID = id, 
                Symbol = symbol, 
                Date = date, 
                Open = open, 
                High = high, 
                Low = low, 
                Close = close, 
                Volume = volume};
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                // Key members of a tracked entity that is not newly added cannot change. Setting
                // ID from 5 to 5 is a no-op because of this check, while 5 to 6 throws.
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Symbol {
            get {
                return this._Symbol;
            }
            set {
                this.ReportPropertyChanging("Symbol");
                // Passing false rejects a null symbol with a ConstraintException, and the old
                // value stays.
                this._Symbol = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Symbol");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Date {
            get {
                return this._Date;
            }
            set {
                this.ReportPropertyChanging("Date");
                this._Date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Date");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Open {
            get {
                return this._Open;
            }
            set {
                this.ReportPropertyChanging("Open");
                // Price setters have no equality guard, so assigning the same amount still raises
                // both notifications.
                this._Open = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Open");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal High {
            get {
                return this._High;
            }
            set {
                this.ReportPropertyChanging("High");
                this._High = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("High");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Low {
            get {
                return this._Low;
            }
            set {
                this.ReportPropertyChanging("Low");
                this._Low = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Low");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Close {
            get {
                return this._Close;
            }
            set {
                this.ReportPropertyChanging("Close");
                this._Close = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Close");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long Volume {
            get {
                return this._Volume;
            }
            set {
                this.ReportPropertyChanging("Volume");
                // Volume is a long, so counts past the int range fit. For example, 3,000,000,000
                // exceeds int.MaxValue of 2,147,483,647 but is stored here unchanged.
                this._Volume = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Volume");
            }
        }
    }
}
