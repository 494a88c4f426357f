-- Schema of the site's SQLite database (stand-in for the SQL Server databases JALVIVIK and FIFTHDB):
-- only the tables and columns that the site's mapping names. Text compares without regard to case, as on SQL Server.
CREATE TABLE NT01_News (
    NT01_NewsID nvarchar COLLATE NOCASE NOT NULL,
    NT01_NewsTitle nvarchar COLLATE NOCASE,
    NT01_NewsDesc nvarchar COLLATE NOCASE,
    NT01_NewsDate datetime,
    NT01_ReporterID int,
    NT01_ReWriteID int,
    NT01_EditorID int,
    NT01_FullText nvarchar COLLATE NOCASE,
    NT02_TypeID int,
    NT03_SubTypeID int,
    NT05_PolicyID int,
    NT08_PubTypeID int,
    SC07_DepartmentId int,
    NT01_EngMode nvarchar COLLATE NOCASE,
    PRIMARY KEY (NT01_NewsID)
);
CREATE TABLE NT01_NewsVersion (
    NT01_NewsID int NOT NULL,
    NT01_NewsRefID nvarchar COLLATE NOCASE,
    NT01_UpdUserID int,
    NT01_UpdDate datetime,
    PRIMARY KEY (NT01_NewsID)
);
CREATE TABLE NT02_NewsType (
    NT02_TypeID int NOT NULL,
    NT02_TypeName nvarchar COLLATE NOCASE,
    NT02_Status nvarchar COLLATE NOCASE,
    PRIMARY KEY (NT02_TypeID)
);
CREATE TABLE NT03_NewsSubType (
    NT03_SubTypeID int NOT NULL,
    NT02_TypeID int,
    NT03_SubTypeName nvarchar COLLATE NOCASE,
    NT03_Status nvarchar COLLATE NOCASE,
    PRIMARY KEY (NT03_SubTypeID)
);
CREATE TABLE NT05_Policy (
    NT05_PolicyID int NOT NULL,
    NT05_PolicyName nvarchar COLLATE NOCASE,
    NT05_Status nvarchar COLLATE NOCASE,
    PRIMARY KEY (NT05_PolicyID)
);
CREATE TABLE NT08_PublicType (
    NT08_PubTypeID int NOT NULL,
    NT08_PubTypeName nvarchar COLLATE NOCASE,
    PRIMARY KEY (NT08_PubTypeID)
);
CREATE TABLE SC02_UserInRole (
    SC01_RoleId int NOT NULL,
    SC03_UserId int NOT NULL,
    PRIMARY KEY (SC01_RoleId, SC03_UserId)
);
CREATE TABLE SC03_User (
    SC03_UserId int NOT NULL,
    SC03_FName nvarchar COLLATE NOCASE,
    SC03_LName nvarchar COLLATE NOCASE,
    SC03_UserName nvarchar COLLATE NOCASE,
    SC03_Password nvarchar COLLATE NOCASE,
    SC03_Status nvarchar COLLATE NOCASE,
    PRIMARY KEY (SC03_UserId)
);
CREATE TABLE SC07_Department (
    SC07_DepartmentId int NOT NULL,
    SC07_DepartmentName nvarchar COLLATE NOCASE,
    SC07_Status nvarchar COLLATE NOCASE,
    PRIMARY KEY (SC07_DepartmentId)
);
CREATE TABLE VW_ZALNEVIO03_Video (
    MediaID nvarchar COLLATE NOCASE NOT NULL,
    NewsID nvarchar COLLATE NOCASE,
    FileName nvarchar COLLATE NOCASE,
    FileSize decimal,
    Url nvarchar COLLATE NOCASE,
    PRIMARY KEY (MediaID)
);
CREATE TABLE VW_ZALNEVIO04_Picture (
    MediaID nvarchar COLLATE NOCASE NOT NULL,
    NewsID nvarchar COLLATE NOCASE,
    FileName nvarchar COLLATE NOCASE,
    FileSize decimal,
    Url nvarchar COLLATE NOCASE,
    PRIMARY KEY (MediaID)
);
CREATE TABLE VW_ZALNEVIO05_Voice (
    MediaID nvarchar COLLATE NOCASE NOT NULL,
    NewsID nvarchar COLLATE NOCASE,
    FileName nvarchar COLLATE NOCASE,
    FileSize decimal,
    Url nvarchar COLLATE NOCASE,
    PRIMARY KEY (MediaID)
);
CREATE TABLE VW_ZALNEVIO06_OtherFile (
    MediaID nvarchar COLLATE NOCASE NOT NULL,
    NewsID nvarchar COLLATE NOCASE,
    FileName nvarchar COLLATE NOCASE,
    FileSize decimal,
    Url nvarchar COLLATE NOCASE,
    PRIMARY KEY (MediaID)
);
CREATE TABLE tblMETADataField (
    SysId nvarchar COLLATE NOCASE NOT NULL,
    Title nvarchar COLLATE NOCASE,
    Description nvarchar COLLATE NOCASE,
    isActive bit NOT NULL,
    CreatedQuoteSysId nvarchar COLLATE NOCASE,
    CreatedDateTime datetime,
    LastModifiedQuoteSysId nvarchar COLLATE NOCASE,
    LastModifiedDateTime datetime,
    PRIMARY KEY (SysId)
);
CREATE TABLE tblMETAMapping (
    SysId nvarchar COLLATE NOCASE NOT NULL,
    NewsId nvarchar COLLATE NOCASE,
    DataFieldId nvarchar COLLATE NOCASE,
    Keyword nvarchar COLLATE NOCASE,
    CreatedQuoteSysId nvarchar COLLATE NOCASE,
    CreatedDateTime datetime,
    LastModifiedQuoteSysId nvarchar COLLATE NOCASE,
    LastModifiedDateTime datetime,
    isActive bit NOT NULL,
    MediaId nvarchar COLLATE NOCASE,
    PRIMARY KEY (SysId)
);
CREATE VIEW VW_ZALNEVIO10_User AS
SELECT SC03_UserId, SC03_FName, SC03_LName, SC03_FName || ' ' || SC03_LName AS SC03_FullName, SC03_UserName, SC03_Status
FROM SC03_User;
-- The published and raw news views share their joins; published items have a publish type, raw ones none.
CREATE VIEW VW_ZALNEVIO00_News AS
SELECT n.NT01_NewsID AS NewsID, n.NT01_NewsTitle AS NewsTitle, n.NT01_NewsDesc AS NewDesc, n.NT01_NewsDate AS NewsDate,
    CAST(n.NT02_TypeID AS TEXT) AS CategoryID, t.NT02_TypeName AS CategoryTitle,
    CAST(n.NT03_SubTypeID AS TEXT) AS CategorySubID, s.NT03_SubTypeName AS CategorySubTitle,
    d.SC07_DepartmentName AS Department, r.SC03_FullName AS Reporter, w.SC03_FullName AS Rewriter, e.SC03_FullName AS Editor,
    CASE n.NT01_EngMode WHEN 'Y' THEN 'EN' ELSE 'TH' END AS Language, p.NT08_PubTypeName AS Publish,
    n.NT05_PolicyID AS PolicyID, o.NT05_PolicyName AS PolicyTitle, n.NT08_PubTypeID
