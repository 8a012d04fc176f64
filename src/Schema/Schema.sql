-- The database the program works on, in its plainest form: the tables and columns that the
-- program's plain SQL names, and the rows it needs to start and log in. The build makes the
-- data file (Data.mdb beside the program) from this script when none is there.

-- Program state: 14 licence and server mode, 16 the version the data file records, 17 the
-- program's name.
CREATE TABLE ProgStatus (ProgID INTEGER PRIMARY KEY, ProgStatus TEXT, IsRegistered BIT, InstallDate DATETIME, GUID TEXT, SMSFlag BIT, SMSPass TEXT);
INSERT INTO ProgStatus (ProgID, ProgStatus, IsRegistered, InstallDate, GUID, SMSFlag, SMSPass) VALUES
(14, '', 0, NULL, '', 0, ''),
(16, '3.3.0.0', 0, NULL, '', 0, ''),
(17, 'مجموعه نرم افزاری چک', 0, NULL, '', 0, '');

-- Settings, read row by row in this order by DisplayInfo.
CREATE TABLE tblConfig (ID INTEGER PRIMARY KEY, Name TEXT(50), Value TEXT, Value2 TEXT);
INSERT INTO tblConfig (ID, Name, Value) VALUES
(1, 'Name', ''),
(2, 'Tel', ''),
(3, 'Address', ''),
(4, 'Fonts', 'Tahoma, 10pt#Tahoma, 10pt#Tahoma, 10pt#Tahoma, 10pt#Tahoma, 10pt#Tahoma, 10pt#Tahoma, 10pt#Tahoma, 10pt#Tahoma, 10pt#Tahoma, 10pt#Tahoma, 10pt#Tahoma, 10pt#Tahoma, 10pt#Tahoma, 10pt#Tahoma, 10pt#100#80#60#300'),
(5, 'Backup', 'False#7#'),
(6, 'Round', '1000#1000'),
(7, 'Currency', 'ریال'),
(8, 'ConstDesc', ''),
(9, 'Columns', '1 1 1'),
(10, 'Config32', '2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2'),
(11, 'Texts', '####'),
(12, 'Signs', '2########'),
(13, 'Background', '0#255#192#128#0'),
(14, 'LastCheckUpdate', '01/01/2017 00:00:00'),
(15, 'SoftwareFont', '0'),
(16, 'SearchCount', '100'),
(17, 'Tax', ''),
(18, 'ExtraFonts', 'Tahoma, 10pt#Tahoma, 10pt#Tahoma, 10pt'),
(19, 'Sms', 'False'),
(20, 'Sms41', 'False#'),
(21, 'Sms42', 'False#');

-- Users and the menu items each may use.
CREATE TABLE dUser (ID INTEGER PRIMARY KEY, UserName TEXT(50), Password TEXT(50), FirstName TEXT(50), LastName TEXT(50), RegTime DATETIME);
INSERT INTO dUser (ID, UserName, Password, FirstName, LastName, RegTime) VALUES (1, 'admin', 'admin', 'مدیر', 'سیستم', '2024-01-01 00:00:00');
CREATE TABLE dAccess (ID INTEGER PRIMARY KEY, UserID INTEGER, Access TEXT(50));

CREATE TABLE Logs (ID INTEGER PRIMARY KEY, Name TEXT(255), Type INTEGER, DateAndTime DATETIME, Desc TEXT, UserID INTEGER, UserName TEXT(50));

-- Persons, the groups they are filed under, and their per-person settings.
CREATE TABLE tblPersonType (priPTypeID INTEGER PRIMARY KEY, stpName TEXT(50));
CREATE TABLE tblPersons (priPersonID INTEGER PRIMARY KEY, priPTypeID INTEGER DEFAULT 0, intPersonCondition INTEGER, stpCode TEXT(50), stpName TEXT(50), stpFamily TEXT(50), stpPosition TEXT(50), stpEmail TEXT(100), stpPersonID TEXT(20), stpWebSite TEXT(100), stpAddress TEXT(255), stpCardCode TEXT(50), stpDescription TEXT(255), stpMobile TEXT(20), bitIsCustomer BIT DEFAULT 0, bitIsSupplier BIT DEFAULT 0, bitIsEnabled BIT DEFAULT 1);
CREATE TABLE tblSetting (ID INTEGER PRIMARY KEY, priPersonID INTEGER, stpName TEXT(50), stpValue TEXT(255));
CREATE VIEW qryPerson AS SELECT * FROM tblPersons;
CREATE VIEW qryReseller AS SELECT priPTypeID, stpName FROM tblPersonType;

