/*
 * Defines the Product entity, with a key, a required name, a required discontinued flag and
 * optional supplier, category, pricing and stock fields. It has references to Category and
 * Supplier and a collection of Order_Detail lines. Scalar setters report to the tracking context
 * around each store, and only the key setter skips unchanged values. Navigation goes through the
 * RelationshipManager by association and role name. CreateProduct sets the three non-nullable
 * values, and a null name makes it throw.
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
    [EdmEntityTypeAttribute(NamespaceName="SampleModel", Name="Product")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Product : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// Single entity key; default 0 until assigned.
        /// </summary>
        private int _ProductID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                // Key guard: an unchanged value on a tracked product does not reach the
                // change-notification path.
                if (_ProductID != value)
                {
                    ReportPropertyChanging("ProductID");
                    _ProductID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProductID");
                }
            }
        }
        
        /// <summary>
        /// Required string; unlike the nullable strings on Order, null is refused.
        /// </summary>
        private string _ProductName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                ReportPropertyChanging("ProductName");
                // Passing false makes SetValidValue throw on null. ReportPropertyChanging has
                // already run at that point, but the field keeps its old name.
                _ProductName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ProductName");
            }
        }
        
        /// <summary>
        /// Optional integer stored as given; nothing here keeps it consistent with the Supplier
        /// reference.
        /// </summary>
        private Nullable<int> _SupplierID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> SupplierID
        {
            get
            {
                return _SupplierID;
            }
            set
            {
                ReportPropertyChanging("SupplierID");
                _SupplierID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SupplierID");
            }
        }
        
        /// <summary>
        /// Optional integer, likewise independent of the Category reference in this class.
        /// </summary>
        private Nullable<int> _CategoryID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CategoryID
        {
            get
            {
                return _CategoryID;
            }
            set
            {
                ReportPropertyChanging("CategoryID");
                _CategoryID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CategoryID");
            }
        }
        
        /// <summary>
        /// Free-text string that may be null.
        /// </summary>
        private string _QuantityPerUnit;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string QuantityPerUnit
        {
            get
            {
                return _QuantityPerUnit;
            }
            set
            {
                ReportPropertyChanging("QuantityPerUnit");
                _QuantityPerUnit = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("QuantityPerUnit");
            }
        }
        
        /// <summary>
        /// Optional decimal price, unlike the required UnitPrice on each Order_Detail line.
        /// </summary>
        private Nullable<decimal> _UnitPrice;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> UnitPrice
        {
            get
            {
                return _UnitPrice;
            }
            set
            {
                ReportPropertyChanging("UnitPrice");
                _UnitPrice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UnitPrice");
            }
        }
        
        /// <summary>
        /// The three stock counters are nullable shorts limited to -32768 through 32767; no
        /// non-negative check or relation between them is enforced here.
        /// </summary>
        private Nullable<short> _UnitsInStock;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> UnitsInStock
        {
            get
            {
                return _UnitsInStock;
            }
            set
            {
                ReportPropertyChanging("UnitsInStock");
                _UnitsInStock = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UnitsInStock");
            }
        }
        
        private Nullable<short> _UnitsOnOrder;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> UnitsOnOrder
        {
            get
            {
                return _UnitsOnOrder;
            }
            set
            {
                ReportPropertyChanging("UnitsOnOrder");
                _UnitsOnOrder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UnitsOnOrder");
            }
        }
        
        private Nullable<short> _ReorderLevel;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> ReorderLevel
        {
            get
            {
                return _ReorderLevel;
            }
            set
            {
                ReportPropertyChanging("ReorderLevel");
                _ReorderLevel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReorderLevel");
            }
        }
        
        /// <summary>
        /// Required bool; a new product is not discontinued (false) until set.
        /// </summary>
        private bool _Discontinued;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Discontinued
        {
            get
            {
                return _Discontinued;
            }
            set
            {
                ReportPropertyChanging("Discontinued");
                _Discontinued = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Discontinued");
            }
        }
    
        #endregion
    
    	#region Navigation Properties
    
    	/// <summary>
    	/// Category end of FK_Products_Categories under role "Categories"; Value is null if none is
    	/// related or loaded.
    	/// </summary>
    	[XmlIgnore]
    	[SoapIgnore]
    	[DataMember]
    	[EdmRelationshipNavigationPropertyAttribute("SampleModel", "FK_Products_Categories", "Categories")]
    	public Category Category
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("SampleModel.FK_Products_Categories", "Categories").Value;
    		}
    		set
    		{
    			((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("SampleModel.FK_Products_Categories", "Categories").Value = value;
    		}
    	}
    
    	/// <summary>
    	/// A null assignment is ignored and keeps the current reference.
    	/// </summary>
    	[DataMember]
    	[Browsable(false)]
    	public EntityReference<Category> CategoryReference
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("SampleModel.FK_Products_Categories", "Categories");
    		}
    		set
    		{
    			if ((value != null))
    			{
    				((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Category>("SampleModel.FK_Products_Categories", "Categories", value);
    			}
    		}
    	}
    
    	/// <summary>
    	/// Lines referencing this product, on the many end of FK_Order_Details_Products; the
    	/// collection is empty when there are none or they are not loaded.
    	/// </summary>
    	[XmlIgnore]
    	[SoapIgnore]
    	[DataMember]
    	[EdmRelationshipNavigationPropertyAttribute("SampleModel", "FK_Order_Details_Products", "Order_Details")]
    	public EntityCollection<Order_Detail> Order_Details
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Order_Detail>("SampleModel.FK_Order_Details_Products", "Order_Details");
    		}
    		set
    		{
    			// Null is ignored; a non-null collection is passed to InitializeRelatedCollection
    			// for this role.
    			if ((value != null))
    			{
    				((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Order_Detail>("SampleModel.FK_Order_Details_Products", "Order_Details", value);
    			}
    		}
    	}
    
    	/// <summary>
    	/// Supplier end of FK_Products_Suppliers, resolved like Category.
    	/// </summary>
    	[XmlIgnore]
    	[SoapIgnore]
    	[DataMember]
    	[EdmRelationshipNavigationPropertyAttribute("SampleModel", "FK_Products_Suppliers", "Suppliers")]
    	public Supplier Supplier
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("SampleModel.FK_Products_Suppliers", "Suppliers").Value;
    		}
    		set
    		{
    			((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("SampleModel.FK_Products_Suppliers", "Suppliers").Value = value;
    		}
    	}
    
    	/// <summary>
    	/// Reference object for the supplier, hidden from property grids.
    	/// </summary>
    	[DataMember]
    	[Browsable(false)]
    	public EntityReference<Supplier> SupplierReference
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("SampleModel.FK_Products_Suppliers", "Suppliers");
    		}
    		set
    		{
    			if ((value != null))
    			{
    				((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Supplier>("SampleModel.FK_Products_Suppliers", "Suppliers", value);
    			}
    		}
    	}
    
    	#endregion
    
        #region Factory Method
        
        /// <summary>
        /// Create a new Product object.
        /// </summary>
        /// <param name="productID">Initial value of the ProductID property.</param>
        /// <param name="productName">Initial value of the ProductName property.</param>
        /// <param name="discontinued">Initial value of the Discontinued property.</param>
        public static Product CreateProduct(int productID, string productName, bool discontinued)
        {
            // Starts detached, with all nullable fields null and no relationships set.
            Product product = new Product();
            product.ProductID = productID;
            // Goes through the setter, so a null productName throws here and no product is
            // returned.
            product.ProductName = productName;
            product.Discontinued = discontinued;
            return product;
        }
    
        #endregion
    
    }
}
