-- SQLite tables of the TestUp model (TestUpContext).
CREATE TABLE Permissions (PermissionId INTEGER PRIMARY KEY AUTOINCREMENT, Name nvarchar NOT NULL);
CREATE TABLE Groups (GroupId INTEGER PRIMARY KEY AUTOINCREMENT, GroupName nvarchar);
CREATE TABLE UserInfoes (UserId INTEGER PRIMARY KEY AUTOINCREMENT, UserName nvarchar NOT NULL UNIQUE, Password nvarchar,
  PermissionId int NOT NULL, GroupId int);
CREATE TABLE Courses (CourseId INTEGER PRIMARY KEY AUTOINCREMENT, CourseName nvarchar, OwnerId int NOT NULL);
CREATE TABLE Tests (TestId INTEGER PRIMARY KEY AUTOINCREMENT, TestName nvarchar, CourseId int NOT NULL, Content nvarchar);
CREATE TABLE PendingTests (PendingTestId INTEGER PRIMARY KEY AUTOINCREMENT, TestId int NOT NULL, GroupId int NOT NULL,
  Date datetime NOT NULL);
