// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// OBJECT IDENTIFIER value; two identifiers are equal when their numbers are equal.
    /// </summary>
    public sealed class ObjectIdentifier : ISnmpData
    {
        private readonly uint[] m_numbers;

        public ObjectIdentifier(uint[] id)
        {
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }
            // A null array throws, as in the library, but no further check follows: the library
            // rejects fewer than two sub-identifiers and a first one above 2, while this stub
            // copies any array, even an empty one.
            m_numbers = (uint[])id.Clone();
        }

        public ObjectIdentifier(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }
            m_numbers = text.Trim().TrimStart('.').Split('.').Select(s => uint.Parse(s, CultureInfo.InvariantCulture)).ToArray();
        }

        internal uint[] GetNumbers()
        {
            return m_numbers;
        }

        public SnmpType TypeCode
        {
            get { return SnmpType.ObjectIdentifier; }
        }

        public void AppendBytesTo(Stream stream)
        {
            Ber.WriteTlv(stream, (byte)SnmpType.ObjectIdentifier, Ber.EncodeOid(m_numbers));
        }

        public override string ToString()
        {
            return "." + string.Join(".", m_numbers.Select(n => n.ToString(CultureInfo.InvariantCulture)));
        }

        public override bool Equals(object obj)
        {
            ObjectIdentifier other = obj as ObjectIdentifier;
            return !ReferenceEquals(other, null) && m_numbers.SequenceEqual(other.m_numbers);
        }

        public override int GetHashCode()
        {
            int hash = 17;
            foreach (uint n in m_numbers)
            {
                hash = unchecked(hash * 31 + (int)n);
            }
            return hash;
        }

        public static bool operator ==(ObjectIdentifier left, ObjectIdentifier right)
        {
            if (ReferenceEquals(left, null))
            {
                return ReferenceEquals(right, null);
            }
            return left.Equals(right);
        }

        public static bool operator !=(ObjectIdentifier left, ObjectIdentifier right)
        {
            return !(left == right);
        }
    }
}
