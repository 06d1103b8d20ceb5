-- Seeded accounts: teacher/teacher (Admin) and student/student (User, group 1) with one course and test.
-- Passwords are stored hashed (DataManager.HashPassword).
INSERT INTO permissions VALUES (1, 'Admin'), (2, 'User');
INSERT INTO generalinfo VALUES (1, 'teacher', 'pbkdf2$MjO2ofWQpbicopLlActuPA==$kCq/dvwk3BdX6crED0o69uKPQTdIPtsEI4+EcwHzWAE=', 1, 'Anna', 'Petrova', '2026-01-01 00:00:00', 0),
  (2, 'student', 'pbkdf2$kg8jM848XVHKIsR8i5XMyg==$HMrPAszAh3ZtvX/mYE2RvRnP9Ba5dAbPjVZPrJxeSGo=', 2, 'Ivan', 'Sidorov', '2026-01-01 00:00:00', 0);
INSERT INTO admininfo VALUES (1, 'teacher');
INSERT INTO groups (GroupID, GroupName) VALUES (1, 'Group 1');
INSERT INTO userinfo VALUES (2, 1, 'student');
INSERT INTO courses (CourseID, CourseOwner, CourseName) VALUES (1, 1, 'Basics');
INSERT INTO tests (TestID, TestName, TestPath) VALUES (1, 'sample.xml', '/Models/Tests/AnnaPetrova/Basics/sample.xml');
INSERT INTO testsincourse VALUES (1, 1);
INSERT INTO testsforgroups VALUES (1, 1, '2030-01-01 00:00:00');
