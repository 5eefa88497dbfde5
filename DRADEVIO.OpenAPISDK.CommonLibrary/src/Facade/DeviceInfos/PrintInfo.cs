/*
 * Models print capability as a chain: PrintInfo owns one PrintFunctionInfo, which in turn owns an
 * interpreter list and a PrintProtocolInfo. Each level creates the next in its constructor and
 * exposes it through a getter only. The objects therefore stay fixed for the instance's lifetime,
 * while their contents, such as interpreters added to the list, can change.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class InterpreterInfoCollection : System.Collections.CollectionBase
    {
        public InterpreterInfoCollection()
        {
        }

        public int Add(InterpreterInfo value)
        {
            return List.Add(value);
        }

        public void Remove(InterpreterInfo info)
        {
            List.Remove(info);
        }

        /// <summary>
        /// Read-only indexer: an out-of-range index throws ArgumentOutOfRangeException, and an
        /// entry can only be changed by removing it and adding a new one, which puts it at the end.
        /// </summary>
        public InterpreterInfo this[int index]
        {
            get { return (InterpreterInfo)this.List[index]; }
        }
    }

    public class PrintFunctionInfo
    {
        private InterpreterInfoCollection m_Interpreters;
        private PrintProtocolInfo m_Protocol;

        public PrintFunctionInfo()
        {
            m_Interpreters = new InterpreterInfoCollection();
            m_Protocol = new PrintProtocolInfo();
        }

        /// <summary>
        /// 印刷インタープリター情報
        /// </summary>
        public InterpreterInfoCollection Interpreters
        {
            // Returns the live list, so adding interpreters to it changes this object.
            get { return m_Interpreters; }
        }

        /// <summary>
        /// 印刷プロトコル情報
        /// </summary>
        public PrintProtocolInfo Protocol
        {
            get { return m_Protocol; }
        }
    }

    /// <summary>
    /// 印刷情報
    /// </summary>
    public class PrintInfo
    {
        private PrintFunctionInfo m_Function;

        public PrintInfo()
        {
            m_Function = new PrintFunctionInfo();
        }

        /// <summary>
        /// 印刷機能情報
        /// </summary>
        public PrintFunctionInfo Function
        {
            get { return m_Function; }
        }
    }
}