FROM NT01_News n
LEFT JOIN NT02_NewsType t ON t.NT02_TypeID = n.NT02_TypeID
LEFT JOIN NT03_NewsSubType s ON s.NT03_SubTypeID = n.NT03_SubTypeID
LEFT JOIN SC07_Department d ON d.SC07_DepartmentId = n.SC07_DepartmentId
LEFT JOIN VW_ZALNEVIO10_User r ON r.SC03_UserId = n.NT01_ReporterID
LEFT JOIN VW_ZALNEVIO10_User w ON w.SC03_UserId = n.NT01_ReWriteID
LEFT JOIN VW_ZALNEVIO10_User e ON e.SC03_UserId = n.NT01_EditorID
LEFT JOIN NT08_PublicType p ON p.NT08_PubTypeID = n.NT08_PubTypeID
LEFT JOIN NT05_Policy o ON o.NT05_PolicyID = n.NT05_PolicyID;
CREATE VIEW VW_ZALNEVIO01_PublishNews AS SELECT * FROM VW_ZALNEVIO00_News WHERE NT08_PubTypeID IS NOT NULL;
CREATE VIEW VW_ZALNEVIO02_RawNews AS SELECT * FROM VW_ZALNEVIO00_News WHERE NT08_PubTypeID IS NULL;
