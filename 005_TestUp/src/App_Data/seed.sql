-- Seeded account: admin/admin (Admin); its password is stored hashed (UserInfoHelper.HashPassword).
INSERT INTO Permissions (PermissionId, Name) VALUES (1, 'Admin'), (2, 'User');
INSERT INTO UserInfoes (UserId, UserName, Password, PermissionId) VALUES (1, 'admin', 'pbkdf2$BYCPgx2DQYmx8dpRSt9AZA==$QCKbk/sBEtuTVfIbroXpHitGG4SJhcsvgc1eYthIuX0=', 1);
