using System;

namespace LogMigrationTool
{
    /// <summary>
    /// Moves the log rows of the old (SQL Server Compact) database into the new SQLite database.
    /// Arguments: the old database file, then the new one. Exit code 0 on success, 1 on error.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("LogMigrationTool <old database> <new database>");
                return 1;
            }
            try
            {
                OldLogControl oldLog = new OldLogControl(args[0]);
                if (oldLog.ExistsLogData())
                {
                    new NewLogControl(args[1]).InsertLogData(oldLog.FillBoxLog(), oldLog.FillFaxLog());
                }
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
