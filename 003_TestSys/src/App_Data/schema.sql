-- SQLite tables of the dbEntities model (Models/Model.ssdl).
CREATE TABLE permissions (PermID tinyint PRIMARY KEY, Status nvarchar NOT NULL);
CREATE TABLE generalinfo (UID integer PRIMARY KEY, Login nvarchar NOT NULL UNIQUE, Password nvarchar NOT NULL,
  PermID tinyint NOT NULL, FirstName nvarchar NOT NULL, LastName nvarchar NOT NULL, RegDate datetime NOT NULL,
  IsLoggedIn bit NOT NULL);
CREATE TABLE admininfo (UID integer PRIMARY KEY, Description nvarchar);
CREATE TABLE groups (GroupID INTEGER PRIMARY KEY AUTOINCREMENT, GroupName nvarchar NOT NULL);
CREATE TABLE userinfo (UID integer PRIMARY KEY, GroupID int NOT NULL, Description nvarchar NOT NULL);
CREATE TABLE courses (CourseID INTEGER PRIMARY KEY AUTOINCREMENT, CourseOwner integer NOT NULL, CourseName nvarchar NOT NULL);
CREATE TABLE tests (TestID INTEGER PRIMARY KEY AUTOINCREMENT, TestName nvarchar NOT NULL, TestPath nvarchar NOT NULL);
CREATE TABLE testsincourse (CourseID int NOT NULL, TestID int NOT NULL, PRIMARY KEY (CourseID, TestID));
CREATE TABLE testsforgroups (TestID int NOT NULL, GroupID int NOT NULL, ExpirationDate datetime NOT NULL,
  PRIMARY KEY (TestID, GroupID));
CREATE TABLE testsresults (UID integer NOT NULL, PassingDate datetime NOT NULL, Result int NOT NULL, TestID int NOT NULL,
  PRIMARY KEY (UID, PassingDate));
