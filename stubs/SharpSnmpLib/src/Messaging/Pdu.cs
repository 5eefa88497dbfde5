// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System.Collections.Generic;
using System.IO;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// A PDU of any type (GetRequest, SetRequest, Response, Report): type, request ID, error status and index,
    /// variable bindings.
    /// </summary>
    internal sealed class Pdu : ISnmpPdu
    {
        /// <summary>
        /// The library has a separate class for each PDU type (GetRequestPdu, SetRequestPdu,
        /// ResponsePdu, ReportPdu), while this stub uses this one class and takes the type as an
        /// argument; Read also casts whatever tag it finds to SnmpType without checking it.
        /// </summary>
        public Pdu(SnmpType type, int requestId, int errorStatus, int errorIndex, IList<Variable> variables)
        {
            Type = type;
            RequestId = requestId;
            ErrorStatus = new Integer32(errorStatus);
            ErrorIndex = new Integer32(errorIndex);
            Variables = new List<Variable>(variables ?? new Variable[0]);
        }

        public SnmpType Type { get; private set; }

        public int RequestId { get; private set; }

        public Integer32 ErrorStatus { get; private set; }

        public Integer32 ErrorIndex { get; private set; }

        public IList<Variable> Variables { get; private set; }

        public byte[] ToBytes()
        {
            List<byte[]> bindings = new List<byte[]>();
            foreach (Variable v in Variables)
            {
                bindings.Add(Ber.Constructed((byte)SnmpType.Sequence, Ber.Encode(v.Id), Ber.Encode(v.Data)));
            }
            return Ber.Constructed((byte)Type,
                Ber.Integer(RequestId),
                Ber.Encode(ErrorStatus),
                Ber.Encode(ErrorIndex),
                Ber.Constructed((byte)SnmpType.Sequence, bindings.ToArray()));
        }

        public static Pdu Read(byte[] buffer, ref int pos, int end)
        {
            byte tag;
            int pduEnd = Ber.ReadConstructed(buffer, ref pos, end, out tag);
            int requestId = Ber.ReadInteger(buffer, ref pos, pduEnd);
            int errorStatus = Ber.ReadInteger(buffer, ref pos, pduEnd);
            int errorIndex = Ber.ReadInteger(buffer, ref pos, pduEnd);
            byte seq;
            int listEnd = Ber.ReadConstructed(buffer, ref pos, pduEnd, out seq);
            List<Variable> variables = new List<Variable>();
            while (pos < listEnd)
            {
                int bindingEnd = Ber.ReadConstructed(buffer, ref pos, listEnd, out seq);
                ObjectIdentifier id = Ber.ReadData(buffer, ref pos, bindingEnd) as ObjectIdentifier;
                if (id == null)
                {
                    throw new InvalidDataException("SNMP: variable binding without an OID");
                }
                ISnmpData data = Ber.ReadData(buffer, ref pos, bindingEnd);
                variables.Add(new Variable(id, data));
                pos = bindingEnd;
            }
            pos = pduEnd;
            return new Pdu((SnmpType)tag, requestId, errorStatus, errorIndex, variables);
        }
    }
}
