CREATE TABLE Accounts (
    Username NVARCHAR(100) NOT NULL PRIMARY KEY,
    Channel NVARCHAR(100),
    Email NVARCHAR(255)
);
CREATE TABLE UserActions (
    Username NVARCHAR(100) NOT NULL,
    ActionType INT NOT NULL,
    ActionDate DATETIME NOT NULL
);
