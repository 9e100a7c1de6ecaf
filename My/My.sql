CREATE TABLE Employees (
    ID integer NOT NULL PRIMARY KEY,
    Name nvarchar(50) NOT NULL
);
CREATE TABLE Addresses (
    ID integer NOT NULL PRIMARY KEY,
    Type tinyint NOT NULL,
    Address1 nvarchar NOT NULL
);
CREATE TABLE EmployeeAddresses (
    EmployeeID integer NOT NULL REFERENCES Employees (ID),
    AddressID integer NOT NULL REFERENCES Addresses (ID),
    PRIMARY KEY (EmployeeID, AddressID)
);
CREATE TABLE EmployeeAppraisals (
    ID integer NOT NULL PRIMARY KEY,
    EmployeeID integer NOT NULL REFERENCES Employees (ID),
    Quarter int NOT NULL,
    Rating tinyint NOT NULL
);
CREATE TABLE EmployeeDetails (
    EmployeeID integer NOT NULL PRIMARY KEY REFERENCES Employees (ID),
    Gender nvarchar(1),
    Nationality nvarchar(50)
);
