/*
 * Defines the Order entity as an Entity Framework EntityObject, with scalar fields for the
 * SampleModel Order type and navigation to Customer, Employee, Shipper and the Order_Detail lines.
 * Each scalar setter stores its value between ReportPropertyChanging and ReportPropertyChanged, so
 * the object context tracking the entity can record the old value and then mark the property
 * modified. That order matters: the changing report must come before the field is overwritten.
 * Navigation properties keep no fields of their own. Each access looks up the related end through
 * the entity's RelationshipManager by association and role name. CreateOrder builds a detached
 * instance with only its key set.
 */
namespace KendoScheduler.Models
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SampleModel", Name="Order")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Order : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// Backing field for the single entity key; it stays 0 until a value is assigned.
        /// </summary>
        private int _OrderID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int OrderID
        {
            get
            {
                return _OrderID;
            }
            set
            {
                // Reports only when the key really changes, so assigning the same value to an
                // already tracked order skips the notification path, which Entity Framework
                // rejects for key members of an attached entity.
                if (_OrderID != value)
                {
                    // Runs before the field is written so the tracker can capture the previous
                    // value; the ReportPropertyChanged call after the store then marks the
                    // property modified and raises PropertyChanged.
                    ReportPropertyChanging("OrderID");
                    // An int cannot be null, so there is nothing for SetValidValue to reject and
                    // the value is stored as given.
                    _OrderID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OrderID");
                }
            }
        }
        
        private string _CustomerID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                // Non-key setters have no equality guard, so assigning the value a property
                // already holds still reports a change and marks that property modified on a
                // tracked entity.
                ReportPropertyChanging("CustomerID");
                // The second argument true declares the column nullable, so null is accepted and
                // stored; passing false instead, as Product.ProductName does, makes a null value
                // throw.
                _CustomerID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CustomerID");
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt; matches IsNullable=true on the attribute; null means no value is
        /// stored.
        /// </summary>
        private Nullable<int> _EmployeeID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EmployeeID
        {
            get
            {
                return _EmployeeID;
            }
            set
            {
                ReportPropertyChanging("EmployeeID");
                _EmployeeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmployeeID");
            }
        }
        
        /// <summary>
        /// The three date properties are all nullable DateTime with null for an unset date; no
        /// ordering between order, required and shipped dates is checked here.
        /// </summary>
        private Nullable<System.DateTime> _OrderDate;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> OrderDate
        {
            get
            {
                return _OrderDate;
            }
            set
            {
                ReportPropertyChanging("OrderDate");
                _OrderDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrderDate");
            }
        }
        
        private Nullable<System.DateTime> _RequiredDate;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> RequiredDate
        {
            get
            {
                return _RequiredDate;
            }
            set
            {
                ReportPropertyChanging("RequiredDate");
                _RequiredDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequiredDate");
            }
        }
        
        private Nullable<System.DateTime> _ShippedDate;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> ShippedDate
        {
            get
            {
                return _ShippedDate;
            }
            set
            {
                ReportPropertyChanging("ShippedDate");
                _ShippedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShippedDate");
            }
        }
        
        /// <summary>
        /// Nullable integer stored as given; nothing in this class ties it to the Shipper reference
        /// below.
        /// </summary>
        private Nullable<int> _ShipVia;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ShipVia
        {
            get
            {
                return _ShipVia;
            }
            set
            {
                ReportPropertyChanging("ShipVia");
                _ShipVia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShipVia");
            }
        }
        
        /// <summary>
        /// decimal keeps amounts exact without binary rounding; null is allowed.
        /// </summary>
        private Nullable<decimal> _Freight;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Freight
        {
            get
            {
                return _Freight;
            }
            set
            {
                ReportPropertyChanging("Freight");
                _Freight = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Freight");
            }
        }
        
        /// <summary>
        /// Every shipping-address string passes true to SetValidValue, so any of them may be null
        /// independently of the others.
        /// </summary>
        private string _ShipName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShipName
        {
            get
            {
                return _ShipName;
            }
            set
            {
                ReportPropertyChanging("ShipName");
                _ShipName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShipName");
            }
        }
        
        private string _ShipAddress;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShipAddress
        {
            get
            {
                return _ShipAddress;
            }
            set
            {
                ReportPropertyChanging("ShipAddress");
                _ShipAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShipAddress");
            }
        }
        
        private string _ShipCity;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShipCity
        {
            get
            {
                return _ShipCity;
            }
            set
            {
                ReportPropertyChanging("ShipCity");
                _ShipCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShipCity");
            }
        }
        
        private string _ShipRegion;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShipRegion
        {
            get
            {
                return _ShipRegion;
            }
            set
            {
                ReportPropertyChanging("ShipRegion");
                _ShipRegion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShipRegion");
            }
        }
        
        private string _ShipPostalCode;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShipPostalCode
        {
            get
            {
                return _ShipPostalCode;
            }
            set
            {
                ReportPropertyChanging("ShipPostalCode");
                _ShipPostalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShipPostalCode");
            }
        }
        
        private string _ShipCountry;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShipCountry
        {
            get
            {
                return _ShipCountry;
            }
            set
            {
                ReportPropertyChanging("ShipCountry");
                _ShipCountry = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShipCountry");
            }
        }
    
        #endregion
    
    	#region Navigation Properties
    
    	/// <summary>
    	/// XmlIgnore and SoapIgnore keep the related customer out of XML and SOAP output, while
    	/// DataMember includes it in data-contract serialization. With IsReference=true on the
    	/// class, an object reached twice, or in a cycle such as order to line to order, is written
    	/// once and referred to afterwards rather than recursed into.
    	/// </summary>
    	[XmlIgnore]
    	[SoapIgnore]
    	[DataMember]
    	[EdmRelationshipNavigationPropertyAttribute("SampleModel", "FK_Orders_Customers", "Customers")]
    	public Customer Customer
    	{
    		get
    		{
    			// Reads the "Customers" role of the FK_Orders_Customers association; Value is null
    			// when no customer is related or the related customer has not been loaded.
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("SampleModel.FK_Orders_Customers", "Customers").Value;
    		}
    		// Assigning a customer replaces the current one on this end of the association;
    		// assigning null clears it.
    		set
    		{
    			((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("SampleModel.FK_Orders_Customers", "Customers").Value = value;
    		}
    	}
    
    	/// <summary>
    	/// Exposes the EntityReference itself so callers can Load it explicitly or inspect it
    	/// without going through Value; Browsable(false) hides it from property grids.
    	/// </summary>
    	[DataMember]
    	[Browsable(false)]
    	public EntityReference<Customer> CustomerReference
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("SampleModel.FK_Orders_Customers", "Customers");
    		}
    		set
    		{
    			// A null assignment is ignored and leaves the current reference in place; only a
    			// non-null reference is passed to InitializeRelatedReference for this association
    			// and role.
    			if ((value != null))
    			{
    				((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Customer>("SampleModel.FK_Orders_Customers", "Customers", value);
    			}
    		}
    	}
    
    	/// <summary>
    	/// Same pattern as Customer for the "Employees" role of FK_Orders_Employees; the
    	/// association and role strings must match the model exactly, or the lookup fails at
    	/// runtime.
    	/// </summary>
    	[XmlIgnore]
    	[SoapIgnore]
    	[DataMember]
    	[EdmRelationshipNavigationPropertyAttribute("SampleModel", "FK_Orders_Employees", "Employees")]
    	public Employee Employee
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("SampleModel.FK_Orders_Employees", "Employees").Value;
    		}
    		set
    		{
    			((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("SampleModel.FK_Orders_Employees", "Employees").Value = value;
    		}
    	}
    
    	/// <summary>
    	/// Reference object for the employee end, hidden from property grids like
    	/// CustomerReference.
    	/// </summary>
    	[DataMember]
    	[Browsable(false)]
    	public EntityReference<Employee> EmployeeReference
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Employee>("SampleModel.FK_Orders_Employees", "Employees");
    		}
    		set
    		{
    			if ((value != null))
    			{
    				((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Employee>("SampleModel.FK_Orders_Employees", "Employees", value);
    			}
    		}
    	}
    
    	/// <summary>
    	/// Line items on the many end of FK_Order_Details_Orders; Order_Detail.Order reads the same
    	/// association from its side under the role "Orders".
    	/// </summary>
    	[XmlIgnore]
    	[SoapIgnore]
    	[DataMember]
    	[EdmRelationshipNavigationPropertyAttribute("SampleModel", "FK_Order_Details_Orders", "Order_Details")]
    	public EntityCollection<Order_Detail> Order_Details
    	{
    		get
    		{
    			// Returns the live collection for the association; it is empty both when there are
    			// no lines and when they have not been loaded yet.
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Order_Detail>("SampleModel.FK_Order_Details_Orders", "Order_Details");
    		}
    		set
    		{
    			// Null is ignored, so this property can never be set to null through the setter.
    			if ((value != null))
    			{
    				((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Order_Detail>("SampleModel.FK_Order_Details_Orders", "Order_Details", value);
    			}
    		}
    	}
    
    	/// <summary>
    	/// Shipper end of FK_Orders_Shippers, resolved the same way as Customer and Employee.
    	/// </summary>
    	[XmlIgnore]
    	[SoapIgnore]
    	[DataMember]
    	[EdmRelationshipNavigationPropertyAttribute("SampleModel", "FK_Orders_Shippers", "Shippers")]
    	public Shipper Shipper
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shipper>("SampleModel.FK_Orders_Shippers", "Shippers").Value;
    		}
    		set
    		{
    			((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shipper>("SampleModel.FK_Orders_Shippers", "Shippers").Value = value;
    		}
    	}
    
    	/// <summary>
    	/// Reference object for the shipper end; a null assignment is ignored as for the other
    	/// references.
    	/// </summary>
    	[DataMember]
    	[Browsable(false)]
    	public EntityReference<Shipper> ShipperReference
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shipper>("SampleModel.FK_Orders_Shippers", "Shippers");
    		}
    		set
    		{
    			if ((value != null))
    			{
    				((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Shipper>("SampleModel.FK_Orders_Shippers", "Shippers", value);
    			}
    		}
    	}
    
    	#endregion
    
        #region Factory Method
        
        /// <summary>
        /// Create a new Order object.
        /// </summary>
        /// <param name="orderID">Initial value of the OrderID property.</param>
        public static Order CreateOrder(int orderID)
        {
            // The new order starts detached, with every string and nullable property null.
            Order order = new Order();
            // Only the key is required here because every other scalar on Order is declared
            // nullable.
            order.OrderID = orderID;
            return order;
        }
    
        #endregion
    
    }
}
