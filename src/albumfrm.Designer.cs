namespace Image_Transferer
{
    partial class albumfrm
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtsize = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtpaper = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txttp = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtcover = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtcarrybag = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtealbum = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtremark = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtpagetype = new System.Windows.Forms.TextBox();
            this.btnaddimages = new System.Windows.Forms.Button();
            this.dgvimages = new System.Windows.Forms.DataGridView();
            this.btnsave = new System.Windows.Forms.Button();
            this.btncancel = new System.Windows.Forms.Button();
            this.lblmsg = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgvimages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Size";
            // 
            // txtsize
            // 
            this.txtsize.Location = new System.Drawing.Point(100, 15);
            this.txtsize.Name = "txtsize";
            this.txtsize.Size = new System.Drawing.Size(220, 22);
            this.txtsize.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Paper";
            // 
            // txtpaper
            // 
            this.txtpaper.Location = new System.Drawing.Point(100, 47);
            this.txtpaper.Name = "txtpaper";
            this.txtpaper.Size = new System.Drawing.Size(220, 22);
            this.txtpaper.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "TP";
            // 
            // txttp
            // 
            this.txttp.Location = new System.Drawing.Point(100, 79);
            this.txttp.Name = "txttp";
            this.txttp.Size = new System.Drawing.Size(220, 22);
            this.txttp.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Cover";
            // 
            // txtcover
            // 
            this.txtcover.Location = new System.Drawing.Point(100, 111);
            this.txtcover.Name = "txtcover";
            this.txtcover.Size = new System.Drawing.Size(220, 22);
            this.txtcover.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 146);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "Carry Bag";
            // 
            // txtcarrybag
            // 
            this.txtcarrybag.Location = new System.Drawing.Point(100, 143);
            this.txtcarrybag.Name = "txtcarrybag";
            this.txtcarrybag.Size = new System.Drawing.Size(220, 22);
            this.txtcarrybag.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "e-Album";
            // 
            // txtealbum
            // 
            this.txtealbum.Location = new System.Drawing.Point(100, 175);
            this.txtealbum.Name = "txtealbum";
            this.txtealbum.Size = new System.Drawing.Size(220, 22);
            this.txtealbum.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 210);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 16);
            this.label7.TabIndex = 12;
            this.label7.Text = "Remark";
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(100, 207);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(220, 22);
            this.txtremark.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 242);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 16);
            this.label8.TabIndex = 14;
            this.label8.Text = "Page Type";
            // 
            // txtpagetype
            // 
            this.txtpagetype.Location = new System.Drawing.Point(100, 239);
            this.txtpagetype.Name = "txtpagetype";
            this.txtpagetype.Size = new System.Drawing.Size(220, 22);
            this.txtpagetype.TabIndex = 15;
            // 
            // btnaddimages
            // 
            this.btnaddimages.Location = new System.Drawing.Point(100, 268);
            this.btnaddimages.Name = "btnaddimages";
            this.btnaddimages.Size = new System.Drawing.Size(120, 30);
            this.btnaddimages.TabIndex = 16;
            this.btnaddimages.Text = "Add Images";
            this.btnaddimages.UseVisualStyleBackColor = true;
            this.btnaddimages.Click += new System.EventHandler(this.btnaddimages_Click);
            // 
            // dgvimages
            // 
            this.dgvimages.AllowUserToAddRows = false;
            this.dgvimages.AllowUserToDeleteRows = false;
            this.dgvimages.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvimages.BackgroundColor = System.Drawing.Color.White;
            this.dgvimages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvimages.Location = new System.Drawing.Point(340, 15);
            this.dgvimages.Name = "dgvimages";
            this.dgvimages.ReadOnly = true;
            this.dgvimages.Size = new System.Drawing.Size(400, 283);
            this.dgvimages.TabIndex = 17;
            // 
            // btnsave
            // 
            this.btnsave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnsave.Location = new System.Drawing.Point(552, 312);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(90, 32);
            this.btnsave.TabIndex = 18;
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btncancel
            // 
            this.btncancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncancel.Location = new System.Drawing.Point(650, 312);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(90, 32);
            this.btncancel.TabIndex = 19;
            this.btncancel.Text = "Cancel";
            this.btncancel.UseVisualStyleBackColor = true;
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // lblmsg
            // 
            this.lblmsg.AutoSize = true;
            this.lblmsg.Location = new System.Drawing.Point(12, 320);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(0, 16);
            this.lblmsg.TabIndex = 20;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.tif;*.tiff|All files|*.*";
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.Title = "Add Images";
            // 
            // albumfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(754, 356);
            this.Controls.Add(this.lblmsg);
            this.Controls.Add(this.btncancel);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.dgvimages);
            this.Controls.Add(this.btnaddimages);
            this.Controls.Add(this.txtsize);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtpaper);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txttp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtcover);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtcarrybag);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtealbum);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtpagetype);
            this.Controls.Add(this.label8);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "albumfrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Album";
            ((System.ComponentModel.ISupportInitialize)(this.dgvimages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtsize;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtpaper;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txttp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtcover;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtcarrybag;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtealbum;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtremark;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtpagetype;
        private System.Windows.Forms.Button btnaddimages;
        private System.Windows.Forms.DataGridView dgvimages;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Button btncancel;
        private System.Windows.Forms.Label lblmsg;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
