namespace KendoScheduler.Models
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Meeting keyed by MeetingID. It holds only its key; the entities linked to it are
    /// reached through the relationships that they name.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SampleModel", Name="Meeting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Meeting : EntityObject
    {
        #region Primitive Properties
    
        private int _MeetingID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int MeetingID
        {
            get
            {
                return _MeetingID;
            }
            set
            {
                if (_MeetingID != value)
                {
                    ReportPropertyChanging("MeetingID");
                    _MeetingID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MeetingID");
                }
            }
        }
    
        #endregion
    
    }
}
