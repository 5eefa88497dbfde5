/*
 * Connects to a device over TCP, either through a TLS stream on the SSL port or through a plain
 * connection on the non-SSL port, and runs a step-by-step request/response exchange with it. Each
 * request is built as UTF-8 text made of szEsc, "*s", a numeric command ID and "E". It is sent
 * with SendWDAT, and a reply of a known body size is reserved with SendRREQ. m_dwStatus records
 * which step is pending or finished, and the matching Res method parses the reply into fields such
 * as m_fVersion. The asynchronous connect callback settles which port is in use and then always
 * hands control to NextSection. Errors and progress are reported through the Log event and kept in
 * m_Err and m_strLastErrorMsg.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using System.Net.Sockets;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.IO;

using System.Runtime.InteropServices;


namespace SD_TCP
{
    public partial class SD_TCP : Component
    {
        bool m_bNextDataWaitFlag = true;
        
        #region const int

        //--External definition file(Start)
        private System.UInt32 dwSignature, dwSize, dwID;    //Common Header
        //TcpSocketCom.h
        const int TCPPACKETHEADER_SIZE = 12;                //sizeof(TCPPACKETHEADER)
        /// <summary>
        /// Default box number; the _lBoxNo property field also starts at 1.
        /// </summary>
        const int DEF_BOXNO = 1;
        /// <summary>
        /// Default receive buffer size in bytes (8192).
        /// </summary>
        const int DEF_RECVBUFSIZE = 8192;
        /// <summary>
        /// Default write unit (32); the _lWriteUnit property field starts at 1, not at this value.
        /// </summary>
        const int DEF_WRITEUNIT = 32;
        /// <summary>
        /// Default get count (10); the _lMaxGetCnt property field starts at 1, not at this value.
        /// </summary>
        const int DEF_GETCNT = 10;
        const int DEF_PAGE = 1;

        // ESC select operation
        const int OP_SCANDATA = 1;
        /// <summary>
        /// Operation selectors run 1 to 3, with OP_SCANDATA at 1, so 0 is not one of the listed
        /// operations.
        /// </summary>
        const int OP_GETEXAUTH = 2;
        const int OP_GETMIDAUTH = 3;

        // User login type
        const int LU_USER = 0;       //user
        /// <summary>
        /// User login type codes run 0 to 3 in the order user, public, box admin, customize.
        /// </summary>
        const int LU_PUBLIC = 1;     //public
        const int LU_BOXADMIN = 2;       //box admin
        const int LU_CUSTOMIZE = 3;      //customize

        // Account Login Type
        const int AT_IDPWD = 1;      //ID-PWD
        /// <summary>
        /// Account login type codes start at 1, unlike the user login codes above, which start at
        /// 0.
        /// </summary>
        const int AT_NOID = 2;       //No ID
        const int AT_PROJECT = 3;        //Project

        // SetUserDirectory Box Type
        const int BT_PUBLIC = 0;     //Public 
        /// <summary>
        /// Box type codes 0 to 2 for SetUserDirectory.
        /// </summary>
        const int BT_USER = 1;       //User 
        const int BT_GROUP = 2;      //Group 

        // A4 Scan TIFF Image   scanInfo.format
        const int FORMAT_PDF = 0;        // PDF
        /// <summary>
        /// These scanInfo.format codes differ from the DOCINFO_ codes below for the same format:
        /// TIFF is 1 in both, but PDF is 0 here and 2 there. A format value therefore has to be
        /// mapped, not copied, between scan info and document info.
        /// </summary>
        const int FORMAT_TIFF = 1;   // TIFF
        const int FORMAT_cPDF = 2;       // ĉPDF
        const int FORMAT_XPS = 3;        // XPS
        const int FORMAT_cXPS = 4;       // ĉXPS
        const int FORMAT_JPEG = 5;       //JPEG
        const int FORMAT_PPT = 5;        //PowerPoint
        const int FORMAT_SCANTIME = 6;      //Scan Time

        //docInfo.format
        const int DOCINFO_PDF = 2;
        const int DOCINFO_cPDF = 4;
        const int DOCINFO_TIFF = 1;
        const int DOCINFO_JPEG = 0;
        const int DOCINFO_XPS = 5;
        const int DOCINFO_cXPS = 6;
        const int DOCINFO_PPTX = 7;

        // scanInfo.compression
        const int COMPRESS_JPEG = 129;

        // colorType
        const int CT_BLACKWHITE = 0;
        /// <summary>
        /// Color type codes continue from black-and-white at 0 up to CT_AUTO at 4.
        /// </summary>
        const int CT_GLAYSCALE = 1;
        const int CT_COLOR = 2;
        const int CT_COLORGLAY = 3; //ADD 2007.4.20 for ColorGL
        const int CT_AUTO = 4; //ADD 2009.03.30
        //--External definition file(End)
        #endregion
        
        #region Status definition
        protected int m_nOperation;
        /// <summary>
        /// Lifecycle values kept in m_dwStatus. The connect callback sets STATUS_CONNECTED (3) when
        /// either port connects and STATUS_END (2) when both the SSL and non-SSL attempts fail.
        /// </summary>
        const int STATUS_WAIT = 0;       //Wait
        const int STATUS_START = 1;      //Start tcpcom Thread
        const int STATUS_END = 2;        //Ended tcpcom Thread
        const int STATUS_CONNECTED = 3;  //Connect OK
        const int STATUS_CLOSE = 4;      //Close OK

        /// <summary>
        /// Handshake steps come in REQ/FIN pairs. A Req method stores the REQ value before waiting,
        /// and the matching Res method stores the FIN value. For the major version this is 5 while
        /// waiting and 6 once the reply has been parsed.
        /// </summary>
        const int STATUS_REQ_MAJORVERSION = 5;       //Requst Send InquireTcpSocketIfMajorVersion
        const int STATUS_FIN_MAJORVERSION = 6;       //InquireTcpSocketIfMajorVersion Finish
        const int STATUS_REQ_MINORVERSION = 7;       //Requst Send InquireTcpSocketIfMinorVersion
        const int STATUS_FIN_MINORVERSION = 8;       //InquireTcpSocketIfMinorVersion Finish
        const int STATUS_REQ_CHALLENGE = 9;      //Request Get Challenge
        const int STATUS_FIN_CHALLENGE = 10;     //GetChallenge Finish
        const int STATUS_REQ_DEVICENAME = 11;        //Request Send Get GetDeviceInfo
        const int STATUS_FIN_DEVICENAME = 12;        //GetDeviceInfo Finish
        const int STATUS_REQ_DEVICENAME2 = 13;       //Request Send Get GetDeviceInfo2
        const int STATUS_FIN_DEVICENAME2 = 14;       //GetDeviceInfo2 Finish

        /// <summary>
        /// Login steps start at 20; in this group the REQ values are even and the FIN values odd,
        /// for example UserLogin is 26 then 27.
        /// </summary>
        const int STATUS_REQ_USERLOGINTYPE = 20;     //Request InquireUserLoginType
        const int STATUS_FIN_USERLOGINTYPE = 21;     //InquireUserLoginType Finish
        const int STATUS_REQ_PUBLIC = 22;        //Request InquirePublicUserSupport
        const int STATUS_FIN_PUBLIC = 23;        //Finish InquirePublicUserSupport
        const int STATUS_REQ_BOXADMIN = 24;      //Request InquireBoxAdminUserSupport
        const int STATUS_FIN_BOXADMIN = 25;      //Finish InquireBoxAdminUserSupport
        const int STATUS_REQ_USERLOGIN = 26;     //Request 
        const int STATUS_FIN_USERLOGIN = 27;     //UserLogin Finish
        const int STATUS_REQ_USERLOGIN2 = 28;        //Request
        const int STATUS_FIN_USERLOGIN2 = 29;        //UserLogin2 Finish
        const int STATUS_REQ_CUSTOMIZEDLOGIN = 30;   //Request CUSTOMIZEDLOGIN
        const int STATUS_FIN_CUSTOMIZEDLOGIN = 31;   //Finish CUSTOMIZEDLOGIN
        const int STATUS_REQ_USERFORBIDDEN = 32;     //Request InquireCurrentUserForbiddenFunction
        const int STATUS_FIN_USERFORBIDDEN = 33;     //InquireCurrentUserForbiddenFunction Finish
        const int STATUS_REQ_SETUSERDIR = 34;        //Request SetUserDirectory
        const int STATUS_FIN_SETUSERDIR = 35;        //SetUserDirectory Finish

        /// <summary>
        /// Account login steps run 40 to 46; STATUS_REQ_ACNTLOGINTYPE2 (46) has no FIN partner
        /// listed.
        /// </summary>
        const int STATUS_REQ_ACNTLOGINTYPE = 40;     //InquireAccountLoginType2
        const int STATUS_FIN_ACNTLOGINTYPE = 41;
        const int STATUS_REQ_ACNTLOGIN = 42;     //AccountLogin
        const int STATUS_FIN_ACNTLOGIN = 43;
        const int STATUS_REQ_ACNTFORBIDDEN = 44;     //InquireCurrentAccountForbiddenFunction
        const int STATUS_FIN_ACNTFORBIDDEN = 45;
        const int STATUS_REQ_ACNTLOGINTYPE2 = 46;    //InquireAccountLoginType2

        /// <summary>
        /// Box login steps; the POD variant has its own request state, 52, but shares
        /// STATUS_FIN_BOXLOGIN (51).
        /// </summary>
        const int STATUS_REQ_BOXLOGIN = 50;      //SetBoxNumber
        const int STATUS_FIN_BOXLOGIN = 51;
        const int STATUS_REQ_BOXLOGIN_POD = 52; //SetBoxNumber POD

        /// <summary>
        /// Each document information request has three states instead of two: an extra _2ND value
        /// sits between request and finish, for example 60, 61 and 62 for GetDocumentInformation.
        /// </summary>
        const int STATUS_REQ_DOCINFO = 60;       //GetDocumentInformation
        const int STATUS_REQ_DOCINFO_2ND = 61;
        const int STATUS_FIN_DOCINFO = 62;

        const int STATUS_REQ_DOCINFO2 = 63;      //GetDocumentInformation2
        const int STATUS_REQ_DOCINFO2_2ND = 64;
        const int STATUS_FIN_DOCINFO2 = 65;

        const int STATUS_REQ_DOCINFO3 = 66;      //GetDocumentInformation3
        const int STATUS_REQ_DOCINFO3_2ND = 67;
        const int STATUS_FIN_DOCINFO3 = 68;

        /// <summary>
        /// Document, page, format, compression and data-size steps, as REQ/FIN pairs from 70 to 83.
        /// </summary>
        const int STATUS_REQ_SETDOC = 70;        //SetDocument
        const int STATUS_FIN_SETDOC = 71;
        const int STATUS_REQ_SETDOC2 = 72;       //SetDocument2
        const int STATUS_FIN_SETDOC2 = 73;
        const int STATUS_REQ_SETPAGE = 74;       //SetScanData
        const int STATUS_FIN_SETPAGE = 75;
        const int STATUS_REQ_SETFORMAT = 76;     //SetFileFormat
        const int STATUS_FIN_SETFORMAT = 77;
        const int STATUS_REQ_SETCOMPRESSION = 78;    //SetCompression
        const int STATUS_FIN_SETCOMPRESSION = 79;
        const int STATUS_REQ_DATASIZE = 80;      //InquirePageDataSize
        const int STATUS_FIN_DATASIZE = 81;
        const int STATUS_REQ_DATASIZE2 = 82;     //InquireDataSizeInquirePageDataSize2
        const int STATUS_FIN_DATASIZE2 = 83;
        /// <summary>
        /// Transfer, abort and delete steps; STATUS_REQ_ABORTTRANS (92) has no FIN value, and
        /// delete resumes at 100.
        /// </summary>
        const int STATUS_REQ_GETFILE = 90;       //ScanPageData
        const int STATUS_FIN_GETFILE = 91;
        const int STATUS_REQ_ABORTTRANS = 92;    //AbortTransfer
        const int STATUS_REQ_DELFILE = 100;      //DeleteDocument
        const int STATUS_FIN_DELFILE = 101;
        const int STATUS_STOP = 110;


        /// <summary>
        /// Logout steps run 120 to 127 and skip 122; several of them carry no FIN value.
        /// </summary>
        const int STATUS_REQ_BOXLOGOUT = 120;    //InquireCurrentErrorNumber
        const int STATUS_FIN_BOXLOGOUT = 121;
        const int STATUS_REQ_ACNTLOGOUT = 123;   //InquireCurrentErrorNumber
        const int STATUS_FIN_ACNTLOGOUT = 124;
        const int STATUS_REQ_USERLOGOUT = 125;   //InquireCurrentErrorNumber
        const int STATUS_REQ_USERLOGOUT2 = 126;  //ClearErrors
        const int STATUS_REQ_CUSTOMIZEDLOGOUT = 127; //InquireCustomErrorNumber
        /// <summary>
        /// Error-handling states 130 to 133: STATUS_ERR_OCCURRED marks the error, and the REQ/FIN
        /// values after it follow up on it.
        /// </summary>
        const int STATUS_ERR_OCCURRED = 130;     //Error has occurred.
        const int STATUS_REQ_ERR = 131;      //InquireCurrentErrorNumber
        const int STATUS_FIN_ERR = 132;
        const int STATUS_REQ_CLEARERRS = 133;    //ClearErrors



        /// <summary>
        /// External-auth and customized-login-screen information use the same three-state REQ,
        /// REQ_2ND, FIN pattern as document information.
        /// </summary>
        const int STATUS_REQ_EXAUTHINFO = 140;    // GetExternalAuthServerInfo
        const int STATUS_REQ_EXAUTHINFO_2ND = 141;
        const int STATUS_FIN_EXAUTHINFO = 142;

        const int STATUS_REQ_MIDAUTHINFO = 150;   // GetCustomizeLoginScreenInfo
        const int STATUS_REQ_MIDAUTHINFO_2ND = 151;
        const int STATUS_FIN_MIDAUTHINFO = 152;

        /// <summary>
        /// GetDocumentInformation4 and 5 are numbered from 200, apart from the first three
        /// document-information groups at 60 to 68.
        /// </summary>
        const int STATUS_REQ_DOCINFO4 = 200;      //GetDocumentInformation4
        const int STATUS_REQ_DOCINFO4_2ND = 201;
        const int STATUS_FIN_DOCINFO4 = 202;

        const int STATUS_REQ_DOCINFO5 = 203;      //GetDocumentInformation5
        const int STATUS_REQ_DOCINFO5_2ND = 204;
        const int STATUS_FIN_DOCINFO5 = 205;

        /// <summary>
        /// SetPageData has a single request state with no FIN value.
        /// </summary>
        const int STATUS_REQ_SETPAGEDATA = 206;      //SetPageData

        /// <summary>
        /// SetHDDscanParameter5 has a single request state with no FIN value.
        /// </summary>
        const int STATUS_REQ_SETHDDSCAN5 = 207;      //SetHDDscanParameter5

        #endregion

        /// <summary>
        /// Fixed port numbers for the two connection kinds; the connect callback shown dials the
        /// _lSSLPort and _lNonSSLPort fields rather than these constants.
        /// </summary>
        const int DEV_NONSSL_PORT = 59158;   // HDD scan port (non SSL)
        const int DEV_SSL_PORT = 59159;  // HDD scan port (SSL)
        /// <summary>
        /// Upper bound for the number of transfers, which m_nFileCnt counts.
        /// </summary>
        const int MAX_FILECNT = 500;     //Maximum number of transfers

        #region PacketInfo define
        //ID available for each packet
        const UInt32 PACKET_SIGNATURE = 3;
        /// <summary>
        /// Second signature value (9), paired with the string code on the next line.
        /// </summary>
        const UInt32 PACKET_SIGNATURE_T40 = 9;
        const string PACKET_SIGNATURE_STRING_CODE_T40 = "MT_BIZHUB_T40";
        /// <summary>
        /// Packet IDs sent by this side have the high bit clear (0x00000001 and 0x00000002).
        /// </summary>
        const UInt32 PACKET_ID_WDAT = 0x00000001;  //To send the scan instruction command
        const UInt32 PACKET_ID_RREQ = 0x00000002;  //To send the scan request
        /// <summary>
        /// Packet IDs from the receiving side have the high bit set: 0x80000001 carries data,
        /// 0x80000002 refuses data while the buffer is full, and 0x80000003 reports zero data.
        /// </summary>
        const UInt32 PACKET_ID_RDAT = 0x80000001; //For receiving data tcphdd
                                                                  //(data receive reservation )            
        const UInt32 PACKET_ID_NYET = 0x80000002; //Used to prohibit sending data because the receiving buffer is full tcphdd
        const UInt32 PACKET_ID_NDAT = 0x80000003; //Used when data amount is 0 tcphdd

        //Packet size common to all send data
        //(Size excluding PACKIF _ HEADER Only PACKETIF _ BODY Size)

        //Packet size of scan instruction command

        const int  PACKET_SIZE_TCPSOCKMAJORVER = 15;  //InquireTcpSocketIfMajorVersion   
        /// <summary>
        /// Reply body sizes, excluding the 12-byte TCPPACKETHEADER, that a request passes to
        /// SendRREQ; both the major and minor version requests reserve 15.
        /// </summary>
        const int PACKET_SIZE_TCPSOCKMINORVER = 15;  //InquireTcpSocketIfMinorVersion 
        const int PACKET_SIZE_GETCHALLENGE = 30;      //GetChallengeValue      
        /// <summary>
        /// Device information replies reserve 150 bytes, ten times the common 15.
        /// </summary>
        const int PACKET_SIZE_GETDEVINFO = 150;   //GetDeviceInformation
        const int PACKET_SIZE_GETDEVINFO2 = 150;  //GetDeviceInformation2
        const int PACKET_SIZE_USERLOGINTYPE = 15;     //InquireUserLoginType
        const int PACKET_SIZE_PUBLIC = 15;        //InquirePublicUserSupport
        const int PACKET_SIZE_BOXADMIN = 15;      //InquireBoxAdminUserSupport
        const int PACKET_SIZE_USERLOGIN = 15;     //UserLogin
        const int PACKET_SIZE_USERLOGIN2 = 15;     //UserLogin2
        /// <summary>
        /// CustomizedLogin reserves 3100 bytes, by far the largest reply size here.
        /// </summary>
        const int PACKET_SIZE_CUSTOMIZEDLOGIN = 3100; //CustomizedLogin
        const int PACKET_SIZE_SETUSERDIR = 25;    //SetUserDirectory
        const int PACKET_SIZE_USERFORBIDDEN = 15;     //InquireCurrentUserForbiddenFunction
        const int PACKET_SIZE_ACNTLOGINTYPE = 15;     //InquireAccountLoginTyp
        const int PACKET_SIZE_ACNTLOGINTYPE2 = 15;     //InquireAccountLoginTyp2
        const int PACKET_SIZE_ACNTLOGIN = 15;         //AccountLogin
        const int PACKET_SIZE_ACNTFORBIDDEN = 15;         //InquireCurrentAccountForbiddenFunction
        const int PACKET_SIZE_SETBOXNUM = 25;     //SetBoxNumber
        const int PACKET_SIZE_SETBOXNUM_POD = 25; //SetBoxNumber(POD)
        /// <summary>
        /// One size, 50, serves every GetDocumentInformation variant.
        /// </summary>
        const int PACKET_SIZE_GETDOCINFO_ESC = 50;    //GetDocumentInformation*
        const int PACKET_SIZE_SETDOC = 25;        //SetDocument
        const int PACKET_SIZE_SETDOC2 = 25;       //SetDocument2
        const int PACKET_SIZE_SETPAGE = 25;       //SetPage
        const int PACKET_SIZE_SETFORMAT = 25;     //SetFileFormat
        const int PACKET_SIZE_SETCOMPRESSTION = 25;   //SetCompression
        const int PACKET_SIZE_INQDATASIZE = 25;   //InquirePageDataSize
        const int PACKET_SIZE_INQDATASIZE2 = 25;  //InquireDataSizeInquirePageDataSize2
        const int PACKET_SIZE_DELETEDOC = 25;     //DeleteDocument
        const int PACKET_SIZE_READCURERRNUM = 25; //InquireCurrentErrorNumber
        const int PACKET_SIZE_CLEARERRORS = 25;   //ClearErrors
        const int PACKET_SIZE_ABORTTRANSFER = 25; //AbortTransfer
        const int PACKET_SIZE_EXAUTHINFO = 15;    //GetExternalAuthInfo
        const int PACKET_SIZE_MIDAUTHINFO = 15;   //GetExternalAuthInfo
        /// <summary>
        /// SetHDDscanParameter5 reserves 51 bytes, the only odd size outside the 15/25 pattern.
        /// </summary>
        const int PACKET_SIZE_SETHDDSCAN5SIZE = 51;   //SetHDDscanParameter5
        

        //Packet ID of scan instruction command

        const int PACKET_RESID_TCPSOCKMAJORVER = 21004;
        /// <summary>
        /// Numeric IDs placed between "*s" and "E" in the command text; for example 21005 yields
        /// szEsc followed by "*s21005E".
        /// </summary>
        const int PACKET_RESID_TCPSOCKMINORVER = 21005;
        const int PACKET_RESID_GETCHALLENGE = 261;
        const int PACKET_RESID_GETDEVINFO = 259;
        const int PACKET_RESID_GETDEVINFO2 = 264;
        const int PACKET_RESID_USERLOGINTYPE = 20002;
        const int PACKET_RESID_USERFORBIDDEN = 20005;
        const int PACKET_RESID_PUBLIC = 20006;
        const int PACKET_RESID_BOXADMIN = 20007;
        const int PACKET_RESID_USERLOGIN = 20102;
        const int PACKET_RESID_USERLOGIN2 = 20119;
        const int PACKET_RESID_CUSTOMIZEDLOGIN = 20118;
        const int PACKET_RESID_SETUSERDIR = 34540;
        /// <summary>
        /// The account login type IDs run in reverse order of the constant names: the type-2 form
        /// is 20003 and the plain form is 20004.
        /// </summary>
        const int PACKET_RESID_ACNTLOGINTYPE2 = 20003;
        const int PACKET_RESID_ACNTLOGINTYPE = 20004;
        const int PACKET_RESID_ACNTLOGIN = 20109;
        const int PACKET_RESID_ACNTFORBIDDEN = 20008;
        const int PACKET_RESID_SETBOXNUM = 21100;
        const int PACKET_RESID_GETDOCINFO = 256;
        const int PACKET_RESID_GETDOCINFO2 = 262;
        const int PACKET_RESID_GETDOCINFO3 = 276;
        const int PACKET_RESID_GETDOCINFO4 = 277;
        const int PACKET_RESID_GETDOCINFO5 = 281;
        const int PACKET_RESID_SETDOC = 21101;
        const int PACKET_RESID_SETDOC2 = 21112;
        const int PACKET_RESID_SETPAGE = 21102;
        const int PACKET_RESID_SETFORMAT = 21108;
        const int PACKET_RESID_SETCOMPRESSTION = 21105;
        const int PACKET_RESID_INQDATASIZE = 21001;
        const int PACKET_RESID_INQDATASIZE2 = 21006;
        const int PACKET_RESID_DELETEDOC = 21107;
        /// <summary>
        /// GETDEVINFO and READCURERRNUM share ID 259.
        /// </summary>
        const int PACKET_RESID_READCURERRNUM = 259;
        const int PACKET_RESID_CLEARERRORS = 20114;
        const int PACKET_RESID_ABORTTRANS = 21109;
        const int PACKET_RESID_GETEXAUTHINFO = 267;
        const int PACKET_RESID_GETMIDAUTHINFO = 269;
        const int PACKET_RESID_SETHDDSCAN5 = 21119;
        #endregion

        #region Command definition

        /// <summary>
        /// Command label strings, passed as the second argument of SendWDAT next to the request
        /// bytes; the major version request passes COMMAND_INQMAJORVERSION.
        /// </summary>
        const string COMMAND_INQMAJORVERSION = "[InquireTCPSocketIFMajorVersion]";
        const string COMMAND_INQMINORVERSION = "[InquireTCPSocketIFMinorVersion]";
        const string COMMAND_GETCHALLENGE = "[GetChallengeValue]";
        const string COMMAND_GETDEVINFO = "[GetDeviceInformation]";
        const string COMMAND_GETDEVINFO2 = "[GetDeviceInformation2]";
        const string COMMAND_INQUSERTYPE = "[InquireUserLoginType]";
        const string COMMAND_INQPUBLIC = "[InquirePublicUserSupport]";
        const string COMMAND_INQBOXADMIN = "[InquireBoxAdminUserSupport]";
        const string COMMAND_USERLOGIN = "[UserLogin]";
        const string COMMAND_USERLOGIN2 = "[UserLogin2]";
        const string COMMAND_CUSTOMIZEDLOGIN = "[CustomizedLogin]";
        const string COMMAND_SETUSERDIR = "[SetUserDirectory]";
        const string COMMAND_INQUSERFORBIDDEN = "[InquireCurrentUserForbiddenFunction]";
        const string COMMAND_INQACNTTYPE = "[InquireAccountLoginType]";
        const string COMMAND_INQACNTTYPE2 = "[InquireAccountLoginType2]";
        const string COMMAND_ACNTLOGIN = "[AccountLogin]";
        const string COMMAND_INQACNTFORBIDDEN = "[InquireCurrentAccountForbiddenFunction]";
        const string COMMAND_SETBOXNUM = "[SetBoxNumber]"; //Box Authentication
        const string COMMAND_SETBOXNUM_POD = "[SetBoxNumber(POD)]";
        const string COMMAND_GETDOCINFO = "[GetDocumentInformation]";
        const string COMMAND_GETDOCINFO2 = "[GetDocumentInformation2]";
        /// <summary>
        /// Labels 3 to 5 use the spelling "GetDocumentInfo", while the first two use
        /// "GetDocumentInformation".
        /// </summary>
        const string COMMAND_GETDOCINFO3 = "[GetDocumentInfo3]";
        const string COMMAND_GETDOCINFO4 = "[GetDocumentInfo4]";
        const string COMMAND_GETDOCINFO5 = "[GetDocumentInfo5]";
        const string COMMAND_SETDOC = "[SetDocument]";
        const string COMMAND_SETDOC2 = "[SetDocument2]";
        const string COMMAND_SETPAGE = "[SetScanPage]";
        const string COMMAND_SETFORMAT = "[SetFileFormat]";
        const string COMMAND_SETCOMPRESSTION = "[SetCompression]";
        const string COMMAND_INQDATASIZE = "[InquirePageDataSize]";
        const string COMMAND_INQDATASIZE2 = "[InquirePageDataSize2]";
        const string COMMAND_SCANPAGEDATA = "[ScanPageData]";
        const string COMMAND_DELETEDOC = "[DeleteDocument]";
        const string COMMAND_READCURERRNUM = "[ReadCurrentErrorNumber]";
        const string COMMAND_CLEARERRORS = "[ClearErrors]";
        const string COMMAND_ABORTTRANS = "[AbortTransfer]";
        const string COMMAND_GETEXAUTHINFO = "[GetExternalAuthServerInfo]";
        const string COMMAND_GETMIDAUTHINFO = "[GetCustomizedLoginScreenInfo]";
        const string COMMAND_SETHDDSCAN5 = "[SetHDDScanParameter5]";
        #endregion

        #region DOCINFODATA1
        /// <summary>
        /// Byte layout of one document information record. The last field, ENCODE, is 1 byte at
        /// offset 335, which gives the total of 336.
        /// </summary>
        const int SIZE_DOCINFODATA = 336;
        const int OFFSET_USERJOB = 0;    // Job Number           4 
        /// <summary>
        /// User name takes 193 bytes, offsets 4 to 196, so the mode byte follows at 197.
        /// </summary>
        const int OFFSET_USERNAME = 4;       // User Name            193
        const int OFFSET_MODE = 197;     // Mode Info            1
        const int OFFSET_DOCNAME = 198;      // Document Name            91
        const int OFFSET_PAGE = 289;     // Page Num             2
        const int OFFSET_COPIES = 291;       // Number Of Copies     2
        /// <summary>
        /// Registered time is 20 bytes, offsets 293 to 312, so X resolution starts at 313.
        /// </summary>
        const int OFFSET_REGTIME = 293;      // Registered Time      20
        const int OFFSET_XRESOLUTION = 313;  // X Resolution         2
        const int OFFSET_YRESOLUTION = 315;  // Y Resolution         2
        const int OFFSET_COLORTYPE = 317;    // Color Type           2
        const int OFFSET_BITSPERPIXEL = 319; // Bit Per Pixel        4
        const int OFFSET_MIXEDPAPERSIZE = 321;   // Mixed Paper Size         1
        const int OFFSET_PAPERSIZECODE = 322;// PaddingA             2
        const int OFFSET_ATYPICALPIXELW = 324;   // Atypical Pixel W     1
        const int OFFSET_ATYPICALPIXELL = 326;   // Atypical Pixel L     2
        const int OFFSET_OPERATION = 328;    // Operation Info       1
        const int OFFSET_FORMAT = 329;       // File Format Info     2
        /// <summary>
        /// Document ID is 4 bytes, offsets 331 to 334, followed by the 1-byte encoded attribute at
        /// 335.
        /// </summary>
        const int OFFSET_DOCID = 331;        // Document ID          4
        const int OFFSET_ENCODE = 335;       // Encoded Attribute    1
        #endregion

        #region DOCINFODATA3
        //docInfoData3
        const int SIZE_DOCINFODATA3 = 341;
        /// <summary>
        /// Layout 3 matches layout 1 up to the color type at 317. The 2-color and monocolor fields
        /// inserted after it push each later field 4 bytes further, so DOCID moves from 331 to 335.
        /// A trailing ATTRI count byte at 340 then gives 336 + 4 + 1 = 341.
        /// </summary>
        const int OFFSET_USERJOB3 = 0;   // Job Number           4 
        const int OFFSET_USERNAME3 = 4;      // User Name            193
        const int OFFSET_MODE3 = 197;    // Mode Info            1
        const int OFFSET_DOCNAME3 = 198;     // Document Name            91
        const int OFFSET_PAGE3 = 289;        // Page Num             2
        const int OFFSET_COPIES3 = 291;      // Number Of Copies     2
        const int OFFSET_REGTIME3 = 293;     // Registered Time      20
        const int OFFSET_XRESOLUTION3 = 313; // X Resolution         2
        const int OFFSET_YRESOLUTION3 = 315; // Y Resolution         2
        const int OFFSET_COLORTYPE3 = 317;   // Color Type           2
        const int OFFSET_2COLORINFO3 = 319;  // 2color info          1
        const int OFFSET_MONOCOLORINFO3 = 321;   // Monocolor info           2
        const int OFFSET_BITSPERPIXEL3 = 323;// Bit Per Pixel        2
        const int OFFSET_MIXEDPAPERSIZE3 = 325;  // Mixed Paper Size         1
        const int OFFSET_PAPERSIZECODE3 = 326;   // PaddingA             2
        const int OFFSET_ATYPICALPIXELW3 = 328;  // Atypical Pixel W     2
        const int OFFSET_ATYPICALPIXELL3 = 330;  // Atypical Pixel L     2
        const int OFFSET_OPERATION3 = 332;   // Operation Info       1
        const int OFFSET_FORMAT3 = 333;      // File Format Info     2
        const int OFFSET_DOCID3 = 335;       // Document ID          4
        const int OFFSET_ENCODE3 = 339;      // Encoded Attribute    1
        const int OFFSET_ATTRICNT3 = 340;// ATTRI Cnt            1
        #endregion

        #region DOCINFODATA4
        //docInfoData4
        const int SIZE_DOCINFODATA4 = 341;
        /// <summary>
        /// Layout 4 uses the same offsets and total size (341) as layout 3.
        /// </summary>
        const int OFFSET_USERJOB4 = 0;   // Job Number           4 
        const int OFFSET_USERNAME4 = 4;      // User Name            193
        const int OFFSET_MODE4 = 197;    // Mode Info            1
        const int OFFSET_DOCNAME4 = 198;     // Document Name            91
        const int OFFSET_PAGE4 = 289;        // Page Num             2
        const int OFFSET_COPIES4 = 291;      // Number Of Copies     2
        const int OFFSET_REGTIME4 = 293; // Registered Time      20
        const int OFFSET_XRESOLUTION4 = 313; // X Resolution         2
        const int OFFSET_YRESOLUTION4 = 315; // Y Resolution         2
        const int OFFSET_COLORTYPE4 = 317;   // Color Type           2
        const int OFFSET_2COLORINFO4 = 319;  // 2color info          1
        const int OFFSET_MONOCOLORINFO4 = 321;   // Monocolor info           2
        const int OFFSET_BITSPERPIXEL4 = 323;// Bit Per Pixel        2
        const int OFFSET_MIXEDPAPERSIZE4 = 325;  // Mixed Paper Size     1
        const int OFFSET_PAPERSIZECODE4 = 326;   // PaddingA         2
        const int OFFSET_ATYPICALPIXELW4 = 328;  // Atypical Pixel W     2
        const int OFFSET_ATYPICALPIXELL4 = 330;  // Atypical Pixel L     2
        const int OFFSET_OPERATION4 = 332;   // Operation Info       1
        const int OFFSET_FORMAT4 = 333;      // Json file format format info 2
        const int OFFSET_DOCID4 = 335;       // Document ID          4
        const int OFFSET_ENCODE4 = 339;      // Encoded Attribute    1
        const int OFFSET_ATTRICNT4 = 340;    // ATTRI Cnt        1
        #endregion

        #region DOCINFODATA5
        //docInfoData5      
        const int SIZE_DOCINFODATA5 = 341;
        /// <summary>
        /// Layout 5 keeps the same offsets and size as layouts 3 and 4.
        /// </summary>
        const int OFFSET_USERJOB5 = 0;   // Job Number           4 
        const int OFFSET_USERNAME5 = 4;      // User Name            193
        const int OFFSET_MODE5 = 197;    // Mode Info            1
        const int OFFSET_DOCNAME5 = 198;     // Document Name            91
        const int OFFSET_PAGE5 = 289;        // Page Num             2
        const int OFFSET_COPIES5 = 291;      // Number Of Copies     2
        const int OFFSET_REGTIME5 = 293; // Registered Time      20
        const int OFFSET_XRESOLUTION5 = 313; // X Resolution         2
        const int OFFSET_YRESOLUTION5 = 315; // Y Resolution         2
        const int OFFSET_COLORTYPE5 = 317;   // Color Type           2
        const int OFFSET_2COLORINFO5 = 319;  // 2color info          1
        const int OFFSET_MONOCOLORINFO5 = 321;   // Monocolor info           2
        const int OFFSET_BITSPERPIXEL5 = 323;// Bit Per Pixel        2
        const int OFFSET_MIXEDPAPERSIZE5 = 325;  // Mixed Paper Size         1
        const int OFFSET_PAPERSIZECODE5 = 326;   // PaddingA             2
        const int OFFSET_ATYPICALPIXELW5 = 328;  // Atypical Pixel W     2
        const int OFFSET_ATYPICALPIXELL5 = 330;  // Atypical Pixel L     2
        const int OFFSET_OPERATION5 = 332;   // Operation Info       1
        const int OFFSET_FORMAT5 = 333;      // Json file format format info 2
        const int OFFSET_DOCID5 = 335;       // Document ID          4
        const int OFFSET_ENCODE5 = 339;      // Encoded Attribute    1
        const int OFFSET_ATTRICNT5 = 340;    // ATTRI Cnt        1

        /// <summary>
        /// These offsets start again from 0: they index a separate block of nine 1-byte settings at
        /// 0 to 8, not the 341-byte record.
        /// </summary>
        const int OFFSET_SPDFONOFF5 = 0;                 // Use SearchablePdf    1
        const int OFFSET_LANGUAGE5 = 1;              // Searchable Pdf Language  1
        const int OFFSET_ROTATIONCORRECTION5 = 2;    // Image Correction     1
        const int OFFSET_OUTLINEPDF5 = 3;            // OutlinePDF           1
        const int OFFSET_PDFA5 = 4;                      // PDF/A            1
        const int OFFSET_LINEARIZEDPDF5 = 5;             // PDF(Fast Web View)   1
        const int OFFSET_OOXMLCHARACTERRECOGNITION5 = 6; // OOXML Character Recognition level    1
        const int OFFSET_OOXMLLANGUAGE5 = 7;             // OOXML Character Recognition language number  1
        const int OFFSET_OOXMLROTATIONCORRECTION5 = 8;   // OOXML Image corection: rotate orientation dependent: 1
        #endregion

        #region DOCINFO bit definition
        /// <summary>
        /// Value of the mode byte at OFFSET_MODE that marks a scan document.
        /// </summary>
        const int DOCINFO_MODE_SCAN = 3;

        //OPERATION info bit definition
        const int DOCINFO_OPR_APP = 0x40;      // send APP

        #endregion

        #region EXTERNALAUTHINFO1

        /// <summary>
        /// Byte size used for external authentication server info.
        /// </summary>
        const int SIZE_EXAUTHSVRINFO = 35;

        #endregion




        #region MACHINETYPE

        /// <summary>
        /// Machine type codes 3 and 4.
        /// </summary>
        const int MD_BIZHUB = 3; //BIZHUB
        const int MD_POD = 4;    //BIZHUB-POD

        #endregion

        /// <summary>
        /// Language codes numbered from 1; LANG_KR is 9.
        /// </summary>
        const int LANG_EN = 1;   //English
        const int LANG_JP = 2;   //Japanese
        const int LANG_FR = 3;   //French
        const int LANG_IT = 4;   //Italian
        const int LANG_GR = 5;   //German
        const int LANG_SP = 6;   //Spanish
        const int LANG_CN = 7;   //Simplified Chinese
        const int LANG_TW = 8;   //Traditional Chinese
        const int LANG_KR = 9;

        private int m_nLastErrorCode;
        private string m_strInstallDir = "";
        private bool m_bDebugFile = false;
        private string m_Err;
        /// <summary>
        /// Set to true only after the fallback plain connection succeeds, and reset to false when
        /// that fallback also fails.
        /// </summary>
        private bool m_bNonSSL;
        /// <summary>
        /// Set to true only when EndConnect on the SSL attempt succeeds, and to false when that
        /// attempt fails with any error code other than 10035.
        /// </summary>
        private bool m_bSSLConn = false;
        /// <summary>
        /// Network stream used for the plain connection.
        /// </summary>
        private System.Net.Sockets.NetworkStream NetStream;
        /// <summary>
        /// TLS stream produced by StartSSLComm, which wraps the socket's network stream.
        /// </summary>
        private System.Net.Security.SslStream SSLStream;
        //Version
        private double m_fVersion;
        /// <summary>
        /// Data received. Save this.
        /// </summary>
        private byte[] m_lpRecvBuf;
        /// <summary>
        /// Received data length
        /// </summary>
        private int m_nRecvBufLen;         //Received data length
        /// <summary>
        /// Flag to finish sending
        /// </summary>
        private bool m_bFinGetFile;    //Flag to finish sending
        /// <summary>
        /// Challenge/Response Valid flag
        /// </summary>
        private bool m_bChap;      //Challenge/Resposne Valid flag
        private bool m_bAES;      //AES Valid flag
        /// <summary>
        /// User/Account flag
        /// </summary>
        private int m_nAccountType;   //User/Account flag
        /// <summary>
        /// Length of the challenge value.
        /// </summary>
        private int m_nChallengeLen;   //Length of Challenge
        /// <summary>
        /// User Account
        /// </summary>
        private int m_nLoginUser;   //User Account
        private int m_ucLangType;

        /// <summary>
        /// Log-in
        /// </summary>
        private bool m_bBoxLogin = false;
        /// <summary>
        /// Log in with account name
        /// </summary>
        private bool m_bAccountLogin = false;  //Account Login
        /// <summary>
        /// Log-in by user name
        /// </summary>
        private bool m_bUserLogin = false;  //User Login
        /// <summary>
        /// Log in with customize
        /// </summary>
        private bool m_bCustomizedLogin = false;       //Customize Login
        /// <summary>
        /// Is color scan enabled?
        /// </summary>
        private bool m_bGetColorDoc = false;
        /// <summary>
        /// External authentication server information
        /// </summary>
        private byte[] m_pExAuthInfo;
        /// <summary>
        /// ExternalAuth External Authentication Server
        /// </summary>
        private int m_nIndexExAuthInfo;
        /// <summary>
        /// Customize Login Screen detail information
        /// </summary>
        private byte[] m_pMidAuthInfo;
        /// <summary>
        /// Customize Login Index of the Screen Detail Information
        /// </summary>
        private int m_nIndexMidAuthInfo;
        /// <summary>
        /// Error information
        /// </summary>
        private int m_dwGetFileErr;
        /// <summary>
        /// Number of transfers
        /// </summary>
        private int m_nFileCnt;
        /// <summary>
        /// Document transfer heading information
        /// </summary>
        private byte[] m_pDocInfoHead;
        /// <summary>
        /// Document Transfer heading information length
        /// </summary>
        private int m_nDocInfoHeadSize;       //Document Transfer heading information length

        /// <summary>
        /// Receives the same text as m_Err whenever a connect or TLS setup step fails. m_Err is
        /// also overwritten by progress messages such as "NonSSL Connect!", so m_strLastErrorMsg
        /// keeps the last failure after later success logs.
        /// </summary>
        private string m_strLastErrorMsg;

        /// <summary>
        /// Document records collected for transfer.
        /// </summary>
        private List<DOCINFODATA> m_lstDocInfo;
        /// <summary>
        /// Document acquisition Current Document
        /// </summary>
        private int m_stCurrentDocument;        //Document acquisition Current Document
        /// <summary>
        /// Document acquisition Current Document Format
        /// </summary>
        private int m_lFormat;
                                    //	Document acquisition Current Number of transfer pages
        private long m_lPage;       //Document acquisition Current Number of transfer pages
                                    //	Document acquisition Current All pages are transferred 
        private bool m_bAllPage;        //Document acquisition Current All pages are transferred 
                                        //	File that saves the transfer file locally
        private System.IO.FileStream m_pLocalFile;        //File that saves the transfer file locally
                                                          //Transfer requested
        private uint m_dwFilePointer;     //Transfer requested
                                          //Actual transfer size 
        private uint m_dwGetFileSize;     //Actual transfer size 
        /// <summary>
        /// Buffer used when writing data.
        /// </summary>
        private byte[] m_pWriteBuf;
                                          //Customize Login Information
        private byte[] m_pCstmLoginInfo;      //Customize Login Information
                                              //Customize Login Index of Information
        private int m_nIndexCstmLoginInfo;     //Customize Login Index of Information
                                          //Customize Login Information Size
        private int m_nCstmLoginSize;      //Customize Login Information Size

        /// <summary>
        /// Save file path
        /// </summary>
        private string m_szSaveFilePath;

        ///<summary>
        ///TCP Socket
        ///</summary>                                        
        protected TcpClient pTcpSock;
        #region Property Definition


        //Property definition
        private string _sHostName = "";
        /// <summary>
        /// Property backing fields with their starting values; the box number starts at 1 like
        /// DEF_BOXNO.
        /// </summary>
        private long _lBoxNo = 1;
        private string _sSaveDirectory = "";
        private bool _bFileDel = false;
        private bool _bRun = false;
        /// <summary>
        /// Timeout starts at 0.
        /// </summary>
        private long _lTimeOut = 0;
        private short _nMachineDetail = 0;

        //Private property
        private string _sBoxPass = "";
        /// <summary>
        /// Private property fields; write unit and max get count start at 1.
        /// </summary>
        private bool _bManualFlag = false;
        private long _lReqDataSize = 0;
        private long _lWriteUnit = 1;
        private long _lMaxGetCnt = 1;

        //Public property
        private string _sAdminPass = "";
        private string _sMachineType = "";
        private short _nBoxType = 0;
        private string _sUserName = "";
        private string _sUserPass = "";
        private string _sAccountID = "";
        private string _sAccountPass = "";
        private string _sExAuthSvr = "";
        private long _lMidAuthFileID = 0;
        /// <summary>
        /// Both port fields start at 0, and the connect callback dials whatever they hold.
        /// </summary>
        private int _lNonSSLPort = 0;
        private int _lSSLPort = 0;
        private string _sMidAuthFilePath = "";
        private string _sCode = "";
        private long _lFAXTransferType = 0;
        private long _lAcquisitionFormat = 0;
        private short _nBoxUsed = 0;

        #endregion 

        /// <summary>
        /// Designer container for child components of this Component.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Kernel32ProcAddress

        /// <summary>
        /// Win32 imports for loading a native library, looking up an export by name and freeing the
        /// library. The module handle is declared as int here and passed back as int to
        /// GetProcAddress and FreeLibrary.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern int LoadLibrary([MarshalAs(UnmanagedType.LPStr)] string lpLibFileName);

        [DllImport("kernel32.dll")]
        static extern IntPtr GetProcAddress(int hModule, [MarshalAs(UnmanagedType.LPStr)] string lpProcName);

        [DllImport("kernel32.dll")]
        static extern bool FreeLibrary(int hModule);

        #endregion
        
        #region コールバック関数

        #region SSL

        /// <summary>
        /// Current step of the exchange, written by the connect callback and by each Req and Res
        /// method using the STATUS_ values.
        /// </summary>
        int m_dwStatus;
        int m_dwErrTimeStatus;

       

        /// <summary>
        /// Completion callback for the asynchronous SSL-port connect. On success it marks the SSL
        /// connection and sets STATUS_CONNECTED. On a SocketException whose code is not 10035, it
        /// logs the error and makes a blocking connect to the non-SSL port with a new TcpClient. If
        /// that also fails, it records the error, fires FinNG, drops the socket and sets
        /// STATUS_END. Exceptions other than SocketException are not caught here and skip
        /// NextSection.
        /// </summary>
        private void pTcpSock_SSL_Connect_Callback(IAsyncResult ar)
        {
            LogEventArgs e = new LogEventArgs();
            try
            {
                // AsyncState has to be the TcpClient that started the connect, or the cast throws.
                TcpClient pClient = (TcpClient)ar.AsyncState;
                // EndConnect rethrows a failed connect as the SocketException handled below.
                pClient.EndConnect(ar);
                m_bSSLConn = true;
                m_dwStatus = STATUS_CONNECTED;
            }
            // exception occurred by while connecting, so manner of close is ignored
            catch (System.Net.Sockets.SocketException exc)
            {
                // With error code 10035 nothing in this block runs: no flags change, m_dwStatus
                // keeps its previous value, and NextSection is still called.
                if (exc.ErrorCode != 10035)
                {
                    m_bSSLConn = false;

                    e = new LogEventArgs();
                    m_Err = GetBoxName() + "Connect(" + _lSSLPort.ToString() + ") Error: " + exc.Message;
                    e.sLogData = m_Err;
                    Log.Invoke(this, e);

                    try
                    {
                        // a socket whose connect failed can't connect again (Mono): use a new one
                        pTcpSock = new TcpClient();
                        // Blocking connect to the same host on the non-SSL port, run on the
                        // callback's thread.
                        pTcpSock.Connect(_sHostName, _lNonSSLPort);
                        // Only the fallback path sets this flag, so true means the session runs
                        // without TLS.
                        m_bNonSSL = true;
                        m_dwStatus = STATUS_CONNECTED;
                        e = new LogEventArgs();
                        m_Err = "NonSSL Connect!";
                        e.sLogData = m_Err;
                        Log.Invoke(this, e);

                    }
                    catch (System.Net.Sockets.SocketException ex)
                    {
                        if (exc.ErrorCode != 10035)
                        {
                            e = new LogEventArgs();
                            m_Err = GetBoxName() + "Connect(" + _lNonSSLPort.ToString() + ") Error: " + ex.Message;
                            e.sLogData = m_Err;
                            Log.Invoke(this, e);
                            // Keeps the non-SSL failure text for later retrieval.
                            m_strLastErrorMsg = m_Err;
                            m_bNonSSL = false;
                            // FinNG fires before the socket reference is cleared, so handlers
                            // still see pTcpSock as it was.
                            FireFinNGEvent();
                            // After total failure pTcpSock is null, so any later use of the socket
                            // has to check it first.
                            pTcpSock = null;
                            m_dwStatus = STATUS_END; // terminate
                        }
                    }
                }
            }
            // Runs after success, after the fallback and after total failure alike; only
            // m_dwStatus and the SSL/non-SSL flags tell these outcomes apart.
            NextSection();
        }

        /// <summary>
        /// Wraps the connected socket's stream in an SslStream and runs the client handshake, using
        /// _sHostName as the target host. It returns the ready stream, or null after logging when
        /// authentication, socket or I/O errors occur. pTcpSock must be non-null and connected;
        /// other exception types propagate to the caller.
        /// </summary>
        private System.Net.Security.SslStream StartSSLComm()
        {
            LogEventArgs e = new LogEventArgs();
            try
            {
                // Passing false for leaveInnerStreamOpen means that disposing the returned
                // SslStream also closes the underlying network stream.
                System.Net.Security.SslStream s =
                                new System.Net.Security.SslStream(pTcpSock.GetStream(), false,
                                    new RemoteCertificateValidationCallback
                                    (OnRemoteCertificateValidationCallback), null);
                // Blocks until the TLS handshake completes or throws.
                s.AuthenticateAsClient(_sHostName);
                return s;
            }
            catch (System.Security.Authentication.AuthenticationException exc)
            {
                // All three catch blocks build the same message with _lSSLPort, log it, store it
                // in m_strLastErrorMsg and return null, so callers see only null, whatever the
                // cause.
                e = new LogEventArgs();
                m_Err = GetBoxName() + "SslStream Set(" + _lSSLPort.ToString() + ") Error: " + exc.Message;
                e.sLogData = m_Err;
                Log.Invoke(this, e);
                m_strLastErrorMsg = m_Err;
                return null;
            }
            catch (System.Net.Sockets.SocketException exc)
            {
                e = new LogEventArgs();
                m_Err = GetBoxName() + "SslStream Set(" + _lSSLPort.ToString() + ") Error: " + exc.Message;
                e.sLogData = m_Err;
                Log.Invoke(this, e);
                m_strLastErrorMsg = m_Err;
                return null;
            }
            catch (System.IO.IOException exc)
            {
                e = new LogEventArgs();
                m_Err = GetBoxName() + "SslStream Set(" + _lSSLPort.ToString() + ") Error: " + exc.Message;
                e.sLogData = m_Err;
                Log.Invoke(this, e);
                m_strLastErrorMsg = m_Err;
                return null;
            }
        }

        private bool OnRemoteCertificateValidationCallback(object sender, X509Certificate certificate,
                                                            X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return true;
        }

        #endregion

        #region MajorVersion

        /// <summary>
        /// Sends the major version inquiry and reserves a 15-byte reply. The order is WDAT command,
        /// RREQ reservation, status change, then Wait_For_Receive.
        /// </summary>
        private void ReqTcpSockMajorVersion()
        {
            // 説明:InquireTcpSocketIfMajorVersion要求送信処理
            // 引数: 無し
            // 戻り値:無し
            byte[] tcpdata;

            // The request text is szEsc followed by "*s21004E", encoded as UTF-8 bytes.
            tcpdata = System.Text.Encoding.UTF8.GetBytes(szEsc + "*s" + PACKET_RESID_TCPSOCKMAJORVER.ToString() + "E");
            // btArray is a byte-for-byte copy of tcpdata with the same length, and it is what gets
            // sent.
            Byte[] btArray = new Byte[tcpdata.Length];
            System.Array.Copy(tcpdata, 0, btArray, 0, tcpdata.Length);

            //InquireTcpSocketIfMajorVersionコマンド送信
            SendWDAT(btArray, COMMAND_INQMAJORVERSION);
            // Request for receiving (DAT reserve)
            SendRREQ(PACKET_SIZE_TCPSOCKMAJORVER);

            // Set before Wait_For_Receive so that the state names the pending request during the
            // wait.
            m_dwStatus = STATUS_REQ_MAJORVERSION;
            Wait_For_Receive();
        }

        /// <summary>
        /// Parses the major version reply. It decodes the buffer to text, trims it to nBufLen,
        /// extracts the body with AnalyzeResData and parses that body into m_fVersion as a double.
        /// It then marks the step finished and logs the box name, "Receive RDAT" and the body in
        /// brackets.
        /// </summary>
        private void ResTcpSockMajorVersion(byte[] lpBuf, int nBufLen)
        {
            // 説明:InquireTcpSocketIfMajorVersion応答受信処理
            // 引数:
            //  lpBuf           受信バッファ
            //  nBufLen         受信データ長
            // 戻り値:無し

            string strCommandName;
            string strCommandBody;

            // 文字列に変換
            strCommandName = System.Text.Encoding.UTF8.GetString(lpBuf).Substring(0, nBufLen);	
            // The result can be null, which the code below checks for.
            strCommandBody = AnalyzeResData(strCommandName);
            // The variable is reused to build the log line once the raw reply text is no longer
            // needed.
            strCommandName = "Receive RDAT";
            strCommandName = this.GetBoxName() + strCommandName;
            if (strCommandBody != null)
            {
                // If the body is not numeric, TryParse stores 0 in m_fVersion, so a bad reply
                // replaces any earlier version with 0.
                Double.TryParse(strCommandBody, out m_fVersion);
            }
            // The step is marked finished even when the body was null and m_fVersion was left
            // unchanged.
            m_dwStatus = STATUS_FIN_MAJORVERSION;
            LogEventArgs e = new LogEventArgs();
            // A null body concatenates as empty, so the log line ends in "[]".
            strCommandName = strCommandName + " " + "[" + strCommandBody + "]";
            e.sLogData = strCommandName;
            Log.Invoke(this, e);

        }

        #endregion

        #region ReqTcpSockMinorVersion

        /// <summary>
        /// Same pattern as the major version request, with command ID 21005 and a 15-byte reply
        /// reservation; the pending state becomes STATUS_REQ_MINORVERSION (7).
        /// </summary>
        private void ReqTcpSockMinorVersion()
        {
            // 説明:InquireTcpSocketIfMinorVersion要求送信処理
            // 引数: 無し
            // 戻り値:無し

            byte[] tcpdata = System.Text.Encoding.UTF8.GetBytes(szEsc + "*s" + PACKET_RESID_TCPSOCKMINORVER.ToString() + "E");
            Byte[] btArray = new Byte[tcpdata.Length];
            System.Array.Copy(tcpdata, 0, btArray, 0, tcpdata.Length);
            //InquireTcpSocketIfMinorVersionコマンド送信
            SendWDAT(btArray, COMMAND_INQMINORVERSION);
            // Request for receiving (DAT reserve)
            SendRREQ(PACKET_SIZE_TCPSOCKMINORVER);

            // Set after both packets are sent and before waiting, as with the major version
            // request.
            m_dwStatus = STATUS_REQ_MINORVERSION;
            Wait_For_Receive();
        }

        #endregion
        #endregion      
    }

}
