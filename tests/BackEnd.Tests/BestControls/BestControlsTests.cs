/*
 * Checks the job manager's status dispatch, reading control files from a job folder, removing one
 * job's files, and writing to the application log. Each test instance builds a temp folder holding
 * two jobs for one MAC. Job 12 has both control files, an end marker and a PDF; job 13 has only
 * its first control file. A JobManager subclass records which hook ran and, on JobEnd, loads the
 * control files in the order the scan server does. Dispose deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.BestControls;
using DRADEVIO.BestControls.Access;
using DRADEVIO.BestControls.Manager;
using DRADEVIO.BestDataModels;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// BestControls (012): the job manager a scan-application server derives from (042's SortJobManager), the control
    /// files (*.kmcf) an MFP leaves in the FTP folder, read by ScanFileAccess, and the application log.
    /// </summary>
    public class BestControlsTests : IDisposable
    {
        /// <summary>
        /// All file names start with this MAC, so a search by MAC prefix finds the files of both
        /// jobs.
        /// </summary>
        const string Mac = "0011223344AA";
        /// <summary>
        /// The control-file job ID is the MAC plus a four-digit sequence number. Job 12's files are
        /// named from it.
        /// </summary>
        const string Jcf = Mac + "0001";
        readonly string dir = Path.Combine(Path.GetTempPath(), "bestcontrols-" + Guid.NewGuid().ToString("N"));

        /// <summary>Records which hook ran; on JobEnd it reads the job's control files the way 042 does.</summary>
        class Jobs : JobManager
        {
            public string Folder, Hook;
            public ControlFile1 Ctrl1;
            public ControlFile2 Ctrl2;
            public override void JobStart(object sender, JobStatusEventArgs e, SessionInfo session) { Hook = "start"; }
            public override void JobErrorEnd(object sender, JobStatusEventArgs e, SessionInfo session) { Hook = "error"; }
            public override void JobEnd(object sender, JobStatusEventArgs e, SessionInfo session)
            {
                Hook = "end";
                var files = new ScanFileAccess();
                // The MAC search returns the first control files of both jobs, so
                // CreateControlFile1 has to pick job 12's by the report's job ID.
                Ctrl1 = files.CreateControlFile1(e.Report.JobInformation.BasicInformation.JobID, files.SearchSamePrefixFiles(Mac, Folder, true));
                // The second search uses the control-file job ID from ControlFile1. The false flag
                // is the other mode of SearchSamePrefixFiles, next to the true used above.
                List<string> jobFiles = files.SearchSamePrefixFiles(Ctrl1.JobInformation.BasicInformation.JcfJobID, Folder, false);
                // ControlFile2 is read only once an .end file is among the job's files. Without it
                // Ctrl2 stays null.
                if (files.IsExistEndFile(jobFiles)) Ctrl2 = files.CreateControlFile2(jobFiles, Folder);
            }
        }

        public BestControlsTests()
        {
            Directory.CreateDirectory(dir);
            WriteJob("12", Jcf);
            WriteJob("13", Mac + "0002");
            // ControlFile2 for job 12 carries the function version 4.5, the category, the job
            // ticket and the scanned file name that the end test asserts.
            File.WriteAllText(Path.Combine(dir, Jcf + "2.kmcf"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><ControlFile2><FunctionVersion><ApplicationType>1</ApplicationType><Major>4</Major>" +
                "<Minor>5</Minor></FunctionVersion><Session><ID>S1</ID></Session><JobInformation><BasicInformation><JobID>12</JobID>" +
                "<JcfJobID>" + Jcf + "</JcfJobID></BasicInformation></JobInformation><CategoryNode>CAT_01</CategoryNode><JobTicket>" +
                "<ID>JT_1</ID><Name>Invoices</Name></JobTicket><FileName>" + Jcf + "_1.pdf</FileName></ControlFile2>");
            // The empty .end file is what IsExistEndFile looks for before ControlFile2 is read.
            File.WriteAllText(Path.Combine(dir, Jcf + ".end"), "");
            File.WriteAllText(Path.Combine(dir, Jcf + "_1.pdf"), "%PDF");
        }

        void WriteJob(string jobID, string jcf)
        {
            File.WriteAllText(Path.Combine(dir, jcf + "1.kmcf"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><ControlFile1><Session><ID>S1</ID></Session><JobInformation><BasicInformation>" +
                "<JobID>" + jobID + "</JobID><JcfJobID>" + jcf + "</JcfJobID></BasicInformation></JobInformation></ControlFile1>");
        }

        /// <summary>
        /// Builds a job status report with just a job ID and a status string. The default job ID of
        /// "12" matches the job that has both control files.
        /// </summary>
        static JobStatusEventArgs Status(string status, string jobID = "12")
        {
            return new JobStatusEventArgs
            {
                Report = new RptJobStatus
                {
                    JobInformation = new JobInformation
                    {
                        BasicInformation = new BasicInformation { JobID = jobID },
                        Configuration = new Configuration { Status = status }
                    }
                }
            };
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void CompletedJobLoadsItsControlFiles()
        {
            var jobs = new Jobs { Folder = dir };
            // Status "2" is the completed state and runs JobEnd. The session argument is null and
            // the hook does not use it.
            jobs.EventJobStatus(this, Status("2"), null);

            Assert.Equal("end", jobs.Hook);
            Assert.Equal(Jcf, jobs.Ctrl1.JobInformation.BasicInformation.JcfJobID);
            Assert.Equal("JT_1", jobs.Ctrl2.JobTicket.ID);
            Assert.Equal("CAT_01", jobs.Ctrl2.CategoryNode);
            Assert.Equal("4", jobs.Ctrl2.FunctionVersion.Major);
        }

        [Fact]
        public void StatusChoosesTheHook()
        {
            var jobs = new Jobs { Folder = dir };
            // Status "1" runs JobStart and status "3" runs JobErrorEnd. Each call overwrites Hook.
            jobs.EventJobStatus(this, Status("1"), null);
            Assert.Equal("start", jobs.Hook);
            jobs.EventJobStatus(this, Status("3"), null);
            Assert.Equal("error", jobs.Hook);

            // an unknown or non-numeric status runs no hook
            jobs.Hook = null;
            jobs.EventJobStatus(this, Status("9"), null);
            jobs.EventJobStatus(this, Status("x"), null);
            Assert.Null(jobs.Hook);
        }

        [Fact]
        public void RemoveScanFilesDeletesOnlyThatJobsFiles()
        {
            // The MAC is given here in colon-separated form. The call succeeds and leaves only job
            // 13's control file, so job 12's .kmcf files, .end marker and PDF are all gone.
            Assert.True(new ScanFileAccess().RemoveScanFiles("12", "00:11:22:33:44:AA", dir));

            Assert.Equal(new[] { Mac + "00021.kmcf" }, Array.ConvertAll(Directory.GetFiles(dir), Path.GetFileName));
            // A second call for job 12, this time with the MAC written without colons, returns
            // false.
            Assert.False(new ScanFileAccess().RemoveScanFiles("12", Mac, dir));
        }

        [Fact]
        public void LogOutputAppendsALine()
        {
            // A fresh GUID marker picks out this test's line in a log file that other runs also
            // append to.
            string marker = Guid.NewGuid().ToString("N");
            ApplicationLogControl.Output(EnumApLogOutputType.C_LOGFORM_WARNING, marker);

            string line = Array.Find(File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogFile.txt")), l => l.Contains(marker));
            // A warning entry ends with its level in brackets, "[3]", followed by the message.
            Assert.EndsWith("[3] " + marker, line);
        }
    }
}
