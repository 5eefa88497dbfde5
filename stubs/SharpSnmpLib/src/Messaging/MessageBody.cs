// Replacement for the Lextm.SharpSnmpLib library (not available here), written for this project from the calls
// DRADEVIO.OpenAPISDK.SnmpDiscovery (part 039) makes. Only those members exist.
using System;
using System.Collections.Generic;
using System.IO;
using Lextm.SharpSnmpLib.Security;

namespace Lextm.SharpSnmpLib.Messaging
{
    /// <summary>
    /// The parts of a message and their BER form. v1/v2c: version, community, PDU (RFC 1157, RFC 1901).
    /// v3: version, header, USM security parameters, scoped PDU (RFC 3412, RFC 3414), noAuthNoPriv only.
    /// </summary>
    internal sealed class MessageBody
    {
        private const int UserSecurityModel = 3;

        public VersionCode Version { get; private set; }

        public OctetString Community { get; private set; }

        public Header Header { get; private set; }

        public SecurityParameters Parameters { get; private set; }

        public Scope Scope { get; private set; }

        private Pdu m_pdu;

        public Pdu Pdu
        {
            get { return Version == VersionCode.V3 ? (Pdu)Scope.Pdu : m_pdu; }
        }

        /// <summary>A v1/v2c message.</summary>
        public static MessageBody ForCommunity(VersionCode version, OctetString community, Pdu pdu)
        {
            if (version == VersionCode.V3)
            {
                throw new ArgumentException("A v3 message needs a user, not a community.", "version");
            }
            return new MessageBody { Version = version, Community = community ?? OctetString.Empty, m_pdu = pdu };
        }

        /// <summary>A v3 message.</summary>
        public static MessageBody ForUser(Header header, SecurityParameters parameters, Scope scope)
        {
            if (!(scope.Pdu is Pdu))
            {
                throw new ArgumentException("The scope holds no PDU of this library.", "scope");
            }
            return new MessageBody { Version = VersionCode.V3, Header = header, Parameters = parameters, Scope = scope };
        }

        /// <summary>
        /// A v3 request to the agent a discovery report came from: its engine ID, boots and time, its context
        /// engine ID and context name, for the given user. Only the noAuthNoPriv pair is implemented.
        /// </summary>
        public static MessageBody ForUser(SnmpType type, int messageId, int requestId, OctetString userName, IList<Variable> variables, IPrivacyProvider privacy, int maxMessageSize, ISnmpMessage report)
        {
            DefaultPrivacyProvider noPriv = privacy as DefaultPrivacyProvider;
            // Authentication and privacy are refused here; the library also builds authenticated
            // and encrypted v3 requests with its MD5/SHA and DES/AES providers.
            if (noPriv == null || noPriv.AuthenticationProvider != DefaultAuthenticationProvider.Instance)
            {
                throw new NotSupportedException("Only SNMPv3 noAuthNoPriv is implemented.");
            }
            MessageBody from = ((IMessageBody)report).Body;
            return ForUser(
                new Header(messageId, maxMessageSize, Levels.Reportable),
                new SecurityParameters(from.Parameters.EngineId, from.Parameters.EngineBoots, from.Parameters.EngineTime, userName, OctetString.Empty, OctetString.Empty),
                new Scope(from.Scope.ContextEngineId, from.Scope.ContextName, new Pdu(type, requestId, 0, 0, variables)));
        }

        public byte[] ToBytes()
        {
            byte seq = (byte)SnmpType.Sequence;
            if (Version != VersionCode.V3)
            {
                return Ber.Constructed(seq, Ber.Integer((int)Version), Ber.Encode(Community), m_pdu.ToBytes());
            }
            byte[] header = Ber.Constructed(seq,
                Ber.Integer(Header.MessageId),
                Ber.Integer(Header.MaxSize),
                Ber.Encode(new OctetString(new byte[] { (byte)Header.Flags })),
                Ber.Integer(UserSecurityModel));
            byte[] usm = Ber.Constructed(seq,
                Ber.Encode(Parameters.EngineId),
                Ber.Integer(Parameters.EngineBoots),
                Ber.Integer(Parameters.EngineTime),
                Ber.Encode(Parameters.UserName),
                Ber.Encode(Parameters.AuthenticationParameters),
                Ber.Encode(Parameters.PrivacyParameters));
            byte[] scoped = Ber.Constructed(seq,
                Ber.Encode(Scope.ContextEngineId),
                Ber.Encode(Scope.ContextName ?? OctetString.Empty),
                Pdu.ToBytes());
            return Ber.Constructed(seq, Ber.Integer(3), header, Ber.Tlv((byte)SnmpType.OctetString, usm), scoped);
        }

