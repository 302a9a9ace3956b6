CREATE TABLE IF NOT EXISTS PageStyle (PageNodeid INTEGER PRIMARY KEY, PageNodeName TEXT, Orderid INT, Istrue INT, IsDefault INT, Addtime DATETIME);
CREATE TABLE IF NOT EXISTS AdminPermission (AdminName TEXT, Code TEXT, PRIMARY KEY (AdminName, Code));
INSERT OR IGNORE INTO AdminPermission VALUES ('admin', 'AddPageStyle');
