namespace KendoScheduler.Models
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Shipper keyed by ShipperID. It holds only its key; the entities linked to it are
    /// reached through the relationships that they name.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SampleModel", Name="Shipper")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Shipper : EntityObject
    {
        #region Primitive Properties
    
        private int _ShipperID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ShipperID
        {
            get
            {
                return _ShipperID;
            }
            set
            {
                if (_ShipperID != value)
                {
                    ReportPropertyChanging("ShipperID");
                    _ShipperID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ShipperID");
                }
            }
        }
    
        #endregion
    
    }
}
