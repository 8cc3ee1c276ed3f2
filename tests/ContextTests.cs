/*
 * Integration tests that run SampleEntities against a real SQLite file. xUnit makes a new
 * ContextTests instance for each test method, so the constructor builds a new database for every
 * test and no test sees another's rows. The tests cover four things: the states the context gives
 * to added, saved, edited and deleted objects; the refusal of key changes once an object is
 * tracked; a full graph saved in one context and read back in a second; and a save that fails
 * because a required link is missing.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using KendoScheduler.Models;
using Xunit;

public class ContextTests
{
    /// <summary>
    /// Set once for each test instance. Every context a test opens uses it, so a second context
    /// reads the same file the first one wrote.
    /// </summary>
    readonly string connectionString;

    public ContextTests()
    {
        // A GUID file name in the temp folder keeps each test's data apart, so Single() in the
        // load test sees only the rows that this test saved.
        var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        using (var connection = new SQLiteConnection("data source=" + file))
        {
            connection.Open();
            // The schema script is read from the build output folder, not the working folder, so
            // SampleModel.sql must be copied beside the test binaries. The using block closes this
            // connection before EF opens its own.
            new SQLiteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "SampleModel.sql")), connection).ExecuteNonQuery();
        }
        connectionString = "metadata=res://*/SampleModel.csdl|res://*/SampleModel.ssdl|res://*/SampleModel.msl;"
            + "provider=System.Data.SQLite.EF6;provider connection string=\"data source=" + file + "\"";
    }

    [Fact]
    public void TheContextTracksTheStateOfItsEntities()
    {
        using (var context = new SampleEntities(connectionString))
        {
            // The order and its line share key 1. Only the order is added below; the line and its
            // product join through their links.
            var order = Order.CreateOrder(1);
            var line = Order_Detail.CreateOrder_Detail(1, 11, 14m, 12, 0f);
            line.Product = Product.CreateProduct(11, "Queso Cabrales", false);
            order.Order_Details.Add(line);
            context.Orders.AddObject(order);
            // AddObject marks the whole graph it can reach as Added, including the product that is
            // reached only through the line.
            Assert.Equal(EntityState.Added, order.EntityState);
            Assert.Equal(EntityState.Added, line.Product.EntityState);

            context.SaveChanges();
            // After SaveChanges the context accepts the changes, so every saved object goes back
            // to Unchanged.
            Assert.Equal(EntityState.Unchanged, order.EntityState);
            order.ShipCity = "Reims";
            Assert.Equal(EntityState.Modified, order.EntityState);
            // ShipCity is the only modified property, which shows that tracking works property by
            // property through the setters' change reports.
            Assert.Equal(new[] { "ShipCity" }, context.ObjectStateManager.GetObjectStateEntry(order).GetModifiedProperties());
            // Nothing is saved after DeleteObject, so the line is only marked Deleted in this
            // context and stays in the file.
            context.DeleteObject(line);
            Assert.Equal(EntityState.Deleted, line.EntityState);
        }
    }

    [Fact]
    public void ATrackedKeyCannotChange()
    {
        using (var context = new SampleEntities(connectionString))
        {
            var added = Order.CreateOrder(1);
            var attendee = MeetingAtendee.CreateMeetingAtendee(1, 5);
            attendee.Meeting = new Meeting { MeetingID = 1 };
            context.Orders.AddObject(added);
            context.MeetingAtendees.AddObject(attendee);
            context.SaveChanges();

            // An equal value is skipped by the key setter; a new one is refused and not written.
            added.OrderID = 1;
            // Once the order is saved and tracked, changing its key throws. The same holds for the
            // attendee's key.
            Assert.Throws<InvalidOperationException>(() => added.OrderID = 2);
            Assert.Throws<InvalidOperationException>(() => attendee.AtendeeID = 6);
            Assert.Equal((1, 5), (added.OrderID, attendee.AtendeeID));
            // The order stays Unchanged, so the refused writes left no modified property behind.
            Assert.Equal(EntityState.Unchanged, added.EntityState);

            // A second object with a tracked key is refused.
            Assert.Throws<InvalidOperationException>(() => context.Attach(MeetingAtendee.CreateMeetingAtendee(1, 5)));
        }
    }

    [Fact]
    public void SavedEntitiesLoadBackWithTheirValuesAndRelatedEntities()
    {
        // The date carries a time of day, so the check at the end also covers the time surviving
        // the trip through SQLite.
        var date = new DateTime(1996, 7, 4, 8, 30, 0);
        using (var context = new SampleEntities(connectionString))
        {
            var order = Order.CreateOrder(10248);
            order.OrderDate = date;
            order.Freight = 32.38m;
            order.Customer = new Customer { CustomerID = "VINET" };
            order.Shipper = new Shipper { ShipperID = 3 };
            order.Employee = Employee.CreateEmployee(5, "Buchanan", "Steven");
            // The bytes are checked after reloading to cover binary columns.
            order.Employee.Photo = new byte[] { 1, 2, 3 };
            order.Employee.Employee1 = Employee.CreateEmployee(2, "Fuller", "Andrew");
            var territory = new Territory { TerritoryID = 2116 };
            order.Employee.Territories.Add(territory);
            // The region is kept in no variable and is reachable only through the territory. It is
            // saved because the territory links to it.
            Region.CreateRegion(1, "Eastern").Territories.Add(territory);
            var line = Order_Detail.CreateOrder_Detail(10248, 11, 14m, 12, 0.25f);
            line.Product = Product.CreateProduct(11, "Queso Cabrales", true);
            line.Product.Category = new Category { CategoryID = 4 };
            line.Product.Supplier = new Supplier { SupplierID = 5 };
            order.Order_Details.Add(line);
            // Likewise, the demographic is reachable only through the customer.
            CustomerDemographic.CreateCustomerDemographic("VIP").Customers.Add(order.Customer);
            var attendee = MeetingAtendee.CreateMeetingAtendee(1, 5);
            attendee.Meeting = new Meeting { MeetingID = 1 };
            context.Orders.AddObject(order);
            context.MeetingAtendees.AddObject(attendee);
            context.Intradays.AddObject(Intraday.CreateIntraday(1, "MSFT", date, 480.1m, 482.75m, 479.2m, 481.9m, 3000000000L));
            context.SaveChanges();
        }

        // A new context starts with an empty cache, so everything asserted below comes from the
        // file, and related objects load lazily on first access.
        using (var context = new SampleEntities(connectionString))
        {
            var order = context.Orders.Single();
            // CustomerID and ShipVia hold the keys of the linked customer and shipper, 'VINET' and
            // 3. The test expects them to be filled from the navigation links when the graph is
            // saved.
            Assert.Equal((10248, date, 32.38m, "VINET", 3), (order.OrderID, order.OrderDate, order.Freight, order.CustomerID, order.ShipVia));
            Assert.Equal("VINET", order.Customer.CustomerID);
            Assert.Equal(3, order.Shipper.ShipperID);
            Assert.Equal((5, "Buchanan", "Fuller"), (order.Employee.EmployeeID, order.Employee.LastName, order.Employee.Employee1.LastName));
            Assert.Equal(new byte[] { 1, 2, 3 }, order.Employee.Photo);
            Assert.Equal(2116, order.Employee.Territories.Single().TerritoryID);
            var line = order.Order_Details.Single();
            // Quantity is cast to short so that the expected tuple has the same element types as
            // the actual one.
            Assert.Equal((11, 14m, (short)12, 0.25f), (line.ProductID, line.UnitPrice, line.Quantity, line.Discount));
            Assert.Equal(("Queso Cabrales", true, 4, 5), (line.Product.ProductName, line.Product.Discontinued, line.Product.Category.CategoryID, line.Product.Supplier.SupplierID));
            // Assert.Same holds because the context returns one object per key, so the territory
            // reached through the employee and the one reached through the region are the same
            // instance.
            Assert.Same(order.Employee.Territories.Single(), context.Regions.Single().Territories.Single());
            Assert.Equal("VINET", context.CustomerDemographics.Single().Customers.Single().CustomerID);
            Assert.Equal(1, context.MeetingAtendees.Single().Meeting.MeetingID);
            var bar = context.Intradays.Single();
            // The volume, 3000000000, is above int.MaxValue, so this also checks that a 64-bit
            // value comes back whole.
            Assert.Equal(("MSFT", date, 482.75m, 3000000000L), (bar.Symbol, bar.Date, bar.High, bar.Volume));
        }
    }

    [Fact]
    public void SavingRefusesARequiredLinkLeftOut()
    {
        using (var context = new SampleEntities(connectionString))
        {
            // Every territory belongs to one region.
            var employee = Employee.CreateEmployee(5, "Buchanan", "Steven");
            // The territory is linked to an employee but to no region, while FK_Territories_Region
            // requires exactly one region per territory. The test expects SaveChanges to throw
            // UpdateException.
            employee.Territories.Add(new Territory { TerritoryID = 2116 });
            context.Employees.AddObject(employee);

            Assert.Throws<UpdateException>(() => context.SaveChanges());
        }
    }
}
