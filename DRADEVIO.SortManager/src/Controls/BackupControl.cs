using System;
using System.IO;
using DRADEVIO.CommonControl.Access;
using DRADEVIO.SortDataModels;
using DRADEVIO.SortDataModels.Professional;
using DRADEVIO.SortManager.DataModels;

namespace DRADEVIO.SortManager.Controls
{
    /// <summary>
    /// バックアップ制御クラス
    /// </summary>
    public class BackupControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BackupControl()
        {
        }

        /// <summary>
        /// ファイルのバックアップ
        /// </summary>
        /// <param name="backupInfo">バックアップ設定</param>
        /// <param name="path">バックアップするファイル</param>
        /// <param name="name">バックアップ先のファイル名（""の場合は元のファイル名）</param>
        /// <param name="type">監視種別</param>
        public void Backup(BackupInfo backupInfo, string path, string name, EnumCheckFolderType type)
        {
            string backupPath = backupInfo.LocalPath;
            try
            {
                // SMB backups go to the share path after connecting to it; the others to the
                // local folder.
                if (backupInfo.ProtocolType == (int)EnumProtocolType.Smb)
                {
                    backupPath = backupInfo.SMBInfo.FilePath;
                    new SMBClient().ConnectDisk(backupPath, backupInfo.SMBInfo.UserName, backupInfo.SMBInfo.Password);
                }

                // The folder under the backup path is the type name followed by the date, as for
                // the error folder (SortFolderControl.ErrorSend), e.g. "SCAN/20240507".
                string typeFolder = "";
                switch (type)
                {
                    case EnumCheckFolderType.Scan:
                        typeFolder = "SCAN";
                        break;
                    case EnumCheckFolderType.Other:
                        typeFolder = "OTHER";
                        break;
                    case EnumCheckFolderType.BoxPublic:
                        typeFolder = "BOX";
                        break;
                    case EnumCheckFolderType.FaxTSI:
                        typeFolder = "TSI";
                        break;
                    case EnumCheckFolderType.FaxTrans:
                        typeFolder = "FAX";
                        break;
                }
                string backupFolder = Path.Combine(backupPath, typeFolder,
                    DateTime.Now.Year + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0'));
                if (!Directory.Exists(backupFolder))
                {
                    Directory.CreateDirectory(backupFolder);
                }

                // A name already in the backup folder gets a "(n)" suffix instead of being
                // overwritten.
                string backupFile = Path.Combine(backupFolder, name == "" ? Path.GetFileName(path) : name);
                new RenameControl().RenameCopy(path, backupFile);
            }
            catch (Exception e)
            {
                // A failed backup is only logged; the sort goes on.
                InternalDataControlSingleton.GetInstance().Output(EnumSortApLogOutputType.Error, e.StackTrace + "\r\n[メッセージ]" + e.Message + " path=" + path + " backup=" + backupPath);
            }
        }
    }
}
