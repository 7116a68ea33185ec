-- LoginServer's and SecuredService's data: the users, with the session token and the lease end
-- (in ticks) that Login stores and GetServerTime checks.
CREATE TABLE UserInfo (username TEXT PRIMARY KEY, password TEXT, fullname TEXT, token TEXT, lease TEXT);
INSERT INTO UserInfo VALUES ('sampleuser', 'YOUR_PASSWORD', 'Sample User', NULL, '0');
