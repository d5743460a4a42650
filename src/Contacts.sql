CREATE TABLE IF NOT EXISTS Contacts (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FirstName NVARCHAR,
    LastName NVARCHAR,
    Email NVARCHAR,
    HandPhone NVARCHAR,
    HomePhone NVARCHAR,
    Birthday DATETIME,
    Address NVARCHAR,
    City NVARCHAR,
    CountBoughtTime INT,
    CountTotalMoneyBought DECIMAL,
    History NVARCHAR,
    CreatedBy NVARCHAR,
    CreatedTime DATETIME,
    UpdatedBy NVARCHAR,
    UpdatedTime DATETIME
);
