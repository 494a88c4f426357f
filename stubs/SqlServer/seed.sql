-- Seed rows standing in for the production data of the SQL Server databases, so that a new user can
-- sign in (user "somchai", password "somchai123") and try every screen.
INSERT INTO SC03_User (SC03_UserId, SC03_FName, SC03_LName, SC03_UserName, SC03_Password, SC03_Status) VALUES
 (1, 'สมชาย', 'ใจดี', 'somchai', 'somchai123', 'T'),
 (2, 'Anna', 'Reporter', 'anna', 'anna123', 'T'),
 (3, 'วิชัย', 'เขียนดี', 'wichai', 'wichai123', 'T'),
 (4, 'Kasem', 'Kasem', 'kasem', 'kasem123', 'T'),
 (5, 'Old', 'Staff', 'old', 'old123', 'F');
INSERT INTO SC02_UserInRole (SC01_RoleId, SC03_UserId) VALUES
 (9, 1), (9, 2), (9, 5), (11, 3), (11, 4), (2, 1), (3, 1), (108, 4), (2, 5);
INSERT INTO SC07_Department (SC07_DepartmentId, SC07_DepartmentName, SC07_Status) VALUES
 (1, 'ข่าวในประเทศ', 'Y'), (2, 'ข่าวต่างประเทศ', 'Y'), (3, 'แผนกเดิม', 'N');
INSERT INTO NT02_NewsType (NT02_TypeID, NT02_TypeName, NT02_Status) VALUES
 (1, 'การเมือง', 'Y'), (2, 'เศรษฐกิจ', 'Y'), (3, 'กีฬา', 'N');
INSERT INTO NT03_NewsSubType (NT03_SubTypeID, NT02_TypeID, NT03_SubTypeName, NT03_Status) VALUES
 (1, 1, 'รัฐสภา', 'Y'), (2, 1, 'การเลือกตั้ง', 'Y'), (3, 1, 'เลิกใช้', 'N'), (4, 2, 'ตลาดหุ้น', 'Y');
INSERT INTO NT05_Policy (NT05_PolicyID, NT05_PolicyName, NT05_Status) VALUES
 (1, 'นโยบายรัฐบาล', 'Y'), (2, 'ข่าวทั่วไป', 'Y'), (3, 'นโยบายเดิม', 'N');
INSERT INTO NT08_PublicType (NT08_PubTypeID, NT08_PubTypeName) VALUES
 (1, 'เว็บไซต์'), (2, 'โมบาย');
INSERT INTO NT01_News (NT01_NewsID, NT01_NewsTitle, NT01_NewsDesc, NT01_FullText, NT01_NewsDate, NT01_ReporterID, NT01_ReWriteID,
 NT01_EditorID, NT02_TypeID, NT03_SubTypeID, NT05_PolicyID, SC07_DepartmentId, NT08_PubTypeID, NT01_EngMode) VALUES
 ('INEWS0001', 'นายกฯ แถลงงบประมาณ', 'สรุปการแถลงงบประมาณประจำปี', 'นายกฯ แถลงงบประมาณ ต่อรัฐสภา', '2026-11-02 09:00:00', 1, 3, 1, 1, 1, 1, 1, 1, 'N'),
 ('INEWS0002', 'Stock market closes higher', 'SET index up', 'Stock market closes higher on export news', '2026-11-03 16:30:00', 2, 4, 4, 2, 4, 2, 2, 2, 'Y'),
 ('PUB0003', 'ผลการเลือกตั้งท้องถิ่น', 'ผลอย่างไม่เป็นทางการ', 'ผลการเลือกตั้งท้องถิ่น ทั่วประเทศ', '2026-11-05 20:00:00', 1, 3, 1, 1, 2, 2, 1, 1, 'N');
-- Twelve raw items (no publish type), enough for two pages of the raw search.
WITH RECURSIVE k(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM k WHERE i < 12)
INSERT INTO NT01_News (NT01_NewsID, NT01_NewsTitle, NT01_NewsDesc, NT01_FullText, NT01_NewsDate, NT01_ReporterID, NT01_ReWriteID,
 NT01_EditorID, NT02_TypeID, NT03_SubTypeID, NT05_PolicyID, SC07_DepartmentId, NT08_PubTypeID, NT01_EngMode)
