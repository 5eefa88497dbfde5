/*
 * Runs one FTP control session over an accepted TcpClient. StartProcessing sends the greeting and
 * allows up to three USER/PASS attempts. It then reads one command line at a time with
 * ReadControl, dispatches it in a switch and answers through WriteControl. LIST, NLST, RETR and
 * STOR open a second socket through GetClientConnection, by accepting on the PASV listener or
 * connecting to the PORT address, so one of those must come first. m_currentDirectory, m_type and
 * the account token are per-session state; the passive port counter and the event log are static
 * and shared by every instance.
 */
using System;
using System.Net.Sockets;
using System.Net;
using System.IO;
using System.Text;
using DRADEVIO.CommonControl.Access;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Reflection;
using System.Threading;

namespace DRADEVIO
{
    /// <summary>
    /// Transfer representation set by TYPE; RetrieveFile and UploadFile treat Binary and Image
    /// alike as raw bytes and handle only Ascii as text.
    /// </summary>
    public enum FtpType
    {
        Ascii,
        Binary,
        Image
    }

    /// <summary>
    /// Class for handling requests from clients.
    /// </summary>
    public class FtpServerControl
    {
        /// <summary>
        /// Control connection; ReadControl and WriteControl use its stream, and QuitAndKillThread
        /// closes it.
        /// </summary>
        TcpClient m_client;

        /// <summary>
        /// Current working directory in '/' form; it is set first by the login step, and
        /// ChangeDirectory always leaves a trailing '/', while ChangeDirectoryCwd may not.
        /// </summary>
        String m_currentDirectory = "";
        /// <summary>
        /// Data-connection target recorded by PORT; GetClientConnection reads these two only when
        /// m_passive is false.
        /// </summary>
        String m_clientIP;
        int m_clientPort;

        /// <summary>
        /// Starts as Ascii, the enum's first member, until a TYPE command changes it.
        /// </summary>
        FtpType m_type;
        /// <summary>
        /// Listener created by PASV; QuitAndKillThread stops it when the session ends.
        /// </summary>
        TcpListener m_passiveSocket;
        /// <summary>
        /// Static, so all sessions draw passive ports from one counter; it is advanced with
        /// Interlocked.Increment before each bind, so the first port tried is one above the
        /// starting value.
        /// </summary>
        static int m_passivePort = 3500;
        /// <summary>
        /// Decides between accepting (true) and connecting (false) in GetClientConnection; only the
        /// PASV handler sets it.
        /// </summary>
        Boolean m_passive;

        /// <summary>
        /// Number of login attempts StartProcessing allows before it closes the session.
        /// </summary>
        const int m_nMaxCount = 3;

        /// <summary>
        /// Null until UserLoginAndAuthentication succeeds; ReadControl and WriteControl skip
        /// per-user logging while it is null, and every path check reads RestrictHomeDirectory and
        /// HomeDirectory from it.
        /// </summary>
        AccountManager m_clientAuthenticationToken;
        LogOutput m_logOutput;
        DRADEVIO.CommonControl.Access.RegCommon m_regAccess;

        /// <summary>
        /// Static and shared by all instances; entries go to the Application log on the local
        /// machine under the source name given here.
        /// </summary>
        static EventLog m_evtLog = new EventLog("Application", ".", "TelraLor");

        /// <summary>
        /// Receive chunk size for uploads; downloads use their own 16384-element reads.
        /// </summary>
        static int BUFFER_SIZE = 1024;

        /// <summary>
        /// Creates a new FTP server control that handles FTP protocol requests from the specfied client.
        /// </summary>
        /// <param name="client">The TCP connection for client.</param>
        public FtpServerControl(TcpClient client, LogOutput logOutput, DRADEVIO.CommonControl.Access.RegCommon regObj)
        {
            // No I/O happens here; the greeting and the login exchange start only when
            // StartProcessing is called.
            m_client = client;
            m_logOutput = logOutput;
            m_regAccess = regObj;
        }

        /// <summary>
        /// Runs Dispose when the object is collected.
        /// </summary>
        ~FtpServerControl()
        {
            Dispose();
        }

        /// <summary>
        /// Drops references only; no socket, stream or listener is closed here.
        /// </summary>
        public virtual void Dispose()
        {
            m_client = null;
            m_logOutput = null;
            m_evtLog = null;
            m_regAccess = null;
        }

        /// <summary>
        /// Reads exactly two control lines, USER then PASS, and any failure sends 530 and returns
        /// false so that StartProcessing can retry. The username is first compared
        /// case-insensitively with the registry value, then AccountManager.Authenticate checks the
        /// pair, and success moves the session into the account's home directory.
        /// </summary>
        public bool UserLoginAndAuthentication()
        {
            // Get the username from the input
            String strLoginData = ReadControl();

            // IndexOf finds "USER" anywhere in the line, not only as the leading word.
            if (strLoginData.ToUpper().IndexOf("USER") < 0)
            {
                WriteControl("530", "No Username, Login incorrect");
                return false;
            }

            // Takes everything after the first space: for "USER admin" IndexOf(" ") is 4, so
            // Substring(5, 10-4-1) yields "admin". With no space IndexOf is -1 and Substring(0,
            // length) keeps the whole line.
            String username = strLoginData.Substring(strLoginData.IndexOf(" ") + 1, strLoginData.Length - strLoginData.IndexOf(" ") - 1);
            if (username.ToUpper() != m_regAccess.GetUserName().ToUpper())
            {
                WriteControl("530", "Login incorrect");
                return false;
            }

            // 331 asks the client for PASS; the next ReadControl is expected to return that line.
            WriteControl("331", "User " + username + " okay, need password.");


            // Get the password from the input
            strLoginData = ReadControl();
            if (strLoginData.ToUpper().IndexOf("PASS") < 0)
            {
                WriteControl("530", "No Password, Login incorrect");
                return false;
            }

            // Same split as for the username: the text after the first space.
            String password = strLoginData.Substring(strLoginData.IndexOf(" ") + 1, strLoginData.Length - strLoginData.IndexOf(" ") - 1);


            // Get the account auth token by authenticating with the username and password
            m_clientAuthenticationToken = AccountManager.Authenticate(username, password, m_regAccess);



            // A null token means the registry-backed check rejected the credentials.
            if (m_clientAuthenticationToken == null)
            {
                WriteControl("530", "Login incorrect");
                return false;
            }

            // Change directory to user's home directory
            if (!ChangeDirectory(m_clientAuthenticationToken.HomeDirectory))
            {
                // ChangeDirectory needs the token assigned above because it reads
                // RestrictHomeDirectory; it fails when the home directory does not exist or does
                // not pass the home checks.
                WriteControl("530", "Unable to change to specified home directory");
                return false;
            }

            // By this point m_currentDirectory holds the home directory with a trailing '/'.
            WriteControl("230", "Logged in.");
            return true;
        }

