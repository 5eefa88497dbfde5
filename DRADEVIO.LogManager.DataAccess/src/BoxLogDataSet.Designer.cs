// The typed DataSet of the Box log (table BoxLog of DB/smc.sql, plus the Status column that
// BoxLogDataAccess.Find fills), written in the form of a designer-generated one with the members
// its callers use. It crosses .NET Remoting inside PageResult, so it is serializable.
namespace DRADEVIO.LogManager.DataAccess {
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    
    
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("BoxLogDataSet")]
    public partial class BoxLogDataSet : DataSet {
        
        private BoxLogDataTable tableBoxLog;
        
        public BoxLogDataSet() {
            this.InitClass();
        }
        
        protected BoxLogDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            this.InitClass();
            this.GetSerializationData(info, context);
        }
        
        public BoxLogDataTable BoxLog {
            get {
                return this.tableBoxLog;
            }
        }
        
        public override DataSet Clone() {
            BoxLogDataSet cln = ((BoxLogDataSet)(base.Clone()));
            cln.tableBoxLog = ((BoxLogDataTable)(cln.Tables["BoxLog"]));
            return cln;
        }
        
        private void InitClass() {
            this.DataSetName = "BoxLogDataSet";
            this.EnforceConstraints = true;
            this.tableBoxLog = new BoxLogDataTable();
            base.Tables.Add(this.tableBoxLog);
        }
        
        [Serializable()]
        public partial class BoxLogDataTable : DataTable, System.Collections.Generic.IEnumerable<BoxLogRow> {
            
            private DataColumn columnLogNo;
            private DataColumn columnMfpIPAddress;
            private DataColumn columnBoxNo;
            private DataColumn columnFileName;
            private DataColumn columnResult;
            private DataColumn columnSaveFilename;
            private DataColumn columnFileDate;
            private DataColumn columnFileSize;
            private DataColumn columnProtocolType;
            private DataColumn columnHostName;
            private DataColumn columnUser;
            private DataColumn columnPassword;
            private DataColumn columnFtpPassive;
            private DataColumn columnPort;
            private DataColumn columnRegistDate;
            private DataColumn columnStatus;
            
            public BoxLogDataTable() {
                this.TableName = "BoxLog";
                this.InitClass();
            }
            
            protected BoxLogDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public void AddBoxLogRow(BoxLogRow row) {
                this.Rows.Add(row);
            }
            
            public void RemoveBoxLogRow(BoxLogRow row) {
                this.Rows.Remove(row);
            }
            
            public BoxLogRow NewBoxLogRow() {
                return ((BoxLogRow)(this.NewRow()));
            }
            
            public override DataTable Clone() {
                BoxLogDataTable cln = ((BoxLogDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override DataTable CreateInstance() {
                return new BoxLogDataTable();
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new BoxLogRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(BoxLogRow);
            }
            
            // The rows typed, so the table can be queried with LINQ (as TypedTableBase allows).
            public System.Collections.Generic.IEnumerator<BoxLogRow> GetEnumerator() {
                foreach (DataRow row in this.Rows) {
                    yield return ((BoxLogRow)(row));
                }
            }
            
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            internal void InitVars() {
                this.columnLogNo = base.Columns["LogNo"];
                this.columnMfpIPAddress = base.Columns["MfpIPAddress"];
                this.columnBoxNo = base.Columns["BoxNo"];
                this.columnFileName = base.Columns["FileName"];
                this.columnResult = base.Columns["Result"];
                this.columnSaveFilename = base.Columns["SaveFilename"];
                this.columnFileDate = base.Columns["FileDate"];
                this.columnFileSize = base.Columns["FileSize"];
                this.columnProtocolType = base.Columns["ProtocolType"];
                this.columnHostName = base.Columns["HostName"];
                this.columnUser = base.Columns["User"];
                this.columnPassword = base.Columns["Password"];
                this.columnFtpPassive = base.Columns["FtpPassive"];
                this.columnPort = base.Columns["Port"];
                this.columnRegistDate = base.Columns["RegistDate"];
                this.columnStatus = base.Columns["Status"];
            }
            
            private void InitClass() {
                this.columnLogNo = new DataColumn("LogNo", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLogNo);
                this.columnMfpIPAddress = new DataColumn("MfpIPAddress", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMfpIPAddress);
                this.columnBoxNo = new DataColumn("BoxNo", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnBoxNo);
                this.columnFileName = new DataColumn("FileName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFileName);
                this.columnResult = new DataColumn("Result", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnResult);
                this.columnSaveFilename = new DataColumn("SaveFilename", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSaveFilename);
                this.columnFileDate = new DataColumn("FileDate", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnFileDate);
                this.columnFileSize = new DataColumn("FileSize", typeof(long), null, MappingType.Element);
                base.Columns.Add(this.columnFileSize);
                this.columnProtocolType = new DataColumn("ProtocolType", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnProtocolType);
                this.columnHostName = new DataColumn("HostName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHostName);
                this.columnUser = new DataColumn("User", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnUser);
                this.columnPassword = new DataColumn("Password", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPassword);
                this.columnFtpPassive = new DataColumn("FtpPassive", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnFtpPassive);
                this.columnPort = new DataColumn("Port", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPort);
                this.columnRegistDate = new DataColumn("RegistDate", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnRegistDate);
                this.columnStatus = new DataColumn("Status", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnLogNo}, true));
                this.columnLogNo.AutoIncrement = true;
                this.columnLogNo.AutoIncrementSeed = -1;
                this.columnLogNo.AutoIncrementStep = -1;
                this.columnLogNo.AllowDBNull = false;
                this.columnLogNo.Unique = true;
            }
            
            internal DataColumn LogNoColumn { get { return this.columnLogNo; } }
            internal DataColumn MfpIPAddressColumn { get { return this.columnMfpIPAddress; } }
            internal DataColumn BoxNoColumn { get { return this.columnBoxNo; } }
            internal DataColumn FileNameColumn { get { return this.columnFileName; } }
            internal DataColumn ResultColumn { get { return this.columnResult; } }
            internal DataColumn SaveFilenameColumn { get { return this.columnSaveFilename; } }
            internal DataColumn FileDateColumn { get { return this.columnFileDate; } }
            internal DataColumn FileSizeColumn { get { return this.columnFileSize; } }
            internal DataColumn ProtocolTypeColumn { get { return this.columnProtocolType; } }
            internal DataColumn HostNameColumn { get { return this.columnHostName; } }
            internal DataColumn UserColumn { get { return this.columnUser; } }
            internal DataColumn PasswordColumn { get { return this.columnPassword; } }
            internal DataColumn FtpPassiveColumn { get { return this.columnFtpPassive; } }
            internal DataColumn PortColumn { get { return this.columnPort; } }
            internal DataColumn RegistDateColumn { get { return this.columnRegistDate; } }
            internal DataColumn StatusColumn { get { return this.columnStatus; } }
        }
        
        public partial class BoxLogRow : DataRow {
            
            private BoxLogDataTable tableBoxLog;
            
            internal BoxLogRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableBoxLog = ((BoxLogDataTable)(this.Table));
            }
            
            public int LogNo {
                get { return ((int)(this[this.tableBoxLog.LogNoColumn])); }
                set { this[this.tableBoxLog.LogNoColumn] = value; }
            }
            
            public string MfpIPAddress {
                get { return this.GetTyped<string>(this.tableBoxLog.MfpIPAddressColumn); }
                set { this[this.tableBoxLog.MfpIPAddressColumn] = value; }
            }
            
            public int BoxNo {
                get { return this.GetTyped<int>(this.tableBoxLog.BoxNoColumn); }
                set { this[this.tableBoxLog.BoxNoColumn] = value; }
            }
            
            public string FileName {
                get { return this.GetTyped<string>(this.tableBoxLog.FileNameColumn); }
                set { this[this.tableBoxLog.FileNameColumn] = value; }
            }
            
            public string Result {
                get { return this.GetTyped<string>(this.tableBoxLog.ResultColumn); }
                set { this[this.tableBoxLog.ResultColumn] = value; }
            }
            
            public string SaveFilename {
                get { return this.GetTyped<string>(this.tableBoxLog.SaveFilenameColumn); }
                set { this[this.tableBoxLog.SaveFilenameColumn] = value; }
            }
            
            public DateTime FileDate {
                get { return this.GetTyped<DateTime>(this.tableBoxLog.FileDateColumn); }
                set { this[this.tableBoxLog.FileDateColumn] = value; }
            }
            
            public long FileSize {
                get { return this.GetTyped<long>(this.tableBoxLog.FileSizeColumn); }
                set { this[this.tableBoxLog.FileSizeColumn] = value; }
            }
            
            public byte ProtocolType {
                get { return this.GetTyped<byte>(this.tableBoxLog.ProtocolTypeColumn); }
                set { this[this.tableBoxLog.ProtocolTypeColumn] = value; }
            }
            
            public string HostName {
                get { return this.GetTyped<string>(this.tableBoxLog.HostNameColumn); }
                set { this[this.tableBoxLog.HostNameColumn] = value; }
            }
            
            public string User {
                get { return this.GetTyped<string>(this.tableBoxLog.UserColumn); }
                set { this[this.tableBoxLog.UserColumn] = value; }
            }
            
            public string Password {
                get { return this.GetTyped<string>(this.tableBoxLog.PasswordColumn); }
                set { this[this.tableBoxLog.PasswordColumn] = value; }
            }
            
            public byte FtpPassive {
                get { return this.GetTyped<byte>(this.tableBoxLog.FtpPassiveColumn); }
                set { this[this.tableBoxLog.FtpPassiveColumn] = value; }
            }
            
            public int Port {
                get { return this.GetTyped<int>(this.tableBoxLog.PortColumn); }
                set { this[this.tableBoxLog.PortColumn] = value; }
            }
            
            public DateTime RegistDate {
                get { return this.GetTyped<DateTime>(this.tableBoxLog.RegistDateColumn); }
                set { this[this.tableBoxLog.RegistDateColumn] = value; }
            }
            
            public string Status {
                get { return this.GetTyped<string>(this.tableBoxLog.StatusColumn); }
                set { this[this.tableBoxLog.StatusColumn] = value; }
            }
            
            public bool IsFileNameNull() { return this.IsNull(this.tableBoxLog.FileNameColumn); }
            public bool IsSaveFilenameNull() { return this.IsNull(this.tableBoxLog.SaveFilenameColumn); }
            public bool IsFileDateNull() { return this.IsNull(this.tableBoxLog.FileDateColumn); }
            public bool IsFileSizeNull() { return this.IsNull(this.tableBoxLog.FileSizeColumn); }
            public bool IsProtocolTypeNull() { return this.IsNull(this.tableBoxLog.ProtocolTypeColumn); }
            public bool IsHostNameNull() { return this.IsNull(this.tableBoxLog.HostNameColumn); }
            public bool IsUserNull() { return this.IsNull(this.tableBoxLog.UserColumn); }
            public bool IsPasswordNull() { return this.IsNull(this.tableBoxLog.PasswordColumn); }
            public bool IsFtpPassiveNull() { return this.IsNull(this.tableBoxLog.FtpPassiveColumn); }
            public bool IsPortNull() { return this.IsNull(this.tableBoxLog.PortColumn); }
            
            // A null column read through its typed property throws, as in generated DataSets.
            private T GetTyped<T>(DataColumn column) {
                try {
                    return ((T)(this[column]));
                }
                catch (InvalidCastException e) {
                    throw new StrongTypingException(string.Format("The value for column '{0}' in table 'BoxLog' is DBNull.", column.ColumnName), e);
                }
            }
        }
    }
}
