/*
 * Finds, loads and deletes the files one scan job leaves in a folder. They are XML control files
 * named "...1.kmcf" and "...2.kmcf", image files, and a ".end" marker, all sharing a name prefix.
 * A caller first lists the folder with SearchSamePrefixFiles, then passes that list to
 * CreateControlFile1, CreateControlFile2 or IsExistEndFile. Every loader clears the read-only
 * attribute and deserializes with XmlSerializer. File and parse errors are logged through
 * ApplicationLogControl and turned into null, false or an empty list instead of being thrown. Only
 * EndFileLoad keeps what it reads in this object's state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.BestDataModels;

namespace DRADEVIO.BestControls.Access
{
    /// <summary>
    /// スキャンファイル取扱い用クラス
    /// </summary>
    public class ScanFileAccess
    {
        /// <summary>
        /// コントロールファイル１
        /// </summary>
        private ControlFile1 m_ControlFile1;

        /// <summary>
        /// コントロールファイル２
        /// </summary>
        private ControlFile2 m_ControlFile2;

        /// <summary>
        /// ENDファイル
        /// </summary>
        private EndFile m_EndFile;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScanFileAccess()
        {
        }

        /// <summary>
        /// ジョブIDと同じファイルの、kmcfファイルを判定してオブジェクトを作成します
        /// </summary>
        public ControlFile1 CreateControlFile1(string jobID, List<string> fileList)
        {
            // Stays null when no file in the list matches, so the caller cannot tell "not found"
            // from "failed to load".
            ControlFile1 ctrlFile1 = null;

            try
            {
                foreach (string file in fileList)
                {
                    // Only names containing "1.kmcf" are tried. Each entry is opened as given,
                    // with no folder joined, so the list must hold full paths, as
                    // SearchSamePrefixFiles returns when bAddPath is true.
                    if (file.IndexOf("1.kmcf") >= 0)
                    {
                        ControlFile1 controlFile1 = ControlFile1Load(file);
                        // The first file whose job ID equals jobID wins and later files are not
                        // read. A file that fails to load returns null from ControlFile1Load and
                        // is skipped rather than ending the loop.
                        if (controlFile1 != null && controlFile1.JobInformation.BasicInformation.JobID == jobID)
                        {
                            ctrlFile1 = controlFile1;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only errors raised outside ControlFile1Load reach here, such as a null fileList,
                // because ControlFile1Load handles its own errors.
                ApplicationLogControl.Output(EnumApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }

            return ctrlFile1;
        }

        /// <summary>
        /// 一覧からkmcf2ファイルを判定してオブジェクトを作成します
        /// </summary>
        /// <param name="fileList">同じprefix名を持つファイルのリスト</param>
        /// <param name="path">ファイルの絶対パス</param>
        public ControlFile2 CreateControlFile2(List<string> fileList, string path)
        {
            ControlFile2 ctrlFile2 = null;

            try
            {
                foreach (string file in fileList)
                {
                    if (file.IndexOf("2.kmcf") >= 0)
                    {
                        // The entry is joined to path, so the list is expected to hold bare names.
                        // If an entry is already absolute, Path.Combine returns it unchanged. Only
                        // the first "2.kmcf" match is loaded, even if it then fails to parse.
                        ctrlFile2 = ControlFile2Load(Path.Combine(path, file));
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationLogControl.Output(EnumApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }

            return ctrlFile2;
        }

        /// <summary>
        /// 同じprefix名を持つファイルのリストを作成します
        /// </summary>
        /// <param name="prefix">prefix</param>
        /// <param name="path">ファイルの格納先</param>
        /// <param name="bAddPath">ファイル名にパスを付加するかどうか</param>
        public List<string> SearchSamePrefixFiles(string prefix, string path, Boolean bAddPath)
        {
            // On any error the method returns whatever was collected so far, which is an empty
            // list if the folder could not be read.
            List<string> fileNames = new List<string>();

            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(path);

                FileInfo[] fileInfos = dirInfo.GetFiles();
                // Pages follow the listing's order: NTFS lists by name, Linux in no order, so sort by name.
                Array.Sort(fileInfos, (x, y) => string.Compare(x.Name, y.Name, StringComparison.OrdinalIgnoreCase));
                // The match is a case-insensitive comparison of each name's first prefix.Length
                // characters. With prefix "AB12", "ab12_0001.jpg" matches and "AB1.txt" is skipped
                // by the length test. An empty prefix matches every file.
                foreach (FileInfo fileInfo in fileInfos)
                {

                    // prefixの文字数
                    int prefixLength = prefix.Length;

                    // prefixと同じ場合格納
                    if (fileInfo.Name.Length >= prefixLength && String.Compare(fileInfo.Name.Substring(0, prefixLength), prefix, true) == 0)
                    {
                        // Passing true gives full paths, which CreateControlFile1 needs. Passing
                        // false gives bare names, which CreateControlFile2 joins to its path
                        // itself.
                        if (bAddPath)
                        {
                            fileNames.Add(Path.Combine(path, fileInfo.Name));
                        }
                        else
                        {
                            fileNames.Add(fileInfo.Name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationLogControl.Output(EnumApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
            }

            return fileNames;
        }

        /// <summary>
        /// .endファイルの存在を確認します
        /// </summary>
        /// <param name="fileList">同じprefix名を持つファイルのリスト</param>
        public Boolean IsExistEndFile(List<string> fileList)
        {
            foreach (string file in fileList)
            {
                // This is a substring test, so any name containing ".end" anywhere counts, and an
                // empty list gives false.
                if (file.IndexOf(".end") >= 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// スキャンで生成したファイルを削除します（最後に処理したジョブのファイルが削除されます）
        /// </summary>
        public Boolean RemoveScanFiles(string jobID, string macAddress, string ftpPath)
        {
            Boolean bRemove = false;

            try
            {
                // The colons and dots are removed so the address lines up with file-name prefixes.
                // For example, "00:11:22:33:44:55" becomes "001122334455", 12 characters.
                macAddress = macAddress.Replace(":", "");
                macAddress = macAddress.Replace(".", "");

                DirectoryInfo di = new DirectoryInfo(ftpPath);
                
                // ファイルリスト取得
                ArrayList fileInfoList = new ArrayList();
                foreach (FileInfo fileInfo in di.GetFiles())
                {
                    // Only the first 12 characters are compared, ignoring case. If the cleaned
                    // address is shorter than 12 characters, Substring throws, the catch logs the
                    // error, and the method returns false.
                    if (fileInfo.Name.Length >= 12 && String.Compare(fileInfo.Name.Substring(0, 12), macAddress.Substring(0, 12), true) == 0)
                    {
                        fileInfoList.Add(fileInfo.Name);
                    }
                }

                // 削除
                foreach (string strFile in fileInfoList)
                {
                    if (strFile.IndexOf("1.kmcf") >= 0)
                    {
                        // The candidate list holds bare names, so each one is joined to ftpPath
                        // before loading.
                        ControlFile1 jobTicketFile = ControlFile1Load(Path.Combine(ftpPath, strFile));

                        // Only the first control file whose job ID matches is acted on, and the
                        // break stops the outer loop.
                        if (!bRemove && jobTicketFile != null && jobTicketFile.JobInformation.BasicInformation.JobID == jobID)
                        {
                            // イメージファイルも削除
                            if (jobTicketFile.JobInformation.BasicInformation.JcfJobID != "")
                            {
                                // When the ticket carries a non-empty JcfJobID, every matched file
                                // whose name contains it is deleted. That can include the control
                                // file itself, depending on how it is named.
                                foreach (string strFile2 in fileInfoList)
                                {
                                    if (strFile2.IndexOf(jobTicketFile.JobInformation.BasicInformation.JcfJobID) >= 0)
                                    {
                                        File.Delete(Path.Combine(ftpPath, strFile2));
                                    }
                                }
                            }
                            else
                            {
                                // Without a JcfJobID, only this control file is removed and any
                                // image files stay.
                                File.Delete(Path.Combine(ftpPath, strFile));
                            }

                            // True means one job's files were deleted. False covers both "no
                            // matching job" and any exception.
                            bRemove = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Files deleted before the exception stay deleted, yet false is still returned.
                ApplicationLogControl.Output(EnumApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
                return false;
            }

            return bRemove;
        }
      /// <summary>
        /// ファイルを読み込み、ControlFile1 形式に変換する
        /// </summary>
        /// <param name="filePath">ファイルパス（フルパス）</param>
        public ControlFile1 ControlFile1Load(string filePath)
        {
            ControlFile1 data = null;

            try
            {
                // 読み取り専用属性を解除して読込む
                if (File.Exists(filePath))
                {
                    // Setting the attribute to Normal changes the file on disk, not just how it is
                    // read. It also clears other attributes such as hidden.
                    File.SetAttributes(filePath, FileAttributes.Normal);
                }

                XmlSerializer serializer = new XmlSerializer(typeof(ControlFile1));
                // FileMode.Open throws when the file is missing. The catch below turns that into
                // null, the same as a parse error.
                using (FileStream fs = new FileStream(filePath, FileMode.Open))
                {
                    // The loaded object is only returned. The ControlFile1 property is not set
                    // here.
                    data = (ControlFile1)serializer.Deserialize(fs);
                }

                return data;
            }
            catch (Exception ex)
            {
                ApplicationLogControl.Output(EnumApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ファイルを読み込み、ControlFile2 形式に変換する
        /// </summary>
        /// <param name="filePath">ファイルパス（フルパス）</param>
        public ControlFile2 ControlFile2Load(string filePath)
        {
            ControlFile2 data = null;

            try
            {
                // 読み取り専用属性を解除して読込む
                if (File.Exists(filePath))
                {
                    // This is the same read-only clearing as ControlFile1Load, and it also
                    // persists on disk.
                    File.SetAttributes(filePath, FileAttributes.Normal);
                }

                XmlSerializer serializer = new XmlSerializer(typeof(ControlFile2));
                using (FileStream fs = new FileStream(filePath, FileMode.Open))
                {
                    // The result is only returned. The ControlFile2 property is left unchanged.
                    data = (ControlFile2)serializer.Deserialize(fs);
                }

                return data;
            }
            catch (Exception ex)
            {
                ApplicationLogControl.Output(EnumApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// ファイルを読み込み、EndFile 形式に変換する
        /// </summary>
        /// <param name="filePath">ファイルパス（フルパス）</param>
        public bool EndFileLoad(string filePath)  
        {
            try
            {
                // 読み取り専用属性を解除して読込む
                if (File.Exists(filePath))
                {
                    File.SetAttributes(filePath, FileAttributes.Normal);
                }

                XmlSerializer serializer = new XmlSerializer(typeof(EndFile));
                using (FileStream fs = new FileStream(filePath, FileMode.Open))
                {
                    EndFile data = (EndFile)serializer.Deserialize(fs);
                    // Unlike the other loaders, this one stores the result in m_EndFile, which the
                    // EndFile property then exposes. The method itself returns only success or
                    // failure.
                    m_EndFile = data;
                }

                return true;
            }
            catch (Exception ex)
            {
                ApplicationLogControl.Output(EnumApLogOutputType.Error, ex.StackTrace + "\r\n[メッセージ]" + ex.Message);
                // On failure m_EndFile keeps its previous value, so callers should check the
                // return value before reading EndFile.
                return false;
            }
        }
        /// <summary>
        /// ControlFile1
        /// </summary>
        public ControlFile1 ControlFile1
        {
            get
            {
                return m_ControlFile1;
            }
            set
            {
                m_ControlFile1 = value;
            }
        }

        /// <summary>
        /// ControlFile2
        /// </summary>
        public ControlFile2 ControlFile2
        {
            get
            {
                return m_ControlFile2;
            }
            set
            {
                m_ControlFile2 = value;
            }
        }

        /// <summary>
        /// ENDファイル
        /// </summary>
        public EndFile EndFile
        {
            get
            {
                return m_EndFile;
            }
            set
            {
                m_EndFile = value;
            }
        }
    }
}
