using System;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SQLite.EF6;
using KendoScheduler.Models;

[assembly: EdmSchemaAttribute()]
#region EDM Relationship Metadata

// One attribute per association of the SampleModel, with the role names that the navigation
// properties pass to the RelationshipManager. The last argument is true where the dependent
// entity holds the principal's key as a scalar property.
[assembly: EdmRelationshipAttribute("SampleModel", "FK_Orders_Customers", "Customers", RelationshipMultiplicity.ZeroOrOne, typeof(Customer), "Orders", RelationshipMultiplicity.Many, typeof(Order), true)]
[assembly: EdmRelationshipAttribute("SampleModel", "FK_Orders_Employees", "Employees", RelationshipMultiplicity.ZeroOrOne, typeof(Employee), "Orders", RelationshipMultiplicity.Many, typeof(Order), true)]
[assembly: EdmRelationshipAttribute("SampleModel", "FK_Orders_Shippers", "Shippers", RelationshipMultiplicity.ZeroOrOne, typeof(Shipper), "Orders", RelationshipMultiplicity.Many, typeof(Order), true)]
[assembly: EdmRelationshipAttribute("SampleModel", "FK_Order_Details_Orders", "Orders", RelationshipMultiplicity.One, typeof(Order), "Order_Details", RelationshipMultiplicity.Many, typeof(Order_Detail), true)]
[assembly: EdmRelationshipAttribute("SampleModel", "FK_Order_Details_Products", "Products", RelationshipMultiplicity.One, typeof(Product), "Order_Details", RelationshipMultiplicity.Many, typeof(Order_Detail), true)]
[assembly: EdmRelationshipAttribute("SampleModel", "FK_Products_Categories", "Categories", RelationshipMultiplicity.ZeroOrOne, typeof(Category), "Products", RelationshipMultiplicity.Many, typeof(Product), true)]
[assembly: EdmRelationshipAttribute("SampleModel", "FK_Products_Suppliers", "Suppliers", RelationshipMultiplicity.ZeroOrOne, typeof(Supplier), "Products", RelationshipMultiplicity.Many, typeof(Product), true)]
[assembly: EdmRelationshipAttribute("SampleModel", "FK_Employees_Employees", "Employees", RelationshipMultiplicity.ZeroOrOne, typeof(Employee), "Employees1", RelationshipMultiplicity.Many, typeof(Employee), true)]
[assembly: EdmRelationshipAttribute("SampleModel", "EmployeeTerritories", "Employees", RelationshipMultiplicity.Many, typeof(Employee), "Territories", RelationshipMultiplicity.Many, typeof(Territory))]
[assembly: EdmRelationshipAttribute("SampleModel", "FK_Territories_Region", "Region", RelationshipMultiplicity.One, typeof(Region), "Territories", RelationshipMultiplicity.Many, typeof(Territory))]
[assembly: EdmRelationshipAttribute("SampleModel", "CustomerCustomerDemo", "CustomerDemographics", RelationshipMultiplicity.Many, typeof(CustomerDemographic), "Customers", RelationshipMultiplicity.Many, typeof(Customer))]
[assembly: EdmRelationshipAttribute("SampleModel", "FK_MeetingAtendee_Meeting", "Meetings", RelationshipMultiplicity.One, typeof(Meeting), "MeetingAtendees", RelationshipMultiplicity.Many, typeof(MeetingAtendee), true)]

#endregion

namespace KendoScheduler.Models
{
    #region Contexts
    
    /// <summary>
    /// The SampleModel's object context, made from an EF connection string such as
    /// metadata=res://*/SampleModel.csdl|res://*/SampleModel.ssdl|res://*/SampleModel.msl;provider=System.Data.SQLite.EF6;provider connection string="data source=sample.db"
    /// </summary>
    public partial class SampleEntities : ObjectContext
    {
        #region Constructors
    
        static SampleEntities()
        {
            // EF6 on .NET has no machine-wide provider list, and an ObjectContext does not find
            // a DbConfiguration by itself, so the SQLite provider is registered here once.
            DbConfiguration.SetConfiguration(new SampleConfiguration());
        }
    
        /// <summary>
        /// Initialize a new SampleEntities object.
        /// </summary>
        public SampleEntities(string connectionString) : base(connectionString, "SampleEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        #endregion
    
        #region ObjectSet Properties
    
        public ObjectSet<CustomerDemographic> CustomerDemographics
        {
            get { return _CustomerDemographics ?? (_CustomerDemographics = base.CreateObjectSet<CustomerDemographic>("CustomerDemographics")); }
        }
        private ObjectSet<CustomerDemographic> _CustomerDemographics;
    
        public ObjectSet<Employee> Employees
        {
            get { return _Employees ?? (_Employees = base.CreateObjectSet<Employee>("Employees")); }
        }
        private ObjectSet<Employee> _Employees;
    
        public ObjectSet<Intraday> Intradays
        {
            get { return _Intradays ?? (_Intradays = base.CreateObjectSet<Intraday>("Intradays")); }
        }
        private ObjectSet<Intraday> _Intradays;
    
        public ObjectSet<MeetingAtendee> MeetingAtendees
        {
            get { return _MeetingAtendees ?? (_MeetingAtendees = base.CreateObjectSet<MeetingAtendee>("MeetingAtendees")); }
        }
        private ObjectSet<MeetingAtendee> _MeetingAtendees;
    
        public ObjectSet<Order> Orders
        {
            get { return _Orders ?? (_Orders = base.CreateObjectSet<Order>("Orders")); }
        }
        private ObjectSet<Order> _Orders;
    
        public ObjectSet<Region> Regions
        {
            get { return _Regions ?? (_Regions = base.CreateObjectSet<Region>("Regions")); }
        }
        private ObjectSet<Region> _Regions;
    
        #endregion
    }
    
    /// <summary>
    /// Code-based EF configuration: the SQLite file that stands in for the model's SQL Server.
    /// </summary>
    internal class SampleConfiguration : DbConfiguration
    {
        public SampleConfiguration()
        {
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite.EF6", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
        }
    }
    
    #endregion
}
