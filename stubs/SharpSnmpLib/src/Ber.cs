// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System;
using System.Collections.Generic;
using System.IO;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// BER (X.690) encoding and decoding of the SNMP subset: INTEGER, OCTET STRING, NULL, OBJECT IDENTIFIER,
    /// SEQUENCE and PDU tags, the application types and the v2 exception values.
    /// </summary>
    internal static class Ber
    {
        public static void WriteTlv(Stream stream, byte tag, byte[] content)
        {
            stream.WriteByte(tag);
            WriteLength(stream, content.Length);
            stream.Write(content, 0, content.Length);
        }

        public static byte[] Tlv(byte tag, byte[] content)
        {
            using (MemoryStream s = new MemoryStream())
            {
                WriteTlv(s, tag, content);
                return s.ToArray();
            }
        }

        /// <summary>A constructed value (SEQUENCE or PDU) from already encoded parts.</summary>
        public static byte[] Constructed(byte tag, params byte[][] parts)
        {
            using (MemoryStream body = new MemoryStream())
            {
                foreach (byte[] part in parts)
                {
                    body.Write(part, 0, part.Length);
                }
                return Tlv(tag, body.ToArray());
            }
        }

        public static byte[] Encode(ISnmpData data)
        {
            using (MemoryStream s = new MemoryStream())
            {
                data.AppendBytesTo(s);
                return s.ToArray();
            }
        }

        public static byte[] Integer(int value)
        {
            return Tlv((byte)SnmpType.Integer32, EncodeInteger(value));
        }

        private static void WriteLength(Stream stream, int length)
        {
            if (length < 0x80)
            {
                stream.WriteByte((byte)length);
                return;
            }
            List<byte> bytes = new List<byte>();
            for (int l = length; l > 0; l >>= 8)
            {
                bytes.Insert(0, (byte)(l & 0xFF));
            }
            stream.WriteByte((byte)(0x80 | bytes.Count));
            stream.Write(bytes.ToArray(), 0, bytes.Count);
        }

        /// <summary>Two's complement, big-endian, shortest form.</summary>
        public static byte[] EncodeInteger(int value)
        {
            List<byte> bytes = new List<byte>();
            long v = value;
            do
            {
                bytes.Insert(0, (byte)(v & 0xFF));
                v >>= 8;
            }
            while (!((v == 0 && (bytes[0] & 0x80) == 0) || (v == -1 && (bytes[0] & 0x80) != 0)));
            return bytes.ToArray();
        }

        public static byte[] EncodeOid(uint[] numbers)
        {
            List<byte> bytes = new List<byte>();
            if (numbers.Length == 0)
            {
                return bytes.ToArray();
            }
            List<ulong> subIds = new List<ulong>();
            subIds.Add(numbers.Length > 1 ? numbers[0] * 40UL + numbers[1] : numbers[0] * 40UL);
            for (int i = 2; i < numbers.Length; i++)
            {
                subIds.Add(numbers[i]);
            }
            foreach (ulong id in subIds)
            {
                List<byte> chunk = new List<byte>();
                ulong v = id;
                chunk.Insert(0, (byte)(v & 0x7F));
                for (v >>= 7; v > 0; v >>= 7)
                {
                    chunk.Insert(0, (byte)(0x80 | (v & 0x7F)));
                }
                bytes.AddRange(chunk);
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// Reads one tag and length at <paramref name="pos"/>; leaves pos at the content and returns its length.
        /// </summary>
        public static int ReadHeader(byte[] buffer, ref int pos, int end, out byte tag)
        {
            if (pos + 2 > end)
            {
                throw new InvalidDataException("BER: truncated at " + pos);
            }
            tag = buffer[pos++];
            int length = buffer[pos++];
            if ((length & 0x80) != 0)
            {
                int count = length & 0x7F;
                if (count == 0 || count > 4 || pos + count > end)
                {
                    throw new InvalidDataException("BER: bad length at " + pos);
                }
                length = 0;
                for (int i = 0; i < count; i++)
                {
                    length = (length << 8) | buffer[pos++];
                }
            }
            if (length < 0 || pos + length > end)
            {
                throw new InvalidDataException("BER: length past the end at " + pos);
            }
            return length;
        }

        /// <summary>Reads a constructed value with the expected tag; returns the end of its content.</summary>
        public static int ReadConstructed(byte[] buffer, ref int pos, int end, out byte tag)
        {
            int length = ReadHeader(buffer, ref pos, end, out tag);
            return pos + length;
        }

        /// <summary>Reads one primitive value.</summary>
        public static ISnmpData ReadData(byte[] buffer, ref int pos, int end)
        {
            byte tag;
            int length = ReadHeader(buffer, ref pos, end, out tag);
            byte[] content = new byte[length];
            Buffer.BlockCopy(buffer, pos, content, 0, length);
            pos += length;
            switch ((SnmpType)tag)
            {
                case SnmpType.Integer32:
                    return new Integer32(DecodeInteger(content));
                case SnmpType.OctetString:
                    return new OctetString(content);
                case SnmpType.Null:
                    return new Null();
                case SnmpType.ObjectIdentifier:
                    return new ObjectIdentifier(DecodeOid(content));
                default:
                    // Application types such as Counter32, Gauge32, TimeTicks and IpAddress, and
                    // the v2 exception values, come back here as OtherData holding the raw tag and
                    // content; the library decodes each of these into its own class.
                    return new OtherData(tag, content);
            }
        }

        public static int ReadInteger(byte[] buffer, ref int pos, int end)
        {
            Integer32 value = ReadData(buffer, ref pos, end) as Integer32;
            if (value == null)
            {
                throw new InvalidDataException("BER: INTEGER expected");
            }
            return value.ToInt32();
        }

        public static OctetString ReadOctetString(byte[] buffer, ref int pos, int end)
        {
            OctetString value = ReadData(buffer, ref pos, end) as OctetString;
            if (value == null)
            {
                throw new InvalidDataException("BER: OCTET STRING expected");
            }
            return value;
        }

        private static int DecodeInteger(byte[] content)
        {
            if (content.Length == 0)
            {
                return 0;
            }
            long v = (content[0] & 0x80) != 0 ? -1 : 0;
            foreach (byte b in content)
            {
                v = (v << 8) | b;
            }
            return unchecked((int)v);
        }

        private static uint[] DecodeOid(byte[] content)
        {
            List<uint> numbers = new List<uint>();
            ulong v = 0;
            bool first = true;
            foreach (byte b in content)
            {
                v = (v << 7) | (uint)(b & 0x7F);
                if ((b & 0x80) != 0)
                {
                    continue;
                }
                if (first)
                {
                    uint x = v < 40 ? 0u : (v < 80 ? 1u : 2u);
                    numbers.Add(x);
                    numbers.Add((uint)(v - x * 40));
                    first = false;
                }
                else
                {
                    numbers.Add((uint)v);
                }
                v = 0;
            }
            return numbers.ToArray();
        }
    }
}
