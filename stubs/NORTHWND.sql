CREATE TABLE Employees (EmployeeID INTEGER PRIMARY KEY, LastName TEXT, FirstName TEXT);
INSERT INTO Employees VALUES (1, 'Davolio', 'Nancy'), (2, 'Fuller', 'Andrew'), (3, 'Leverling', 'Janet'), (4, 'Peacock', 'Margaret'), (5, 'King', 'Robert');
