-- Seeded account: admin/admin (Admin).
INSERT INTO Permissions (PermissionId, Name) VALUES (1, 'Admin'), (2, 'User');
INSERT INTO UserInfoes (UserId, UserName, Password, PermissionId) VALUES (1, 'admin', 'admin', 1);
