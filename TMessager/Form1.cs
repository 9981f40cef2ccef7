/*
 * Runs a chat window over dl. Connect passes the server name, two ports and the client colour to
 * dl.init, starts a listener thread and enables the chat buttons, which are disabled until then.
 * Outgoing text, smiley keys (prefixed with ")") and images (announced with ";I") go out through
 * dl.sendMessage and dl.sendFile, and the local copy is written to rtbMain after a "Me:" prefix.
 * The listener thread chooses a handler from the text after the first colon and runs it on the UI
 * thread with Invoke; the handler re-reads the message from dl, and the thread then calls
 * dl.setMessage(""). Smileys and images are placed in rtbMain by copying them to the clipboard and
 * pasting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace TMessager
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Colour of received lines; serverColor colours local "Me:" lines. Both are set in
        /// Form1_Load and replaced only by Confirm in the colour panel.
        /// </summary>
        public Color clientColor;
        public Color serverColor;
        
        /// <summary>
        /// Created in Form1_Load; every send, receive and image flag in this form goes through it.
        /// </summary>
        public doAll.ClassDoAll dl;

        /// <summary>
        /// Started by btnConnect_Click, which creates and starts a new thread on every click.
        /// </summary>
        public Thread lstnThrd;

        // this is a threads handler
        public delegate void rtbDelegat();
        
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // These defaults match the red and black back colours the designer gives the two
            // colour labels.
            clientColor = Color.Red;
            serverColor = Color.Black;
            
            dl = new doAll.ClassDoAll();
        }

        private void richTextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void rtbMain_TextChanged(object sender, EventArgs e)
        {
                        
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            fDialog.ShowDialog();
            
            // Applies the font the dialog holds when it closes to the whole of rtbMain.
            rtbMain.Font = fDialog.Font;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            dl.sendMessage(txtMessage.Text);
            
            string mess = "Me:" + txtMessage.Text;
            rtbMain.AppendText(mess);
            
            // Selects exactly the text just appended: for "Me:hi", length 5, the selection starts
            // 5 characters before the end.
            rtbMain.Select(rtbMain.TextLength - mess.Length,mess.Length);
            rtbMain.SelectionColor = serverColor;

            rtbMain.DeselectAll();

            rtbMain.AppendText(Environment.NewLine);
        }

        private void listViewSmily_SelectedIndexChanged(object sender, EventArgs e)
        {
                   
        }

        private void btnSmily_Click(object sender, EventArgs e)
        {
            groupSmily.Visible = true;
        }

        private void btnSmilyCancel_Click(object sender, EventArgs e)
        {
            groupSmily.Visible = false;
        }

        private void btnSmilyAdd_Click(object sender, EventArgs e)
        {
            if (listViewSmily.SelectedItems.Count == 0)
                return;

            // The selected item's Text is the lookup key into listSmilyWhite, not into listSmily,
            // which the list view displays.
            string imageKey = listViewSmily.SelectedItems[0].Text;
            Image theImage = listSmilyWhite.Images[imageKey];
            Clipboard.SetDataObject(theImage);

            rtbMain.AppendText("Me:");
            // Selects the three characters of "Me:" so only the prefix is coloured.
            rtbMain.Select(rtbMain.TextLength - 3, 3);
            rtbMain.SelectionColor = serverColor;

            rtbMain.DeselectAll();

            // Puts the caret at the end so the pasted smiley lands after the prefix.
            rtbMain.Select(rtbMain.TextLength, 1);
            
            rtbMain.Paste();
            
            rtbMain.AppendText(Environment.NewLine);

            // Sends the key after ")", e.g. ")happy", which is the form threadListen matches
            // against listSmilyWhite keys.
            dl.sendMessage(")"+imageKey);

            groupSmily.Visible = false;
           
        }

        private void groupSmily_Enter(object sender, EventArgs e)
        {

        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void btnColorCancel_Click(object sender, EventArgs e)
        {
            
            groupColor.Visible = false;
            
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            groupColor.Visible = true;
        }

        private void btnColorChange_Click(object sender, EventArgs e)
        {
            // Copies the pending choices held in the labels' back colours; Cancel leaves both
            // fields unchanged.
            serverColor = lblServerColor.BackColor;
            clientColor = lblClientColor.BackColor;

            groupColor.Visible = false;  
        }

        private void lblClientColor_Click(object sender, EventArgs e)
        {
            if (cDialog.ShowDialog() != DialogResult.OK)
                return;

            // The label's back colour holds the choice until Confirm copies it into clientColor.
            lblClientColor.BackColor = cDialog.Color;
        }

        private void lblServerColor_Click(object sender, EventArgs e)
        {
            if (cDialog.ShowDialog() != DialogResult.OK)
                return;

            lblServerColor.BackColor = cDialog.Color;
        }

        private void groupColor_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on both show and hide, so reopening the panel discards any unconfirmed colour
            // picks.
            lblServerColor.BackColor = serverColor;
            lblClientColor.BackColor = clientColor;
        }

        private void btnImageBrowse_Click(object sender, EventArgs e)
        {
            if (oDialog.ShowDialog() != DialogResult.OK)
                return;

            string s = oDialog.FileName;

            lblImagePath.Text = s;
            // The path stays in lblImagePath, which btnImageAdd_Click later reads as the file to
            // send.
            pictureImage.ImageLocation = s;
        }

        private void groupImage_Enter(object sender, EventArgs e)
        {

        }

        private void btnImage_Click(object sender, EventArgs e)
        {
            groupImage.Visible = true;
        }

        private void btnImageCancel_Click(object sender, EventArgs e)
        {
            groupImage.Visible = false;
        }

        private void groupFile_Enter(object sender, EventArgs e)
        {

        }

        private void btnFileBrowse_Click(object sender, EventArgs e)
        {
            if (oDialog.ShowDialog() != DialogResult.OK)
                return;

            lblFilePath.Text = oDialog.FileName;
        }

        private void btnFileCancel_Click(object sender, EventArgs e)
        {
            groupFile.Visible = false;
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            groupFile.Visible = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (sDialog.ShowDialog() != DialogResult.OK)
                return;

            rtbMain.SaveFile(sDialog.FileName);
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            int sendPort;
            int listenPort;
            // Both ports must parse as integers; no range is checked here. txtPortTo is the port
            // to connect to, txtPortFrom the one to listen on.
            if (!int.TryParse(txtPortTo.Text, out sendPort) || !int.TryParse(txtPortFrom.Text, out listenPort))
            {
                MessageBox.Show("The ports must be numbers.");
                return;
            }
            
            dl.init(txtSrvrName.Text, sendPort, listenPort, clientColor);
            
            lstnThrd = new Thread(threadListen);
            lstnThrd.Start();

            btnColor.Enabled = true;
            btnFile.Enabled = true;
            btnFont.Enabled = true;
            btnImage.Enabled = true;
            btnSave.Enabled = true;
            btnSend.Enabled = true;
            btnSmily.Enabled = true;
                                 
        }

        private void threadListen()
        {
            while (true)
            {
                string messa = dl.getMessage();
                // Only a non-empty message is handled; otherwise the loop polls again at once.
                if (messa != "")
                {
                    // Takes the text after the first colon; with no colon IndexOf gives -1, so the
                    // whole message is used. "Bob:)happy" gives ")happy".
                    string text = messa.Substring(messa.IndexOf(':') + 1);
                    if (text.StartsWith(")") && listSmilyWhite.Images.ContainsKey(text.Substring(1)))
                    {
                        Invoke(new rtbDelegat(rtbSmilyHandle));
                    }
                    else if (text.StartsWith("(") && dl.isImage)
                    {
                        Invoke(new rtbDelegat(rtbImageHandle));
                        dl.setIsImage(false);
                    }
                        
                    else
                    {
                        // Invoke waits for the handler to finish, so the handler reads the message
                        // before setMessage("") clears it below.
                        Invoke(new rtbDelegat(rtbHandle));

                    }
                    dl.setMessage("");
                 }
             }
        }

       

        private void btnFileSend_Click(object sender, EventArgs e)
        {
            dl.sendFile(lblFilePath.Text);

            groupFile.Visible = false;
        }

        private void btnImageAdd_Click(object sender, EventArgs e)
        {
            // The ";I" marker is sent before the file itself.
            dl.sendMessage(";I");
            dl.sendFile(lblImagePath.Text);

            groupImage.Visible = false;
        }

        private void rtbHandle()
        {

            // The full message, sender prefix included, is shown in clientColor.
            string mess = dl.getMessage();

            rtbMain.AppendText(mess);
            rtbMain.Select(rtbMain.TextLength - mess.Length, mess.Length);
            rtbMain.SelectionColor = clientColor;

            rtbMain.DeselectAll();
            rtbMain.AppendText(Environment.NewLine);
             
        }

        private void rtbSmilyHandle()
        {

            string mess = dl.getMessage();
            // For "Bob:)happy" the colon is at 3, so Substring(5) skips the colon and ")" to give
            // "happy", and Remove(3) gives "Bob".
            string smily = mess.Substring(mess.IndexOf(':') + 2);
            string startMess = mess.Remove(mess.IndexOf(':'));

            Image theImage = listSmilyWhite.Images[smily];
            Clipboard.SetDataObject(theImage);


            rtbMain.AppendText(startMess + ":");
            // Selects the sender name plus its colon: for "Bob" that is 4 characters ending at the
            // end of the text.
            rtbMain.Select(rtbMain.TextLength - startMess.Length - 1, startMess.Length + 1);
            rtbMain.SelectionColor = clientColor;

            rtbMain.DeselectAll();

            rtbMain.Select(rtbMain.TextLength, 1);
            rtbMain.Paste();
            rtbMain.AppendText(Environment.NewLine);
         }

        private void rtbImageHandle()
        {
             string mess = dl.getMessage();
            // Same layout as the smiley case with "(" in place of ")"; the remainder is read as a
            // file path. "Bob:(C:\x.png" gives "C:\x.png" because only the first colon counts.
            string image = mess.Substring(mess.IndexOf(':') + 2);
            string startMess = mess.Remove(mess.IndexOf(':'));
            
            // The file's bytes are read fully into a MemoryStream, and the image is built from
            // that stream rather than opened from the path.
            Image theImage = Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(image)));
            Clipboard.SetDataObject(theImage);
            
            rtbMain.AppendText(startMess + ":");
            rtbMain.Select(rtbMain.TextLength - startMess.Length - 1, startMess.Length + 1);
            rtbMain.SelectionColor = clientColor;

            rtbMain.DeselectAll();

            rtbMain.Select(rtbMain.TextLength, 1);
            rtbMain.Paste();
            rtbMain.AppendText(Environment.NewLine);
         }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The listener thread is a foreground thread running an endless loop, so the process
            // is ended outright when the window closes.
            Environment.Exit(0);
        }
    }
}
