namespace RalmeRa
{
    partial class com_settinng
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_set_default = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdMemory = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFolderName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCH_1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCH_1_NAME = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCH_2_NAME = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCH_2 = new System.Windows.Forms.TextBox();
            this.txtCH_3_NAME = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCH_3 = new System.Windows.Forms.TextBox();
            this.txtCH_4_NAME = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCH_4 = new System.Windows.Forms.TextBox();
            this.txtCH_5_NAME = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCH_5 = new System.Windows.Forms.TextBox();
            this.txtCH_6_NAME = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCH_6 = new System.Windows.Forms.TextBox();
            this.txtCH_7_NAME = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtCH_7 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.lbl_port_list = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdo3 = new System.Windows.Forms.RadioButton();
            this.rdo2 = new System.Windows.Forms.RadioButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.cmdREF = new System.Windows.Forms.Button();
            this.chkPCTIME = new System.Windows.Forms.CheckBox();
            this.chkName = new System.Windows.Forms.CheckBox();
            this.chkUnit = new System.Windows.Forms.CheckBox();
            this.chkChouhuku = new System.Windows.Forms.CheckBox();
            this.chkNonEventMem = new System.Windows.Forms.CheckBox();
            this.chkHedder = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_set_default
            // 
            this.btn_set_default.Location = new System.Drawing.Point(412, 366);
            this.btn_set_default.Name = "btn_set_default";
            this.btn_set_default.Size = new System.Drawing.Size(120, 32);
            this.btn_set_default.TabIndex = 26;
            this.btn_set_default.Text = "デフォルトに戻す";
            this.btn_set_default.UseVisualStyleBackColor = true;
            this.btn_set_default.Click += new System.EventHandler(this.btn_set_default_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(549, 366);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(128, 32);
            this.cmdCancel.TabIndex = 25;
            this.cmdCancel.Text = "閉じる";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdMemory
            // 
            this.cmdMemory.Location = new System.Drawing.Point(61, 366);
            this.cmdMemory.Name = "cmdMemory";
            this.cmdMemory.Size = new System.Drawing.Size(128, 32);
            this.cmdMemory.TabIndex = 24;
            this.cmdMemory.Text = "記憶";
            this.cmdMemory.UseVisualStyleBackColor = true;
            this.cmdMemory.Click += new System.EventHandler(this.cmdMemory_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(61, 275);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "保存フォルダ";
            // 
            // txtFolderName
            // 
            this.txtFolderName.Location = new System.Drawing.Point(125, 275);
            this.txtFolderName.Name = "txtFolderName";
            this.txtFolderName.Size = new System.Drawing.Size(434, 19);
            this.txtFolderName.TabIndex = 21;
            this.txtFolderName.Text = "C:\\SCALE_DATA";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 243);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 20;
            this.label2.Text = "保存関係設定";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 19;
            this.label1.Text = "通信関係設定";
            // 
            // txtCH_1
            // 
            this.txtCH_1.Location = new System.Drawing.Point(89, 43);
            this.txtCH_1.MaxLength = 2;
            this.txtCH_1.Name = "txtCH_1";
            this.txtCH_1.Size = new System.Drawing.Size(24, 19);
            this.txtCH_1.TabIndex = 27;
            this.txtCH_1.Text = "0";
            this.txtCH_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCH_1.TextChanged += new System.EventHandler(this.txtCH_1_TextChanged);
            this.txtCH_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCH_n_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(59, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 12);
            this.label4.TabIndex = 28;
            this.label4.Text = "COM";
            // 
            // txtCH_1_NAME
            // 
            this.txtCH_1_NAME.Location = new System.Drawing.Point(119, 43);
            this.txtCH_1_NAME.MaxLength = 8;
            this.txtCH_1_NAME.Name = "txtCH_1_NAME";
            this.txtCH_1_NAME.Size = new System.Drawing.Size(100, 19);
            this.txtCH_1_NAME.TabIndex = 29;
            this.txtCH_1_NAME.Text = "１号機";
            this.txtCH_1_NAME.Validated += new System.EventHandler(this.txtCH_n_NAME_Validated);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(80, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 12);
            this.label5.TabIndex = 30;
            this.label5.Text = "ポート";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(133, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 31;
            this.label6.Text = "識別名称";
            // 
            // txtCH_2_NAME
            // 
            this.txtCH_2_NAME.Location = new System.Drawing.Point(119, 68);
            this.txtCH_2_NAME.MaxLength = 8;
            this.txtCH_2_NAME.Name = "txtCH_2_NAME";
            this.txtCH_2_NAME.Size = new System.Drawing.Size(100, 19);
            this.txtCH_2_NAME.TabIndex = 34;
            this.txtCH_2_NAME.Text = "２号機";
            this.txtCH_2_NAME.Validated += new System.EventHandler(this.txtCH_n_NAME_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(59, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 12);
            this.label7.TabIndex = 33;
            this.label7.Text = "COM";
            // 
            // txtCH_2
            // 
            this.txtCH_2.Location = new System.Drawing.Point(89, 68);
            this.txtCH_2.MaxLength = 2;
            this.txtCH_2.Name = "txtCH_2";
            this.txtCH_2.Size = new System.Drawing.Size(24, 19);
            this.txtCH_2.TabIndex = 32;
            this.txtCH_2.Text = "0";
            this.txtCH_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCH_2.TextChanged += new System.EventHandler(this.txtCH_2_TextChanged);
            this.txtCH_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCH_n_KeyPress);
            // 
            // txtCH_3_NAME
            // 
            this.txtCH_3_NAME.Location = new System.Drawing.Point(119, 93);
            this.txtCH_3_NAME.MaxLength = 8;
            this.txtCH_3_NAME.Name = "txtCH_3_NAME";
            this.txtCH_3_NAME.Size = new System.Drawing.Size(100, 19);
            this.txtCH_3_NAME.TabIndex = 37;
            this.txtCH_3_NAME.Text = "３号機";
            this.txtCH_3_NAME.Validated += new System.EventHandler(this.txtCH_n_NAME_Validated);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(59, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 12);
            this.label8.TabIndex = 36;
            this.label8.Text = "COM";
            // 
            // txtCH_3
            // 
            this.txtCH_3.Location = new System.Drawing.Point(89, 93);
            this.txtCH_3.MaxLength = 2;
            this.txtCH_3.Name = "txtCH_3";
            this.txtCH_3.Size = new System.Drawing.Size(24, 19);
            this.txtCH_3.TabIndex = 35;
            this.txtCH_3.Text = "0";
            this.txtCH_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCH_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCH_n_KeyPress);
            // 
            // txtCH_4_NAME
            // 
            this.txtCH_4_NAME.Location = new System.Drawing.Point(119, 118);
            this.txtCH_4_NAME.MaxLength = 8;
            this.txtCH_4_NAME.Name = "txtCH_4_NAME";
            this.txtCH_4_NAME.Size = new System.Drawing.Size(100, 19);
            this.txtCH_4_NAME.TabIndex = 40;
            this.txtCH_4_NAME.Text = "４号機";
            this.txtCH_4_NAME.Validated += new System.EventHandler(this.txtCH_n_NAME_Validated);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(59, 121);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 12);
            this.label9.TabIndex = 39;
            this.label9.Text = "COM";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // txtCH_4
            // 
            this.txtCH_4.Location = new System.Drawing.Point(89, 118);
            this.txtCH_4.MaxLength = 2;
            this.txtCH_4.Name = "txtCH_4";
            this.txtCH_4.Size = new System.Drawing.Size(24, 19);
            this.txtCH_4.TabIndex = 38;
            this.txtCH_4.Text = "0";
            this.txtCH_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCH_4.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            this.txtCH_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCH_n_KeyPress);
            // 
            // txtCH_5_NAME
            // 
            this.txtCH_5_NAME.Location = new System.Drawing.Point(119, 143);
            this.txtCH_5_NAME.MaxLength = 8;
            this.txtCH_5_NAME.Name = "txtCH_5_NAME";
            this.txtCH_5_NAME.Size = new System.Drawing.Size(100, 19);
            this.txtCH_5_NAME.TabIndex = 43;
            this.txtCH_5_NAME.Text = "５号機";
            this.txtCH_5_NAME.Validated += new System.EventHandler(this.txtCH_n_NAME_Validated);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(59, 146);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 12);
            this.label10.TabIndex = 42;
            this.label10.Text = "COM";
            // 
            // txtCH_5
            // 
            this.txtCH_5.Location = new System.Drawing.Point(89, 143);
            this.txtCH_5.MaxLength = 2;
            this.txtCH_5.Name = "txtCH_5";
            this.txtCH_5.Size = new System.Drawing.Size(24, 19);
            this.txtCH_5.TabIndex = 41;
            this.txtCH_5.Text = "0";
            this.txtCH_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCH_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCH_n_KeyPress);
            // 
            // txtCH_6_NAME
            // 
            this.txtCH_6_NAME.Location = new System.Drawing.Point(119, 168);
            this.txtCH_6_NAME.MaxLength = 8;
            this.txtCH_6_NAME.Name = "txtCH_6_NAME";
            this.txtCH_6_NAME.Size = new System.Drawing.Size(100, 19);
            this.txtCH_6_NAME.TabIndex = 46;
            this.txtCH_6_NAME.Text = "６号機";
            this.txtCH_6_NAME.Validated += new System.EventHandler(this.txtCH_n_NAME_Validated);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(59, 171);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 12);
            this.label11.TabIndex = 45;
            this.label11.Text = "COM";
            // 
            // txtCH_6
            // 
            this.txtCH_6.Location = new System.Drawing.Point(89, 168);
            this.txtCH_6.MaxLength = 2;
            this.txtCH_6.Name = "txtCH_6";
            this.txtCH_6.Size = new System.Drawing.Size(24, 19);
            this.txtCH_6.TabIndex = 44;
            this.txtCH_6.Text = "0";
            this.txtCH_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCH_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCH_n_KeyPress);
            // 
            // txtCH_7_NAME
            // 
            this.txtCH_7_NAME.Location = new System.Drawing.Point(119, 193);
            this.txtCH_7_NAME.MaxLength = 8;
            this.txtCH_7_NAME.Name = "txtCH_7_NAME";
            this.txtCH_7_NAME.Size = new System.Drawing.Size(100, 19);
            this.txtCH_7_NAME.TabIndex = 49;
            this.txtCH_7_NAME.Text = "７号機";
            this.txtCH_7_NAME.Validated += new System.EventHandler(this.txtCH_n_NAME_Validated);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(59, 196);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 12);
            this.label12.TabIndex = 48;
            this.label12.Text = "COM";
            // 
            // txtCH_7
            // 
            this.txtCH_7.Location = new System.Drawing.Point(89, 193);
            this.txtCH_7.MaxLength = 2;
            this.txtCH_7.Name = "txtCH_7";
            this.txtCH_7.Size = new System.Drawing.Size(24, 19);
            this.txtCH_7.TabIndex = 47;
            this.txtCH_7.Text = "0";
            this.txtCH_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCH_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCH_n_KeyPress);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.lbl_port_list);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Location = new System.Drawing.Point(338, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(333, 166);
            this.panel1.TabIndex = 53;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(31, 53);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(105, 12);
            this.label16.TabIndex = 3;
            this.label16.Text = "<<使用可能ポート>>";
            this.label16.Visible = false;
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // lbl_port_list
            // 
            this.lbl_port_list.Location = new System.Drawing.Point(33, 71);
            this.lbl_port_list.Name = "lbl_port_list";
            this.lbl_port_list.Size = new System.Drawing.Size(281, 90);
            this.lbl_port_list.TabIndex = 2;
            this.lbl_port_list.Text = "１\r\n２\r\n３\r\n４\r\n５\r\n６\r\n７\r\n８";
            this.lbl_port_list.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 33);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(117, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = " 0 設定で未使用です。";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(184, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "使用するポートＮｏを指定してください。";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdo3);
            this.groupBox1.Controls.Add(this.rdo2);
            this.groupBox1.Location = new System.Drawing.Point(653, 275);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(614, 80);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "通信設定（共通）";
            this.groupBox1.Visible = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // rdo3
            // 
            this.rdo3.AutoSize = true;
            this.rdo3.Location = new System.Drawing.Point(25, 49);
            this.rdo3.Name = "rdo3";
            this.rdo3.Size = new System.Drawing.Size(404, 16);
            this.rdo3.TabIndex = 2;
            this.rdo3.TabStop = true;
            this.rdo3.Text = "type 7 （日時＋回数＋コード＋総量＋正味＋風袋）\u30009600bps\u3000受信確認有り";
            this.rdo3.UseVisualStyleBackColor = true;
            this.rdo3.Visible = false;
            // 
            // rdo2
            // 
            this.rdo2.AutoSize = true;
            this.rdo2.Location = new System.Drawing.Point(24, 27);
            this.rdo2.Name = "rdo2";
            this.rdo2.Size = new System.Drawing.Size(405, 16);
            this.rdo2.TabIndex = 1;
            this.rdo2.TabStop = true;
            this.rdo2.Text = "type 6 （日時＋回数＋コード＋総量＋正味＋風袋）\u30009600bps\u3000受信確認無し";
            this.rdo2.UseVisualStyleBackColor = true;
            this.rdo2.Visible = false;
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.HelpRequest += new System.EventHandler(this.folderBrowserDialog1_HelpRequest);
            // 
            // cmdREF
            // 
            this.cmdREF.Location = new System.Drawing.Point(565, 275);
            this.cmdREF.Name = "cmdREF";
            this.cmdREF.Size = new System.Drawing.Size(60, 23);
            this.cmdREF.TabIndex = 55;
            this.cmdREF.Text = "参照";
            this.cmdREF.UseVisualStyleBackColor = true;
            this.cmdREF.Click += new System.EventHandler(this.cmdREF_Click);
            // 
            // chkPCTIME
            // 
            this.chkPCTIME.AutoSize = true;
            this.chkPCTIME.Location = new System.Drawing.Point(125, 309);
            this.chkPCTIME.Name = "chkPCTIME";
            this.chkPCTIME.Size = new System.Drawing.Size(96, 16);
            this.chkPCTIME.TabIndex = 56;
            this.chkPCTIME.Text = "受信日時添付";
            this.chkPCTIME.UseVisualStyleBackColor = true;
            // 
            // chkName
            // 
            this.chkName.AutoSize = true;
            this.chkName.Location = new System.Drawing.Point(238, 309);
            this.chkName.Name = "chkName";
            this.chkName.Size = new System.Drawing.Size(96, 16);
            this.chkName.TabIndex = 57;
            this.chkName.Text = "識別名称添付";
            this.chkName.UseVisualStyleBackColor = true;
            // 
            // chkUnit
            // 
            this.chkUnit.AutoSize = true;
            this.chkUnit.Location = new System.Drawing.Point(384, 309);
            this.chkUnit.Name = "chkUnit";
            this.chkUnit.Size = new System.Drawing.Size(72, 16);
            this.chkUnit.TabIndex = 58;
            this.chkUnit.Text = "単位添付";
            this.chkUnit.UseVisualStyleBackColor = true;
            // 
            // chkChouhuku
            // 
            this.chkChouhuku.AutoSize = true;
            this.chkChouhuku.Location = new System.Drawing.Point(125, 344);
            this.chkChouhuku.Name = "chkChouhuku";
            this.chkChouhuku.Size = new System.Drawing.Size(79, 16);
            this.chkChouhuku.TabIndex = 59;
            this.chkChouhuku.Text = "重複チェック";
            this.chkChouhuku.UseVisualStyleBackColor = true;
            // 
            // chkNonEventMem
            // 
            this.chkNonEventMem.AutoSize = true;
            this.chkNonEventMem.Location = new System.Drawing.Point(238, 344);
            this.chkNonEventMem.Name = "chkNonEventMem";
            this.chkNonEventMem.Size = new System.Drawing.Size(104, 16);
            this.chkNonEventMem.TabIndex = 60;
            this.chkNonEventMem.Text = "システムログ記録";
            this.chkNonEventMem.UseVisualStyleBackColor = true;
            // 
            // chkHedder
            // 
            this.chkHedder.AutoSize = true;
            this.chkHedder.Location = new System.Drawing.Point(384, 339);
            this.chkHedder.Name = "chkHedder";
            this.chkHedder.Size = new System.Drawing.Size(80, 16);
            this.chkHedder.TabIndex = 61;
            this.chkHedder.Text = "見出行有り";
            this.chkHedder.UseVisualStyleBackColor = true;
            // 
            // com_settinng
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 417);
            this.Controls.Add(this.chkHedder);
            this.Controls.Add(this.chkNonEventMem);
            this.Controls.Add(this.chkChouhuku);
            this.Controls.Add(this.chkUnit);
            this.Controls.Add(this.chkName);
            this.Controls.Add(this.chkPCTIME);
            this.Controls.Add(this.cmdREF);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtCH_7_NAME);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtCH_7);
            this.Controls.Add(this.txtCH_6_NAME);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtCH_6);
            this.Controls.Add(this.txtCH_5_NAME);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtCH_5);
            this.Controls.Add(this.txtCH_4_NAME);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtCH_4);
            this.Controls.Add(this.txtCH_3_NAME);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtCH_3);
            this.Controls.Add(this.txtCH_2_NAME);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtCH_2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCH_1_NAME);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCH_1);
            this.Controls.Add(this.btn_set_default);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdMemory);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFolderName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "com_settinng";
            this.Text = "通信設定";
            this.Load += new System.EventHandler(this.com_settinng_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_set_default;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdMemory;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFolderName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCH_1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCH_1_NAME;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCH_2_NAME;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtCH_2;
        private System.Windows.Forms.TextBox txtCH_3_NAME;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtCH_3;
        private System.Windows.Forms.TextBox txtCH_4_NAME;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCH_4;
        private System.Windows.Forms.TextBox txtCH_5_NAME;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtCH_5;
        private System.Windows.Forms.TextBox txtCH_6_NAME;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtCH_6;
        private System.Windows.Forms.TextBox txtCH_7_NAME;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtCH_7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdo2;
        private System.Windows.Forms.RadioButton rdo3;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button cmdREF;
        private System.Windows.Forms.CheckBox chkPCTIME;
        private System.Windows.Forms.CheckBox chkName;
        private System.Windows.Forms.CheckBox chkUnit;
        private System.Windows.Forms.CheckBox chkChouhuku;
        private System.Windows.Forms.CheckBox chkNonEventMem;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbl_port_list;
        private System.Windows.Forms.CheckBox chkHedder;
    }
}