-- Bank accounts (and the banks that cheques name); OpeningBalance is what the account held
-- before the cheques and documents that name it.
CREATE TABLE FinancialCompanies (ID INTEGER PRIMARY KEY, CompanyName TEXT(50), AccountNo TEXT(50), Branch TEXT(50), Description TEXT(255), OpeningBalance DOUBLE);

-- Received cheques. IsFinished is the one state: 0 not cashed, 1 cashed, 2 returned, 3 spent.
CREATE TABLE BuyCheck (ID INTEGER PRIMARY KEY, DocNumber INTEGER, CheckNumber TEXT(50), DocDate DATETIME, ValueDate DATETIME, Amount DOUBLE, CheckFamily TEXT(50), Currency TEXT(20), Serial TEXT(50), Memo TEXT, Cross_Person INTEGER, CrossCompany INTEGER, IsFinished INTEGER, CUser INTEGER);
CREATE TABLE Related_Buy_Checks (ID INTEGER PRIMARY KEY, BuyCheckID INTEGER);

-- Paid cheques.
CREATE TABLE CheckFaktor (id INTEGER PRIMARY KEY, drjft INTEGER, chshsab TEXT(50), mablaghfaktor DOUBLE, TankhahFa INTEGER, hesab_kol TEXT(100), CFaEntity INTEGER, hesab_tafsili TEXT(100), mDateCheck DATETIME, TarikhFaktor DATETIME, tozih TEXT, Tedad TEXT(50), pcshrh TEXT(255), MNsorat TEXT(50), Marj TEXT(1), VaziatCheck TEXT(1), CartNo TEXT(50), DueStatus INTEGER, DueRemaining INTEGER, Information TEXT(255), Reference TEXT(50), CrTime DATETIME, CrUserID INTEGER, EditDate DATETIME, EditUserID INTEGER);
CREATE TABLE DueCheckTable (DueNo INTEGER PRIMARY KEY, DueDate DATETIME, TankhahFa INTEGER, TotalDue DOUBLE, AddUserID INTEGER, AddDate DATETIME);
-- The paid-cheques report's filters: financial subjects and stores.
CREATE TABLE Masole (ID INTEGER PRIMARY KEY, Title TEXT(100));
CREATE TABLE currentstore (ID INTEGER PRIMARY KEY, Title TEXT(100));

-- Documents (transfers between accounts); DocNo is the document's number within its DocType.
CREATE TABLE BankDoc (DocID INTEGER PRIMARY KEY, DocNo TEXT(50), DocType INTEGER, Date DATETIME, SourceKol INTEGER, SourceSub TEXT(100), DestKol INTEGER, DestSub TEXT(100), Amount DOUBLE, Description TEXT(255), UserID INTEGER);

-- Cheque print settings (CheckPrintForm, PrintSettingForm), one row: Pattern1 holds the digits, text
-- and date fonts, the amount unit (0 rial), the print-date, bank-phrase and slash flags and the fill
-- character; Param1 the print offsets X#Y in hundredths of an inch.
CREATE TABLE SettingCheck (ID INTEGER PRIMARY KEY, Pattern1 TEXT, Param1 TEXT);
INSERT INTO SettingCheck (ID, Pattern1, Param1) VALUES (1, 'BTraffic, 18pt, style=Bold#Tahoma, 11pt, style=Bold#Tahoma, 7pt, style=Bold#0#True#True#True#*', '0#0');

-- Inquiries, as the inquiry report reads them: an IntraOrder row (its person in charge and day
-- offset) and the IntradayRT row with the same PatNo and RegOPDID (its six counts, weekly flag).
CREATE TABLE IntraOrder (PatNo INTEGER, RegOPDID INTEGER, DoctorLeader TEXT(100), IntradayRT INTEGER);
CREATE TABLE IntradayRT (PatNo INTEGER, RegOPDID INTEGER, allrt INTEGER, beforeoperationrt INTEGER, beforeoperationrodrt INTEGER, operationrt INTEGER, afteroperationrt INTEGER, afteroperationrortrt INTEGER, useweek INTEGER);

-- Reminders: each one is due from its date on; a monthly reminder shows on its day.
CREATE TABLE Reminder (ID INTEGER PRIMARY KEY, ReminderDate DATETIME, ReminderText TEXT);
CREATE TABLE ReminderMonth (ID INTEGER PRIMARY KEY, ReminderMonth DATETIME, ReminderMonthText TEXT);