        /// <summary>
        /// Handles client session and FTP service commands.
        /// </summary>
        public void StartProcessing()
        {
            // The greeting carries the IP address from the registry object, the same address PASV
            // later binds to.
            String welcome = m_regAccess.GetIPAddress().ToString() + " DradeVio FTP Server ready.";
            WriteControl("220", welcome);

            // Counts down from m_nMaxCount: each failed attempt decrements i, so three failures
            // leave i at 0 and the loop stops; a success on the third try leaves i at 1 and the
            // session continues.
            int i = m_nMaxCount;
            while (i > 0 && !UserLoginAndAuthentication())
            {
                i--;
            }
            // User failed to log in.  Return to process and kill thread.
            if (i <= 0)
            {
                // false: a failed login gets no 221 reply.
                QuitAndKillThread(false);
                return;
            }

            // Get command line
            String strFullCommand = ReadControl();

            // While command not "quit", continue listening on socket
            // Note: if connection closes then ReadControl() will be "" and we must stop listening
            while ((strFullCommand.ToUpper().IndexOf("QUIT") < 0) && (strFullCommand.Length != 0))
            {
                // Seperate command and parameters
                String command;
                String parameter;
                // Splits at the first space: "RETR my file.txt" gives command "RETR" and parameter
                // "my file.txt". A line with no space, or with its first space at index 0, is
                // taken whole as the command and parameter is null, which CWD, MODE and STRU check
                // for.
                if (strFullCommand.IndexOf(" ") > 0)
                {
                    command = strFullCommand.Substring(0, strFullCommand.IndexOf(" ")).ToUpper();
                    parameter = strFullCommand.Substring(strFullCommand.IndexOf(" ") + 1);
                }
                else
                {
                    command = strFullCommand.ToUpper();
                    parameter = null;
                }

                switch (command.ToUpper())
                {
                    case "PWD":
                    case "XPWD":
                        // The 257 reply quotes the current directory in its '/' form.
                        WriteControl("257", "\"" + m_currentDirectory + "\" is cwd.");
                        break;
                    case "NOOP":
                        WriteControl("200", "NOOP okay.");
                        break;
                    case "PORT":
                        // Get IP and Port from client
                        if (strFullCommand.Split(new Char[] { ',' }).Length < 6)
                        {
                            // Fewer than six comma-separated fields cannot hold four address bytes
                            // and two port bytes.
                            WriteControl("550", "Invalid arguments.");
                            break;
                        }
                        // Takes the argument after the first space and turns its commas into dots,
                        // so "192,168,0,5,14,178" becomes "192.168.0.5.14.178" for the two
                        // parsers.
                        String strClientCon = strFullCommand.Substring(strFullCommand.IndexOf(" ") + 1, strFullCommand.Length - strFullCommand.IndexOf(" ") - 1);
                        strClientCon = strClientCon.Replace(',', '.');
                        m_clientIP = PortParseIP(strClientCon);
                        m_clientPort = PortParsePort(strClientCon);

                        WriteControl("200", "Port command okay. " + m_clientIP.ToString() + ":" + m_passivePort.ToString());
                        break;
                    case "TYPE":
                        // Get parameter type.
                        if (strFullCommand.IndexOf("A") > 0)
                        {
                            // The letters are searched in the whole line, but "TYPE" itself
                            // contains none of A, B or I, so "TYPE I" matches only at index 5. The
                            // search is case-sensitive, so a lowercase argument falls through to
                            // Binary.
                            m_type = FtpType.Ascii;
                        }
                        else if (strFullCommand.IndexOf("B") > 0)
                        {
                            m_type = FtpType.Binary;
                        }
                        else if (strFullCommand.IndexOf("I") > 0)
                        {
                            m_type = FtpType.Image;
                        }
                        else
                        {
                            m_type = FtpType.Binary;
                        }

                        // The reply names the chosen type through GetDataType.
                        WriteControl("200", "Type set to " + GetDataType());
                        break;
                    case "LIST":
                        // Get list and write to client
                        ListDirectory(m_clientIP, m_clientPort, m_currentDirectory.Replace('/', Path.DirectorySeparatorChar));
                        // ListDirectory has already sent 150, written every line and shut the data
                        // socket down before this 226 goes out.
                        WriteControl("226", "Listing completed.");
                        break;
                    case "NLST":
                        // NLST sends bare names, one per line, for the same directory.
                        ListDirectoryName(m_clientIP, m_clientPort, m_currentDirectory.Replace('/', Path.DirectorySeparatorChar));
                        WriteControl("226", "Name list completed.");
                        break;
                    case "PASV":
                        // Retries until a listener binds; each try advances the shared static
                        // counter and binds to the configured IP address.
                        while (true)
                        {
                            // Get next data port to attack passive socket to
                            try
                            {
                                Interlocked.Increment(ref m_passivePort);
                                m_passiveSocket = new TcpListener(m_regAccess.GetIPAddress(), m_passivePort);
                                // m_passive is set before Start, so later transfers use the accept
                                // path once a listener is running.
                                m_passive = true;

                                // Start a TCP listener on port for client data connection
                                m_passiveSocket.Start();

                                break;
                            }
                            catch (Exception e)
                            {
                                m_logOutput.WriteDebugOutput("Could not attach passive socket to port \"" + m_passivePort.ToString() + "\n" + e);
                                // The token is non-null here because commands are processed only
                                // after a successful login.
                                m_logOutput.WriteErrorOutput(m_clientAuthenticationToken.Username, "Could not attach passive socket to port \"" + m_passivePort.ToString());
                                Interlocked.Increment(ref m_passivePort);
                            }
                        }
                        // The 227 reply encodes the bound address and port as six comma-separated
                        // numbers, built by GetPasvConnectionString.
                        WriteControl("227", "Entering Passive Mode (" + GetPasvConnectionString(m_regAccess.GetIPAddress().ToString(), m_passivePort) + ")");
                        break;
                    case "CWD":
                        if (parameter != null)
                        {
                            // ChangeDirectoryCwd resolves the argument against m_currentDirectory
                            // and updates it only when the target exists and passes the home
                            // checks.
                            if (ChangeDirectoryCwd(parameter))
                            {
                                WriteControl("250", "\"" + m_currentDirectory + "\" is new cwd.");
                            }
                            else
                            {
                                WriteControl("550", "No such directory");
                            }
                        }
                        else
                        {
                            WriteControl("550", "No such directory");
                        }
                        break;
                    case "CDUP":
                        // Cuts at the last '/': with current "/home/u/sub" this asks for
                        // "/home/u", which ChangeDirectory stores as "/home/u/".
                        if (ChangeDirectory(m_currentDirectory.Substring(0, m_currentDirectory.LastIndexOf("/"))))
                        {
                            WriteControl("250", "\"" + m_currentDirectory + "\" is new cwd.");
                        }
                        else
                        {
                            WriteControl("550", "No such directory");
                        }
                        break;
                    case "RETR":
                        // RetrieveFile returns false for a missing file, a refused path and any
                        // exception alike, so all of them are reported as 550.
                        if (RetrieveFile(parameter, m_type))
                        {
                            WriteControl("226", "Transfer completed.");
                        }
                        else
                        {
                            WriteControl("550", "No such file or directory");
                        }
                        break;
                    case "STOR":
                        // UploadFile returns false for refused paths and transfer errors alike.
                        if (UploadFile(parameter, m_type))
                        {
                            WriteControl("226", "Transfer completed.");
                        }
                        else
                        {
                            WriteControl("550", "No such directory");
                        }
                        break;
                    case "DELE":
                        // DeleteFile returns false when a path check fails or File.Delete throws.
                        if (DeleteFile(parameter))
                        {
                            WriteControl("250", "Deleted.");
                        }
                        else
                        {
                            WriteControl("550", "No such file or directory");
                        }
                        break;

                    case "RMD":
                    case "XRMD":
                        if (DeleteDirectory(parameter))
                        {
                            WriteControl("250", "Deleted.");
                        }
                        else
                        {
                            WriteControl("550", "No such file or directory");
                        }
                        break;

                    case "MKD":
                    case "XMKD":
                        // CreateDirectory returns false for every refusal or exception, and each
                        // such case is answered with 521.
                        if (CreateDirectory(parameter))
                        {
                            WriteControl("257", "\"" + parameter + "\" directory created.");
                        }
                        else
                        {
                            WriteControl("521", "A file by that pathname already exists");
                        }
                        break;

                    case "MODE":
                        // Only stream mode is accepted; B and C get 504, and anything else,
                        // including a missing parameter, gets 550.
                        if (parameter == "S")
                            WriteControl("200", "The stream mode is specified.");
                        else if (parameter == "B" || parameter == "C")
                            WriteControl("504", "Command not implemeted for that parameter.");
                        else
                            WriteControl("550", "No such parameter.");
                        break;

                    case "STRU":
                        // Only file structure F is accepted; R and P get 504, and anything else
                        // gets 550.
                        if (parameter == "F")
                            WriteControl("200", "The file structure is specified.");
                        else if (parameter == "R" || parameter == "P")
                            WriteControl("504", "Command not implemeted for that parameter.");
                        else
                            WriteControl("550", "No such parameter.");
                        break;

                    default:
                        // Unknown verbs get 502 and the session keeps reading commands.
                        WriteControl("502", command + " not implemented.");
                        break;
                }
                // ReadControl returns "" when the control connection is closed or fails, which
                // ends the loop.
                strFullCommand = ReadControl();
                if (strFullCommand == null)
                {
                    strFullCommand = "";
                }
            }

            // Upon exit of ReadControll Loop socket has been closed or FTP client closed connection
            QuitAndKillThread(true);
        }

