/*
 * Defines an Entity Framework entity for an employee in the SampleModel conceptual model, derived
 * from EntityObject so an object context can track it. Each scalar setter wraps its field write
 * between ReportPropertyChanging and ReportPropertyChanged, with StructuralObject.SetValidValue
 * checking nullability in between. Navigation properties keep no fields of their own; they read
 * and write through the RelationshipManager, keyed by association name and target role. Both ends
 * of FK_Employees_Employees are on this type, so an employee links to other employees, while
 * Orders and Territories link out to other entity types.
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
    [EdmEntityTypeAttribute(NamespaceName="SampleModel", Name="Employee")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Employee : EntityObject {
        /// <summary>
        /// Backing field for the only property marked as entity key; it stays 0 until
        /// CreateEmployee or the EmployeeID setter assigns another value.
        /// </summary>
        private int _EmployeeID;
        /// <summary>
        /// LastName and FirstName are mapped as non-nullable, so a null passed to their setters
        /// throws from SetValidValue before these fields change.
        /// </summary>
        private string _LastName;
        private string _FirstName;
        private string _Title;
        private string _TitleOfCourtesy;
        /// <summary>
        /// Nullable&lt;DateTime&gt; lets BirthDate and HireDate hold no value, matching
        /// IsNullable=true on both properties.
        /// </summary>
        private Nullable<global::System.DateTime> _BirthDate;
        private Nullable<global::System.DateTime> _HireDate;
        private string _Address;
        private string _City;
        private string _Region;
        private string _PostalCode;
        private string _Country;
        private string _HomePhone;
        private string _Extension;
        /// <summary>
        /// Raw photo bytes; unlike every other scalar here, the getter reads this field through
        /// StructuralObject.GetValidValue instead of returning it directly.
        /// </summary>
        private byte[] _Photo;
        private string _Notes;
        /// <summary>
        /// Plain nullable integer; null means no value, and nothing in this class writes it from
        /// the Employee1 navigation property or the reverse.
        /// </summary>
        private Nullable<int> _ReportsTo;
        /// <summary>
        /// Kept separately from the Photo bytes; neither setter touches the other field.
        /// </summary>
        private string _PhotoPath;
        /// <summary>
        /// Create a new Employee object.
        /// </summary>
        /// <param name="employeeID">Initial value of the EmployeeID property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        public static Employee CreateEmployee(int employeeID, string lastName, string firstName) {
            // The initializer runs each public setter, so validation applies and a null lastName
            // or firstName throws. Example: CreateEmployee(0, "A", "B") skips the EmployeeID
            // setter body, because 0 equals the field's default, while the two name setters still
            // raise their change notifications.
            return new Employee() {
                EmployeeID = employeeID, 
                LastName = lastName, 
                FirstName = firstName};
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int EmployeeID {
            get {
                return this._EmployeeID;
            }
            set {
                // The inequality guard turns assigning the current key into a no-op. Without it,
                // any key assignment on a tracked entity that is not newly added would throw, even
                // one that keeps the value, because key members may only change on added entities.
                if ((this._EmployeeID != value)) {
                    // ReportPropertyChanging must come before the field write and
                    // ReportPropertyChanged after it, so the change tracker sees the old value
                    // before it is overwritten.
                    this.ReportPropertyChanging("EmployeeID");
                    // The int overload of SetValidValue takes no nullability flag, because an int
                    // can never be null.
                    this._EmployeeID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EmployeeID");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string LastName {
            get {
                return this._LastName;
            }
            // Unlike EmployeeID there is no equality guard, so reassigning the same name still
            // raises both notifications.
            set {
                this.ReportPropertyChanging("LastName");
                // Passing false makes SetValidValue reject null, matching IsNullable=false on this
                // property.
                this._LastName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LastName");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string FirstName {
            get {
                return this._FirstName;
            }
            set {
                this.ReportPropertyChanging("FirstName");
                // Same rule as LastName: the false flag rejects null, so the field is left
                // unchanged when a null is passed.
                this._FirstName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FirstName");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Title {
            get {
                return this._Title;
            }
            set {
                this.ReportPropertyChanging("Title");
                // Passing true lets null through, so assigning null clears Title; this flag
                // pattern repeats for every optional string below.
                this._Title = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Title");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TitleOfCourtesy {
            get {
                return this._TitleOfCourtesy;
            }
            set {
                this.ReportPropertyChanging("TitleOfCourtesy");
                this._TitleOfCourtesy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TitleOfCourtesy");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> BirthDate {
            get {
                return this._BirthDate;
            }
            set {
                this.ReportPropertyChanging("BirthDate");
                // The Nullable<DateTime> overload needs no flag, since null is a valid value of
                // the type.
                this._BirthDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BirthDate");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> HireDate {
            get {
                return this._HireDate;
            }
            set {
                this.ReportPropertyChanging("HireDate");
                // Same as BirthDate: null clears the hire date, and any DateTime is accepted.
                this._HireDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HireDate");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Address {
            get {
                return this._Address;
            }
            set {
                this.ReportPropertyChanging("Address");
                // Address, City, Region, PostalCode and Country are optional strings validated the
                // same way, so each can be cleared on its own.
                this._Address = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Address");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string City {
            get {
                return this._City;
            }
            set {
                this.ReportPropertyChanging("City");
                this._City = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("City");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Region {
            get {
                return this._Region;
            }
            set {
                this.ReportPropertyChanging("Region");
                this._Region = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Region");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PostalCode {
            get {
                return this._PostalCode;
            }
            set {
                this.ReportPropertyChanging("PostalCode");
                this._PostalCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PostalCode");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Country {
            get {
                return this._Country;
            }
            set {
                this.ReportPropertyChanging("Country");
                this._Country = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Country");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HomePhone {
            get {
                return this._HomePhone;
            }
            set {
                this.ReportPropertyChanging("HomePhone");
                // Optional like the address strings; null clears it.
                this._HomePhone = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HomePhone");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Extension {
            get {
                return this._Extension;
            }
            set {
                this.ReportPropertyChanging("Extension");
                this._Extension = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Extension");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] Photo {
            get {
                // Read through GetValidValue rather than returning _Photo directly, the only
                // getter here that does so.
                return StructuralObject.GetValidValue(this._Photo);
            }
            set {
                this.ReportPropertyChanging("Photo");
                // The true flag means assigning null clears the stored bytes.
                this._Photo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Photo");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Notes {
            get {
                return this._Notes;
            }
            set {
                this.ReportPropertyChanging("Notes");
                // Optional text; null passes validation and clears the field.
                this._Notes = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Notes");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ReportsTo {
            get {
                return this._ReportsTo;
            }
            set {
                this.ReportPropertyChanging("ReportsTo");
                // The Nullable<int> overload takes no flag; assigning null leaves no value.
                this._ReportsTo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReportsTo");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PhotoPath {
            get {
                return this._PhotoPath;
            }
            set {
                this.ReportPropertyChanging("PhotoPath");
                // Optional string; assigning null clears it.
                this._PhotoPath = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PhotoPath");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SampleModel", "FK_Employees_Employees", "Employees1")]
        public EntityCollection<Employee> Employees1 {
            // Returns the collection end, role Employees1, of the self-association
            // FK_Employees_Employees; the RelationshipManager supplies the collection tracked for
            // this entity rather than a field.
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Employee>("SampleModel.FK_Employees_Employees", "Employees1");
            }
            set {
                // A null assignment is ignored instead of clearing the relationship; only a
                // non-null collection reaches InitializeRelatedCollection.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Employee>("SampleModel.FK_Employees_Employees", "Employees1", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SampleModel", "FK_Employees_Employees", "Employees")]
        public Employee Employee1 {
            get {
                // Reads the single-valued end, role Employees, of the same self-association; Value
                // is null when no related employee is set or loaded.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Employee>("SampleModel.FK_Employees_Employees", "Employees").Value;
            }
            // Assigning Value sets or replaces the linked employee, and assigning null removes the
            // link.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Employee>("SampleModel.FK_Employees_Employees", "Employees").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Employee> Employee1Reference {
            get {
                // Exposes the EntityReference itself, for loading and state checks that the
                // Employee1 shortcut cannot offer; Browsable(false) hides it from designers.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Employee>("SampleModel.FK_Employees_Employees", "Employees");
            }
            set {
                // Null is ignored; only a non-null reference is passed to
                // InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Employee>("SampleModel.FK_Employees_Employees", "Employees", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SampleModel", "FK_Orders_Employees", "Orders")]
        public EntityCollection<Order> Orders {
            get {
                // Collection end, role Orders, of association FK_Orders_Employees, fetched from
                // the RelationshipManager on each read.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Order>("SampleModel.FK_Orders_Employees", "Orders");
            }
            set {
                // A null assignment is ignored rather than emptying the Orders relationship.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Order>("SampleModel.FK_Orders_Employees", "Orders", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SampleModel", "EmployeeTerritories", "Territories")]
        public EntityCollection<Territory> Territories {
            get {
                // Collection end, role Territories, of association EmployeeTerritories; like the
                // other collections it has no backing field.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Territory>("SampleModel.EmployeeTerritories", "Territories");
            }
            set {
                // Null is ignored; only a non-null collection is wired in through
                // InitializeRelatedCollection.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Territory>("SampleModel.EmployeeTerritories", "Territories", value);
                }
            }
        }
    }
}
