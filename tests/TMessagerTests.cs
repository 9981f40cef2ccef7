/*
 * Runs the messenger end to end over loopback: two ClassDoAll peers, a and b, each send to the
 * port the other listens on. Tests drive text, smiley, image and file traffic between them or into
 * a shown Form1. Each test instance gets fresh temporary folders and its own port pair. Results
 * are polled for up to about five seconds.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using doAll;
using TMessager;
using Xunit;

namespace TMessager.Tests
{
    // One class: the receiver saves into Environment.CurrentDirectory, which the whole process shares.
    public class TMessagerTests
    {
        /// <summary>
        /// Shared by all instances; each TakePorts call reserves two ports atomically, so the first
        /// pair handed out is 47102 and 47103.
        /// </summary>
        static int nextPort = 47100;

        ClassDoAll a = new ClassDoAll();
        ClassDoAll b = new ClassDoAll();
        string sendFolder;
        string receiveFolder;
        int portA;
        int portB;

        /// <summary>
        /// xUnit builds an instance per test, so each test gets its own folders; received files
        /// land in receiveFolder because it becomes the current directory.
        /// </summary>
        public TMessagerTests()
        {
            string root = Path.Combine(Path.GetTempPath(), "tmessager-" + Guid.NewGuid());
            sendFolder = Directory.CreateDirectory(Path.Combine(root, "send")).FullName;
            receiveFolder = Directory.CreateDirectory(Path.Combine(root, "receive")).FullName;
            Environment.CurrentDirectory = receiveFolder;
        }

        void TakePorts()
        {
            portA = Interlocked.Add(ref nextPort, 2);
            portB = portA + 1;
        }

        void Connect()
        {
            TakePorts();
            // init takes the send port before the listen port, as PortAlreadyInUseIsReported
            // shows, so crossing them here makes a and b talk to each other.
            a.init("127.0.0.1", portB, portA, Color.Red);
            b.init("127.0.0.1", portA, portB, Color.Red);
            Thread.Sleep(300);
        }

        static void WaitForText(RichTextBox rtb, string text)
        {
            // At most 100 polls of 50 ms; DoEvents pumps this thread's message queue so pending
            // updates to the form can reach the box.
            for (int i = 0; i < 100 && !rtb.Text.Contains(text); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.Contains(text, rtb.Text);
        }

        static T Field<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static string WaitForMessage(ClassDoAll peer)
        {
            // Returns once getMessage is non-empty, or whatever is there after about five seconds.
            for (int i = 0; i < 100 && peer.getMessage() == ""; i++)
                Thread.Sleep(50);
            return peer.getMessage();
        }

        string WriteFile(string name, string text)
        {
            string path = Path.Combine(sendFolder, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void WindowStartsWithEveryResource()
        {
            using (Form1 form = new Form1())
            {
                Assert.NotNull(form.Icon);
                Assert.Equal(16, Field<ImageList>(form, "listSmily").Images.Count);
                Assert.Equal(16, Field<ImageList>(form, "listSmilyWhite").Images.Count);
                foreach (string button in new[] { "btnFont", "btnColor", "btnSmily", "btnImage", "btnFile", "btnSave" })
                    Assert.NotNull(Field<Button>(form, button).BackgroundImage);
            }
        }

        [Fact]
        public void TextReachesThePeerWithTheSendersAddress()
        {
            Connect();
            foreach (string text in new[] { "hello", "grüße", ";" })
            {
                // Clearing b's message makes WaitForMessage wait for this send instead of seeing
                // the previous one.
                b.setMessage("");
                a.sendMessage(text);
                Assert.Equal("127.0.0.1:" + text, WaitForMessage(b));
            }
        }

        [Fact]
        public void WindowShowsEmptyTextAndTextStartingWithABracket()
        {
            Form1 form = new Form1();
            form.Show();
            TakePorts();
            Field<TextBox>(form, "txtSrvrName").Text = "127.0.0.1";
            Field<TextBox>(form, "txtPortTo").Text = portA.ToString();
            Field<TextBox>(form, "txtPortFrom").Text = portB.ToString();
            // Calls the private connect handler as a click would, so the form listens on portB and
            // sends to portA.
            typeof(Form1).GetMethod("btnConnect_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            a.init("127.0.0.1", portB, portA, Color.Red);
            RichTextBox rtb = Field<RichTextBox>(form, "rtbMain");

            using (UdpClient peer = new UdpClient())
                peer.Send(new byte[0], 0, "127.0.0.1", portB);
            WaitForText(rtb, "127.0.0.1:");
            // A leading '(' is how an image announcement arrives and a leading ')' how a smiley
            // does; these plain texts must still appear as sent.
            a.sendMessage("(back soon)");
            WaitForText(rtb, "127.0.0.1:(back soon)");
            a.sendMessage("))");
            WaitForText(rtb, "127.0.0.1:))");
        }

        [Fact]
        public void PortAlreadyInUseIsReported()
        {
            TakePorts();
            using (Socket udpBusy = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // Exclusive use keeps a from sharing portA, so its UDP listener fails and reports
                // it through getMessage.
                udpBusy.ExclusiveAddressUse = true;
                udpBusy.Bind(new IPEndPoint(IPAddress.Any, portA));
                a.init("127.0.0.1", portB, portA, Color.Red);
                Assert.StartsWith("Could not listen to port " + portA + ":", WaitForMessage(a));
            }
            // Blocking only TCP on portB also makes b fail, so a peer listens on both protocols at
            // the same port number.
            TcpListener tcpBusy = new TcpListener(IPAddress.Any, portB);
            tcpBusy.Start();
            b.init("127.0.0.1", portA, portB, Color.Red);
            Assert.StartsWith("Could not listen to port " + portB + ":", WaitForMessage(b));
            tcpBusy.Stop();
        }

        [Fact]
        public void EverySmileySentFindsItsImage()
        {
            using (Form1 form = new Form1())
            {
                ImageList white = Field<ImageList>(form, "listSmilyWhite");
                foreach (ListViewItem item in Field<ListView>(form, "listViewSmily").Items)
                {
                    string mess = "127.0.0.1:" + ")" + item.Text;
                    Assert.NotNull(white.Images[mess.Substring(mess.IndexOf(':') + 2)]);
                }
            }
        }

        [Fact]
        public void FirstFileSentIsSavedByThePeer()
        {
            Connect();
            string path = WriteFile("notes.txt", "some notes");

            a.sendFile(path);

            Assert.StartsWith("File has been saved in:", WaitForMessage(b));
            Assert.Equal("some notes", File.ReadAllText(Path.Combine(receiveFolder, "notes.txt")));
            Assert.Empty(b.lSocket);
        }

        [Fact]
        public void ConnectionsAcceptedTogetherAreEachReadAndClosed()
        {
            Connect();
            a.sendMessage(";Fnotes.txt");
            Thread.Sleep(300);
            TcpClient[] clients = new TcpClient[8];
            for (int i = 0; i < clients.Length; i++)
                clients[i] = new TcpClient("127.0.0.1", portB);
            foreach (TcpClient client in clients)
            {
                client.GetStream().Write(new byte[] { 1 }, 0, 1);
                client.Client.Shutdown(SocketShutdown.Send);
            }

            foreach (TcpClient client in clients)
            {
                // Read returning 0 means the peer closed that connection; the three-second timeout
                // turns one left open into a failure rather than a hang.
                client.ReceiveTimeout = 3000;
                Assert.Equal(0, client.GetStream().Read(new byte[1], 0, 1));
            }
        }

        [Fact]
        public void FirstImageSentIsSavedAndAnnounced()
        {
            Connect();
            string path = WriteFile("picture.png", "image bytes");

            // ';I' marks the next file as an image, announced as address, colon, '(' and the file
            // name.
            a.sendMessage(";I");
            a.sendFile(path);

            Assert.Equal("127.0.0.1:(picture.png", WaitForMessage(b));
            Assert.Equal("image bytes", File.ReadAllText(Path.Combine(receiveFolder, "picture.png")));
        }

        [Fact]
        public void NameLeavingTheReceiversFolderIsRefused()
        {
            Connect();
            // The name climbs above the receiver's folder; the raw upload and one-second wait give
            // the peer time to act before checking nothing was written there.
            a.sendMessage(";F../escaped.txt");
            Thread.Sleep(300);
            using (TcpClient client = new TcpClient("127.0.0.1", portB))
                client.GetStream().Write(new byte[] { 1, 2, 3 }, 0, 3);
            Thread.Sleep(1000);

            Assert.False(File.Exists(Path.Combine(receiveFolder, "..", "escaped.txt")));
        }
    }
}