        /// <summary>
        /// Closes down connection to client and exits thread.
        /// </summary>
        /// <param name="writeGoodbye"></param>
        private void QuitAndKillThread(bool writeGoodbye)
        {
            // 221 goes out only after QUIT or the end of input, not after a failed login.
            if (writeGoodbye)
                WriteControl("221", "Goodbye.");

            if (m_client != null)
            {
                // Reaches the TcpClient's non-public socket field by name so Connected can be
                // checked before Close; GetField returns null when no instance field has that
                // name.
                FieldInfo field = m_client.GetType().GetField("m_ClientSocket", BindingFlags.NonPublic | BindingFlags.Instance);
                System.Net.Sockets.Socket socket = (System.Net.Sockets.Socket)field.GetValue(m_client);
                if (socket.Connected)
                {
                    m_client.Close();
                }
            }

            // Stopping the passive listener frees its port; the log line shares the try, so a
            // failure in either lands in the catch.
            try
            {
                if (m_passiveSocket != null)
                {
                    m_passiveSocket.Stop();
                }
                m_logOutput.WriteLogOutput("Connection closed.");
            }
            catch (Exception e)
            {
                m_client.Close();
                m_logOutput.WriteDebugOutput(e.Message);
                m_logOutput.WriteErrorOutput(m_clientAuthenticationToken.Username, "An exception occurred killing thread. Client Details=  Username: " + m_clientAuthenticationToken.Username + " Current Directory: " + m_currentDirectory);
            }
        }


        /// <summary>
        /// Creates the specified directory.
        /// </summary>
        /// <param name="directory">The new directory name.</param>
        private bool CreateDirectory(String directory)
        {
            // Backslashes are converted first so that the '..' check and the root check see one
            // separator style.
            directory = directory.Replace("\\", "/");

            // Absolute paths are refused; only names relative to m_currentDirectory are created.
            if (Path.IsPathRooted(directory))
            {
                return false;
            }

            // Names containing '..' go through AllowAccessToDirectory, which refuses a '..' found
            // after index 0, so "a/.." is refused while "../b" goes on to the home check.
            if ((directory.IndexOf("..") >= 0) && !AllowAccessToDirectory(directory))
            {
                return false;
            }

            // The joined path is resolved and tested against the home directory before anything is
            // created; Directory.CreateDirectory then receives the same joined string.
            if (!IsInsideHomeDirectory(m_currentDirectory + "/" + directory))
            {
                return false;
            }

            try
            {
                // Directory.CreateDirectory also creates missing parents and does not throw when
                // the directory already exists.
                Directory.CreateDirectory((m_currentDirectory + "/" + directory).Replace('/', Path.DirectorySeparatorChar));
                return true;
            }
            catch (Exception e)
            {
                m_logOutput.WriteDebugOutput(e.Message);
                m_logOutput.WriteErrorOutput(m_clientAuthenticationToken.Username, "CreateDirectory failed on directory \"" + directory);
            }
            return false;
        }


