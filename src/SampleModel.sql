-- SQLite tables of the SampleModel store model (SampleModel.edmx), standing in for its SQL Server database.
CREATE TABLE Categories (CategoryID int NOT NULL PRIMARY KEY);
CREATE TABLE Customers (CustomerID nvarchar NOT NULL PRIMARY KEY);
CREATE TABLE CustomerDemographics (CustomerTypeID nvarchar NOT NULL PRIMARY KEY, CustomerDesc nvarchar);
CREATE TABLE CustomerCustomerDemo (CustomerID nvarchar NOT NULL, CustomerTypeID nvarchar NOT NULL, PRIMARY KEY (CustomerID, CustomerTypeID));
CREATE TABLE Employees (
    EmployeeID int NOT NULL PRIMARY KEY, LastName nvarchar NOT NULL, FirstName nvarchar NOT NULL,
    Title nvarchar, TitleOfCourtesy nvarchar, BirthDate datetime, HireDate datetime, Address nvarchar,
    City nvarchar, Region nvarchar, PostalCode nvarchar, Country nvarchar, HomePhone nvarchar,
    Extension nvarchar, Photo blob, Notes nvarchar, ReportsTo int, PhotoPath nvarchar);
CREATE TABLE Region (RegionID int NOT NULL PRIMARY KEY, RegionDescription nvarchar NOT NULL);
CREATE TABLE Territories (TerritoryID int NOT NULL PRIMARY KEY, RegionID int NOT NULL);
CREATE TABLE EmployeeTerritories (EmployeeID int NOT NULL, TerritoryID int NOT NULL, PRIMARY KEY (EmployeeID, TerritoryID));
CREATE TABLE Shippers (ShipperID int NOT NULL PRIMARY KEY);
CREATE TABLE Suppliers (SupplierID int NOT NULL PRIMARY KEY);
CREATE TABLE Orders (
    OrderID int NOT NULL PRIMARY KEY, CustomerID nvarchar, EmployeeID int, OrderDate datetime,
    RequiredDate datetime, ShippedDate datetime, ShipVia int, Freight decimal, ShipName nvarchar,
    ShipAddress nvarchar, ShipCity nvarchar, ShipRegion nvarchar, ShipPostalCode nvarchar, ShipCountry nvarchar);
CREATE TABLE Products (
    ProductID int NOT NULL PRIMARY KEY, ProductName nvarchar NOT NULL, SupplierID int, CategoryID int,
    QuantityPerUnit nvarchar, UnitPrice decimal, UnitsInStock smallint, UnitsOnOrder smallint,
    ReorderLevel smallint, Discontinued bit NOT NULL);
CREATE TABLE Order_Details (
    OrderID int NOT NULL, ProductID int NOT NULL, UnitPrice decimal NOT NULL, Quantity smallint NOT NULL,
    Discount real NOT NULL, PRIMARY KEY (OrderID, ProductID));
CREATE TABLE Intraday (
    ID int NOT NULL PRIMARY KEY, Symbol nvarchar NOT NULL, Date datetime NOT NULL, Open decimal NOT NULL,
    High decimal NOT NULL, Low decimal NOT NULL, Close decimal NOT NULL, Volume integer NOT NULL);
CREATE TABLE Meetings (MeetingID int NOT NULL PRIMARY KEY);
CREATE TABLE MeetingAtendee (MeetingID int NOT NULL, AtendeeID int NOT NULL, PRIMARY KEY (MeetingID, AtendeeID));
