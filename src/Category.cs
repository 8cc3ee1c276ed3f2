namespace KendoScheduler.Models
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Category keyed by CategoryID. It holds only its key; the entities linked to it are
    /// reached through the relationships that they name.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SampleModel", Name="Category")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Category : EntityObject
    {
        #region Primitive Properties
    
        private int _CategoryID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int CategoryID
        {
            get
            {
                return _CategoryID;
            }
            set
            {
                if (_CategoryID != value)
                {
                    ReportPropertyChanging("CategoryID");
                    _CategoryID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CategoryID");
                }
            }
        }
    
        #endregion
    
    }
}