SELECT printf('RAW%04d', i),
 CASE WHEN i % 2 = 0 THEN printf('Raw report %d', i) ELSE printf('ข่าวดิบ ลำดับ %d', i) END,
 'รอตรวจ', CASE WHEN i % 2 = 0 THEN printf('Raw report %d from the field', i) ELSE printf('ข่าวดิบ ลำดับ %d จากภาคสนาม', i) END,
 printf('2026-12-%02d 08:00:00', i), 1 + i % 2, 3, 1, 1 + i % 2, CASE WHEN i % 2 = 0 THEN 4 ELSE 1 END, 1 + i % 2, 1, NULL,
 CASE WHEN i % 2 = 0 THEN 'Y' ELSE 'N' END
FROM k;
INSERT INTO NT01_NewsVersion (NT01_NewsID, NT01_NewsRefID, NT01_UpdUserID, NT01_UpdDate) VALUES
 (1, 'INEWS0001', 1, '2026-11-01 10:00:00'), (2, 'INEWS0001', 3, '2026-11-01 14:00:00'), (3, 'INEWS0001', 4, '2026-11-02 08:30:00');
INSERT INTO VW_ZALNEVIO03_Video (MediaID, NewsID, FileName, FileSize, Url) VALUES
 ('V001', 'INEWS0001', 'budget.mp4', 10485760, '/media/budget.mp4'), ('V002', 'RAW0001', 'field.mp4', 5242880, '/media/field.mp4');
INSERT INTO VW_ZALNEVIO04_Picture (MediaID, NewsID, FileName, FileSize, Url) VALUES
 ('P001', 'INEWS0001', 'budget.jpg', 204800, '/media/budget.jpg'), ('P002', 'INEWS0002', 'market.jpg', 102400, '/media/market.jpg');
INSERT INTO VW_ZALNEVIO05_Voice (MediaID, NewsID, FileName, FileSize, Url) VALUES
 ('A001', 'INEWS0001', 'budget.mp3', 1048576, '/media/budget.mp3');
INSERT INTO VW_ZALNEVIO06_OtherFile (MediaID, NewsID, FileName, FileSize, Url) VALUES
 ('O001', 'INEWS0001', 'budget.pdf', 51200, '/media/budget.pdf');
INSERT INTO tblMETADataField (SysId, Title, Description, isActive, CreatedQuoteSysId, CreatedDateTime, LastModifiedQuoteSysId, LastModifiedDateTime) VALUES
 ('DF01', 'บุคคล', 'ชื่อบุคคลในข่าว', 1, '1', '2026-10-01 09:00:00', '1', '2026-10-01 09:00:00'),
 ('DF02', 'สถานที่', 'สถานที่ในข่าว', 1, '1', '2026-10-01 09:00:00', '1', '2026-10-01 09:00:00'),
 ('DF03', 'องค์กร', 'หน่วยงานในข่าว', 1, '1', '2026-10-01 09:00:00', '1', '2026-10-01 09:00:00'),
 ('DF04', 'เหตุการณ์', 'เหตุการณ์ในข่าว', 1, '1', '2026-10-01 09:00:00', '1', '2026-10-01 09:00:00'),
 ('DF05', 'เลิกใช้', 'ไม่ใช้งานแล้ว', 0, '1', '2026-10-01 09:00:00', '1', '2026-10-01 09:00:00');
INSERT INTO tblMETAMapping (SysId, NewsId, DataFieldId, Keyword, CreatedQuoteSysId, CreatedDateTime, LastModifiedQuoteSysId, LastModifiedDateTime, isActive, MediaId) VALUES
 ('MAP01', 'INEWS0001', 'DF01', 'นายกรัฐมนตรี', '1', '2026-11-02 10:00:00', '1', '2026-11-02 10:00:00', 1, 'V001');
