-- The log database (smc.db) that 021 reads and writes, 022 fills and 042 logs into.
CREATE TABLE IF NOT EXISTS BoxLog (LogNo INTEGER PRIMARY KEY AUTOINCREMENT, MfpIPAddress TEXT, BoxNo INTEGER, FileName TEXT,
  Result TEXT, SaveFilename TEXT, FileDate DATETIME, FileSize INTEGER, ProtocolType INTEGER, HostName TEXT,
  [User] TEXT, Password TEXT, FtpPassive INTEGER, Port INTEGER, RegistDate DATETIME);
CREATE TABLE IF NOT EXISTS FaxLog (LogNo INTEGER PRIMARY KEY AUTOINCREMENT, Status INTEGER NOT NULL DEFAULT 0, OpUser TEXT,
  ConfirmDate DATETIME, ReceivedDate DATETIME, SenderFaxId TEXT, SenderCompany TEXT, SenderName TEXT,
  ReceiverFaxId TEXT, ReceiverMfpIP TEXT, SortFilePath TEXT, FolderUser TEXT, FolderPass TEXT,
  SenderSection TEXT, RegistDate DATETIME);
CREATE TABLE IF NOT EXISTS NoticeGroup (LogNo INTEGER NOT NULL, NoticeGroupId TEXT, NoticeGroup TEXT);
