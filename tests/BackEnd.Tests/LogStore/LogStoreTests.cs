/*
 * Exercises the log DB both through the remoting log server and directly through
 * DataAccessFactory, on a SQLite file in a per-test temp folder. The constructor saves the
 * process-wide connection string and repoints it; Dispose restores it and deletes the folder.
 * StartLogServer makes sure a LogManager port exists in the registry, starts the server, repoints
 * the DB again and returns a remote factory aimed at that port. Tests insert rows made by
 * NewBoxLog and NewFaxLog, then check Find's paging and conditions and the status codes of fax
 * confirmation.
 */
using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using DRADEVIO.CommonControl.Access;
using DRADEVIO.LogManager;
using DRADEVIO.LogManager.DataAccess;
using DRADEVIO.SortDataModels;
using Microsoft.Win32;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// 021 log store: the log server SortManager starts (RemotingServer) and the Box/FAX log data
    /// access behind it, on a SQLite log DB in a temp folder (tables made from DB/smc.sql on open).
    /// </summary>
    [Collection("FTP registry")]
    public class LogStoreTests : IDisposable
    {
        private const string LogManagerKey = @"SOFTWARE\SYVOZA JALNEVO\SortExpert\LogManager";
        /// <summary>
        /// Not created here; the DB sits at DB/smc.db inside it, and Dispose deletes it only if it
        /// exists.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Settings.Default of the log server's assembly, reached by reflection; its connection
        /// string is process-wide, so it is saved and restored.
        /// </summary>
        private readonly ApplicationSettingsBase m_settings = (ApplicationSettingsBase)typeof(RemotingServer).Assembly
            .GetType("DRADEVIO.LogManager.Properties.Settings").GetProperty("Default").GetValue(null);
        private readonly object m_oldConnection;

        public LogStoreTests()
        {
            m_oldConnection = m_settings["smcConnectionString"];
            // Direct-access tests use the temp DB without starting the server.
            UseTempDatabase();
        }

        public void Dispose()
        {
            m_settings["smcConnectionString"] = m_oldConnection;
            SQLiteConnection.ClearAllPools();
            if (Directory.Exists(m_dir)) Directory.Delete(m_dir, true);
        }

        [Fact]
        public void RemoteBoxLogFind_ReturnsRowsWritten_AndWritesBackRowsFound()
        {
            IBoxLogDataAccess access = StartLogServer().CreateBoxLogDataAccess();
            // Created here because the saved file goes into the same folder as the DB.
            Directory.CreateDirectory(m_dir);
            string saved = Path.Combine(m_dir, "a.pdf");
            File.WriteAllText(saved, "abc");
            // Box 3, result Retry(1), the saved path and size 3, the length of "abc".
            access.Insert("localhost", NewBoxLog(3, "a.pdf", "Retry(1)", saved, 3));

            // As BoxConnector counts a retry up: the row found is changed and handed back.
            PageResult found = access.Find("localhost", new BoxLogCondition { FileName = "a.pdf", Result = "Retry" });
            BoxLogDataSet.BoxLogRow row = ((BoxLogDataSet)found.DataSet).BoxLog.Single();
            // Total is 1; the row keeps its IP and box, and Status reads "OK".
            Assert.Equal(new object[] { 1, "127.0.0.1", 3, "OK" }, new object[] { found.Total, row.MfpIPAddress, row.BoxNo, row.Status });
            row.Result = "Retry(2)";
            // Inserting the changed dataset updates the row: the next Find still counts one row,
            // now Retry(2).
            access.Insert("localhost", (BoxLogDataSet)found.DataSet);

            found = access.Find("localhost", new BoxLogCondition());
            Assert.Equal(1, found.Total);
            Assert.Equal("Retry(2)", ((BoxLogDataSet)found.DataSet).BoxLog.Single().Result);
        }

        [Fact]
        public void RemoteFaxConfirm_MovesRowNotReadToConfirmToAlreadyRead()
        {
            IFaxLogDataAccess access = StartLogServer().CreateFaxLogDataAccess();
            access.Insert("", NewFaxLog("Group1"));
            FaxLogDataSet.FaxLogRow row = ((FaxLogDataSet)access.Find("pc1", new FaxLogCondition { NoticeGroup = "Group1" }).DataSet).FaxLog.Single();
            Assert.Equal((byte)EnumFaxConfirmStatus.NotRead, row.Status);

            // NotRead to Confirm, then Confirm to AlreadyRead, by the same user, both return 0.
            Assert.Equal(0, access.Confirm("pc1", "userA", row.LogNo, (int)EnumFaxConfirmStatus.Confirm).Result);
            Assert.Equal(0, access.Confirm("pc1", "userA", row.LogNo, (int)EnumFaxConfirmStatus.AlreadyRead).Result);

            row = ((FaxLogDataSet)access.Find("pc1", new FaxLogCondition()).DataSet).FaxLog.Single();
            Assert.Equal((byte)EnumFaxConfirmStatus.AlreadyRead, row.Status);
            Assert.Equal("userA", row.OpUser);
            Assert.False(row.IsConfirmDateNull());
        }

        [Fact]
        public void FaxConfirm_RefusesTransitionsWithTheirReasonCodes()
        {
            IFaxLogDataAccess access = DataAccessFactory.GetInstance().CreateFaxLogDataAccess();
            FaxLogDataSet log = NewFaxLog("Group1");
            access.Insert("", log);
            // Insert writes the assigned LogNo back into the row, which is used as the id below.
            int logNo = log.FaxLog.Single().LogNo;
            Func<string, EnumFaxConfirmStatus, int> confirm = (user, status) => access.Confirm("pc1", user, logNo, (int)status).Result;

            Assert.Equal(3, confirm("userA", EnumFaxConfirmStatus.AlreadyRead));   // not read yet
            Assert.Equal(0, confirm("userA", EnumFaxConfirmStatus.Confirm));
            Assert.Equal(4, confirm("userB", EnumFaxConfirmStatus.AlreadyRead));   // held by another user
            Assert.Equal(0, confirm("userB", EnumFaxConfirmStatus.Confirm));       // taken over
            Assert.Equal(0, confirm("userB", EnumFaxConfirmStatus.AlreadyRead));
            // Once AlreadyRead: the holder again gives 7, the other user 8; Confirm then gives 5
            // for the holder and 6 for the other.
            Assert.Equal(7, confirm("userB", EnumFaxConfirmStatus.AlreadyRead));
            Assert.Equal(8, confirm("userA", EnumFaxConfirmStatus.AlreadyRead));
            Assert.Equal(5, confirm("userB", EnumFaxConfirmStatus.Confirm));
            Assert.Equal(6, confirm("userA", EnumFaxConfirmStatus.Confirm));
            Assert.Equal(0, confirm("userA", EnumFaxConfirmStatus.NotRead));       // reset is always allowed
            // A LogNo with no row gives 2.
            Assert.Equal(2, access.Confirm("pc1", "userA", logNo + 1, (int)EnumFaxConfirmStatus.Confirm).Result);
            // The [Log] aspect hands any failure on as a plain Exception.
            Assert.Throws<Exception>(() => access.Confirm("pc1", "userA", logNo, 9));

            FaxLogDataSet.FaxLogRow row = ((FaxLogDataSet)access.Find("pc1", new FaxLogCondition()).DataSet).FaxLog.Single();
            // After the NotRead reset the status is 0 and OpUser and ConfirmDate are cleared.
            Assert.Equal(new object[] { (byte)0, true, true }, new object[] { row.Status, row.IsOpUserNull(), row.IsConfirmDateNull() });
        }

        [Fact]
        public void BoxLogFind_PagesByLogNoAndAppliesConditions()
        {
            IBoxLogDataAccess access = DataAccessFactory.GetInstance().CreateBoxLogDataAccess();
            // Five rows f1..f5 in boxes 1..5 with these results.
            string[] results = { "OK", "Retry(1)", "OK", "NG", "OK" };
            for (int i = 0; i < results.Length; i++)
            {
                access.Insert("", NewBoxLog(i + 1, "f" + (i + 1), results[i], null, 0));
            }

            // Page 2 of size 2 over five rows is f3,f4, and Total counts every match. Boxes 2..4
            // without Retry drop f2; OK rows are f1, f3, f5, so their page 2 is f5; "Retry" and
            // "f" match only f2, so both match part of a value.
            Assert.Equal("5:f3,f4", FindNames(access, new BoxLogCondition { CountParPage = 2, Page = 2 }));
            Assert.Equal("2:f3,f4", FindNames(access, new BoxLogCondition { BoxNoFrom = 2, BoxNoTo = 4, NotResult = "Retry" }));
            Assert.Equal("3:f5", FindNames(access, new BoxLogCondition { Result = "OK", CountParPage = 2, Page = 2 }));
            Assert.Equal("1:f2", FindNames(access, new BoxLogCondition { Result = "Retry", FileName = "f" }));
        }

        private static string FindNames(IBoxLogDataAccess access, BoxLogCondition condition)
        {
            PageResult result = access.Find("", condition);
            // Gives "Total:names", e.g. "5:f3,f4".
            return result.Total + ":" + string.Join(",", ((BoxLogDataSet)result.DataSet).BoxLog.Select(r => r.FileName));
        }

        private RemoteDataAccessFactory StartLogServer()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(LogManagerKey))
            {
                // Written only when missing, from an OS-chosen free port.
                if (key.GetValue("Port") == null)
                {
                    var listener = new TcpListener(IPAddress.Loopback, 0);
                    listener.Start();
                    key.SetValue("Port", ((IPEndPoint)listener.LocalEndpoint).Port, RegistryValueKind.DWord);
                    listener.Stop();
                }
            }
            // As SortManager does at its start; it points the log DB at its own folder.
            RemotingServer.Initialize();
            // After Initialize, so the server works on the test DB.
            UseTempDatabase();
            RemoteDataAccessFactory factory = RemoteDataAccessFactory.GetInstance();
            factory.Host = "127.0.0.1";
            // Read back from the registry, so the client uses the stored port whether just written
            // or already present.
            factory.Port = new RegCommon().GetLogManagerPort();
            return factory;
        }

        private void UseTempDatabase()
        {
            m_settings["smcConnectionString"] = "Data Source=" + Path.Combine(m_dir, "DB", "smc.db");
        }

        private static BoxLogDataSet NewBoxLog(int boxNo, string fileName, string result, string saveFilename, long fileSize)
        {
            BoxLogDataSet log = new BoxLogDataSet();
            BoxLogDataSet.BoxLogRow row = log.BoxLog.NewBoxLogRow();
            row.MfpIPAddress = "127.0.0.1";
            row.BoxNo = boxNo;
            row.FileName = fileName;
            row.Result = result;
            // Left unset when null, as in the paging test.
            if (saveFilename != null) row.SaveFilename = saveFilename;
            row.FileSize = fileSize;
            // Every row is marked as a local sort.
            row.ProtocolType = (byte)EnumSortType.Local;
            row.RegistDate = DateTime.Now;
            log.BoxLog.AddBoxLogRow(row);
            return log;
        }

        private static FaxLogDataSet NewFaxLog(string noticeGroup)
        {
            FaxLogDataSet log = new FaxLogDataSet();
            FaxLogDataSet.FaxLogRow row = log.FaxLog.NewFaxLogRow();
            row.Status = (byte)EnumFaxConfirmStatus.NotRead;
            row.ReceivedDate = DateTime.Now;
            row.SenderFaxId = "0123";
            log.FaxLog.AddFaxLogRow(row);
            FaxLogDataSet.NoticeGroupRow group = log.NoticeGroup.NewNoticeGroupRow();
            // Linked as a child of the fax row; the Find by NoticeGroup "Group1" finds this fax
            // through it.
            group.SetParentRow(row);
            group.NoticeGroupId = "1";
            group.NoticeGroup = noticeGroup;
            log.NoticeGroup.AddNoticeGroupRow(group);
            return log;
        }
    }
}
