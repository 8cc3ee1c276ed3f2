/*
 * Defines the Region entity, with an int key, a required description and the Territory collection
 * of FK_Territories_Region, reached through the RelationshipManager. Setters report to the
 * tracking context around each store, and the key setter skips unchanged values. CreateRegion sets
 * both required values.
 */
namespace KendoScheduler.Models
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SampleModel", Name="Region")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Region : EntityObject
    {
        #region Primitive Properties
    
        private int _RegionID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int RegionID
        {
            get
            {
                return _RegionID;
            }
            set
            {
                // Key guard: an unchanged value on a tracked region does not go through the change
                // reports.
                if (_RegionID != value)
                {
                    ReportPropertyChanging("RegionID");
                    _RegionID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RegionID");
                }
            }
        }
        
        private string _RegionDescription;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string RegionDescription
        {
            get
            {
                return _RegionDescription;
            }
            set
            {
                ReportPropertyChanging("RegionDescription");
                // false makes a null description throw after the changing report and before the
                // field is stored.
                _RegionDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RegionDescription");
            }
        }
    
        #endregion
    
    	#region Navigation Properties
    
    	[XmlIgnore]
    	[SoapIgnore]
    	[DataMember]
    	[EdmRelationshipNavigationPropertyAttribute("SampleModel", "FK_Territories_Region", "Territories")]
    	public EntityCollection<Territory> Territories
    	{
    		get
    		{
    			// Live collection for the "Territories" role; it is empty when there are none or
    			// they are not loaded.
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Territory>("SampleModel.FK_Territories_Region", "Territories");
    		}
    		set
    		{
    			// Null is ignored, so the collection cannot be cleared by assigning null.
    			if ((value != null))
    			{
    				((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Territory>("SampleModel.FK_Territories_Region", "Territories", value);
    			}
    		}
    	}
    
    	#endregion
        #region Factory Method
        
        /// <summary>
        /// Create a new Region object.
        /// </summary>
        /// <param name="regionID">Initial value of the RegionID property.</param>
        /// <param name="regionDescription">Initial value of the RegionDescription property.</param>
        public static Region CreateRegion(int regionID, string regionDescription)
        {
            Region region = new Region();
            region.RegionID = regionID;
            // A null regionDescription throws through the setter, so CreateRegion never returns a
            // region without a description.
            region.RegionDescription = regionDescription;
            return region;
        }

        #endregion
    
    }
}
