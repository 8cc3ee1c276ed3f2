/*
 * Unit tests on entity objects with no context or database. They cover the factories, the refusal
 * of null in required strings, the order of change events, the equal-value rule that differs
 * between key and non-key setters, Photo handing out copies, navigation links kept at both ends,
 * and what two serializers keep of a graph. OtherEnd reads the far side of an association through
 * the RelationshipManager for types that have no navigation property on that side, such as
 * Customer, Shipper, Category, Supplier, Territory and Meeting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects.DataClasses;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using KendoScheduler.Models;
using Xunit;

public class EntityTests
{
    /// <summary>
    /// The association name is qualified with the model namespace 'SampleModel', and role is the
    /// far end's role name as given in the EdmRelationshipAttribute. For example,
    /// OtherEnd&lt;Order&gt;(customer, "FK_Orders_Customers", "Orders") returns the orders that
    /// point to that customer.
    /// </summary>
    static EntityCollection<T> OtherEnd<T>(IEntityWithRelationships entity, string association, string role) where T : class
    {
        return entity.RelationshipManager.GetRelatedCollection<T>("SampleModel." + association, role);
    }

    [Fact]
    public void FactoriesHoldTheGivenValues()
    {
        var date = new DateTime(2026, 12, 1, 9, 30, 0);
        var line = Order_Detail.CreateOrder_Detail(10248, 11, 14m, 12, 0.15f);
        var product = Product.CreateProduct(11, "Queso Cabrales", true);
        var employee = Employee.CreateEmployee(5, "Buchanan", "Steven");
        var bar = Intraday.CreateIntraday(1, "MSFT", date, 10m, 12m, 9m, 11m, 3000000000L);
        var attendee = MeetingAtendee.CreateMeetingAtendee(3, 4);

        Assert.Equal(10248, Order.CreateOrder(10248).OrderID);
        // The factory's arguments are order ID, product ID, unit price, quantity and discount.
        // Quantity comes back as a short, so the expected value is cast to match.
        Assert.Equal((10248, 11, 14m, (short)12, 0.15f), (line.OrderID, line.ProductID, line.UnitPrice, line.Quantity, line.Discount));
        Assert.Equal((11, "Queso Cabrales", true), (product.ProductID, product.ProductName, product.Discontinued));
        Assert.Equal("Eastern", Region.CreateRegion(1, "Eastern").RegionDescription);
        Assert.Equal((5, "Buchanan", "Steven"), (employee.EmployeeID, employee.LastName, employee.FirstName));
        Assert.Equal("VIP", CustomerDemographic.CreateCustomerDemographic("VIP").CustomerTypeID);
        // The volume is above int.MaxValue, which checks that Volume is a long end to end.
        Assert.Equal((1, "MSFT", date, 10m, 12m, 9m, 11m, 3000000000L), (bar.ID, bar.Symbol, bar.Date, bar.Open, bar.High, bar.Low, bar.Close, bar.Volume));
        // The first argument of CreateMeetingAtendee is the MeetingID and the second is the
        // AtendeeID.
        Assert.Equal((3, 4), (attendee.MeetingID, attendee.AtendeeID));
    }

    [Fact]
    public void RequiredStringsRefuseNull()
    {
        // Each required string already refuses null in its factory, with a ConstraintException.
        Assert.Throws<ConstraintException>(() => Product.CreateProduct(1, null, false));
        Assert.Throws<ConstraintException>(() => Region.CreateRegion(1, null));
        Assert.Throws<ConstraintException>(() => Employee.CreateEmployee(1, null, "Nancy"));
        Assert.Throws<ConstraintException>(() => Employee.CreateEmployee(1, "Davolio", null));
        Assert.Throws<ConstraintException>(() => CustomerDemographic.CreateCustomerDemographic(null));
        Assert.Throws<ConstraintException>(() => Intraday.CreateIntraday(1, null, DateTime.Today, 1m, 1m, 1m, 1m, 1));

        // The refused value is not written, and optional strings take null.
        var employee = Employee.CreateEmployee(1, "Davolio", "Nancy");
        Assert.Throws<ConstraintException>(() => employee.LastName = null);
        Assert.Equal("Davolio", employee.LastName);
        employee.Title = null;
        Assert.Null(employee.Title);
    }

    [Fact]
    public void SettersReportChangingBeforeTheWriteAndChangedAfterIt()
    {
        var order = Order.CreateOrder(1);
        var seen = new List<string>();
        // Both handlers read Freight at the moment of the event. Changing therefore shows the old
        // value and Changed shows the new one; the old value is null here, which prints as
        // nothing, hence 'changing Freight ' with a trailing space.
        order.PropertyChanging += (sender, e) => seen.Add("changing " + e.PropertyName + " " + order.Freight);
        order.PropertyChanged += (sender, e) => seen.Add("changed " + e.PropertyName + " " + order.Freight);

        order.Freight = 5m;
        Assert.Equal(new[] { "changing Freight ", "changed Freight 5" }, seen);

        // A non-key setter reports an equal value again; a key setter skips it.
        seen.Clear();
        order.Freight = 5m;
        order.OrderID = 1;
        // seen holds only the two Freight entries; the OrderID = 1 line added nothing.
        Assert.Equal(new[] { "changing Freight 5", "changed Freight 5" }, seen);

        seen.Clear();
        order.OrderID = 2;
        // The key really changes from 1 to 2 here, so both events fire. Freight is still 5 in
        // each.
        Assert.Equal(new[] { "changing OrderID 5", "changed OrderID 5" }, seen);
    }

    [Fact]
    public void StringKeysCompareByValue()
    {
        var demographic = CustomerDemographic.CreateCustomerDemographic("VIP");
        var changes = 0;
        demographic.PropertyChanged += (sender, e) => changes++;

        // A separate string instance with the same characters compares equal under string !=, so
        // the key setter sees no change and raises no event.
        demographic.CustomerTypeID = new string("VIP".ToCharArray());
        Assert.Equal(0, changes);
    }

    [Fact]
    public void PhotoHandsOutACopy()
    {
        var employee = Employee.CreateEmployee(1, "Davolio", "Nancy");
        employee.Photo = new byte[] { 1, 2, 3 };

        // This writes into the array that the getter returned, not into the stored bytes.
        employee.Photo[0] = 9;

        Assert.Equal(new byte[] { 1, 2, 3 }, employee.Photo);
        // Two reads return two different arrays, so every read makes a new copy.
        Assert.NotSame(employee.Photo, employee.Photo);
    }

    [Fact]
    public void NavigationPropertiesLinkBothEndsOfEveryAssociation()
    {
        // None of these objects is attached to a context. The links below are kept only by each
        // entity's own relationship manager.
        var order = Order.CreateOrder(1);
        var customer = new Customer { CustomerID = "ALFKI" };
        var employee = Employee.CreateEmployee(1, "Davolio", "Nancy");
        var manager = Employee.CreateEmployee(2, "Fuller", "Andrew");
        var shipper = new Shipper { ShipperID = 3 };
        var line = Order_Detail.CreateOrder_Detail(1, 4, 18m, 2, 0f);
        var product = Product.CreateProduct(4, "Chai", false);
        var category = new Category { CategoryID = 5 };
        var supplier = new Supplier { SupplierID = 6 };
        var territory = new Territory { TerritoryID = 7 };
        var region = Region.CreateRegion(8, "Eastern");
        var demographic = CustomerDemographic.CreateCustomerDemographic("VIP");
        var meeting = new Meeting { MeetingID = 9 };
        var attendee = MeetingAtendee.CreateMeetingAtendee(9, 10);

        // Each link is set from one end only. The assertions below read it back from the other
        // end.
        order.Customer = customer;
        order.Employee = employee;
        order.Shipper = shipper;
        order.Order_Details.Add(line);
        line.Product = product;
        product.Category = category;
        product.Supplier = supplier;
        employee.Employee1 = manager;
        employee.Territories.Add(territory);
        region.Territories.Add(territory);
        demographic.Customers.Add(customer);
        attendee.Meeting = meeting;

        Assert.Contains(order, OtherEnd<Order>(customer, "FK_Orders_Customers", "Orders"));
        Assert.Contains(order, employee.Orders);
        Assert.Contains(order, OtherEnd<Order>(shipper, "FK_Orders_Shippers", "Orders"));
        Assert.Same(order, line.Order);
        Assert.Contains(line, product.Order_Details);
        Assert.Contains(product, OtherEnd<Product>(category, "FK_Products_Categories", "Products"));
        Assert.Contains(product, OtherEnd<Product>(supplier, "FK_Products_Suppliers", "Products"));
        Assert.Contains(employee, manager.Employees1);
        Assert.Contains(employee, OtherEnd<Employee>(territory, "EmployeeTerritories", "Employees"));
        // A territory has exactly one region, so that end is a single reference reached with
        // GetRelatedReference and its role name 'Region', not a collection.
        Assert.Same(region, ((IEntityWithRelationships)territory).RelationshipManager.GetRelatedReference<Region>("SampleModel.FK_Territories_Region", "Region").Value);
        Assert.Contains(demographic, OtherEnd<CustomerDemographic>(customer, "CustomerCustomerDemo", "CustomerDemographics"));
        Assert.Contains(attendee, OtherEnd<MeetingAtendee>(meeting, "FK_MeetingAtendee_Meeting", "MeetingAtendees"));
    }

    [Fact]
    public void MovingOrClearingALinkLeavesTheOldEnd()
    {
        var first = Order.CreateOrder(1);
        var second = Order.CreateOrder(2);
        var line = Order_Detail.CreateOrder_Detail(1, 4, 18m, 2, 0f);
        var employee = Employee.CreateEmployee(1, "Davolio", "Nancy");
        var manager = Employee.CreateEmployee(2, "Fuller", "Andrew");
        first.Order_Details.Add(line);
        employee.Employee1 = manager;

        // Assigning line.Order moves the line: the test expects it to leave first.Order_Details
        // and appear in second.Order_Details.
        line.Order = second;
        // The test expects that assigning null to the reference property leaves the manager link
        // in place, while clearing Employee1 itself, two lines below, removes it.
        employee.Employee1Reference = null;
        Assert.Empty(first.Order_Details);
        Assert.Contains(line, second.Order_Details);
        Assert.Same(manager, employee.Employee1);

        employee.Employee1 = null;
        Assert.Empty(manager.Employees1);
    }

    [Fact]
    public void DataContractSerializerRoundTripsAGraphWithItsLinks()
    {
        var order = Order.CreateOrder(10248);
        order.ShipCity = "Reims";
        order.Customer = new Customer { CustomerID = "VINET" };
        order.Order_Details.Add(Order_Detail.CreateOrder_Detail(10248, 11, 14m, 12, 0f));
        order.Order_Details.Add(Order_Detail.CreateOrder_Detail(10248, 42, 9.8m, 10, 0f));
        order.Order_Details.First().Product = Product.CreateProduct(11, "Queso Cabrales", false);

        // DataContractSerializer writes the navigation properties too. The test expects shared
        // references to come back as shared, so every line's Order is the copy itself rather than
        // a duplicate order.
        var serializer = new DataContractSerializer(typeof(Order));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, order);
        // The stream must be rewound before reading, or ReadObject would start at the end of what
        // was just written.
        stream.Position = 0;
        var copy = (Order)serializer.ReadObject(stream);

        Assert.Equal("Reims", copy.ShipCity);
        Assert.Equal("VINET", copy.Customer.CustomerID);
        // The IDs are sorted before comparing, so the check does not depend on the order in which
        // the collection returns its lines.
        Assert.Equal(new[] { 11, 42 }, copy.Order_Details.Select(line => line.ProductID).OrderBy(id => id));
        Assert.All(copy.Order_Details, line => Assert.Same(copy, line.Order));
        Assert.Equal("Queso Cabrales", copy.Order_Details.Single(line => line.ProductID == 11).Product.ProductName);
    }

    [Fact]
    public void XmlSerializerLeavesNavigationPropertiesOut()
    {
        var order = Order.CreateOrder(10248);
        order.ShipCity = "Reims";
        order.Customer = new Customer { CustomerID = "VINET" };
        order.Order_Details.Add(Order_Detail.CreateOrder_Detail(10248, 11, 14m, 12, 0f));

        // XmlSerializer writes the order's scalar values but not its linked entities.
        var serializer = new XmlSerializer(typeof(Order));
        var writer = new StringWriter();
        serializer.Serialize(writer, order);
        var copy = (Order)serializer.Deserialize(new StringReader(writer.ToString()));

        // Neither the customer's key nor any detail element appears in the XML.
        Assert.DoesNotContain("VINET", writer.ToString());
        Assert.DoesNotContain("Order_Detail", writer.ToString());
        Assert.Equal((10248, "Reims"), (copy.OrderID, copy.ShipCity));
        Assert.Null(copy.Customer);
        // After deserializing, Customer is null and Order_Details is an empty collection rather
        // than null.
        Assert.Empty(copy.Order_Details);
    }
}
