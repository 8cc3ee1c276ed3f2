/*
 * Defines an Entity Framework entity whose key is the pair MeetingID and AtendeeID, so each
 * instance pairs a meeting with an attendee id. Both key setters share the same equality guard and
 * change-notification sequence. The Meeting navigation property and its reference both go through
 * the RelationshipManager on association FK_MeetingAtendee_Meeting, role Meetings.
 */
namespace KendoScheduler.Models {
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SampleModel", Name="MeetingAtendee")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MeetingAtendee : EntityObject {
        /// <summary>
        /// Together these two fields form the composite key, so a given pair must be unique within
        /// the entity set.
        /// </summary>
        private int _MeetingID;
        private int _AtendeeID;
        /// <summary>
        /// Create a new MeetingAtendee object.
        /// </summary>
        /// <param name="meetingID">Initial value of the MeetingID property.</param>
        /// <param name="atendeeID">Initial value of the AtendeeID property.</param>
        public static MeetingAtendee CreateMeetingAtendee(int meetingID, int atendeeID) {
            // The initializer runs the guarded key setters. Example: CreateMeetingAtendee(0, 5)
            // skips the MeetingID setter body, because 0 equals the field's default, and sets
            // AtendeeID to 5 with notifications.
            return new MeetingAtendee() {
                MeetingID = meetingID, 
                AtendeeID = atendeeID};
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int MeetingID {
            get {
                return this._MeetingID;
            }
            set {
                // The guard keeps reassigning the current key from reaching
                // ReportPropertyChanging, which throws for key members of tracked entities that
                // are not newly added.
                if ((this._MeetingID != value)) {
                    this.ReportPropertyChanging("MeetingID");
                    this._MeetingID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("MeetingID");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int AtendeeID {
            get {
                return this._AtendeeID;
            }
            set {
                // Same guard as MeetingID; changing either half of the key on a tracked entity
                // that is not newly added throws.
                if ((this._AtendeeID != value)) {
                    this.ReportPropertyChanging("AtendeeID");
                    this._AtendeeID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("AtendeeID");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SampleModel", "FK_MeetingAtendee_Meeting", "Meetings")]
        public Meeting Meeting {
            get {
                // Value is null until a Meeting is assigned or loaded through MeetingReference.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Meeting>("SampleModel.FK_MeetingAtendee_Meeting", "Meetings").Value;
            }
            // Assigning a Meeting sets or replaces the link, and assigning null removes it.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Meeting>("SampleModel.FK_MeetingAtendee_Meeting", "Meetings").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Meeting> MeetingReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Meeting>("SampleModel.FK_MeetingAtendee_Meeting", "Meetings");
            }
            set {
                // A null is ignored; only a non-null reference is wired in through
                // InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Meeting>("SampleModel.FK_MeetingAtendee_Meeting", "Meetings", value);
                }
            }
        }
    }
}
