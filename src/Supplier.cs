namespace KendoScheduler.Models
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Supplier keyed by SupplierID. It holds only its key; the entities linked to it are
    /// reached through the relationships that they name.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SampleModel", Name="Supplier")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Supplier : EntityObject
    {
        #region Primitive Properties
    
        private int _SupplierID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int SupplierID
        {
            get
            {
                return _SupplierID;
            }
            set
            {
                if (_SupplierID != value)
                {
                    ReportPropertyChanging("SupplierID");
                    _SupplierID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SupplierID");
                }
            }
        }
    
        #endregion
    
    }
}
