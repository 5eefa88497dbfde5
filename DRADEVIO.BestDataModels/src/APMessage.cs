/*
 * Holds one message definition as plain get/set properties: the screen it belongs to, a number,
 * type and button-type strings, a title and the message text. No value is validated or looked up
 * here.
 */
namespace DRADEVIO.BestDataModels
{
    using System;
    using DRADEVIO.BestDataModels.PanelScreen;

#pragma warning disable CS1591

    public class APMessage
    {
        private string m_ScreenID;
        private int m_No;
        private string m_Type;
        private string m_BtnType;
        private string m_Title;
        private string m_Message;

        /// <summary>
        /// Starts every string as empty and No as 0. A freshly built message therefore reads back
        /// empty values rather than null, until a caller assigns null explicitly.
        /// </summary>
        public APMessage()
        {
            m_ScreenID = "";
            m_No = 0;
            m_Type = "";
            m_BtnType = "";
            m_Title = "";
            m_Message = "";
        }

        public string ScreenID
        {
            set { m_ScreenID = value; }
            get { return m_ScreenID; }
        }

        public int No
        {
            set { m_No = value; }
            get { return m_No; }
        }

        public string Type
        {
            set { m_Type = value; }
            get { return m_Type; }
        }

        public string BtnType
        {
            set { m_BtnType = value; }
            get { return m_BtnType; }
        }

        public string Title
        {
            set { m_Title = value; }
            get { return m_Title; }
        }

        public string Message
        {
            set { m_Message = value; }
            get { return m_Message; }
        }
    }

#pragma warning restore CS1591
}
