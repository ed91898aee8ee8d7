namespace Image_Transferer
{
    partial class albumbag
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvalbum = new System.Windows.Forms.DataGridView();
            this.lbladdalbum = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblpagetype = new System.Windows.Forms.Label();
            this.lblimagename = new System.Windows.Forms.Label();
            this.picthumb = new System.Windows.Forms.PictureBox();
            this.dgvpics = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblper = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblcfile = new System.Windows.Forms.Label();
            this.lblcalbum = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txttotal = new System.Windows.Forms.TextBox();
            this.btnstart = new System.Windows.Forms.Button();
            this.btncancel = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblmsg = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtuploaded = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtuploadedfiles = new System.Windows.Forms.TextBox();
            this.txttotalfiles = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.pbloading = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkcompress = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvalbum)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picthumb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvpics)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbloading)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvalbum
            // 
            this.dgvalbum.AllowUserToAddRows = false;
            this.dgvalbum.AllowUserToDeleteRows = false;
            this.dgvalbum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvalbum.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvalbum.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvalbum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvalbum.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvalbum.Location = new System.Drawing.Point(0, 37);
            this.dgvalbum.Name = "dgvalbum";
            this.dgvalbum.ReadOnly = true;
            this.dgvalbum.Size = new System.Drawing.Size(1085, 153);
            this.dgvalbum.TabIndex = 0;
            this.dgvalbum.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvalbum_RowEnter);
            // 
            // lbladdalbum
            // 
            this.lbladdalbum.AutoSize = true;
            this.lbladdalbum.BackColor = System.Drawing.Color.Transparent;
            this.lbladdalbum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbladdalbum.Location = new System.Drawing.Point(908, 18);
            this.lbladdalbum.Name = "lbladdalbum";
            this.lbladdalbum.Size = new System.Drawing.Size(130, 16);
            this.lbladdalbum.TabIndex = 1;
            this.lbladdalbum.TabStop = true;
            this.lbladdalbum.Text = "Add more Albums";
            this.lbladdalbum.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbladdalbum_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblpagetype);
            this.panel1.Controls.Add(this.lblimagename);
            this.panel1.Controls.Add(this.picthumb);
            this.panel1.Controls.Add(this.dgvpics);
            this.panel1.Location = new System.Drawing.Point(0, 190);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1085, 217);
            this.panel1.TabIndex = 2;
            // 
            // lblpagetype
            // 
            this.lblpagetype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblpagetype.AutoSize = true;
            this.lblpagetype.Location = new System.Drawing.Point(785, 192);
            this.lblpagetype.Name = "lblpagetype";
            this.lblpagetype.Size = new System.Drawing.Size(67, 16);
            this.lblpagetype.TabIndex = 4;
            this.lblpagetype.Text = "Pagetype";
            // 
            // lblimagename
            // 
            this.lblimagename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblimagename.AutoSize = true;
            this.lblimagename.Location = new System.Drawing.Point(785, 173);
            this.lblimagename.Name = "lblimagename";
            this.lblimagename.Size = new System.Drawing.Size(59, 16);
            this.lblimagename.TabIndex = 3;
            this.lblimagename.Text = "filename";
            this.lblimagename.Click += new System.EventHandler(this.lblimagename_Click);
            // 
            // picthumb
            // 
            this.picthumb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.picthumb.Location = new System.Drawing.Point(788, 3);
            this.picthumb.Name = "picthumb";
            this.picthumb.Size = new System.Drawing.Size(242, 167);
            this.picthumb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picthumb.TabIndex = 2;
            this.picthumb.TabStop = false;
            // 
            // dgvpics
            // 
            this.dgvpics.AllowUserToAddRows = false;
            this.dgvpics.AllowUserToDeleteRows = false;
            this.dgvpics.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvpics.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvpics.Location = new System.Drawing.Point(0, -1);
            this.dgvpics.Name = "dgvpics";
            this.dgvpics.ReadOnly = true;
            this.dgvpics.Size = new System.Drawing.Size(726, 217);
            this.dgvpics.TabIndex = 1;
            this.dgvpics.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvpics_RowEnter);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.lblper);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.lblcfile);
            this.panel2.Controls.Add(this.lblcalbum);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(220, 425);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(368, 58);
            this.panel2.TabIndex = 3;
            this.panel2.Visible = false;
            // 
            // lblper
            // 
            this.lblper.AutoSize = true;
            this.lblper.Location = new System.Drawing.Point(159, 12);
            this.lblper.Name = "lblper";
            this.lblper.Size = new System.Drawing.Size(20, 16);
            this.lblper.TabIndex = 4;
            this.lblper.Text = "%";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(162, 30);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(196, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 3;
            // 
            // lblcfile
            // 
            this.lblcfile.AutoSize = true;
            this.lblcfile.Location = new System.Drawing.Point(139, 0);
            this.lblcfile.Name = "lblcfile";
            this.lblcfile.Size = new System.Drawing.Size(91, 16);
            this.lblcfile.TabIndex = 2;
            this.lblcfile.Text = "Uploading file";
            this.lblcfile.Visible = false;
            // 
            // lblcalbum
            // 
            this.lblcalbum.AutoSize = true;
            this.lblcalbum.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcalbum.Location = new System.Drawing.Point(93, 19);
            this.lblcalbum.Name = "lblcalbum";
            this.lblcalbum.Size = new System.Drawing.Size(28, 24);
            this.lblcalbum.TabIndex = 1;
            this.lblcalbum.Text = "...";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 40);
            this.label2.TabIndex = 0;
            this.label2.Text = "Uploading        Album";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(76, 410);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Total";
            // 
            // txttotal
            // 
            this.txttotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txttotal.Location = new System.Drawing.Point(79, 429);
            this.txttotal.Name = "txttotal";
            this.txttotal.ReadOnly = true;
            this.txttotal.Size = new System.Drawing.Size(58, 22);
            this.txttotal.TabIndex = 5;
            // 
            // btnstart
            // 
            this.btnstart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnstart.BackgroundImage = global::Image_Transferer.Properties.Resources.save_ok;
            this.btnstart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnstart.FlatAppearance.BorderSize = 0;
            this.btnstart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnstart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnstart.ForeColor = System.Drawing.Color.White;
            this.btnstart.Location = new System.Drawing.Point(858, 421);
            this.btnstart.Name = "btnstart";
            this.btnstart.Size = new System.Drawing.Size(126, 32);
            this.btnstart.TabIndex = 6;
            this.btnstart.Text = "Start Uploading";
            this.btnstart.UseVisualStyleBackColor = true;
            this.btnstart.Click += new System.EventHandler(this.btnstart_Click);
            // 
            // btncancel
            // 
            this.btncancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btncancel.BackgroundImage = global::Image_Transferer.Properties.Resources.save_ok;
            this.btncancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btncancel.FlatAppearance.BorderSize = 0;
            this.btncancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncancel.ForeColor = System.Drawing.Color.White;
            this.btncancel.Location = new System.Drawing.Point(990, 421);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(82, 32);
            this.btncancel.TabIndex = 7;
            this.btncancel.Text = "Cancel";
            this.btncancel.UseVisualStyleBackColor = true;
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblmsg
            // 
            this.lblmsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblmsg.AutoSize = true;
            this.lblmsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmsg.Location = new System.Drawing.Point(642, 452);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(0, 24);
            this.lblmsg.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 429);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "Albums";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 460);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 16);
            this.label4.TabIndex = 12;
            this.label4.Text = "Files";
            // 
            // txtuploaded
            // 
            this.txtuploaded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtuploaded.Location = new System.Drawing.Point(143, 429);
            this.txtuploaded.Name = "txtuploaded";
            this.txtuploaded.ReadOnly = true;
            this.txtuploaded.Size = new System.Drawing.Size(66, 22);
            this.txtuploaded.TabIndex = 11;
            this.txtuploaded.Text = "0";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(140, 410);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 16);
            this.label5.TabIndex = 10;
            this.label5.Text = "Uploaded";
            // 
            // txtuploadedfiles
            // 
            this.txtuploadedfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtuploadedfiles.Location = new System.Drawing.Point(143, 457);
            this.txtuploadedfiles.Name = "txtuploadedfiles";
            this.txtuploadedfiles.ReadOnly = true;
            this.txtuploadedfiles.Size = new System.Drawing.Size(66, 22);
            this.txtuploadedfiles.TabIndex = 14;
            this.txtuploadedfiles.Text = "0";
            // 
            // txttotalfiles
            // 
            this.txttotalfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txttotalfiles.Location = new System.Drawing.Point(79, 457);
            this.txttotalfiles.Name = "txttotalfiles";
            this.txttotalfiles.ReadOnly = true;
            this.txttotalfiles.Size = new System.Drawing.Size(58, 22);
            this.txttotalfiles.TabIndex = 13;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // pbloading
            // 
            this.pbloading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbloading.BackColor = System.Drawing.Color.Transparent;
            this.pbloading.Image = global::Image_Transferer.Properties.Resources.loading;
            this.pbloading.Location = new System.Drawing.Point(599, 447);
            this.pbloading.Name = "pbloading";
            this.pbloading.Size = new System.Drawing.Size(37, 32);
            this.pbloading.TabIndex = 15;
            this.pbloading.TabStop = false;
            this.pbloading.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(170, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 16);
            this.label6.TabIndex = 16;
            this.label6.Text = "Album Details";
            // 
            // chkcompress
            // 
            this.chkcompress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkcompress.AutoSize = true;
            this.chkcompress.Checked = true;
            this.chkcompress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkcompress.Location = new System.Drawing.Point(728, 429);
            this.chkcompress.Name = "chkcompress";
            this.chkcompress.Size = new System.Drawing.Size(114, 20);
            this.chkcompress.TabIndex = 17;
            this.chkcompress.Text = "Compress File";
            this.chkcompress.UseVisualStyleBackColor = true;
            this.chkcompress.Visible = false;
            // 
            // albumbag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1084, 489);
            this.ControlBox = false;
            this.Controls.Add(this.chkcompress);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pbloading);
            this.Controls.Add(this.txtuploadedfiles);
            this.Controls.Add(this.txttotalfiles);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtuploaded);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblmsg);
            this.Controls.Add(this.btncancel);
            this.Controls.Add(this.btnstart);
            this.Controls.Add(this.txttotal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbladdalbum);
            this.Controls.Add(this.dgvalbum);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "albumbag";
            this.ShowInTaskbar = false;
            this.Text = "Add Album(s)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.albumbag_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvalbum)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picthumb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvpics)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbloading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvalbum;
        private System.Windows.Forms.LinkLabel lbladdalbum;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvpics;
        private System.Windows.Forms.Label lblpagetype;
        private System.Windows.Forms.Label lblimagename;
        private System.Windows.Forms.PictureBox picthumb;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txttotal;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblcfile;
        private System.Windows.Forms.Label lblcalbum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnstart;
        private System.Windows.Forms.Button btncancel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblmsg;
        private System.Windows.Forms.Label lblper;
        private System.Windows.Forms.TextBox txtuploadedfiles;
        private System.Windows.Forms.TextBox txttotalfiles;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtuploaded;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.PictureBox pbloading;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkcompress;
    }
}
