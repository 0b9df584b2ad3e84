namespace showmysoft
{
    partial class UpdateChecker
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateChecker));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.lblurl = new System.Windows.Forms.LinkLabel();
            this.lblcompany = new System.Windows.Forms.Label();
            this.lblversion = new System.Windows.Forms.Label();
            this.lblproduct = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabLocal = new System.Windows.Forms.TabPage();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.lblcount = new System.Windows.Forms.Label();
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnExportPdf = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.dvExtApplication = new System.Windows.Forms.DataGridView();
            this.AppNames = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabNetwork = new System.Windows.Forms.TabPage();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbRegistry = new System.Windows.Forms.RadioButton();
            this.rbWmi = new System.Windows.Forms.RadioButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.MaskedTextBox();
            this.txtUserName = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnremcsv = new System.Windows.Forms.Button();
            this.btnrempdf = new System.Windows.Forms.Button();
            this.txtEndIp = new System.Windows.Forms.MaskedTextBox();
            this.txtStartIp = new System.Windows.Forms.MaskedTextBox();
            this.dvRemoteApplication = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.tabHelp = new System.Windows.Forms.TabPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.lblmanufacturar = new System.Windows.Forms.Label();
            this.lblmodel = new System.Windows.Forms.Label();
            this.Updates = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Update = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Application = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblserialnumber = new System.Windows.Forms.Label();
            this.lblprocessor = new System.Windows.Forms.Label();
            this.bxsysteminfo = new System.Windows.Forms.GroupBox();
            this.lblSystemType = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.TabPage tabAbout = new System.Windows.Forms.TabPage();
            tabAbout.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabLocal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvExtApplication)).BeginInit();
            this.tabNetwork.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvRemoteApplication)).BeginInit();
            this.tabHelp.SuspendLayout();
            this.bxsysteminfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabAbout
            // 
            tabAbout.Controls.Add(this.groupBox2);
            tabAbout.Location = new System.Drawing.Point(4, 22);
            tabAbout.Name = "tabAbout";
            tabAbout.Padding = new System.Windows.Forms.Padding(3);
            tabAbout.Size = new System.Drawing.Size(815, 428);
            tabAbout.TabIndex = 2;
            tabAbout.Text = "About";
            tabAbout.UseVisualStyleBackColor = true;
            tabAbout.Click += new System.EventHandler(this.tabAbout_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.linkLabel1);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.lblurl);
            this.groupBox2.Controls.Add(this.lblcompany);
            this.groupBox2.Controls.Add(this.lblversion);
            this.groupBox2.Controls.Add(this.lblproduct);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(217, 97);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(347, 240);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "About";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(211, 177);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(91, 13);
            this.linkLabel1.TabIndex = 9;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "info@jaltelin.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 177);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(137, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Contact And Suggestion    :";
            // 
            // lblurl
            // 
            this.lblurl.AutoSize = true;
            this.lblurl.Location = new System.Drawing.Point(212, 141);
            this.lblurl.Name = "lblurl";
            this.lblurl.Size = new System.Drawing.Size(90, 13);
            this.lblurl.TabIndex = 7;
            this.lblurl.TabStop = true;
            this.lblurl.Text = "www.jaltelin.example";
            this.lblurl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblurl_LinkClicked);
            // 
            // lblcompany
            // 
            this.lblcompany.AutoSize = true;
            this.lblcompany.Location = new System.Drawing.Point(212, 106);
            this.lblcompany.Name = "lblcompany";
            this.lblcompany.Size = new System.Drawing.Size(0, 13);
            this.lblcompany.TabIndex = 6;
            // 
            // lblversion
            // 
            this.lblversion.AutoSize = true;
            this.lblversion.Location = new System.Drawing.Point(212, 70);
            this.lblversion.Name = "lblversion";
            this.lblversion.Size = new System.Drawing.Size(0, 13);
            this.lblversion.TabIndex = 5;
            // 
            // lblproduct
            // 
            this.lblproduct.AutoSize = true;
            this.lblproduct.Location = new System.Drawing.Point(212, 35);
            this.lblproduct.Name = "lblproduct";
            this.lblproduct.Size = new System.Drawing.Size(0, 13);
            this.lblproduct.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(138, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "WebSite                             :";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(138, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Company                            :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(138, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Version                               :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(138, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Product Name                    :";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabLocal);
            this.tabControl1.Controls.Add(this.tabNetwork);
            this.tabControl1.Controls.Add(this.tabHelp);
            this.tabControl1.Controls.Add(tabAbout);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 130);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(823, 454);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabLocal
            // 
            this.tabLocal.Controls.Add(this.progressBar2);
            this.tabLocal.Controls.Add(this.lblcount);
            this.tabLocal.Controls.Add(this.btnCheck);
            this.tabLocal.Controls.Add(this.btnExportPdf);
            this.tabLocal.Controls.Add(this.btnExport);
            this.tabLocal.Controls.Add(this.dvExtApplication);
            this.tabLocal.Location = new System.Drawing.Point(4, 22);
            this.tabLocal.Name = "tabLocal";
            this.tabLocal.Padding = new System.Windows.Forms.Padding(3);
            this.tabLocal.Size = new System.Drawing.Size(815, 428);
            this.tabLocal.TabIndex = 1;
            this.tabLocal.Text = "Local";
            this.tabLocal.UseVisualStyleBackColor = true;
            this.tabLocal.Click += new System.EventHandler(this.tabLocal_Click);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(156, 405);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(659, 23);
            this.progressBar2.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar2.TabIndex = 6;
            // 
            // lblcount
            // 
            this.lblcount.AutoSize = true;
            this.lblcount.ForeColor = System.Drawing.Color.Maroon;
            this.lblcount.Location = new System.Drawing.Point(16, 401);
            this.lblcount.Name = "lblcount";
            this.lblcount.Size = new System.Drawing.Size(34, 13);
            this.lblcount.TabIndex = 5;
            this.lblcount.Text = "count";
            // 
            // btnCheck
            // 
            this.btnCheck.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheck.Location = new System.Drawing.Point(305, 162);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(197, 52);
            this.btnCheck.TabIndex = 4;
            this.btnCheck.Text = "View";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Location = new System.Drawing.Point(716, 73);
            this.btnExportPdf.Name = "btnExportPdf";
            this.btnExportPdf.Size = new System.Drawing.Size(90, 23);
            this.btnExportPdf.TabIndex = 3;
            this.btnExportPdf.Text = "Export To PDF";
            this.btnExportPdf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportPdf.UseVisualStyleBackColor = true;
            this.btnExportPdf.Click += new System.EventHandler(this.btnExportPdf_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(716, 126);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 23);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "Export To CSV";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dvExtApplication
            // 
            this.dvExtApplication.AllowUserToAddRows = false;
            this.dvExtApplication.AllowUserToDeleteRows = false;
            this.dvExtApplication.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvExtApplication.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvExtApplication.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AppNames,
            this.ExtVersion});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvExtApplication.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvExtApplication.Location = new System.Drawing.Point(19, 16);
            this.dvExtApplication.Name = "dvExtApplication";
            this.dvExtApplication.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvExtApplication.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvExtApplication.RowHeadersVisible = false;
            this.dvExtApplication.Size = new System.Drawing.Size(691, 378);
            this.dvExtApplication.TabIndex = 0;
            this.dvExtApplication.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvExtApplication_CellContentClick);
            // 
            // AppNames
            // 
            this.AppNames.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.AppNames.DataPropertyName = "pro_name";
            this.AppNames.HeaderText = "Application Name";
            this.AppNames.Name = "AppNames";
            this.AppNames.ReadOnly = true;
            this.AppNames.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ExtVersion
            // 
            this.ExtVersion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ExtVersion.DataPropertyName = "pro_version";
            this.ExtVersion.HeaderText = "Versions";
            this.ExtVersion.Name = "ExtVersion";
            this.ExtVersion.ReadOnly = true;
            this.ExtVersion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // tabNetwork
            // 
            this.tabNetwork.Controls.Add(this.richTextBox2);
            this.tabNetwork.Controls.Add(this.groupBox1);
            this.tabNetwork.Controls.Add(this.progressBar1);
            this.tabNetwork.Controls.Add(this.label4);
            this.tabNetwork.Controls.Add(this.label3);
            this.tabNetwork.Controls.Add(this.txtPassword);
            this.tabNetwork.Controls.Add(this.txtUserName);
            this.tabNetwork.Controls.Add(this.label2);
            this.tabNetwork.Controls.Add(this.label1);
            this.tabNetwork.Controls.Add(this.btnremcsv);
            this.tabNetwork.Controls.Add(this.btnrempdf);
            this.tabNetwork.Controls.Add(this.txtEndIp);
            this.tabNetwork.Controls.Add(this.txtStartIp);
            this.tabNetwork.Controls.Add(this.dvRemoteApplication);
            this.tabNetwork.Controls.Add(this.btnSubmit);
            this.tabNetwork.Location = new System.Drawing.Point(4, 22);
            this.tabNetwork.Name = "tabNetwork";
            this.tabNetwork.Size = new System.Drawing.Size(815, 428);
            this.tabNetwork.TabIndex = 4;
            this.tabNetwork.Text = "Network";
            this.tabNetwork.UseVisualStyleBackColor = true;
            // 
            // richTextBox2
            // 
            this.richTextBox2.BackColor = System.Drawing.Color.White;
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.Location = new System.Drawing.Point(114, 172);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(505, 174);
            this.richTextBox2.TabIndex = 17;
            this.richTextBox2.Text = resources.GetString("richTextBox2.Text");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbRegistry);
            this.groupBox1.Controls.Add(this.rbWmi);
            this.groupBox1.Location = new System.Drawing.Point(633, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(144, 70);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Scan Options";
            // 
            // rbRegistry
            // 
            this.rbRegistry.AutoSize = true;
            this.rbRegistry.Location = new System.Drawing.Point(16, 42);
            this.rbRegistry.Name = "rbRegistry";
            this.rbRegistry.Size = new System.Drawing.Size(63, 17);
            this.rbRegistry.TabIndex = 1;
            this.rbRegistry.Text = "Registry";
            this.rbRegistry.UseVisualStyleBackColor = true;
            this.rbRegistry.CheckedChanged += new System.EventHandler(this.rbRegistry_CheckedChanged);
            // 
            // rbWmi
            // 
            this.rbWmi.AutoSize = true;
            this.rbWmi.Checked = true;
            this.rbWmi.Location = new System.Drawing.Point(16, 19);
            this.rbWmi.Name = "rbWmi";
            this.rbWmi.Size = new System.Drawing.Size(48, 17);
            this.rbWmi.TabIndex = 0;
            this.rbWmi.TabStop = true;
            this.rbWmi.Text = "WMI";
            this.rbWmi.UseVisualStyleBackColor = true;
            this.rbWmi.CheckedChanged += new System.EventHandler(this.rbWmi_CheckedChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(97, 255);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(539, 17);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 14;
            this.progressBar1.Click += new System.EventHandler(this.progressBar1_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(244, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Password";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 30);
            this.label3.TabIndex = 12;
            this.label3.Text = "Admin Username";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(300, 63);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(154, 20);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtPassword_MaskInputRejected);
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(80, 66);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(154, 20);
            this.txtUserName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(255, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "End IP";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Start IP";
            // 
            // btnremcsv
            // 
            this.btnremcsv.Location = new System.Drawing.Point(707, 195);
            this.btnremcsv.Name = "btnremcsv";
            this.btnremcsv.Size = new System.Drawing.Size(87, 23);
            this.btnremcsv.TabIndex = 7;
            this.btnremcsv.Text = "Export to CSV";
            this.btnremcsv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnremcsv.UseVisualStyleBackColor = true;
            this.btnremcsv.Click += new System.EventHandler(this.btnremcsv_Click);
            // 
            // btnrempdf
            // 
            this.btnrempdf.Location = new System.Drawing.Point(707, 134);
            this.btnrempdf.Name = "btnrempdf";
            this.btnrempdf.Size = new System.Drawing.Size(87, 23);
            this.btnrempdf.TabIndex = 6;
            this.btnrempdf.Text = "Export to PDF";
            this.btnrempdf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnrempdf.UseVisualStyleBackColor = true;
            this.btnrempdf.Click += new System.EventHandler(this.btnrempdf_Click);
            // 
            // txtEndIp
            // 
            this.txtEndIp.Location = new System.Drawing.Point(300, 25);
            this.txtEndIp.Name = "txtEndIp";
            this.txtEndIp.Size = new System.Drawing.Size(158, 20);
            this.txtEndIp.TabIndex = 1;
            this.txtEndIp.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtEndIp_MaskInputRejected);
            this.txtEndIp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtEndIp_MouseClick);
            this.txtEndIp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEndIp_KeyDown);
            this.txtEndIp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEndIp_KeyPress);
            this.txtEndIp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEndIp_KeyUp);
            // 
            // txtStartIp
            // 
            this.txtStartIp.Location = new System.Drawing.Point(80, 25);
            this.txtStartIp.Name = "txtStartIp";
            this.txtStartIp.Size = new System.Drawing.Size(154, 20);
            this.txtStartIp.TabIndex = 0;
            this.txtStartIp.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.txtStartIp_MaskInputRejected);
            // 
            // dvRemoteApplication
            // 
            this.dvRemoteApplication.AllowUserToAddRows = false;
            this.dvRemoteApplication.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvRemoteApplication.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvRemoteApplication.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.IAddress});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvRemoteApplication.DefaultCellStyle = dataGridViewCellStyle5;
            this.dvRemoteApplication.Location = new System.Drawing.Point(9, 106);
            this.dvRemoteApplication.Name = "dvRemoteApplication";
            this.dvRemoteApplication.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvRemoteApplication.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dvRemoteApplication.RowHeadersVisible = false;
            this.dvRemoteApplication.Size = new System.Drawing.Size(688, 299);
            this.dvRemoteApplication.TabIndex = 1;
            this.dvRemoteApplication.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvRemoteApplication_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "pro_name";
            this.dataGridViewTextBoxColumn1.HeaderText = "Application Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "pro_version";
            this.dataGridViewTextBoxColumn2.HeaderText = "Versions";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // IAddress
            // 
            this.IAddress.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IAddress.DataPropertyName = "IpAddress";
            this.IAddress.HeaderText = "IP Address";
            this.IAddress.Name = "IAddress";
            this.IAddress.ReadOnly = true;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(495, 23);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 4;
            this.btnSubmit.Text = "submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // tabHelp
            // 
            this.tabHelp.Controls.Add(this.richTextBox1);
            this.tabHelp.Location = new System.Drawing.Point(4, 22);
            this.tabHelp.Name = "tabHelp";
            this.tabHelp.Padding = new System.Windows.Forms.Padding(3);
            this.tabHelp.Size = new System.Drawing.Size(815, 428);
            this.tabHelp.TabIndex = 3;
            this.tabHelp.Text = "Help";
            this.tabHelp.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.richTextBox1.Location = new System.Drawing.Point(3, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(809, 386);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // lblmanufacturar
            // 
            this.lblmanufacturar.AutoSize = true;
            this.lblmanufacturar.Location = new System.Drawing.Point(2, 23);
            this.lblmanufacturar.Name = "lblmanufacturar";
            this.lblmanufacturar.Size = new System.Drawing.Size(36, 13);
            this.lblmanufacturar.TabIndex = 2;
            this.lblmanufacturar.Text = "Model";
            // 
            // lblmodel
            // 
            this.lblmodel.AutoSize = true;
            this.lblmodel.Location = new System.Drawing.Point(2, 46);
            this.lblmodel.Name = "lblmodel";
            this.lblmodel.Size = new System.Drawing.Size(76, 13);
            this.lblmodel.TabIndex = 6;
            this.lblmodel.Text = "Serial Number:";
            // 
            // Updates
            // 
            this.Updates.DataPropertyName = "ID";
            this.Updates.HeaderText = "Update";
            this.Updates.Name = "Updates";
            this.Updates.ToolTipText = "Update";
            this.Updates.Width = 83;
            // 
            // Update
            // 
            this.Update.DataPropertyName = "ID";
            this.Update.HeaderText = "";
            this.Update.Name = "Update";
            this.Update.Visible = false;
            this.Update.Width = 5;
            // 
            // Version
            // 
            this.Version.DataPropertyName = "pro_version";
            this.Version.HeaderText = "Version";
            this.Version.Name = "Version";
            this.Version.Width = 125;
            // 
            // Application
            // 
            this.Application.DataPropertyName = "pro_name";
            this.Application.HeaderText = "Application Name";
            this.Application.Name = "Application";
            this.Application.Width = 296;
            // 
            // lblserialnumber
            // 
            this.lblserialnumber.AutoSize = true;
            this.lblserialnumber.Location = new System.Drawing.Point(2, 70);
            this.lblserialnumber.Name = "lblserialnumber";
            this.lblserialnumber.Size = new System.Drawing.Size(33, 13);
            this.lblserialnumber.TabIndex = 7;
            this.lblserialnumber.Text = "Serial";
            // 
            // lblprocessor
            // 
            this.lblprocessor.AutoSize = true;
            this.lblprocessor.Location = new System.Drawing.Point(2, 92);
            this.lblprocessor.Name = "lblprocessor";
            this.lblprocessor.Size = new System.Drawing.Size(54, 13);
            this.lblprocessor.TabIndex = 8;
            this.lblprocessor.Text = "Processor";
            // 
            // bxsysteminfo
            // 
            this.bxsysteminfo.Controls.Add(this.lblSystemType);
            this.bxsysteminfo.Controls.Add(this.lblmanufacturar);
            this.bxsysteminfo.Controls.Add(this.lblmodel);
            this.bxsysteminfo.Controls.Add(this.lblprocessor);
            this.bxsysteminfo.Controls.Add(this.lblserialnumber);
            this.bxsysteminfo.Location = new System.Drawing.Point(446, 7);
            this.bxsysteminfo.Name = "bxsysteminfo";
            this.bxsysteminfo.Size = new System.Drawing.Size(365, 134);
            this.bxsysteminfo.TabIndex = 10;
            this.bxsysteminfo.TabStop = false;
            this.bxsysteminfo.Text = "Your System Info";
            // 
            // lblSystemType
            // 
            this.lblSystemType.AutoSize = true;
            this.lblSystemType.Location = new System.Drawing.Point(2, 116);
            this.lblSystemType.Name = "lblSystemType";
            this.lblSystemType.Size = new System.Drawing.Size(65, 13);
            this.lblSystemType.TabIndex = 7;
            this.lblSystemType.Text = "SystemType";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::showmysoft.Properties.Resources.logo;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Location = new System.Drawing.Point(23, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(259, 46);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // UpdateChecker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(823, 584);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.bxsysteminfo);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "UpdateChecker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Showmysoft ";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Load += new System.EventHandler(this.UpdateChecker_Load);
            tabAbout.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabLocal.ResumeLayout(false);
            this.tabLocal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvExtApplication)).EndInit();
            this.tabNetwork.ResumeLayout(false);
            this.tabNetwork.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvRemoteApplication)).EndInit();
            this.tabHelp.ResumeLayout(false);
            this.bxsysteminfo.ResumeLayout(false);
            this.bxsysteminfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabLocal;
        private System.Windows.Forms.TabPage tabHelp;
        private System.Windows.Forms.DataGridView dvExtApplication;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnExportPdf;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.DataGridViewLinkColumn Updates;
        private new System.Windows.Forms.DataGridViewLinkColumn Update;
        private System.Windows.Forms.DataGridViewTextBoxColumn Version;
        private System.Windows.Forms.DataGridViewTextBoxColumn Application;
        private System.Windows.Forms.TabPage tabNetwork;
        private System.Windows.Forms.DataGridView dvRemoteApplication;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.MaskedTextBox txtStartIp;
        private System.Windows.Forms.MaskedTextBox txtEndIp;
        private System.Windows.Forms.Button btnremcsv;
        private System.Windows.Forms.Button btnrempdf;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox txtPassword;
        private System.Windows.Forms.MaskedTextBox txtUserName;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblmodel;
        private System.Windows.Forms.Label lblmanufacturar;
        private System.Windows.Forms.Label lblcount;
        private System.Windows.Forms.Label lblserialnumber;
        private System.Windows.Forms.Label lblprocessor;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel lblurl;
        private System.Windows.Forms.Label lblcompany;
        private System.Windows.Forms.Label lblversion;
        private System.Windows.Forms.Label lblproduct;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox bxsysteminfo;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbRegistry;
        private System.Windows.Forms.RadioButton rbWmi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn IAddress;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblSystemType;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.DataGridViewTextBoxColumn AppNames;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExtVersion;
    }
}
