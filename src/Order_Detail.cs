/*
 * Defines the Order_Detail entity, a line item keyed by the pair OrderID and ProductID, with
 * required price, quantity and discount. It has references to its Order and its Product. Setters
 * notify the object context before and after storing a value, and the two key setters do so only
 * when the value changes. The navigation properties use the same association names that Order and
 * Product use for their Order_Details collections, so both sides describe one relationship.
 * CreateOrder_Detail fills all five scalars, since none of them is nullable.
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
    [EdmEntityTypeAttribute(NamespaceName="SampleModel", Name="Order_Detail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Order_Detail : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// First half of the composite key; with ProductID it must form a unique pair, so an order
        /// holds at most one line per product.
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
                // Same guard as Order.OrderID: reassigning an unchanged key on a tracked line
                // reports nothing.
                if (_OrderID != value)
                {
                    ReportPropertyChanging("OrderID");
                    _OrderID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OrderID");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key, guarded the same way.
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
                if (_ProductID != value)
                {
                    ReportPropertyChanging("ProductID");
                    _ProductID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProductID");
                }
            }
        }
        
        /// <summary>
        /// Required decimal price stored on the line itself, separate from Product.UnitPrice, which
        /// is nullable.
        /// </summary>
        private decimal _UnitPrice;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal UnitPrice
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
        /// A short limits the quantity to -32768 through 32767; zero and negative values are not
        /// rejected here.
        /// </summary>
        private short _Quantity;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public short Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                ReportPropertyChanging("Quantity");
                _Quantity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantity");
            }
        }
        
        /// <summary>
        /// Required float stored as given, with no range check in this class.
        /// </summary>
        private float _Discount;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public float Discount
        {
            get
            {
                return _Discount;
            }
            set
            {
                ReportPropertyChanging("Discount");
                _Discount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Discount");
            }
        }
    
        #endregion
    
    	#region Navigation Properties
    
    	/// <summary>
    	/// Order end of FK_Order_Details_Orders under role "Orders"; Value is null until the order
    	/// is related or loaded.
    	/// </summary>
    	[XmlIgnore]
    	[SoapIgnore]
    	[DataMember]
    	[EdmRelationshipNavigationPropertyAttribute("SampleModel", "FK_Order_Details_Orders", "Orders")]
    	public Order Order
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Order>("SampleModel.FK_Order_Details_Orders", "Orders").Value;
    		}
    		set
    		{
    			((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Order>("SampleModel.FK_Order_Details_Orders", "Orders").Value = value;
    		}
    	}
    
    	/// <summary>
    	/// A null assignment is ignored, leaving the existing reference unchanged.
    	/// </summary>
    	[DataMember]
    	[Browsable(false)]
    	public EntityReference<Order> OrderReference
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Order>("SampleModel.FK_Order_Details_Orders", "Orders");
    		}
    		set
    		{
    			if ((value != null))
    			{
    				((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Order>("SampleModel.FK_Order_Details_Orders", "Orders", value);
    			}
    		}
    	}
    
    	/// <summary>
    	/// Product end of FK_Order_Details_Products; Product.Order_Details is the collection on the
    	/// other side of this association.
    	/// </summary>
    	[XmlIgnore]
    	[SoapIgnore]
    	[DataMember]
    	[EdmRelationshipNavigationPropertyAttribute("SampleModel", "FK_Order_Details_Products", "Products")]
    	public Product Product
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("SampleModel.FK_Order_Details_Products", "Products").Value;
    		}
    		set
    		{
    			((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("SampleModel.FK_Order_Details_Products", "Products").Value = value;
    		}
    	}
    
    	/// <summary>
    	/// Reference object for the product end, hidden from property grids; null assignments are
    	/// ignored.
    	/// </summary>
    	[DataMember]
    	[Browsable(false)]
    	public EntityReference<Product> ProductReference
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Product>("SampleModel.FK_Order_Details_Products", "Products");
    		}
    		set
    		{
    			if ((value != null))
    			{
    				((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Product>("SampleModel.FK_Order_Details_Products", "Products", value);
    			}
    		}
    	}
    
    	#endregion
    
        #region Factory Method
        
        /// <summary>
        /// Create a new Order_Detail object.
        /// </summary>
        /// <param name="orderID">Initial value of the OrderID property.</param>
        /// <param name="productID">Initial value of the ProductID property.</param>
        /// <param name="unitPrice">Initial value of the UnitPrice property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        /// <param name="discount">Initial value of the Discount property.</param>
        public static Order_Detail CreateOrder_Detail(int orderID, int productID, decimal unitPrice, short quantity, float discount)
        {
            // The new line starts detached; no related Order or Product is set, only the scalar
            // keys.
            Order_Detail order_Detail = new Order_Detail();
            // All five scalars are value types declared non-nullable, so the factory takes each
            // one as a parameter.
            order_Detail.OrderID = orderID;
            order_Detail.ProductID = productID;
            order_Detail.UnitPrice = unitPrice;
            order_Detail.Quantity = quantity;
            order_Detail.Discount = discount;
            return order_Detail;
        }

        #endregion
    
    }
}
