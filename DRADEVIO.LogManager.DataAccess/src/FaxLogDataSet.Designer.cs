// The typed DataSet of the fax log (tables FaxLog and NoticeGroup of DB/smc.sql, related by
// LogNo), written in the form of a designer-generated one with the members its callers use. It
// crosses .NET Remoting inside PageResult and ConfirmResult, so it is serializable.
namespace DRADEVIO.LogManager.DataAccess {
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    
    
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("FaxLogDataSet")]
    public partial class FaxLogDataSet : DataSet {
        
        private FaxLogDataTable tableFaxLog;
        
        private NoticeGroupDataTable tableNoticeGroup;
        
        private DataRelation relationFK_FaxLog_NoticeGroup;
        
        public FaxLogDataSet() {
            this.InitClass();
        }
        
        protected FaxLogDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            this.InitClass();
            this.GetSerializationData(info, context);
        }
        
        public FaxLogDataTable FaxLog {
            get {
                return this.tableFaxLog;
            }
        }
        
        public NoticeGroupDataTable NoticeGroup {
            get {
                return this.tableNoticeGroup;
            }
        }
        
        public override DataSet Clone() {
            FaxLogDataSet cln = ((FaxLogDataSet)(base.Clone()));
            cln.tableFaxLog = ((FaxLogDataTable)(cln.Tables["FaxLog"]));
            cln.tableNoticeGroup = ((NoticeGroupDataTable)(cln.Tables["NoticeGroup"]));
            cln.relationFK_FaxLog_NoticeGroup = cln.Relations["FK_FaxLog_NoticeGroup"];
            return cln;
        }
        
        private void InitClass() {
            this.DataSetName = "FaxLogDataSet";
            this.EnforceConstraints = true;
            this.tableFaxLog = new FaxLogDataTable();
            base.Tables.Add(this.tableFaxLog);
            this.tableNoticeGroup = new NoticeGroupDataTable();
            base.Tables.Add(this.tableNoticeGroup);
            // No constraint: FaxLogDataAccess.Insert gives the FaxLog row its database key first
            // and then finds its NoticeGroup rows by the old key.
            this.relationFK_FaxLog_NoticeGroup = new DataRelation("FK_FaxLog_NoticeGroup", new DataColumn[] {
                        this.tableFaxLog.LogNoColumn}, new DataColumn[] {
                        this.tableNoticeGroup.LogNoColumn}, false);
            this.Relations.Add(this.relationFK_FaxLog_NoticeGroup);
        }
        
        [Serializable()]
        public partial class FaxLogDataTable : DataTable, System.Collections.Generic.IEnumerable<FaxLogRow> {
            
            private DataColumn columnLogNo;
            private DataColumn columnStatus;
            private DataColumn columnOpUser;
            private DataColumn columnConfirmDate;
            private DataColumn columnReceivedDate;
            private DataColumn columnSenderFaxId;
            private DataColumn columnSenderCompany;
            private DataColumn columnSenderName;
            private DataColumn columnReceiverFaxId;
            private DataColumn columnReceiverMfpIP;
            private DataColumn columnSortFilePath;
            private DataColumn columnFolderUser;
            private DataColumn columnFolderPass;
            private DataColumn columnSenderSection;
            private DataColumn columnRegistDate;
            
            public FaxLogDataTable() {
                this.TableName = "FaxLog";
                this.InitClass();
            }
            
            protected FaxLogDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public void AddFaxLogRow(FaxLogRow row) {
                this.Rows.Add(row);
            }
            
            public FaxLogRow NewFaxLogRow() {
                return ((FaxLogRow)(this.NewRow()));
            }
            
            public FaxLogRow FindByLogNo(int LogNo) {
                return ((FaxLogRow)(this.Rows.Find(new object[] {
                            LogNo})));
            }
            
            public override DataTable Clone() {
                FaxLogDataTable cln = ((FaxLogDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override DataTable CreateInstance() {
                return new FaxLogDataTable();
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new FaxLogRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(FaxLogRow);
            }
            
            // The rows typed, so the table can be queried with LINQ (as TypedTableBase allows).
            public System.Collections.Generic.IEnumerator<FaxLogRow> GetEnumerator() {
                foreach (DataRow row in this.Rows) {
                    yield return ((FaxLogRow)(row));
                }
            }
            
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            internal void InitVars() {
                this.columnLogNo = base.Columns["LogNo"];
                this.columnStatus = base.Columns["Status"];
                this.columnOpUser = base.Columns["OpUser"];
                this.columnConfirmDate = base.Columns["ConfirmDate"];
                this.columnReceivedDate = base.Columns["ReceivedDate"];
                this.columnSenderFaxId = base.Columns["SenderFaxId"];
                this.columnSenderCompany = base.Columns["SenderCompany"];
                this.columnSenderName = base.Columns["SenderName"];
                this.columnReceiverFaxId = base.Columns["ReceiverFaxId"];
                this.columnReceiverMfpIP = base.Columns["ReceiverMfpIP"];
                this.columnSortFilePath = base.Columns["SortFilePath"];
                this.columnFolderUser = base.Columns["FolderUser"];
                this.columnFolderPass = base.Columns["FolderPass"];
                this.columnSenderSection = base.Columns["SenderSection"];
                this.columnRegistDate = base.Columns["RegistDate"];
            }
            
            private void InitClass() {
                this.columnLogNo = new DataColumn("LogNo", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLogNo);
                this.columnStatus = new DataColumn("Status", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnOpUser = new DataColumn("OpUser", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOpUser);
                this.columnConfirmDate = new DataColumn("ConfirmDate", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnConfirmDate);
                this.columnReceivedDate = new DataColumn("ReceivedDate", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnReceivedDate);
                this.columnSenderFaxId = new DataColumn("SenderFaxId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSenderFaxId);
                this.columnSenderCompany = new DataColumn("SenderCompany", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSenderCompany);
                this.columnSenderName = new DataColumn("SenderName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSenderName);
                this.columnReceiverFaxId = new DataColumn("ReceiverFaxId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnReceiverFaxId);
                this.columnReceiverMfpIP = new DataColumn("ReceiverMfpIP", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnReceiverMfpIP);
                this.columnSortFilePath = new DataColumn("SortFilePath", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSortFilePath);
                this.columnFolderUser = new DataColumn("FolderUser", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFolderUser);
                this.columnFolderPass = new DataColumn("FolderPass", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFolderPass);
                this.columnSenderSection = new DataColumn("SenderSection", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSenderSection);
                this.columnRegistDate = new DataColumn("RegistDate", typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnRegistDate);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnLogNo}, true));
                this.columnLogNo.AutoIncrement = true;
                this.columnLogNo.AutoIncrementSeed = -1;
                this.columnLogNo.AutoIncrementStep = -1;
                this.columnLogNo.AllowDBNull = false;
                this.columnLogNo.Unique = true;
                this.columnStatus.AllowDBNull = false;
            }
            
            internal DataColumn LogNoColumn { get { return this.columnLogNo; } }
            internal DataColumn StatusColumn { get { return this.columnStatus; } }
            internal DataColumn OpUserColumn { get { return this.columnOpUser; } }
            internal DataColumn ConfirmDateColumn { get { return this.columnConfirmDate; } }
            internal DataColumn ReceivedDateColumn { get { return this.columnReceivedDate; } }
            internal DataColumn SenderFaxIdColumn { get { return this.columnSenderFaxId; } }
            internal DataColumn SenderCompanyColumn { get { return this.columnSenderCompany; } }
            internal DataColumn SenderNameColumn { get { return this.columnSenderName; } }
            internal DataColumn ReceiverFaxIdColumn { get { return this.columnReceiverFaxId; } }
            internal DataColumn ReceiverMfpIPColumn { get { return this.columnReceiverMfpIP; } }
            internal DataColumn SortFilePathColumn { get { return this.columnSortFilePath; } }
            internal DataColumn FolderUserColumn { get { return this.columnFolderUser; } }
            internal DataColumn FolderPassColumn { get { return this.columnFolderPass; } }
            internal DataColumn SenderSectionColumn { get { return this.columnSenderSection; } }
            internal DataColumn RegistDateColumn { get { return this.columnRegistDate; } }
        }
        
        [Serializable()]
        public partial class NoticeGroupDataTable : DataTable, System.Collections.Generic.IEnumerable<NoticeGroupRow> {
            
            private DataColumn columnLogNo;
            private DataColumn columnNoticeGroupId;
            private DataColumn columnNoticeGroup;
            
            public NoticeGroupDataTable() {
                this.TableName = "NoticeGroup";
                this.InitClass();
            }
            
            protected NoticeGroupDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public void AddNoticeGroupRow(NoticeGroupRow row) {
                this.Rows.Add(row);
            }
            
            public NoticeGroupRow NewNoticeGroupRow() {
                return ((NoticeGroupRow)(this.NewRow()));
            }
            
            public override DataTable Clone() {
                NoticeGroupDataTable cln = ((NoticeGroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override DataTable CreateInstance() {
                return new NoticeGroupDataTable();
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new NoticeGroupRow(builder);
            }
            
            protected override Type GetRowType() {
                return typeof(NoticeGroupRow);
            }
            
            // The rows typed, so the table can be queried with LINQ (as TypedTableBase allows).
            public System.Collections.Generic.IEnumerator<NoticeGroupRow> GetEnumerator() {
                foreach (DataRow row in this.Rows) {
                    yield return ((NoticeGroupRow)(row));
                }
            }
            
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
            
            internal void InitVars() {
                this.columnLogNo = base.Columns["LogNo"];
                this.columnNoticeGroupId = base.Columns["NoticeGroupId"];
                this.columnNoticeGroup = base.Columns["NoticeGroup"];
            }
            
            private void InitClass() {
                this.columnLogNo = new DataColumn("LogNo", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLogNo);
                this.columnNoticeGroupId = new DataColumn("NoticeGroupId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNoticeGroupId);
                this.columnNoticeGroup = new DataColumn("NoticeGroup", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNoticeGroup);
                this.columnLogNo.AllowDBNull = false;
            }
            
            internal DataColumn LogNoColumn { get { return this.columnLogNo; } }
            internal DataColumn NoticeGroupIdColumn { get { return this.columnNoticeGroupId; } }
            internal DataColumn NoticeGroupColumn { get { return this.columnNoticeGroup; } }
        }
        
        public partial class FaxLogRow : DataRow {
            
            private FaxLogDataTable tableFaxLog;
            
            internal FaxLogRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableFaxLog = ((FaxLogDataTable)(this.Table));
            }
            
            public int LogNo {
                get { return ((int)(this[this.tableFaxLog.LogNoColumn])); }
                set { this[this.tableFaxLog.LogNoColumn] = value; }
            }
            
            public byte Status {
                get { return ((byte)(this[this.tableFaxLog.StatusColumn])); }
                set { this[this.tableFaxLog.StatusColumn] = value; }
            }
            
            public string OpUser {
                get { return this.GetTyped<string>(this.tableFaxLog.OpUserColumn); }
                set { this[this.tableFaxLog.OpUserColumn] = value; }
            }
            
            public DateTime ConfirmDate {
                get { return this.GetTyped<DateTime>(this.tableFaxLog.ConfirmDateColumn); }
                set { this[this.tableFaxLog.ConfirmDateColumn] = value; }
            }
            
            public DateTime ReceivedDate {
                get { return this.GetTyped<DateTime>(this.tableFaxLog.ReceivedDateColumn); }
                set { this[this.tableFaxLog.ReceivedDateColumn] = value; }
            }
            
            public string SenderFaxId {
                get { return this.GetTyped<string>(this.tableFaxLog.SenderFaxIdColumn); }
                set { this[this.tableFaxLog.SenderFaxIdColumn] = value; }
            }
            
            public string SenderCompany {
                get { return this.GetTyped<string>(this.tableFaxLog.SenderCompanyColumn); }
                set { this[this.tableFaxLog.SenderCompanyColumn] = value; }
            }
            
            public string SenderName {
                get { return this.GetTyped<string>(this.tableFaxLog.SenderNameColumn); }
                set { this[this.tableFaxLog.SenderNameColumn] = value; }
            }
            
            public string ReceiverFaxId {
                get { return this.GetTyped<string>(this.tableFaxLog.ReceiverFaxIdColumn); }
                set { this[this.tableFaxLog.ReceiverFaxIdColumn] = value; }
            }
            
            public string ReceiverMfpIP {
                get { return this.GetTyped<string>(this.tableFaxLog.ReceiverMfpIPColumn); }
                set { this[this.tableFaxLog.ReceiverMfpIPColumn] = value; }
            }
            
            public string SortFilePath {
                get { return this.GetTyped<string>(this.tableFaxLog.SortFilePathColumn); }
                set { this[this.tableFaxLog.SortFilePathColumn] = value; }
            }
            
            public string FolderUser {
                get { return this.GetTyped<string>(this.tableFaxLog.FolderUserColumn); }
                set { this[this.tableFaxLog.FolderUserColumn] = value; }
            }
            
            public string FolderPass {
                get { return this.GetTyped<string>(this.tableFaxLog.FolderPassColumn); }
                set { this[this.tableFaxLog.FolderPassColumn] = value; }
            }
            
            public string SenderSection {
                get { return this.GetTyped<string>(this.tableFaxLog.SenderSectionColumn); }
                set { this[this.tableFaxLog.SenderSectionColumn] = value; }
            }
            
            public DateTime RegistDate {
                get { return this.GetTyped<DateTime>(this.tableFaxLog.RegistDateColumn); }
                set { this[this.tableFaxLog.RegistDateColumn] = value; }
            }
            
            public bool IsOpUserNull() { return this.IsNull(this.tableFaxLog.OpUserColumn); }
            public void SetOpUserNull() { this[this.tableFaxLog.OpUserColumn] = Convert.DBNull; }
            public bool IsConfirmDateNull() { return this.IsNull(this.tableFaxLog.ConfirmDateColumn); }
            public void SetConfirmDateNull() { this[this.tableFaxLog.ConfirmDateColumn] = Convert.DBNull; }
            public bool IsSenderFaxIdNull() { return this.IsNull(this.tableFaxLog.SenderFaxIdColumn); }
            public bool IsSenderCompanyNull() { return this.IsNull(this.tableFaxLog.SenderCompanyColumn); }
            public bool IsSenderNameNull() { return this.IsNull(this.tableFaxLog.SenderNameColumn); }
            public bool IsReceiverFaxIdNull() { return this.IsNull(this.tableFaxLog.ReceiverFaxIdColumn); }
            public bool IsReceiverMfpIPNull() { return this.IsNull(this.tableFaxLog.ReceiverMfpIPColumn); }
            public bool IsSortFilePathNull() { return this.IsNull(this.tableFaxLog.SortFilePathColumn); }
            public bool IsFolderUserNull() { return this.IsNull(this.tableFaxLog.FolderUserColumn); }
            public bool IsFolderPassNull() { return this.IsNull(this.tableFaxLog.FolderPassColumn); }
            public bool IsSenderSectionNull() { return this.IsNull(this.tableFaxLog.SenderSectionColumn); }
            public bool IsRegistDateNull() { return this.IsNull(this.tableFaxLog.RegistDateColumn); }
            
            // A null column read through its typed property throws, as in generated DataSets.
            private T GetTyped<T>(DataColumn column) {
                try {
                    return ((T)(this[column]));
                }
                catch (InvalidCastException e) {
                    throw new StrongTypingException(string.Format("The value for column '{0}' in table 'FaxLog' is DBNull.", column.ColumnName), e);
                }
            }
        }
        
        public partial class NoticeGroupRow : DataRow {
            
            private NoticeGroupDataTable tableNoticeGroup;
            
            internal NoticeGroupRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableNoticeGroup = ((NoticeGroupDataTable)(this.Table));
            }
            
            public int LogNo {
                get { return ((int)(this[this.tableNoticeGroup.LogNoColumn])); }
                set { this[this.tableNoticeGroup.LogNoColumn] = value; }
            }
            
            public string NoticeGroupId {
                get { return this.GetTyped<string>(this.tableNoticeGroup.NoticeGroupIdColumn); }
                set { this[this.tableNoticeGroup.NoticeGroupIdColumn] = value; }
            }
            
            public string NoticeGroup {
                get { return this.GetTyped<string>(this.tableNoticeGroup.NoticeGroupColumn); }
                set { this[this.tableNoticeGroup.NoticeGroupColumn] = value; }
            }
            
            // A null column read through its typed property throws, as in generated DataSets.
            private T GetTyped<T>(DataColumn column) {
                try {
                    return ((T)(this[column]));
                }
                catch (InvalidCastException e) {
                    throw new StrongTypingException(string.Format("The value for column '{0}' in table 'NoticeGroup' is DBNull.", column.ColumnName), e);
                }
            }
        }
    }
}
