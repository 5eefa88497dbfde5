using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// List of Queue; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class QueueList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return Queue == null ? "0" : Queue.Length.ToString(); }
            set { }
        }

        [XmlElement("Queue")]
        public Queue[] Queue { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(Queue target)
        {
            Queue[] list = new Queue[Queue == null ? 1 : Queue.Length + 1];
            if (Queue != null)
                Queue.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            Queue = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public QueueList Clone()
        {
            QueueList value = (QueueList)MemberwiseClone();
            if (Queue != null)
            {
                value.Queue = new Queue[Queue.Length];
                for (int i = 0; i < Queue.Length; i++)
                    value.Queue[i] = Queue[i] == null ? null : Queue[i].Clone();
            }
            return value;
        }
    }
}