        public static MessageBody Read(byte[] buffer, int index, int length)
        {
            int pos = index;
            byte tag;
            int end = Ber.ReadConstructed(buffer, ref pos, index + length, out tag);
            VersionCode version = (VersionCode)Ber.ReadInteger(buffer, ref pos, end);
            if (version != VersionCode.V3)
            {
                OctetString community = Ber.ReadOctetString(buffer, ref pos, end);
                return ForCommunity(version, community, Pdu.Read(buffer, ref pos, end));
            }

            int headerEnd = Ber.ReadConstructed(buffer, ref pos, end, out tag);
            int messageId = Ber.ReadInteger(buffer, ref pos, headerEnd);
            int maxSize = Ber.ReadInteger(buffer, ref pos, headerEnd);
            byte[] flags = Ber.ReadOctetString(buffer, ref pos, headerEnd).GetRaw();
            pos = headerEnd;
            Levels levels = flags.Length > 0 ? (Levels)flags[0] : 0;
            // Authenticated or encrypted v3 messages are refused here; the library can verify and
            // decrypt them when given the matching providers.
            if ((levels & (Levels.Authentication | Levels.Privacy)) != 0)
            {
                throw new NotSupportedException("Only SNMPv3 noAuthNoPriv messages can be read.");
            }

            byte[] usm = Ber.ReadOctetString(buffer, ref pos, end).GetRaw();
            int upos = 0;
            int usmEnd = Ber.ReadConstructed(usm, ref upos, usm.Length, out tag);
            SecurityParameters parameters = new SecurityParameters(
                Ber.ReadOctetString(usm, ref upos, usmEnd),
                Ber.ReadInteger(usm, ref upos, usmEnd),
                Ber.ReadInteger(usm, ref upos, usmEnd),
                Ber.ReadOctetString(usm, ref upos, usmEnd),
                Ber.ReadOctetString(usm, ref upos, usmEnd),
                Ber.ReadOctetString(usm, ref upos, usmEnd));

            int scopeEnd = Ber.ReadConstructed(buffer, ref pos, end, out tag);
            OctetString contextEngineId = Ber.ReadOctetString(buffer, ref pos, scopeEnd);
            OctetString contextName = Ber.ReadOctetString(buffer, ref pos, scopeEnd);
            Pdu pdu = Pdu.Read(buffer, ref pos, scopeEnd);
            return ForUser(new Header(messageId, maxSize, levels), parameters, new Scope(contextEngineId, contextName, pdu));
        }

        /// <summary>Whether <paramref name="response"/> answers this request (v3: message ID, else request ID).</summary>
        public bool IsAnsweredBy(MessageBody response)
        {
            if (Version == VersionCode.V3)
            {
                return response.Version == VersionCode.V3 && response.Header.MessageId == Header.MessageId;
            }
            return response.Version == Version && response.Pdu.RequestId == Pdu.RequestId;
        }

        /// <summary>The public message class for a received message.</summary>
        public ISnmpMessage ToMessage(byte[] bytes)
        {
            if (Pdu.Type == SnmpType.ReportPdu && Version == VersionCode.V3)
            {
                return new ReportMessage(Version, Header, Parameters, Scope, DefaultPrivacyProvider.DefaultPair, bytes);
            }
            // Every received message other than a v3 report becomes a ResponseMessage here,
            // whatever its PDU type; the library's MessageFactory picks a class per PDU type, such
            // as TrapV2Message or GetRequestMessage.
            return new ResponseMessage(this);
        }
    }
}
