/*
 * Holds an APMessageList loaded from an XML file and answers message lookups by screen ID and
 * number, optionally also by type. Initialize wraps MessageDataLoad and, on any failure, returns
 * false with a new APMessageList; MessageDataLoad can also be called directly and then throws
 * instead. GetMessage returns a new APMessage filled from the matching entry, or an unfilled one
 * when nothing matches, while SetMessage edits stored entries in place and DataSave writes the
 * whole list back. MessageDataLoadToSession is separate: it reads a BestDataModels.APMessageList
 * from a file and returns it without touching the field.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.SortDataModels.Message;

namespace DRADEVIO.SortDataControls.DataAccess
{
    public class MessageDataAccess
    {
        /// <summary>
        /// メッセージ情報
        /// </summary>
        private APMessageList m_APMessageList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MessageDataAccess()
        {
            // An empty message list is in place before any load.
            m_APMessageList = new APMessageList();
        }

        public APMessageList APMessageList
        {
            get { return m_APMessageList; }
        }

        /// <summary>
        /// 初期設定
        /// </summary>
        public Boolean Initialize(string filePath )
        {
            Boolean ret = true;

            try
            {
                MessageDataLoad(filePath);
            }
            catch
            {
                ret = false;
                // The whole object is replaced, so messages from an earlier successful load are
                // dropped too.
                m_APMessageList = new APMessageList();
            }

            return ret;
        }

        /// <summary>
        /// メッセージ情報を初期設定
        /// </summary>
        public void MessageDataLoad(string filePath)
        {
            // ファイルがない場合
            if (!File.Exists(filePath))
            {
                // Thrown straight to callers of MessageDataLoad; only Initialize turns it into a
                // false result.
                throw new ApplicationException(string.Format("{0}がありません。", filePath));
            }

            // 読み取り専用を解除する
            File.SetAttributes(filePath, FileAttributes.Normal);

            // loadデータ作成
            XmlSerializer serializer = new XmlSerializer(typeof(APMessageList));
            using (FileStream fStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // Replaces the held list entirely; entries changed with SetMessage before this are
                // lost.
                m_APMessageList = (APMessageList)serializer.Deserialize(fStream);
            }

        }

        /// <summary>
        /// メッセージ情報を保存する
        /// </summary>
        public Boolean DataSave(string filePath)
        {
            Boolean ret = true;
            
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(APMessageList));

                // FileMode.Create overwrites an existing file; any error yields false instead of
                // an exception.
                using (FileStream fStream = new FileStream(filePath, FileMode.Create))
                {

                    serializer.Serialize(fStream, m_APMessageList);
                }

            }
            catch
            {
                ret = false;
            }
            return ret;
        }



        public APMessage GetMessage( string ScreenID , int No , string Type)
        {

            // A new object is filled and returned rather than the stored entry, so the caller can
            // change it without affecting the list; with no match its fields stay at their
            // defaults.
            APMessage apMsgInfo = new APMessage();
            foreach ( APMessage mg in m_APMessageList.APMsgList )
            {
                // There is no break, so when several entries share ScreenID, No and Type, the last
                // one in the list supplies the result.
                if ((mg.ScreenID == ScreenID) && (mg.No == No) && (mg.Type == Type))
                {
                    apMsgInfo.BtnType = mg.BtnType;
                    apMsgInfo.Message = mg.Message;
                    apMsgInfo.No = mg.No;
                    apMsgInfo.ScreenID = mg.ScreenID;
                    apMsgInfo.Title = mg.Title;
                    apMsgInfo.Type = mg.Type ;
                }
            }
            return apMsgInfo;
        }


        /// <summary>
        /// メッセージ情報の取得
        /// </summary>
        /// <param name="ScreenID"></param>
        /// <param name="No"></param>
        /// <returns></returns>
        public APMessage GetMessage(string ScreenID, int No )
        {

            APMessage apMsgInfo = new APMessage();
            foreach (APMessage mg in m_APMessageList.APMsgList)
            {
                // Type is ignored here, so among entries of every type with this ScreenID and No,
                // the last one in the list supplies the result.
                if ((mg.ScreenID == ScreenID) && (mg.No == No))
                {
                    apMsgInfo.BtnType = mg.BtnType;
                    apMsgInfo.Message = mg.Message;
                    apMsgInfo.No = mg.No;
                    apMsgInfo.ScreenID = mg.ScreenID;
                    apMsgInfo.Title = mg.Title;
                    apMsgInfo.Type = mg.Type;
                }
            }
            return apMsgInfo;
        }

        /// <summary>
        /// 指定した　ScreenID　、NO に対して　メッセージを更新する
        /// </summary>
        /// <param name="ScreenID"></param>
        /// <param name="No"></param>
        /// <param name="message"></param>
        public void SetMessage( string ScreenID, int No , string message)
        {
            // Every entry with this ScreenID and No is changed, whatever its type, and nothing
            // happens when none matches; the change stays in memory until DataSave.
            foreach (APMessage mg in m_APMessageList.APMsgList)
            {
                if ((mg.ScreenID == ScreenID) && (mg.No == No))
                {
                    mg.Message = message;
                }
            }
        }

        /// <summary>
        /// Reads a message list of the BestDataModels type, a different class from the field's
        /// type, and hands it to the caller instead of storing it.
        /// </summary>
        public BestDataModels.APMessageList MessageDataLoadToSession(string filePath)
        {
            DRADEVIO.BestDataModels.APMessageList messageList = new DRADEVIO.BestDataModels.APMessageList();

            // ファイルがない場合
            if (!System.IO.File.Exists(filePath))
            {
                throw new ApplicationException(string.Format("{0}がありません。", filePath));
            }

            // 読み取り専用を解除する
            File.SetAttributes(filePath, FileAttributes.Normal);

            // loadデータ作成
            XmlSerializer serializer = new XmlSerializer(typeof(DRADEVIO.BestDataModels.APMessageList));
            // FileMode.Open without an access argument asks for read-write access, so the file
            // must be writable even though it is only read; the attribute reset above clears
            // read-only for that.
            using (FileStream fStream = new FileStream(filePath, FileMode.Open))
            {
                messageList = (DRADEVIO.BestDataModels.APMessageList)serializer.Deserialize(fStream);
            }

            return messageList;
        }
    }
}