        /// <summary>
        /// Deletes the specified directory.
        /// </summary>
        /// <param name="directory">The name of the directory to delete.</param>
        private bool DeleteDirectory(String directory)
        {
            // Uses the same three path checks as CreateDirectory, in the same order.
            directory = directory.Replace("\\", "/");

            if (Path.IsPathRooted(directory))
            {
                return false;
            }

            if ((directory.IndexOf("..") >= 0) && !AllowAccessToDirectory(directory))
            {
                return false;
            }

            if (!IsInsideHomeDirectory(m_currentDirectory + "/" + directory))
            {
                return false;
            }

            try
            {
                // Directory.Delete without the recursive flag throws for a non-empty directory;
                // the exception is logged and false is returned.
                Directory.Delete((m_currentDirectory + "/" + directory).Replace('/', Path.DirectorySeparatorChar));
                return true;
            }
            catch (Exception e)
            {
                m_logOutput.WriteDebugOutput(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Deletes the specified file.
        /// </summary>
        /// <param name="file">The name of the file to delete.</param>
        /// <returns></returns>
        private bool DeleteFile(String file)
        {
            // The extra checks run only when the name holds '/' or '..'; a plain name goes
            // straight to the home check.
            file = file.Replace('\\', '/');
            // If we are accessing another directory we must check access
            if ((file.IndexOf("/") >= 0) || (file.IndexOf("..") >= 0))
            {
                // Do not allow complete pathnames
                if (Path.IsPathRooted(file.Substring(0, file.LastIndexOf("/"))))
                {
                    return false;
                }

                // Only the directory part before the last '/' is passed to AllowAccessToDirectory.
                if ((file.IndexOf("..") >= 0) && !AllowAccessToDirectory(file.Substring(0, file.LastIndexOf("/"))))
                {
                    return false;
                }
            }

            // The full joined path must still resolve inside the home directory.
            if (!IsInsideHomeDirectory(m_currentDirectory + "/" + file))
            {
                return false;
            }

            try
            {
                File.Delete((m_currentDirectory + "/" + file).Replace('/', Path.DirectorySeparatorChar));
                return true;
            }
            catch (Exception e)
            {
                m_logOutput.WriteDebugOutput(e.Message);
            }
            return false;
        }


        /// <summary>
        /// Uploads the specified file from the client.
        /// </summary>
        /// <param name="file">The name of the file to upload.</param>
        ///<param name="fileType">The file type to upload.</param>
        private bool UploadFile(String file, FtpType fileType)
        {
            Socket socket = null;
            String currentDirectory;
            // An empty name is refused before any data connection is opened.
            if (file == "")
            {
                return false;
            }

            // Check to see if the uploading to current directory or to another directory
            if (file.IndexOf("/") < 0)
            {
                // A bare name lands in the current directory: with "/home/u/" and "a.txt" the file
                // becomes "/home/u//a.txt" and the directory checked is "/home/u//".
                currentDirectory = m_currentDirectory + "/";
                file = currentDirectory + file;
            }
            else
            {
                // A path that does not start with "/" names a folder below the current directory
                // (Mono's FtpWebRequest sends "STOR folder/file" without a CWD first).
                if (!file.StartsWith("/"))
                {
                    // For example, current "/home/u/" and "sub/a.txt" give "/home/u/sub/a.txt";
                    // TrimEnd keeps the slash from doubling.
                    file = m_currentDirectory.TrimEnd('/') + "/" + file;
                }
                // The directory part keeps a trailing '/', for example "/home/u/sub/".
                currentDirectory = file.Substring(0, file.LastIndexOf("/")) + "/";
            }

            // Checks for invalid characters, a '..' after index 0 and the home restriction on the
            // target directory.
            if (!AllowAccessToDirectory(currentDirectory))
            {
                return false;
            }

            file = file.Replace('/', Path.DirectorySeparatorChar);

            // The final file path is checked on its own as well, so a name under an allowed
            // directory must still resolve inside home.
            if (!IsInsideHomeDirectory(file))
            {
                return false;
            }

            try
            {
                // Establish connection
                socket = GetClientConnection();

                // Open read and write files
                if ((fileType == FtpType.Binary) || (fileType == FtpType.Image))
                {
                    // GetClientConnection above has already sent 150 and blocked until the data
                    // connection opened. The StreamWriter with append false creates or truncates
                    // the file and is used only for its underlying stream; the BinaryWriter is
                    // told to leave that stream open, so the outer using disposes it.
                    using (StreamWriter streamWriter = new StreamWriter(file, false))
                    using (BinaryWriter binaryWriter = new BinaryWriter(streamWriter.BaseStream, Encoding.UTF8, true))
                    {
                        byte[] buffer = new byte[BUFFER_SIZE];
                        int result;
                        // Receive returns 0 once the client closes its side, which marks the end
                        // of the file; each chunk is written with its exact received length.
                        while ((result = socket.Receive(buffer)) > 0)
                        {
                            binaryWriter.Write(buffer, 0, result);
                        }

                        binaryWriter.Close();
                        // The socket is shut down and closed before the using blocks dispose the
                        // writers, since the return sits inside them.
                        socket.Shutdown(SocketShutdown.Both);
                        socket.Close();

                        return true;
                    }
                }
                else
                {
                    using (StreamWriter streamWriter = new StreamWriter(file, false))
                    {
                        byte[] buffer = new byte[BUFFER_SIZE];
                        int result;
                        while ((result = socket.Receive(buffer)) > 0)
                        {
                            // Each received chunk is decoded as ASCII and written through the
                            // StreamWriter's own text encoding.
                            streamWriter.Write(Encoding.ASCII.GetChars(buffer, 0, result));
                        }

                        streamWriter.Close();
                        socket.Shutdown(SocketShutdown.Both);
                        socket.Close();

                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                // Close socket and stream
                if (socket != null)
                {
                    // Only the socket needs closing here; the using blocks have already disposed
                    // the file writers while the exception unwound.
                    socket.Shutdown(SocketShutdown.Both);
                    socket.Close();
                }

                m_logOutput.WriteDebugOutput("UploadFile failed on file \"" + file + "\n" + e.Message);
                // The token is non-null because uploads happen only after login.
                m_logOutput.WriteErrorOutput(m_clientAuthenticationToken.Username, "UploadFile failed on file \"" + file + "\"");
                return false;
            }
        }


        /// <summary>
        /// Sends the specified file to the client.
        /// </summary>
        /// <param name="file">The name of the file to send.</param>
        ///<param name="fileType">The file type to use.</param>
        private bool RetrieveFile(String file, FtpType fileType)
        {
            // The whole body is in one try, so any exception, including a bad path, ends as false
            // and a 550 reply.
            try
            {
                file = file.Replace('\\', '/');
                String filePath;
                if (file.IndexOf("/") >= 0)
                {
                    // Do not allow complete pathnames
                    if (Path.IsPathRooted(file.Substring(0, file.LastIndexOf("/"))))
                    {
                        // A rooted directory part is accepted when AllowAccessToDirectory passes,
                        // and the path is then used as given instead of being joined to the
                        // current directory.
                        if (!AllowAccessToDirectory(file.Substring(0, file.LastIndexOf("/"))))
                        {
                            m_logOutput.WriteDebugOutput("RetrieveFile IsPathRooted =true AllowAccessToDirectory = false");
                            return false;
                        }

                        filePath = file.Replace('/', Path.DirectorySeparatorChar);
                    }
                    else
                    {
                        // The separator is added only when m_currentDirectory lacks a trailing
                        // '/', which happens after CWD into a subdirectory; either way exactly one
                        // separator joins it to the file name.
                        if (m_currentDirectory[m_currentDirectory.Length - 1] == '/')
                        {
                            filePath = m_currentDirectory.Replace('/', Path.DirectorySeparatorChar) + file;
                        }
                        else
                        {
                            filePath = m_currentDirectory.Replace('/', Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + file;
                        }
                    }
                }
                else
                {
                    if (m_currentDirectory[m_currentDirectory.Length - 1] == '/')
                    {
                        filePath = m_currentDirectory.Replace('/', Path.DirectorySeparatorChar) + file;
                    }
                    else
                    {
                        filePath = m_currentDirectory.Replace('/', Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + file;
                    }
                }

                // The joined path is resolved and tested against home before File.Exists, so a
                // file outside home gets the same 550 as a missing one.
                if (!IsInsideHomeDirectory(filePath))
                {
                    m_logOutput.WriteDebugOutput("RetrieveFile IsInsideHomeDirectory = false");
                    return false;
                }

                if (File.Exists(filePath))
                {
                    // Establish connection
                    Socket socket = GetClientConnection();

                    if ((fileType == FtpType.Binary) || (fileType == FtpType.Image))
                    {
                        // The StreamReader is used only for its BaseStream, so the bytes go out
                        // unchanged.
                        BinaryReader binaryReader = new BinaryReader(new StreamReader(filePath).BaseStream);
                        // Open file and start transfer
                        byte[] buffer = new byte[32768]; // Double the size for binary encoding files


                        int result;
                        // Reads at most 16384 bytes per pass into the 32768-byte buffer, so only
                        // its first half is used; Send is given the count actually read.
                        while ((result = binaryReader.Read(buffer, 0, 16384)) > 0)
                        {
                            socket.Send(buffer, result, SocketFlags.None);
                            m_logOutput.WriteDebugOutput(string.Format("RetrieveFile(FtpType.Image or Binary) socket.Send bytes = {0}", result));
                        }
                        binaryReader.Close();
                    }
                    else
                    {
                        StreamReader streamReader = new StreamReader(filePath);
                        // Open file and start transfer
                        char[] buffer = new char[32768]; // Double the size for binary encoding files

                        int result;
                        while ((result = streamReader.Read(buffer, 0, 16384)) > 0)
                        {
                            // GetBytes encodes the whole buffer each time and Send takes the first
                            // result bytes; ASCII gives one byte per char, so those bytes line up
                            // with the chars just read.
                            socket.Send(System.Text.Encoding.ASCII.GetBytes(buffer), result, SocketFlags.None);
                            m_logOutput.WriteDebugOutput(string.Format("RetrieveFile(FtpType.Ascii) socket.Send bytes = {0}", result));
                        }
                        streamReader.Close();
                    }

                    // Closing the data socket tells the client the transfer has ended; the caller
                    // then sends 226.
                    socket.Shutdown(SocketShutdown.Both);
                    socket.Close();

                    return true;
                }
                else
                {
                    m_logOutput.WriteDebugOutput("RetrieveFile Exists = false");
                    return false;
                }
            }
            catch (Exception e)
            {
                m_logOutput.WriteDebugOutput(e.Message);
            }
            return false;
        }

        /// <summary>
        /// Determines whether or not the specified directory is accessible to the 
        /// current user for changing directories, etc.
        /// </summary>
        /// <param name="directory">The path of the directory</param>
        private bool AllowAccessToDirectory(String directory)
        {
            // Does access path contain illegal characters for platform
            if (directory.IndexOfAny(Path.GetInvalidPathChars(), 0) >= 0)
            {
                // Any character from Path.GetInvalidPathChars() refuses the path.
                return false;
            }

            // Check for root
            if (directory.LastIndexOf("..") >= 1)
            {
                // LastIndexOf(..) >= 1 refuses '..' anywhere but at the very start: "../x" passes
                // this test, while "x/.." and "a/../b" do not.
                return false;
            }

            // The remaining decision belongs to IsInsideHomeDirectory, which allows every path for
            // an unrestricted account.
            String pathCheck = directory;

            // If restricting user to home directories chop off absolute directory path
            if (!IsInsideHomeDirectory(pathCheck))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Determines whether the fully resolved path lies within the user's home directory
        /// when the session is restricted to it.
        /// </summary>
        /// <param name="path">The path to check.</param>
        private bool IsInsideHomeDirectory(String path)
        {
            // An unrestricted account, or a restricted one with an empty home directory, passes
            // every path.
            if (!m_clientAuthenticationToken.RestrictHomeDirectory || m_clientAuthenticationToken.HomeDirectory.Length == 0)
            {
                return true;
            }

            try
            {
                // Both sides are made absolute with Path.GetFullPath, which resolves '.' and '..'
                // and places a relative input under the process working directory. Trailing
                // separators are trimmed so that home with and without a final separator compare
                // equal.
                String home = Path.GetFullPath(m_clientAuthenticationToken.HomeDirectory.Replace('/', Path.DirectorySeparatorChar)).TrimEnd(Path.DirectorySeparatorChar);
                String full = Path.GetFullPath(path.Replace('/', Path.DirectorySeparatorChar)).TrimEnd(Path.DirectorySeparatorChar);
                return full.Equals(home, StringComparison.OrdinalIgnoreCase)
                    || full.StartsWith(home + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // Any GetFullPath failure, such as an invalid or overlong path, counts as outside.
                return false;
            }
        }


        /// <summary>
        /// Attempts to change the current working directory to the path specified.
        /// </summary>
        /// <param name="absoluteDirectory">The directory to attempt to change to.</param>
        /// <returns>Returns true if successfull or false if failed.</returns>
        private bool ChangeDirectory(String absoluteDirectory)
        {
            // Check for current directory or blank directory
            if (absoluteDirectory.Length == 0)
            {
                // An empty path means root "/", which a restricted account whose home is longer is
                // then refused.
                absoluteDirectory = "/";
            }

            // If restricting user to home directories chop off absolute directory path
            if (m_clientAuthenticationToken.RestrictHomeDirectory)
            {
                // Raw string checks first: the path must start with HomeDirectory exactly and
                // case-sensitively, then IsInsideHomeDirectory confirms it after resolving '..'.
                if (absoluteDirectory.Length < m_clientAuthenticationToken.HomeDirectory.Length)
                {
                    return false;
                }

                if (!(absoluteDirectory.Substring(0, m_clientAuthenticationToken.HomeDirectory.Length) == m_clientAuthenticationToken.HomeDirectory))
                {
                    return false;
                }

                if (!IsInsideHomeDirectory(absoluteDirectory))
                {
                    return false;
                }
            }

            try
            {
                // If last char is not "/" then append one for client display purposed until directory is changed
                if (absoluteDirectory.Substring(absoluteDirectory.Length - 1) != "/")
                {
                    // The trailing '/' is added before the existence test, so every value stored
                    // here ends with '/': "C:/ftp/u" becomes "C:/ftp/u/".
                    absoluteDirectory += "/";
                }

                DirectoryInfo di = new DirectoryInfo((absoluteDirectory).Replace('/', Path.DirectorySeparatorChar));

                if (di.Exists)
                {
                    // Stored in '/' form because replies and later joins use '/'.
                    m_currentDirectory = absoluteDirectory;
                    // Convert to "/" before return
                    m_currentDirectory = m_currentDirectory.Replace('\\', '/');
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                m_logOutput.WriteDebugOutput(e.Message);
            }
            return false;
        }


        /// <summary>
        /// Attempts to change the current working directory to the path specified.
        /// </summary>
        /// <param name="directory">The directory to attempt to change to.</param>
        /// <returns>Returns true if successfull or false if failed.</returns>
        private bool ChangeDirectoryCwd(String directory)
        {
            // Backslashes become '/' so that the checks below see one separator style.
            directory = directory.Replace('\\', '/');
            // Check for root
            if (directory.LastIndexOf("..") >= 1)
            {
                // Same rule as AllowAccessToDirectory: '..' is accepted only at index 0.
                return false;
            }

            String pathCheck;


            // Check for back to home directory
            if ((directory.Length == 1) && (directory[0] == '/'))
            {
                // "CWD /" goes back to the home directory for a restricted account and to "/"
                // otherwise.
                if (m_clientAuthenticationToken.RestrictHomeDirectory)
                {
                    pathCheck = m_clientAuthenticationToken.HomeDirectory;
                }
                else
                {
                    pathCheck = "/";
                }
            }
            else if (Path.IsPathRooted(directory)) // Check to see if the path is absolute
            {

                // check for ending "/"
                if ((directory[directory.Length - 1] == '/') || (directory[directory.Length - 1] == '\\'))
                {
                    // A trailing separator is dropped from an absolute path, but a one-character
                    // path is kept whole.
                    if (directory.Length > 1) // Make sure that the 1 length path is not completly cut off
                        directory = directory.Substring(0, directory.Length - 1);
                }
                pathCheck = directory;
            }
            else
            {
                // Check for parent directory
                if ((directory.Length >= 2) && (directory[0] == '.') && (directory[1] == '.') && (m_currentDirectory.Length > 1))
                {
                    // An argument starting with ".." goes up one level by cutting
                    // m_currentDirectory at its last '/': with current "/home/u/sub" this gives
                    // "/home/u".
                    pathCheck = m_currentDirectory.Substring(0, m_currentDirectory.LastIndexOf("/"));
                }

                else
                {
                    // Relative names are appended after a '/': "/home/u/" and "sub" give
                    // "/home/u//sub", and the doubled slash is collapsed before the existence
                    // check.
                    pathCheck = m_currentDirectory;
                    pathCheck += "/";
                    pathCheck += directory;
                }
            }

            if (pathCheck.Length == 0)
            {
                // An empty result, for example from cutting "/x" at its only '/', becomes root.
                pathCheck = "/";
            }

            // If restricting user to home directories chop off absolute directory path
            if (m_clientAuthenticationToken.RestrictHomeDirectory)
            {
                // Check to see if path is shorter than home directory 
                if (pathCheck.Length < m_clientAuthenticationToken.HomeDirectory.Length)
                {
                    // A restricted account can never move to a path shorter than its home.
                    return false;
                }

                // Is the account requesting to go to another home directory?
                if (!pathCheck.Substring(0, m_clientAuthenticationToken.HomeDirectory.Length).Equals(m_clientAuthenticationToken.HomeDirectory))
                {
                    // The prefix comparison is exact and case-sensitive; IsInsideHomeDirectory
                    // then checks the resolved path.
                    return false;
                }

                if (!IsInsideHomeDirectory(pathCheck))
                {
                    return false;
                }
            }




            try
            {
                if (pathCheck.IndexOf("//") >= 0)
                {
                    // Replace collapses each pair once, left to right: "a//b" becomes "a/b", while
                    // "a///b" becomes "a//b".
                    pathCheck = pathCheck.Replace("//", "/");
                }
                DirectoryInfo di = new DirectoryInfo((pathCheck).Replace('/', Path.DirectorySeparatorChar));
                if (di.Exists)
                {
                    // Unlike ChangeDirectory, no trailing '/' is added, so m_currentDirectory may
                    // lack one afterwards; RetrieveFile, UploadFile and CDUP handle both forms.
                    m_currentDirectory = pathCheck;
                    // Convert to "/" before return
                    m_currentDirectory = m_currentDirectory.Replace('\\', '/');

                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                m_logOutput.WriteDebugOutput(e.Message);
                return false;

            }
        }

        /// <summary>
        /// Lists current directory in FTP format to be consumed by client.
        /// </summary>
        private void ListDirectory(String hostname, int port, String directory)
        {
            DirectoryInfo di = new DirectoryInfo(directory);
            // GetClientConnection sends 150 before any line is written; the caller sends 226
            // afterwards.
            Socket socket = GetClientConnection();

            DirectoryInfo[] dirs = di.GetDirectories();
            foreach (DirectoryInfo dir in dirs)
            {
                // CreationTime is turned into text and parsed back, then formatted as "MMM dd
                // hh:mm", for example "Mar 05 02:30"; "hh" is the 12-hour hour.
                String date = dir.CreationTime.ToString();
                DateTime localTime = System.Convert.ToDateTime(date);
                date = localTime.ToString("MMM dd hh:mm");
                String fileoutput = dir.Name;
                // Directories are shown as Unix-style lines with fixed owner names and size 0; a
                // ReadOnly attribute swaps in r-x permissions.
                String styleoutput = "drwxrwxrwx 2 nobody nobody 0 ";
                if ((dir.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    styleoutput = "dr-xr-xr-x 2 nobody nobody 0 ";
                }

                // Each entry goes out in its own Send call, encoded with Encoding.Default and
                // ended with CRLF.
                socket.Send(Encoding.Default.GetBytes(styleoutput + date + " " + fileoutput + "\r\n"));
            }

            FileInfo[] files = di.GetFiles();
            foreach (FileInfo file in files)
            {
                String date = file.CreationTime.ToString();
                DateTime localTime = System.Convert.ToDateTime(date);
                date = localTime.ToString("MMM dd hh:mm");
                String size = file.Length.ToString();
                String fileoutput = file.Name;
                // File lines carry the byte length before the date, for example "-rwxrwxrwx 1
                // nobody nobody 1024 Mar 05 02:30 a.txt".
                String styleoutput = "-rwxrwxrwx 1 nobody nobody ";
                if ((file.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    styleoutput = "-r-xr-xr-x 1 nobody nobody ";
                }

                socket.Send(Encoding.Default.GetBytes(styleoutput + size + " " + date + " " + fileoutput + "\r\n"));
            }

            // Shutting down both directions tells the client the listing is complete.
            socket.Shutdown(SocketShutdown.Both);
        }

        /// <summary>
        /// Lists current directory in FTP format to be consumed by client.
        /// </summary>
        private void ListDirectoryName(String hostname, int port, String directory)
        {
            DirectoryInfo di = new DirectoryInfo(directory);
            // Directory names are sent first, then file names, one per CRLF-terminated line.
            Socket socket = GetClientConnection();

            DirectoryInfo[] dirs = di.GetDirectories();
            foreach (DirectoryInfo dir in dirs)
                socket.Send(Encoding.Default.GetBytes(dir.Name + "\r\n"));

            FileInfo[] files = di.GetFiles();
            foreach (FileInfo file in files)
                socket.Send(Encoding.Default.GetBytes(file.Name + "\r\n"));
            socket.Shutdown(SocketShutdown.Both);
        }

        /// <summary>
        /// Retrieves a client socket either in passive or active mode.
        /// </summary>
        /// <returns>A client socket object.</returns>
        private Socket GetClientConnection()
        {
            // Passive mode blocks in AcceptSocket until the client connects to the PASV port, then
            // sends 150.
            if (m_passive)
            {
                Socket socket = m_passiveSocket.AcceptSocket();
                WriteControl("150", "Data connection accepted.");
                return socket;
            }

            // Active mode sends 150 first and then connects to the PORT address; this needs a
            // prior PORT, since m_clientIP is otherwise null and IPAddress.Parse throws.
            WriteControl("150", "Opening data connection.");

            Socket soc = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            soc.Connect(new IPEndPoint(IPAddress.Parse(m_clientIP), m_clientPort));
            return soc;
        }

        /// <summary>
        /// Returns the parameters of the passive connection split by a comma.
        /// </summary>
        /// <param name="ip">The FTP IP address to server connections from.</param>
        /// <param name="port">The passive port to connect to.</param>
        private String GetPasvConnectionString(String ip, int port)
        {
            String connectionString = ip.Replace('.', ',');
            connectionString += ",";

            // The port is written in binary and left-padded to 16 digits: 3501 becomes
            // "0000110110101101".
            String binaryPort = Convert.ToString(port, 2);
            for (int i = binaryPort.Length; i < 16; i++)
            {
                binaryPort = "0" + binaryPort;
            }

            // binaryFirstHalf takes the last 8 digits, the low byte, and binarySecondHalf the
            // first 8, the high byte, which is emitted first: 3501 gives ",13,173", and 13*256+173
            // = 3501.
            String binaryFirstHalf = binaryPort.Substring(binaryPort.Length - 8);
            String binarySecondHalf = binaryPort.Substring(0, binaryPort.Length - 8);

            connectionString += Convert.ToInt32(binarySecondHalf, 2).ToString() + ",";
            connectionString += Convert.ToInt32(binaryFirstHalf, 2).ToString();

            return connectionString;
        }

        /// <summary>
        /// Gets the data type as a string for client display.
        /// </summary>
        /// <returns></returns>
        private String GetDataType()
        {
            // Display names for the 200 reply to TYPE; any other value reads as BINARY.
            switch (m_type)
            {
                case FtpType.Ascii:
                    return "ASCII";
                case FtpType.Binary:
                    return "BINARY";
                case FtpType.Image:
                    return "IMAGE";
                default:
                    return "BINARY";
            }
        }


        /// <summary>
        /// Parses first four bytes of port argument into IP address.
        /// </summary>
        /// <param name="s">The port argument</param>
        private String PortParseIP(String s)
        {
            String strRst = "";
            int count = 0;

            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '.')
                {
                    count++;
                }
                if (count == 4)
                {
                    return strRst;
                }

                strRst += s[i].ToString();
            }

            return strRst;
        }

        /// <summary>
        /// Parses last two bytes of port argument into port number.
        /// </summary>
        /// <param name="s">The port argument</param>
        private int PortParsePort(String s)
        {
            // Collects everything from the fourth '.' onward, for example ".14.178", and then
            // drops that leading dot.
            String strRst = "";
            int count = 0;

            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '.')
                {
                    count++;
                }

                if (count >= 4)
                {
                    strRst += s[i].ToString();
                }

            }

            strRst = strRst.Substring(1, strRst.Length - 1);

            // Each field is padded to 8 binary digits and the two are joined, so "14" and "178"
            // give 00001110 10110010 = 3762, the same as 14*256+178.
            String binaryFirstHalf = System.Convert.ToString(Int32.Parse(strRst.Substring(0, strRst.IndexOf("."))), 2);
            for (int i = binaryFirstHalf.Length; i < 8; i++)
            {
                binaryFirstHalf = "0" + binaryFirstHalf;
            }

            String binarySecondHalf = System.Convert.ToString(Int32.Parse(strRst.Substring(strRst.IndexOf(".") + 1, strRst.Length - strRst.IndexOf(".") - 1)), 2);
            for (int i = binarySecondHalf.Length; i < 8; i++)
            {
                binarySecondHalf = "0" + binarySecondHalf;
            }

            return System.Convert.ToInt32(binaryFirstHalf + binarySecondHalf, 2);
        }


        /// <summary>
        /// Blocks and reads input from the control connection. Control chars \r\n are stripped and 
        /// client input sent to log output method if available.
        /// </summary>
        /// <returns>Returns client input string.</returns>
        private String ReadControl()
        {
            // Reads in 64-byte chunks until a '\n' arrives; each chunk is decoded as a full 64
            // bytes, so unused buffer bytes become '\0' characters in the string.
            String cmdString = "";
            Byte[] buffer = new Byte[64];

            try
            {
                // Stream.Read never returns a negative count, so this branch runs even when a
                // closed connection yields 0 bytes; that case is caught below.
                if (m_client.GetStream().CanRead)
                    if (m_client.GetStream().Read(buffer, 0, buffer.Length) >= 0)
                    {
                        cmdString = System.Text.Encoding.Default.GetString(buffer);

                        // Continue to receive data until \n control char is received
                        while ((cmdString.IndexOf('\n') < 0) && (cmdString[0] != 0))
                        {
                            // The loop stops when a '\n' is present or when the string starts with
                            // '\0', which is what an empty first read leaves.
                            buffer = new Byte[64];
                            m_client.GetStream().Read(buffer, 0, buffer.Length);
                            cmdString += System.Text.Encoding.Default.GetString(buffer);
                        }

                        // A first read of 0 bytes leaves 64 '\0' characters and no '\n'; returning
                        // "" makes StartProcessing end the session.
                        if ((cmdString.Length == 64) && (cmdString[0] == 0)) // Socket closed
                            return "";

                        // Remove \n control char
                        cmdString = cmdString.Substring(0, cmdString.IndexOf("\n")).Trim();

                        // The string has been cut at the first '\n', so anything after it in the
                        // same reads is discarded, and Trim removes the '\r'. Per-user logging
                        // happens only once a user is authenticated.
                        if ((m_logOutput != null) && (m_clientAuthenticationToken != null))
                            m_logOutput.WriteLogOutput(m_clientAuthenticationToken.Username, cmdString);

                        return cmdString;
                    }
                return "";
            }
            catch (ObjectDisposedException e)
            {
                m_logOutput.WriteDebugOutput(e.Message);
                // ObjectDisposed and IO errors mean the control connection is gone: the session
                // closes without a goodbye and "" ends the command loop.
                QuitAndKillThread(false);
                return "";
            }
            catch (IOException e)
            {
                m_logOutput.WriteDebugOutput(e.Message);
                QuitAndKillThread(false);
                return "";

            }
            catch (Exception e)
            {
                // Other exceptions are only logged, and the "" below still makes the caller stop.
                m_logOutput.WriteDebugOutput(e.Message);
            }
            return "";
        }


        /// <summary>
        /// Writes specified output to user and log file (if available).
        /// </summary>
        /// <param name="output">The output to send.</param>
        private void WriteControl(String msgCode, String output)
        {
            // Replies are "code text\r\n" encoded with Encoding.Default; replies sent before
            // authentication go out but are not logged per user.
            try
            {
                if ((m_logOutput != null) && (m_clientAuthenticationToken != null))
                    m_logOutput.WriteLogOutput(m_clientAuthenticationToken.Username, msgCode, output);

                String message = (msgCode + " " + output + "\r\n");
                if (m_client.GetStream().CanWrite)
                    m_client.GetStream().Write(System.Text.Encoding.Default.GetBytes(message), 0, System.Text.Encoding.Default.GetBytes(message).Length);
                else
                    m_logOutput.WriteErrorOutput(m_clientAuthenticationToken.Username, msgCode, "WriteControl unable to write the following message to the socket:\n" + message);
            }
            catch (ObjectDisposedException e)
            {
                // Stream and socket failures write the event log and close the session; the
                // generic catch below logs but leaves the session open.
                m_logOutput.WriteDebugOutput(e.Message);
                WriteEventLog("The ObjectDisposedException was generated. \n" + e,
                    EventLogEntryType.Error);
                QuitAndKillThread(false);
            }
            catch (IOException e)
            {
                m_logOutput.WriteDebugOutput(e.Message);
                WriteEventLog("The IOException was generated. \n" + e,
                    EventLogEntryType.Error);
                QuitAndKillThread(false);

            }
            catch (SocketException e)
            {
                m_logOutput.WriteDebugOutput(e.Message);
                WriteEventLog("The SocketException was generated. \n" + e,
                    EventLogEntryType.Error);

                QuitAndKillThread(false);
            }
            catch (Exception e)
            {
                m_logOutput.WriteDebugOutput(e.Message);
                WriteEventLog("The Exception was generated. \n" + e,
                    EventLogEntryType.Error);

            }
        }

        /// <summary>
        /// Information-level shortcut for the overload below.
        /// </summary>
        public static void WriteEventLog(string msg)
        {
            WriteEventLog(msg, EventLogEntryType.Information);
        }
        public static void WriteEventLog(string msg, EventLogEntryType type)
        {
            // Any failure while writing the entry is swallowed, so event logging cannot interrupt
            // the caller.
            try
            {
                m_evtLog.WriteEntry(msg, type);
            }
            catch { }
        }
    }
}
