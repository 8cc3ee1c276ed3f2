// Makes the SQLite file named by the argument from SampleModel.sql, saves a small graph through
// SampleEntities, then loads it back in a new context and prints what it read.
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using KendoScheduler.Models;

var file = args.Length > 0 ? args[0] : "sample.db";
using (var connection = new SQLiteConnection("data source=" + file))
{
    connection.Open();
    // The tables come from this script, which is read from the executable's folder, not the
    // working directory. It runs before any context uses the file.
    new SQLiteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "SampleModel.sql")), connection).ExecuteNonQuery();
}
// The provider name must match the one SampleConfiguration registers, and the three metadata
// resources must be embedded in the model's assembly.
var connectionString = "metadata=res://*/SampleModel.csdl|res://*/SampleModel.ssdl|res://*/SampleModel.msl;"
    + "provider=System.Data.SQLite.EF6;provider connection string=\"data source=" + file + "\"";

using (var context = new SampleEntities(connectionString))
{
    var order = Order.CreateOrder(10248);
    order.OrderDate = new DateTime(1996, 7, 4);
    order.Freight = 32.38m;
    order.ShipCity = "Reims";
    order.Customer = new Customer { CustomerID = "VINET" };
    order.Employee = Employee.CreateEmployee(5, "Buchanan", "Steven");
    order.Employee.Employee1 = Employee.CreateEmployee(2, "Fuller", "Andrew");
    order.Shipper = new Shipper { ShipperID = 3 };
    var region = Region.CreateRegion(1, "Eastern");
    // Each territory object is added to both the region and the employee, so it is saved once with
    // both links.
    foreach (var territoryID in new[] { 2116, 2139 })
    {
        var territory = new Territory { TerritoryID = territoryID };
        region.Territories.Add(territory);
        order.Employee.Territories.Add(territory);
    }
    var cheese = Order_Detail.CreateOrder_Detail(10248, 11, 14m, 12, 0f);
    cheese.Product = Product.CreateProduct(11, "Queso Cabrales", false);
    cheese.Product.Category = new Category { CategoryID = 4 };
    cheese.Product.Supplier = new Supplier { SupplierID = 5 };
    var noodles = Order_Detail.CreateOrder_Detail(10248, 42, 9.8m, 10, 0.05f);
    noodles.Product = Product.CreateProduct(42, "Singaporean Hokkien Fried Mee", true);
    noodles.Product.Category = new Category { CategoryID = 5 };
    noodles.Product.Supplier = new Supplier { SupplierID = 20 };
    order.Order_Details.Add(cheese);
    order.Order_Details.Add(noodles);
    var demographic = CustomerDemographic.CreateCustomerDemographic("VIP");
    demographic.CustomerDesc = "Orders every month";
    demographic.Customers.Add(order.Customer);
    // The arguments are the meeting ID, then the attendee ID. The attendee is not reachable from
    // the order, so it is added separately.
    var attendee = MeetingAtendee.CreateMeetingAtendee(1, 5);
    attendee.Meeting = new Meeting { MeetingID = 1 };

    // Adding the order also adds everything reached from it, including the region and the
    // demographic that nothing else adds.
    context.Orders.AddObject(order);
    context.Intradays.AddObject(Intraday.CreateIntraday(1, "MSFT", new DateTime(2026, 12, 11, 9, 30, 0), 480.10m, 482.75m, 479.20m, 481.90m, 3000000000L));
    context.MeetingAtendees.AddObject(attendee);
    context.SaveChanges();
}

// A second context has nothing cached, so everything printed below is read back from the file.
using (var context = new SampleEntities(connectionString))
{
    // Lazy loading is on, so each navigation property read below runs its own query. ToList reads
    // each result fully before those queries start.
    foreach (var order in context.Orders.ToList())
    {
        Console.WriteLine($"Order {order.OrderID} of {order.OrderDate:yyyy-MM-dd} to {order.ShipCity}, freight {order.Freight}: "
            + $"customer {order.Customer.CustomerID}, employee {order.Employee.FirstName} {order.Employee.LastName}, shipper {order.Shipper.ShipperID}");
        foreach (var line in order.Order_Details.ToList())
        {
            Console.WriteLine($"  {line.Quantity} x {line.Product.ProductName} at {line.UnitPrice}, discount {line.Discount}, "
                + $"category {line.Product.Category.CategoryID}, supplier {line.Product.Supplier.SupplierID}, discontinued {line.Product.Discontinued}");
        }
    }
    foreach (var employee in context.Employees.ToList())
    {
        // Fuller was saved with no manager, so his Employee1 is null.
        Console.WriteLine($"Employee {employee.EmployeeID} {employee.FirstName} {employee.LastName}, reports to {employee.Employee1?.LastName ?? "nobody"}, "
            + $"territories [{string.Join(", ", employee.Territories.Select(territory => territory.TerritoryID))}]");
    }
    foreach (var region in context.Regions.ToList())
    {
        Console.WriteLine($"Region {region.RegionID} {region.RegionDescription}: territories [{string.Join(", ", region.Territories.Select(territory => territory.TerritoryID))}]");
    }
    foreach (var demographic in context.CustomerDemographics.ToList())
    {
        Console.WriteLine($"Demographic {demographic.CustomerTypeID} ({demographic.CustomerDesc}): customers [{string.Join(", ", demographic.Customers.Select(customer => customer.CustomerID))}]");
    }
    foreach (var bar in context.Intradays.ToList())
    {
        Console.WriteLine($"Intraday {bar.Symbol} {bar.Date:yyyy-MM-dd HH:mm} open {bar.Open} high {bar.High} low {bar.Low} close {bar.Close} volume {bar.Volume}");
    }
    foreach (var attendee in context.MeetingAtendees.ToList())
    {
        Console.WriteLine($"Attendee {attendee.AtendeeID} of meeting {attendee.Meeting.MeetingID}");
    }
}
