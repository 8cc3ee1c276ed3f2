namespace KendoScheduler.Models {
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SampleModel", Name="CustomerDemographic")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CustomerDemographic : EntityObject {
        /// <summary>
        /// Fields are written only through the properties below, so every change reaches the Entity
        /// Framework change tracker.
        /// </summary>
        private string _CustomerTypeID;
        private string _CustomerDesc;
        /// <summary>
        /// Create a new CustomerDemographic object.
        /// </summary>
        /// <param name="customerTypeID">Initial value of the CustomerTypeID property.</param>
        public static CustomerDemographic CreateCustomerDemographic(string customerTypeID) {
            // The key goes through its setter, which rejects null, so a null customerTypeID throws
            // here.
            return new CustomerDemographic() {
                CustomerTypeID = customerTypeID};
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string CustomerTypeID {
            get {
                return this._CustomerTypeID;
            }
            set {
                // Changing a key member of a tracked entity that is not newly added throws. The
                // check makes reassigning the same string, compared by value, a no-op; null still
                // reaches SetValidValue, which rejects it.
                if (((this._CustomerTypeID != value) || (value == null))) {
                    this.ReportPropertyChanging("CustomerTypeID");
                    this._CustomerTypeID = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CustomerTypeID");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CustomerDesc {
            get {
                return this._CustomerDesc;
            }
            set {
                // Non-key setters report even when the value is unchanged. Changing must come
                // before the write and Changed after it, because the tracker captures the old
                // value on Changing.
                this.ReportPropertyChanging("CustomerDesc");
                this._CustomerDesc = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CustomerDesc");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SampleModel", "CustomerCustomerDemo", "Customers")]
        public EntityCollection<Customer> Customers {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Customer>("SampleModel.CustomerCustomerDemo", "Customers");
            }
            set {
                // Null is ignored and the current collection stays; a non-null value is attached
                // as the related collection.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Customer>("SampleModel.CustomerCustomerDemo", "Customers", value);
                }
            }
        }
    }
}
