/*
 * Exchanges text over UDP and whole files over TCP with one remote host. init stores the remote
 * host and both ports, starts a background UDP receiver, and connects an outgoing UdpClient to the
 * remote port. An outgoing file is first announced in a ";F" datagram carrying its name, then
 * streamed on a new TCP connection to the same remote port. The receiver binds the local port for
 * UDP, starts a TCP listener on that same port number, and keeps announced names in saveName; each
 * accepted TCP connection is then written under that name in the current directory. Status text
 * and errors are left in message, which callers poll with getMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Drawing;

namespace doAll
{
    public class ClassDoAll
    {
        public TcpClient sendClient;
        private UdpClient udpClientConnection;
        public List<System.Net.Sockets.Socket> lSocket;
        public string server;
        public int to;
        public int from;
        public string saveName;
        public bool TCP;
        public Color clientColor;
        public string message;
        public bool isImage;
        public IPEndPoint ipend;
        public string ip;
        public Thread threadHndlr;
        public Thread serverThread;
        public Thread listenerThread;
        /// <summary>
        /// Must run before sendMessage or sendFile, because it creates the UDP client they use.
        /// portTo is always the remote port and portFrom the local one.
        /// </summary>
        public void init(string serverName, int portTo, int portFrom, Color color)
        {
            server = serverName;
            to = portTo;
            from = portFrom;
            clientColor = color;
            lSocket = new List<System.Net.Sockets.Socket>();
            saveName = "upload";
            TCP = false;
            message = "";
            isImage = false;
            serverThread = new Thread(udpServerThread);
            serverThread.Start();
            udpClientConnection = new UdpClient();
            udpClientConnection.Connect(serverName, portTo);
         }
         public void sendMessage(string msg)
         {
             Byte[] sendMsg = Encoding.UTF8.GetBytes(msg);
             udpClientConnection.Send(sendMsg, sendMsg.Length);
         }
         /// <summary>
         /// The name is announced before the TCP connection opens, so the receiver's saveName is
         /// set before its handler reads it. The whole file is read into one buffer sized from its
         /// length.
         /// </summary>
         public void sendFile(string path)
         {
             System.IO.Stream fileStream;
             System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
             fileStream = System.IO.File.OpenRead(path);
             this.sendMessage(";F" + fileInfo.Name);
             Byte[] inputBuffer = new Byte[fileStream.Length];
             fileStream.Read(inputBuffer, 0, (int)fileStream.Length);
             fileStream.Close();
             sendClient = new TcpClient(this.server, this.to);
             NetworkStream ns = sendClient.GetStream();
             ns.Write(inputBuffer, 0, inputBuffer.Length);
             ns.Close(); 
         }
         /// <summary>
         /// Loops until the process ends. If the UDP port cannot be bound, it records the error and
         /// returns without starting the TCP listener, so TCP stays false.
         /// </summary>
         public void udpServerThread()
         {
             UdpClient udpListen;
             try
             {
                 udpListen = new UdpClient(from);
             }
             catch (Exception ex)
             {
                 this.setMessage("Could not listen to port " + from + ":" + ex.Message);
                 return;
             }
             string receiveString;
             listenerThread = new Thread(tcpListener);
             listenerThread.Start();
             TCP = true;
             while (1 == 1)
             {
                 ipend = new IPEndPoint(IPAddress.Any, 0);
                 receiveString = Encoding.UTF8.GetString(udpListen.Receive(ref ipend));
                 // ";Fphoto.png" sets saveName to "photo.png" and shows nothing. ";Iphoto.png"
                 // does the same, also flags the file as an image and keeps the sender's address
                 // for the final message. A lone ";" has length 1, so it is shown as text.
                 if (receiveString.Length > 1 && receiveString[0] == ';')
                 {
                     saveName = receiveString.Substring(2);
                     if (receiveString[1] == 'I')
                     {
                         this.setIsImage(true);
                         ip = ipend.Address.ToString();
                     }
                 }
                 else
                 {
                     this.setMessage(ipend.Address.ToString() + ":" + receiveString);
                 }
             }
         }
         private void tcpListener()
         {
             TcpListener tcpListen = new TcpListener(IPAddress.Any, from);
             try
             {
                 tcpListen.Start();
             }
             catch (Exception ex)
             {
                 this.setMessage("Could not listen to port " + from + ":" + ex.Message);
                 return;
             }
             while (1 == 1)
             {
                 // AcceptSocket blocks until a peer connects. Each accepted socket is added to
                 // lSocket under the same lock the handlers use to remove it.
                 System.Net.Sockets.Socket socketForClient = tcpListen.AcceptSocket();
                 if (socketForClient.Connected)
                 {
                     lock (this)
                     {
                         lSocket.Add(socketForClient);
                     }
                     threadHndlr = new Thread(tcpHandler);
                     threadHndlr.Start(socketForClient);
                 }
             }
         }
         private void tcpHandler(object socket)
         {
             System.Net.Sockets.Socket tcpHndlr = (System.Net.Sockets.Socket)socket;
             NetworkStream Ns = new NetworkStream(tcpHndlr);
             byte[] b = new byte[1024];
             int k;
             System.IO.Stream theFile;
             string fileName;
             bool image;
             // The copy of saveName and isImage, the path check and the whole transfer all run
             // under one lock. Concurrent uploads are therefore written one after another, and a
             // name announced later cannot rename a file already being written.
             lock (this)
             {
                 fileName = saveName;
                 image = isImage;
                 string targetPath = Path.GetFullPath(Path.Combine(System.Environment.CurrentDirectory, fileName));
                 if (!isInsideFolder(System.Environment.CurrentDirectory, targetPath))
                 {
                     Ns.Close();
                     tcpHndlr.Close();
                     lSocket.Remove(tcpHndlr);
                     return;
                 }
                 theFile = System.IO.File.Create(targetPath);            
                 // Read returns 0 only after the sender closes its side, which ends the loop; on
                 // that last pass Write is given zero bytes.
                 do
                 {
                     k = Ns.Read(b, 0, b.Length);
                     theFile.Write(b, 0, k);
                 } while (k != 0);
                 theFile.Close();
                 Ns.Close();
                 tcpHndlr.Close();
                 lSocket.Remove(tcpHndlr);
             }
             
             // message is overwritten, so a caller that polls late sees only the latest status.
             if (!image)
             {
                 this.setMessage("File has been saved in:" + System.Environment.CurrentDirectory + "\\" + fileName);
             }
             else
             {
                 this.setMessage(ip + ":(" + fileName);      
             }
             tcpHndlr = null;
         }
         /// <summary>
         /// The trailing separator stops a sibling such as C:\data2\x from matching the base
         /// C:\data. The comparison ignores case.
         /// </summary>
         private static bool isInsideFolder(string folder, string fullPath)
         {
             string baseDir = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
             return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
         }
         public void setMessage(string msg)
         {
             message = msg;
         }
         public string getMessage()
         {
             return message;
         }
         public void setIsImage(bool set)
         {
             isImage = set;
         }
    }
}
