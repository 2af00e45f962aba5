-- The DbGym database, as the SQL Server stand-in stores it (SQLite). The build makes DbGym.mdf from it.
CREATE TABLE TblLogin (
    ID integer PRIMARY KEY AUTOINCREMENT,
    UserName nvarchar(50),
    UserPass nvarchar(50),
    SabteNam bit NOT NULL,
    ModiriatAza bit NOT NULL,
    Savabeq bit NOT NULL,
    ForooshgahManage bit NOT NULL,
    Foroosh bit NOT NULL,
    komod bit NOT NULL,
    AdminManagement bit NOT NULL,
    DoBackUp bit NOT NULL,
    DoRestore bit NOT NULL
);

CREATE TABLE TblForooshgah (
    ID integer PRIMARY KEY AUTOINCREMENT,
    KalaName nvarchar(50),
    Mojudi nvarchar(50),
    Price nvarchar(50)
);

-- The one user, admin, with every right; its password, admin, is kept as Class1.HashPass makes it.
INSERT INTO TblLogin (UserName, UserPass, SabteNam, ModiriatAza, Savabeq, ForooshgahManage, Foroosh, komod, AdminManagement, DoBackUp, DoRestore)
VALUES ('admin', '1nJ96WsAILhIcQLW6IzhBKXVSFCgWnYNBjNo6ZX1Qly2YX/v', 1, 1, 1, 1, 1, 1, 1, 1, 1);
