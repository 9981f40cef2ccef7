namespace TMessager
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Angel", "angel");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("angry", "angry");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Cha-ching", "cha-ching");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("cool", "cool");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("grin", "grin");
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("happy", "happy");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("hmm", "hmm");
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("kissy", "kissy");
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("nervous", "nervous");
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("sad", "sad");
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("shame", "shame");
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("surprise", "surprise");
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("tongue", "tongue");
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem("vault", "vault");
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem("weepy", "weepy");
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem("winky", "winky");
            this.btnConnect = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSrvrName = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtPortFrom = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPortTo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rtbMain = new System.Windows.Forms.RichTextBox();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnSmily = new System.Windows.Forms.Button();
            this.fDialog = new System.Windows.Forms.FontDialog();
            this.btnFont = new System.Windows.Forms.Button();
            this.groupSmily = new System.Windows.Forms.GroupBox();
            this.btnSmilyCancel = new System.Windows.Forms.Button();
            this.btnSmilyAdd = new System.Windows.Forms.Button();
            this.listViewSmily = new System.Windows.Forms.ListView();
            this.listSmily = new System.Windows.Forms.ImageList(this.components);
            this.listSmilyWhite = new System.Windows.Forms.ImageList(this.components);
            this.btnColor = new System.Windows.Forms.Button();
            this.cDialog = new System.Windows.Forms.ColorDialog();
            this.groupColor = new System.Windows.Forms.GroupBox();
            this.btnColorCancel = new System.Windows.Forms.Button();
            this.btnColorChange = new System.Windows.Forms.Button();
            this.lblClientColor = new System.Windows.Forms.Label();
            this.lblServerColor = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnImage = new System.Windows.Forms.Button();
            this.btnFile = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupImage = new System.Windows.Forms.GroupBox();
            this.lblImagePath = new System.Windows.Forms.Label();
            this.pictureImage = new System.Windows.Forms.PictureBox();
            this.btnImageBrowse = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnImageCancel = new System.Windows.Forms.Button();
            this.btnImageAdd = new System.Windows.Forms.Button();
            this.oDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupFile = new System.Windows.Forms.GroupBox();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.btnFileBrowse = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btnFileCancel = new System.Windows.Forms.Button();
            this.btnFileSend = new System.Windows.Forms.Button();
            this.sDialog = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            this.groupSmily.SuspendLayout();
            this.groupColor.SuspendLayout();
            this.groupImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImage)).BeginInit();
            this.groupFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(607, 2);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(75, 23);
            this.btnConnect.TabIndex = 1;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(12, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "Options";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(129, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Server name:";
            // 
            // txtSrvrName
            // 
            this.txtSrvrName.Location = new System.Drawing.Point(200, 3);
            this.txtSrvrName.Name = "txtSrvrName";
            this.txtSrvrName.Size = new System.Drawing.Size(100, 20);
            this.txtSrvrName.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtPortFrom);
            this.panel1.Controls.Add(this.btnConnect);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtPortTo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtSrvrName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(740, 27);
            this.panel1.TabIndex = 5;
            // 
            // txtPortFrom
            // 
            this.txtPortFrom.Location = new System.Drawing.Point(532, 4);
            this.txtPortFrom.Name = "txtPortFrom";
            this.txtPortFrom.Size = new System.Drawing.Size(50, 20);
            this.txtPortFrom.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(460, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Listen to port:";
            // 
            // txtPortTo
            // 
            this.txtPortTo.Location = new System.Drawing.Point(397, 4);
            this.txtPortTo.Name = "txtPortTo";
            this.txtPortTo.Size = new System.Drawing.Size(50, 20);
            this.txtPortTo.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(313, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Connect to port:";
            // 
            // rtbMain
            // 
            this.rtbMain.BackColor = System.Drawing.Color.White;
            this.rtbMain.Location = new System.Drawing.Point(27, 39);
            this.rtbMain.Name = "rtbMain";
            this.rtbMain.Size = new System.Drawing.Size(686, 340);
            this.rtbMain.TabIndex = 6;
            this.rtbMain.Text = "";
            this.rtbMain.TextChanged += new System.EventHandler(this.rtbMain_TextChanged);
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(27, 447);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(606, 20);
            this.txtMessage.TabIndex = 8;
            // 
            // btnSend
            // 
            this.btnSend.Enabled = false;
            this.btnSend.Location = new System.Drawing.Point(639, 446);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(74, 23);
            this.btnSend.TabIndex = 9;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnSmily
            // 
            this.btnSmily.BackgroundImage = global::TMessager.Smily.happy;
            this.btnSmily.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSmily.Enabled = false;
            this.btnSmily.Location = new System.Drawing.Point(147, 385);
            this.btnSmily.Name = "btnSmily";
            this.btnSmily.Size = new System.Drawing.Size(54, 56);
            this.btnSmily.TabIndex = 10;
            this.btnSmily.UseVisualStyleBackColor = true;
            this.btnSmily.Click += new System.EventHandler(this.btnSmily_Click);
            // 
            // btnFont
            // 
            this.btnFont.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFont.BackgroundImage")));
            this.btnFont.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFont.Enabled = false;
            this.btnFont.Location = new System.Drawing.Point(27, 385);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(54, 56);
            this.btnFont.TabIndex = 11;
            this.btnFont.UseVisualStyleBackColor = true;
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // groupSmily
            // 
            this.groupSmily.Controls.Add(this.btnSmilyCancel);
            this.groupSmily.Controls.Add(this.btnSmilyAdd);
            this.groupSmily.Controls.Add(this.listViewSmily);
            this.groupSmily.Location = new System.Drawing.Point(59, 163);
            this.groupSmily.Name = "groupSmily";
            this.groupSmily.Size = new System.Drawing.Size(623, 182);
            this.groupSmily.TabIndex = 12;
            this.groupSmily.TabStop = false;
            this.groupSmily.Text = "Add smily";
            this.groupSmily.Visible = false;
            this.groupSmily.Enter += new System.EventHandler(this.groupSmily_Enter);
            // 
            // btnSmilyCancel
            // 
            this.btnSmilyCancel.Location = new System.Drawing.Point(309, 139);
            this.btnSmilyCancel.Name = "btnSmilyCancel";
            this.btnSmilyCancel.Size = new System.Drawing.Size(75, 23);
            this.btnSmilyCancel.TabIndex = 2;
            this.btnSmilyCancel.Text = "Cancel";
            this.btnSmilyCancel.UseVisualStyleBackColor = true;
            this.btnSmilyCancel.Click += new System.EventHandler(this.btnSmilyCancel_Click);
            // 
            // btnSmilyAdd
            // 
            this.btnSmilyAdd.Location = new System.Drawing.Point(228, 140);
            this.btnSmilyAdd.Name = "btnSmilyAdd";
            this.btnSmilyAdd.Size = new System.Drawing.Size(75, 23);
            this.btnSmilyAdd.TabIndex = 1;
            this.btnSmilyAdd.Text = "Add";
            this.btnSmilyAdd.UseVisualStyleBackColor = true;
            this.btnSmilyAdd.Click += new System.EventHandler(this.btnSmilyAdd_Click);
            // 
            // listViewSmily
            // 
            this.listViewSmily.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16});
            this.listViewSmily.LargeImageList = this.listSmily;
            this.listViewSmily.Location = new System.Drawing.Point(6, 37);
            this.listViewSmily.Name = "listViewSmily";
            this.listViewSmily.Size = new System.Drawing.Size(601, 76);
            this.listViewSmily.SmallImageList = this.listSmily;
            this.listViewSmily.TabIndex = 0;
            this.listViewSmily.UseCompatibleStateImageBehavior = false;
            this.listViewSmily.SelectedIndexChanged += new System.EventHandler(this.listViewSmily_SelectedIndexChanged);
            // 
            // listSmily
            // 
            this.listSmily.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listSmily.ImageStream")));
            this.listSmily.TransparentColor = System.Drawing.Color.Transparent;
            this.listSmily.Images.SetKeyName(0, "angel");
            this.listSmily.Images.SetKeyName(1, "angry");
            this.listSmily.Images.SetKeyName(2, "cha-ching");
            this.listSmily.Images.SetKeyName(3, "cool");
            this.listSmily.Images.SetKeyName(4, "grin");
            this.listSmily.Images.SetKeyName(5, "happy");
            this.listSmily.Images.SetKeyName(6, "hmm");
            this.listSmily.Images.SetKeyName(7, "kissy");
            this.listSmily.Images.SetKeyName(8, "nervous");
            this.listSmily.Images.SetKeyName(9, "sad");
            this.listSmily.Images.SetKeyName(10, "shame");
            this.listSmily.Images.SetKeyName(11, "surprise");
            this.listSmily.Images.SetKeyName(12, "tongue");
            this.listSmily.Images.SetKeyName(13, "vault");
            this.listSmily.Images.SetKeyName(14, "weepy");
            this.listSmily.Images.SetKeyName(15, "winky");
            // 
            // listSmilyWhite
            // 
            this.listSmilyWhite.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listSmilyWhite.ImageStream")));
            this.listSmilyWhite.TransparentColor = System.Drawing.Color.Transparent;
            this.listSmilyWhite.Images.SetKeyName(0, "angel");
            this.listSmilyWhite.Images.SetKeyName(1, "winky");
            this.listSmilyWhite.Images.SetKeyName(2, "angry");
            this.listSmilyWhite.Images.SetKeyName(3, "cha-ching");
            this.listSmilyWhite.Images.SetKeyName(4, "cool");
            this.listSmilyWhite.Images.SetKeyName(5, "grin");
            this.listSmilyWhite.Images.SetKeyName(6, "happy");
            this.listSmilyWhite.Images.SetKeyName(7, "hmm");
            this.listSmilyWhite.Images.SetKeyName(8, "kissy");
            this.listSmilyWhite.Images.SetKeyName(9, "nervous");
            this.listSmilyWhite.Images.SetKeyName(10, "sad");
            this.listSmilyWhite.Images.SetKeyName(11, "shame");
            this.listSmilyWhite.Images.SetKeyName(12, "surprise");
            this.listSmilyWhite.Images.SetKeyName(13, "tongue");
            this.listSmilyWhite.Images.SetKeyName(14, "vault");
            this.listSmilyWhite.Images.SetKeyName(15, "weepy");
            // 
            // btnColor
            // 
            this.btnColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnColor.BackgroundImage")));
            this.btnColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnColor.Enabled = false;
            this.btnColor.Location = new System.Drawing.Point(87, 385);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(54, 56);
            this.btnColor.TabIndex = 13;
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // groupColor
            // 
            this.groupColor.Controls.Add(this.btnColorCancel);
            this.groupColor.Controls.Add(this.btnColorChange);
            this.groupColor.Controls.Add(this.lblClientColor);
            this.groupColor.Controls.Add(this.lblServerColor);
            this.groupColor.Controls.Add(this.label6);
            this.groupColor.Controls.Add(this.label5);
            this.groupColor.Location = new System.Drawing.Point(188, 151);
            this.groupColor.Name = "groupColor";
            this.groupColor.Size = new System.Drawing.Size(303, 210);
            this.groupColor.TabIndex = 3;
            this.groupColor.TabStop = false;
            this.groupColor.Text = "Change colors";
            this.groupColor.Visible = false;
            this.groupColor.VisibleChanged += new System.EventHandler(this.groupColor_VisibleChanged);
            // 
            // btnColorCancel
            // 
            this.btnColorCancel.Location = new System.Drawing.Point(151, 152);
            this.btnColorCancel.Name = "btnColorCancel";
            this.btnColorCancel.Size = new System.Drawing.Size(75, 23);
            this.btnColorCancel.TabIndex = 11;
            this.btnColorCancel.Text = "Cancel";
            this.btnColorCancel.UseVisualStyleBackColor = true;
            this.btnColorCancel.Click += new System.EventHandler(this.btnColorCancel_Click);
            // 
            // btnColorChange
            // 
            this.btnColorChange.Location = new System.Drawing.Point(70, 152);
            this.btnColorChange.Name = "btnColorChange";
            this.btnColorChange.Size = new System.Drawing.Size(75, 23);
            this.btnColorChange.TabIndex = 10;
            this.btnColorChange.Text = "Confirm";
            this.btnColorChange.UseVisualStyleBackColor = true;
            this.btnColorChange.Click += new System.EventHandler(this.btnColorChange_Click);
            // 
            // lblClientColor
            // 
            this.lblClientColor.AutoSize = true;
            this.lblClientColor.BackColor = System.Drawing.Color.Red;
            this.lblClientColor.Location = new System.Drawing.Point(148, 95);
            this.lblClientColor.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblClientColor.Name = "lblClientColor";
            this.lblClientColor.Size = new System.Drawing.Size(100, 13);
            this.lblClientColor.TabIndex = 9;
            this.lblClientColor.Click += new System.EventHandler(this.lblClientColor_Click);
            // 
            // lblServerColor
            // 
            this.lblServerColor.AutoSize = true;
            this.lblServerColor.BackColor = System.Drawing.Color.Black;
            this.lblServerColor.Location = new System.Drawing.Point(148, 54);
            this.lblServerColor.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblServerColor.Name = "lblServerColor";
            this.lblServerColor.Size = new System.Drawing.Size(100, 13);
            this.lblServerColor.TabIndex = 8;
            this.lblServerColor.Click += new System.EventHandler(this.lblServerColor_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(57, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Client text color:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(54, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Server text color:";
            // 
            // btnImage
            // 
            this.btnImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImage.BackgroundImage")));
            this.btnImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImage.Enabled = false;
            this.btnImage.Location = new System.Drawing.Point(207, 385);
            this.btnImage.Name = "btnImage";
            this.btnImage.Size = new System.Drawing.Size(54, 56);
            this.btnImage.TabIndex = 14;
            this.btnImage.UseVisualStyleBackColor = true;
            this.btnImage.Click += new System.EventHandler(this.btnImage_Click);
            // 
            // btnFile
            // 
            this.btnFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFile.BackgroundImage")));
            this.btnFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFile.Enabled = false;
            this.btnFile.Location = new System.Drawing.Point(267, 385);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(54, 56);
            this.btnFile.TabIndex = 15;
            this.btnFile.UseVisualStyleBackColor = true;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(327, 385);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(54, 56);
            this.btnSave.TabIndex = 16;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupImage
            // 
            this.groupImage.Controls.Add(this.lblImagePath);
            this.groupImage.Controls.Add(this.pictureImage);
            this.groupImage.Controls.Add(this.btnImageBrowse);
            this.groupImage.Controls.Add(this.label7);
            this.groupImage.Controls.Add(this.btnImageCancel);
            this.groupImage.Controls.Add(this.btnImageAdd);
            this.groupImage.Location = new System.Drawing.Point(120, 129);
            this.groupImage.Name = "groupImage";
            this.groupImage.Size = new System.Drawing.Size(513, 210);
            this.groupImage.TabIndex = 17;
            this.groupImage.TabStop = false;
            this.groupImage.Text = "Add image";
            this.groupImage.Visible = false;
            this.groupImage.Enter += new System.EventHandler(this.groupImage_Enter);
            // 
            // lblImagePath
            // 
            this.lblImagePath.AutoSize = true;
            this.lblImagePath.Location = new System.Drawing.Point(87, 132);
            this.lblImagePath.MaximumSize = new System.Drawing.Size(320, 0);
            this.lblImagePath.MinimumSize = new System.Drawing.Size(320, 0);
            this.lblImagePath.Name = "lblImagePath";
            this.lblImagePath.Size = new System.Drawing.Size(320, 13);
            this.lblImagePath.TabIndex = 16;
            // 
            // pictureImage
            // 
            this.pictureImage.Location = new System.Drawing.Point(138, 12);
            this.pictureImage.Name = "pictureImage";
            this.pictureImage.Size = new System.Drawing.Size(233, 110);
            this.pictureImage.TabIndex = 15;
            this.pictureImage.TabStop = false;
            // 
            // btnImageBrowse
            // 
            this.btnImageBrowse.Location = new System.Drawing.Point(417, 126);
            this.btnImageBrowse.Name = "btnImageBrowse";
            this.btnImageBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnImageBrowse.TabIndex = 14;
            this.btnImageBrowse.Text = "Browse";
            this.btnImageBrowse.UseVisualStyleBackColor = true;
            this.btnImageBrowse.Click += new System.EventHandler(this.btnImageBrowse_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 132);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Image path:";
            // 
            // btnImageCancel
            // 
            this.btnImageCancel.Location = new System.Drawing.Point(259, 173);
            this.btnImageCancel.Name = "btnImageCancel";
            this.btnImageCancel.Size = new System.Drawing.Size(75, 23);
            this.btnImageCancel.TabIndex = 11;
            this.btnImageCancel.Text = "Cancel";
            this.btnImageCancel.UseVisualStyleBackColor = true;
            this.btnImageCancel.Click += new System.EventHandler(this.btnImageCancel_Click);
            // 
            // btnImageAdd
            // 
            this.btnImageAdd.Location = new System.Drawing.Point(178, 173);
            this.btnImageAdd.Name = "btnImageAdd";
            this.btnImageAdd.Size = new System.Drawing.Size(75, 23);
            this.btnImageAdd.TabIndex = 10;
            this.btnImageAdd.Text = "Add";
            this.btnImageAdd.UseVisualStyleBackColor = true;
            this.btnImageAdd.Click += new System.EventHandler(this.btnImageAdd_Click);
            // 
            // oDialog
            // 
            this.oDialog.FileName = "openFileDialog1";
            // 
            // groupFile
            // 
            this.groupFile.Controls.Add(this.lblFilePath);
            this.groupFile.Controls.Add(this.btnFileBrowse);
            this.groupFile.Controls.Add(this.label9);
            this.groupFile.Controls.Add(this.btnFileCancel);
            this.groupFile.Controls.Add(this.btnFileSend);
            this.groupFile.Location = new System.Drawing.Point(132, 129);
            this.groupFile.Name = "groupFile";
            this.groupFile.Size = new System.Drawing.Size(534, 130);
            this.groupFile.TabIndex = 18;
            this.groupFile.TabStop = false;
            this.groupFile.Text = "Send file";
            this.groupFile.Visible = false;
            this.groupFile.Enter += new System.EventHandler(this.groupFile_Enter);
            // 
            // lblFilePath
            // 
            this.lblFilePath.AutoSize = true;
            this.lblFilePath.Location = new System.Drawing.Point(100, 54);
            this.lblFilePath.MaximumSize = new System.Drawing.Size(320, 0);
            this.lblFilePath.MinimumSize = new System.Drawing.Size(320, 0);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(320, 13);
            this.lblFilePath.TabIndex = 16;
            // 
            // btnFileBrowse
            // 
            this.btnFileBrowse.Location = new System.Drawing.Point(430, 48);
            this.btnFileBrowse.Name = "btnFileBrowse";
            this.btnFileBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnFileBrowse.TabIndex = 14;
            this.btnFileBrowse.Text = "Browse";
            this.btnFileBrowse.UseVisualStyleBackColor = true;
            this.btnFileBrowse.Click += new System.EventHandler(this.btnFileBrowse_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(30, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "File path:";
            // 
            // btnFileCancel
            // 
            this.btnFileCancel.Location = new System.Drawing.Point(272, 95);
            this.btnFileCancel.Name = "btnFileCancel";
            this.btnFileCancel.Size = new System.Drawing.Size(75, 23);
            this.btnFileCancel.TabIndex = 11;
            this.btnFileCancel.Text = "Cancel";
            this.btnFileCancel.UseVisualStyleBackColor = true;
            this.btnFileCancel.Click += new System.EventHandler(this.btnFileCancel_Click);
            // 
            // btnFileSend
            // 
            this.btnFileSend.Location = new System.Drawing.Point(191, 95);
            this.btnFileSend.Name = "btnFileSend";
            this.btnFileSend.Size = new System.Drawing.Size(75, 23);
            this.btnFileSend.TabIndex = 10;
            this.btnFileSend.Text = "Send";
            this.btnFileSend.UseVisualStyleBackColor = true;
            this.btnFileSend.Click += new System.EventHandler(this.btnFileSend_Click);
            // 
            // sDialog
            // 
            this.sDialog.Filter = "Rich Text Format (*.rtf)|*.rtf";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 509);
            this.Controls.Add(this.groupFile);
            this.Controls.Add(this.groupImage);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnFile);
            this.Controls.Add(this.btnImage);
            this.Controls.Add(this.groupColor);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.groupSmily);
            this.Controls.Add(this.btnFont);
            this.Controls.Add(this.btnSmily);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.rtbMain);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "T Messager";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupSmily.ResumeLayout(false);
            this.groupColor.ResumeLayout(false);
            this.groupColor.PerformLayout();
            this.groupImage.ResumeLayout(false);
            this.groupImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImage)).EndInit();
            this.groupFile.ResumeLayout(false);
            this.groupFile.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSrvrName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtPortFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPortTo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RichTextBox rtbMain;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnSmily;
        private System.Windows.Forms.FontDialog fDialog;
        private System.Windows.Forms.Button btnFont;
        private System.Windows.Forms.GroupBox groupSmily;
        private System.Windows.Forms.ListView listViewSmily;
        private System.Windows.Forms.ImageList listSmily;
        private System.Windows.Forms.Button btnSmilyCancel;
        private System.Windows.Forms.Button btnSmilyAdd;
        private System.Windows.Forms.ImageList listSmilyWhite;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.ColorDialog cDialog;
        private System.Windows.Forms.GroupBox groupColor;
        private System.Windows.Forms.Button btnColorCancel;
        private System.Windows.Forms.Button btnColorChange;
        private System.Windows.Forms.Label lblClientColor;
        private System.Windows.Forms.Label lblServerColor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnImage;
        private System.Windows.Forms.Button btnFile;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupImage;
        private System.Windows.Forms.Button btnImageCancel;
        private System.Windows.Forms.Button btnImageAdd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblImagePath;
        private System.Windows.Forms.PictureBox pictureImage;
        private System.Windows.Forms.Button btnImageBrowse;
        private System.Windows.Forms.OpenFileDialog oDialog;
        private System.Windows.Forms.GroupBox groupFile;
        private System.Windows.Forms.Label lblFilePath;
        private System.Windows.Forms.Button btnFileBrowse;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnFileCancel;
        private System.Windows.Forms.Button btnFileSend;
        private System.Windows.Forms.SaveFileDialog sDialog;
    }
}
