using System;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;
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
