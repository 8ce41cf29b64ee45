namespace misaren
{
	partial class Form1
	{
		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataSet1 = new System.Data.DataSet();
			this.UrlListTable = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataGrid2 = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.check = new System.Windows.Forms.DataGridBoolColumn();
			this.url = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataSet2 = new System.Data.DataSet();
			this.watchTable = new System.Data.DataTable();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.arrow = new System.Windows.Forms.PictureBox();
			this.button3 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem28 = new System.Windows.Forms.MenuItem();
			this.menuItem27 = new System.Windows.Forms.MenuItem();
			this.menuItem29 = new System.Windows.Forms.MenuItem();
			this.svr_menu00 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.svr_menu01 = new System.Windows.Forms.MenuItem();
			this.svr_menu02 = new System.Windows.Forms.MenuItem();
			this.svr_menu03 = new System.Windows.Forms.MenuItem();
			this.svr_menu04 = new System.Windows.Forms.MenuItem();
			this.svr_menu05 = new System.Windows.Forms.MenuItem();
			this.svr_menu06 = new System.Windows.Forms.MenuItem();
			this.svr_menu07 = new System.Windows.Forms.MenuItem();
			this.svr_menu08 = new System.Windows.Forms.MenuItem();
			this.svr_menu09 = new System.Windows.Forms.MenuItem();
			this.svr_menu10 = new System.Windows.Forms.MenuItem();
			this.svr_menu11 = new System.Windows.Forms.MenuItem();
			this.svr_menu12 = new System.Windows.Forms.MenuItem();
			this.svr_menu13 = new System.Windows.Forms.MenuItem();
			this.svr_menu14 = new System.Windows.Forms.MenuItem();
			this.svr_menu15 = new System.Windows.Forms.MenuItem();
			this.svr_menu16 = new System.Windows.Forms.MenuItem();
			this.svr_menu17 = new System.Windows.Forms.MenuItem();
			this.svr_menu18 = new System.Windows.Forms.MenuItem();
			this.svr_menu19 = new System.Windows.Forms.MenuItem();
			this.svr_menu20 = new System.Windows.Forms.MenuItem();
			this.svr_menu21 = new System.Windows.Forms.MenuItem();
			this.svr_menu22 = new System.Windows.Forms.MenuItem();
			this.svr_menu23 = new System.Windows.Forms.MenuItem();
			this.svr_menu24 = new System.Windows.Forms.MenuItem();
			this.svr_menu25 = new System.Windows.Forms.MenuItem();
			this.svr_menu26 = new System.Windows.Forms.MenuItem();
			this.svr_menu27 = new System.Windows.Forms.MenuItem();
			this.svr_menu28 = new System.Windows.Forms.MenuItem();
			this.svr_menu29 = new System.Windows.Forms.MenuItem();
			this.svr_menu30 = new System.Windows.Forms.MenuItem();
			this.svr_menu31 = new System.Windows.Forms.MenuItem();
			this.svr_menu32 = new System.Windows.Forms.MenuItem();
			this.svr_menu33 = new System.Windows.Forms.MenuItem();
			this.svr_menu34 = new System.Windows.Forms.MenuItem();
			this.svr_menu35 = new System.Windows.Forms.MenuItem();
			this.svr_menu36 = new System.Windows.Forms.MenuItem();
			this.svr_menu37 = new System.Windows.Forms.MenuItem();
			this.svr_menu38 = new System.Windows.Forms.MenuItem();
			this.svr_menu39 = new System.Windows.Forms.MenuItem();
			this.svr_menu40 = new System.Windows.Forms.MenuItem();
			this.svr_menu41 = new System.Windows.Forms.MenuItem();
			this.svr_menu42 = new System.Windows.Forms.MenuItem();
			this.svr_menu43 = new System.Windows.Forms.MenuItem();
			this.svr_menu44 = new System.Windows.Forms.MenuItem();
			this.svr_menu45 = new System.Windows.Forms.MenuItem();
			this.svr_menu46 = new System.Windows.Forms.MenuItem();
			this.svr_menu47 = new System.Windows.Forms.MenuItem();
			this.svr_menu48 = new System.Windows.Forms.MenuItem();
			this.svr_menu49 = new System.Windows.Forms.MenuItem();
			this.svr_menu50 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.contextMenu2 = new System.Windows.Forms.ContextMenu();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.contextMenu3 = new System.Windows.Forms.ContextMenu();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.menuItem16 = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.contextMenu4 = new System.Windows.Forms.ContextMenu();
			this.menuItem18 = new System.Windows.Forms.MenuItem();
			this.menuItem19 = new System.Windows.Forms.MenuItem();
			this.menuItem20 = new System.Windows.Forms.MenuItem();
			this.contextMenu5 = new System.Windows.Forms.ContextMenu();
			this.menuItem21 = new System.Windows.Forms.MenuItem();
			this.menuItem22 = new System.Windows.Forms.MenuItem();
			this.menuItem23 = new System.Windows.Forms.MenuItem();
			this.contextMenu6 = new System.Windows.Forms.ContextMenu();
			this.menuItem24 = new System.Windows.Forms.MenuItem();
			this.menuItem25 = new System.Windows.Forms.MenuItem();
			this.menuItem26 = new System.Windows.Forms.MenuItem();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.timer3 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UrlListTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.watchTable)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGrid1
			// 
			this.dataGrid1.DataMember = "UrlListTable";
			this.dataGrid1.DataSource = this.dataSet1;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Location = new System.Drawing.Point(8, 28);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.Size = new System.Drawing.Size(420, 240);
			this.dataGrid1.TabIndex = 0;
			this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
			this.dataGridTableStyle1});
			this.dataGrid1.Navigate += new System.Windows.Forms.NavigateEventHandler(this.dataGrid1_Navigate);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dataGrid1;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
			this.dataGridTextBoxColumn1,
			this.dataGridTextBoxColumn2});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "UrlListTable";
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "alive";
			this.dataGridTextBoxColumn1.MappingName = "alive";
			this.dataGridTextBoxColumn1.Width = 75;
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = "url";
			this.dataGridTextBoxColumn2.MappingName = "url";
			this.dataGridTextBoxColumn2.Width = 300;
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "MyDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("ja-JP");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
			this.UrlListTable});
			// 
			// UrlListTable
			// 
			this.UrlListTable.Columns.AddRange(new System.Data.DataColumn[] {
			this.dataColumn1,
			this.dataColumn2});
			this.UrlListTable.TableName = "UrlListTable";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "alive";
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "url";
			// 
			// dataGrid2
			// 
			this.dataGrid2.DataMember = "watchTable";
			this.dataGrid2.DataSource = this.dataSet2;
			this.dataGrid2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid2.Location = new System.Drawing.Point(8, 328);
			this.dataGrid2.Name = "dataGrid2";
			this.dataGrid2.Size = new System.Drawing.Size(420, 180);
			this.dataGrid2.TabIndex = 1;
			this.dataGrid2.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
			this.dataGridTableStyle2});
			this.dataGrid2.Navigate += new System.Windows.Forms.NavigateEventHandler(this.dataGrid2_Navigate);
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dataGrid2;
			this.dataGridTableStyle2.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
			this.check,
			this.url});
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.MappingName = "watchTable";
			// 
			// check
			// 
			this.check.FalseValue = false;
			this.check.HeaderText = "check";
			this.check.MappingName = "check";
			this.check.TrueValue = true;
			this.check.Width = 40;
			// 
			// url
			// 
			this.url.Format = "";
			this.url.FormatInfo = null;
			this.url.HeaderText = "url";
			this.url.MappingName = "url";
			this.url.Width = 335;
			// 
			// dataSet2
			// 
			this.dataSet2.DataSetName = "NewDataTable";
			this.dataSet2.Locale = new System.Globalization.CultureInfo("ja-JP");
			this.dataSet2.Tables.AddRange(new System.Data.DataTable[] {
			this.watchTable});
			// 
			// watchTable
			// 
			this.watchTable.Columns.AddRange(new System.Data.DataColumn[] {
			this.dataColumn3,
			this.dataColumn4});
			this.watchTable.TableName = "watchTable";
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "check";
			this.dataColumn3.DataType = typeof(bool);
			// 
			// dataColumn4
			// 
			this.dataColumn4.ColumnName = "url";
			// 
			// button1
			// 
			this.button1.Click += new System.EventHandler(this.button1_Click);
			this.button1.Location = new System.Drawing.Point(8, 276);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(100, 24);
			this.button1.TabIndex = 2;
			this.button1.Text = "ヲチ候補追加";
			// 
			// button2
			// 
			this.button2.Click += new System.EventHandler(this.button2_Click);
			this.button2.Location = new System.Drawing.Point(116, 276);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(100, 24);
			this.button2.TabIndex = 3;
			this.button2.Text = "生存確認";
			// 
			// arrow
			// 
			this.arrow.Location = new System.Drawing.Point(224, 276);
			this.arrow.Name = "arrow";
			this.arrow.Size = new System.Drawing.Size(24, 24);
			this.arrow.TabIndex = 4;
			// 
			// button3
			// 
			this.button3.Click += new System.EventHandler(this.button3_Click);
			this.button3.Location = new System.Drawing.Point(8, 516);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(100, 24);
			this.button3.TabIndex = 5;
			this.button3.Text = "削除";
			// 
			// button4
			// 
			this.button4.Click += new System.EventHandler(this.button4_Click);
			this.button4.Location = new System.Drawing.Point(116, 516);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(100, 24);
			this.button4.TabIndex = 6;
			this.button4.Text = "ヲチモード";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 16);
			this.label1.TabIndex = 7;
			this.label1.Text = "スレッド一覧";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 308);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(200, 16);
			this.label2.TabIndex = 8;
			this.label2.Text = "ヲチリスト";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(440, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(200, 16);
			this.label3.TabIndex = 9;
			this.label3.Text = "ヲチ画像";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(224, 520);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(200, 16);
			this.label4.TabIndex = 10;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.ContextMenu = this.contextMenu1;
			this.pictureBox1.Location = new System.Drawing.Point(440, 28);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(160, 120);
			this.pictureBox1.TabIndex = 11;
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox2.ContextMenu = this.contextMenu2;
			this.pictureBox2.Location = new System.Drawing.Point(608, 28);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(160, 120);
			this.pictureBox2.TabIndex = 12;
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox3
			// 
			this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox3.ContextMenu = this.contextMenu3;
			this.pictureBox3.Location = new System.Drawing.Point(440, 156);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(160, 120);
			this.pictureBox3.TabIndex = 13;
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox4.ContextMenu = this.contextMenu4;
			this.pictureBox4.Location = new System.Drawing.Point(608, 156);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(160, 120);
			this.pictureBox4.TabIndex = 14;
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox5
			// 
			this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox5.ContextMenu = this.contextMenu5;
			this.pictureBox5.Location = new System.Drawing.Point(440, 284);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(160, 120);
			this.pictureBox5.TabIndex = 15;
			this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// pictureBox6
			// 
			this.pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox6.ContextMenu = this.contextMenu6;
			this.pictureBox6.Location = new System.Drawing.Point(608, 284);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(160, 120);
			this.pictureBox6.TabIndex = 16;
			this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem1,
			this.menuItem28,
			this.menuItem3});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem2,
			this.menuItem8,
			this.menuItem6,
			this.menuItem5});
			this.menuItem1.Text = "ファイル(&F)";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "リスト作成";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 1;
			this.menuItem8.Text = "URL追加";
			this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 2;
			this.menuItem6.Text = "-";
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 3;
			this.menuItem5.Text = "終了";
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
			// 
			// menuItem28
			// 
			this.menuItem28.Index = 1;
			this.menuItem28.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem27,
			this.menuItem29,
			this.svr_menu00,
			this.menuItem7,
			this.svr_menu01,
			this.svr_menu02,
			this.svr_menu03,
			this.svr_menu04,
			this.svr_menu05,
			this.svr_menu06,
			this.svr_menu07,
			this.svr_menu08,
			this.svr_menu09,
			this.svr_menu10,
			this.svr_menu11,
			this.svr_menu12,
			this.svr_menu13,
			this.svr_menu14,
			this.svr_menu15,
			this.svr_menu16,
			this.svr_menu17,
			this.svr_menu18,
			this.svr_menu19,
			this.svr_menu20,
			this.svr_menu21,
			this.svr_menu22,
			this.svr_menu23,
			this.svr_menu24,
			this.svr_menu25,
			this.svr_menu26,
			this.svr_menu27,
			this.svr_menu28,
			this.svr_menu29,
			this.svr_menu30,
			this.svr_menu31,
			this.svr_menu32,
			this.svr_menu33,
			this.svr_menu34,
			this.svr_menu35,
			this.svr_menu36,
			this.svr_menu37,
			this.svr_menu38,
			this.svr_menu39,
			this.svr_menu40,
			this.svr_menu41,
			this.svr_menu42,
			this.svr_menu43,
			this.svr_menu44,
			this.svr_menu45,
			this.svr_menu46,
			this.svr_menu47,
			this.svr_menu48,
			this.svr_menu49,
			this.svr_menu50});
			this.menuItem28.Text = "サーバ(&S)";
			// 
			// menuItem27
			// 
			this.menuItem27.Index = 0;
			this.menuItem27.Text = "サーバリスト取得";
			this.menuItem27.Click += new System.EventHandler(this.menuItem27_Click);
			// 
			// menuItem29
			// 
			this.menuItem29.Index = 1;
			this.menuItem29.Text = "-";
			// 
			// svr_menu00
			// 
			this.svr_menu00.Checked = true;
			this.svr_menu00.Index = 2;
			this.svr_menu00.Text = "tmp5.2ch.net";
			this.svr_menu00.Click += new System.EventHandler(this.svr_menu00_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 3;
			this.menuItem7.Text = "-";
			// 
			// svr_menu01
			// 
			this.svr_menu01.Index = 4;
			this.svr_menu01.Text = "";
			this.svr_menu01.Click += new System.EventHandler(this.svr_menu01_Click);
			// 
			// svr_menu02
			// 
			this.svr_menu02.Index = 5;
			this.svr_menu02.Text = "";
			this.svr_menu02.Click += new System.EventHandler(this.svr_menu02_Click);
			// 
			// svr_menu03
			// 
			this.svr_menu03.Index = 6;
			this.svr_menu03.Text = "";
			this.svr_menu03.Click += new System.EventHandler(this.svr_menu03_Click);
			// 
			// svr_menu04
			// 
			this.svr_menu04.Index = 7;
			this.svr_menu04.Text = "";
			this.svr_menu04.Click += new System.EventHandler(this.svr_menu04_Click);
			// 
			// svr_menu05
			// 
			this.svr_menu05.Index = 8;
			this.svr_menu05.Text = "";
			this.svr_menu05.Click += new System.EventHandler(this.svr_menu05_Click);
			// 
			// svr_menu06
			// 
			this.svr_menu06.Index = 9;
			this.svr_menu06.Text = "";
			this.svr_menu06.Click += new System.EventHandler(this.svr_menu06_Click);
			// 
			// svr_menu07
			// 
			this.svr_menu07.Index = 10;
			this.svr_menu07.Text = "";
			this.svr_menu07.Click += new System.EventHandler(this.svr_menu07_Click);
			// 
			// svr_menu08
			// 
			this.svr_menu08.Index = 11;
			this.svr_menu08.Text = "";
			this.svr_menu08.Click += new System.EventHandler(this.svr_menu08_Click);
			// 
			// svr_menu09
			// 
			this.svr_menu09.Index = 12;
			this.svr_menu09.Text = "";
			this.svr_menu09.Click += new System.EventHandler(this.svr_menu09_Click);
			// 
			// svr_menu10
			// 
			this.svr_menu10.Index = 13;
			this.svr_menu10.Text = "";
			this.svr_menu10.Click += new System.EventHandler(this.svr_menu10_Click);
			// 
			// svr_menu11
			// 
			this.svr_menu11.Index = 14;
			this.svr_menu11.Text = "";
			this.svr_menu11.Click += new System.EventHandler(this.svr_menu11_Click);
			// 
			// svr_menu12
			// 
			this.svr_menu12.Index = 15;
			this.svr_menu12.Text = "";
			this.svr_menu12.Click += new System.EventHandler(this.svr_menu12_Click);
			// 
			// svr_menu13
			// 
			this.svr_menu13.Index = 16;
			this.svr_menu13.Text = "";
			this.svr_menu13.Click += new System.EventHandler(this.svr_menu13_Click);
			// 
			// svr_menu14
			// 
			this.svr_menu14.Index = 17;
			this.svr_menu14.Text = "";
			this.svr_menu14.Click += new System.EventHandler(this.svr_menu14_Click);
			// 
			// svr_menu15
			// 
			this.svr_menu15.Index = 18;
			this.svr_menu15.Text = "";
			this.svr_menu15.Click += new System.EventHandler(this.svr_menu15_Click);
			// 
			// svr_menu16
			// 
			this.svr_menu16.Index = 19;
			this.svr_menu16.Text = "";
			this.svr_menu16.Click += new System.EventHandler(this.svr_menu16_Click);
			// 
			// svr_menu17
			// 
			this.svr_menu17.Index = 20;
			this.svr_menu17.Text = "";
			this.svr_menu17.Click += new System.EventHandler(this.svr_menu17_Click);
			// 
			// svr_menu18
			// 
			this.svr_menu18.Index = 21;
			this.svr_menu18.Text = "";
			this.svr_menu18.Click += new System.EventHandler(this.svr_menu18_Click);
			// 
			// svr_menu19
			// 
			this.svr_menu19.Index = 22;
			this.svr_menu19.Text = "";
			this.svr_menu19.Click += new System.EventHandler(this.svr_menu19_Click);
			// 
			// svr_menu20
			// 
			this.svr_menu20.Index = 23;
			this.svr_menu20.Text = "";
			this.svr_menu20.Click += new System.EventHandler(this.svr_menu20_Click);
			// 
			// svr_menu21
			// 
			this.svr_menu21.Index = 24;
			this.svr_menu21.Text = "";
			this.svr_menu21.Click += new System.EventHandler(this.svr_menu21_Click);
			// 
			// svr_menu22
			// 
			this.svr_menu22.Index = 25;
			this.svr_menu22.Text = "";
			this.svr_menu22.Click += new System.EventHandler(this.svr_menu22_Click);
			// 
			// svr_menu23
			// 
			this.svr_menu23.Index = 26;
			this.svr_menu23.Text = "";
			this.svr_menu23.Click += new System.EventHandler(this.svr_menu23_Click);
			// 
			// svr_menu24
			// 
			this.svr_menu24.Index = 27;
			this.svr_menu24.Text = "";
			this.svr_menu24.Click += new System.EventHandler(this.svr_menu24_Click);
			// 
			// svr_menu25
			// 
			this.svr_menu25.Index = 28;
			this.svr_menu25.Text = "";
			this.svr_menu25.Click += new System.EventHandler(this.svr_menu25_Click);
			// 
			// svr_menu26
			// 
			this.svr_menu26.Index = 29;
			this.svr_menu26.Text = "";
			this.svr_menu26.Click += new System.EventHandler(this.svr_menu26_Click);
			// 
			// svr_menu27
			// 
			this.svr_menu27.Index = 30;
			this.svr_menu27.Text = "";
			this.svr_menu27.Click += new System.EventHandler(this.svr_menu27_Click);
			// 
			// svr_menu28
			// 
			this.svr_menu28.Index = 31;
			this.svr_menu28.Text = "";
			this.svr_menu28.Click += new System.EventHandler(this.svr_menu28_Click);
			// 
			// svr_menu29
			// 
			this.svr_menu29.Index = 32;
			this.svr_menu29.Text = "";
			this.svr_menu29.Click += new System.EventHandler(this.svr_menu29_Click);
			// 
			// svr_menu30
			// 
			this.svr_menu30.Index = 33;
			this.svr_menu30.Text = "";
			this.svr_menu30.Click += new System.EventHandler(this.svr_menu30_Click);
			// 
			// svr_menu31
			// 
			this.svr_menu31.Index = 34;
			this.svr_menu31.Text = "";
			this.svr_menu31.Click += new System.EventHandler(this.svr_menu31_Click);
			// 
			// svr_menu32
			// 
			this.svr_menu32.Index = 35;
			this.svr_menu32.Text = "";
			this.svr_menu32.Click += new System.EventHandler(this.svr_menu32_Click);
			// 
			// svr_menu33
			// 
			this.svr_menu33.Index = 36;
			this.svr_menu33.Text = "";
			this.svr_menu33.Click += new System.EventHandler(this.svr_menu33_Click);
			// 
			// svr_menu34
			// 
			this.svr_menu34.Index = 37;
			this.svr_menu34.Text = "";
			this.svr_menu34.Click += new System.EventHandler(this.svr_menu34_Click);
			// 
			// svr_menu35
			// 
			this.svr_menu35.Index = 38;
			this.svr_menu35.Text = "";
			this.svr_menu35.Click += new System.EventHandler(this.svr_menu35_Click);
			// 
			// svr_menu36
			// 
			this.svr_menu36.Index = 39;
			this.svr_menu36.Text = "";
			this.svr_menu36.Click += new System.EventHandler(this.svr_menu36_Click);
			// 
			// svr_menu37
			// 
			this.svr_menu37.Index = 40;
			this.svr_menu37.Text = "";
			this.svr_menu37.Click += new System.EventHandler(this.svr_menu37_Click);
			// 
			// svr_menu38
			// 
			this.svr_menu38.Index = 41;
			this.svr_menu38.Text = "";
			this.svr_menu38.Click += new System.EventHandler(this.svr_menu38_Click);
			// 
			// svr_menu39
			// 
			this.svr_menu39.Index = 42;
			this.svr_menu39.Text = "";
			this.svr_menu39.Click += new System.EventHandler(this.svr_menu39_Click);
			// 
			// svr_menu40
			// 
			this.svr_menu40.Index = 43;
			this.svr_menu40.Text = "";
			this.svr_menu40.Click += new System.EventHandler(this.svr_menu40_Click);
			// 
			// svr_menu41
			// 
			this.svr_menu41.Index = 44;
			this.svr_menu41.Text = "";
			this.svr_menu41.Click += new System.EventHandler(this.svr_menu41_Click);
			// 
			// svr_menu42
			// 
			this.svr_menu42.Index = 45;
			this.svr_menu42.Text = "";
			this.svr_menu42.Click += new System.EventHandler(this.svr_menu42_Click);
			// 
			// svr_menu43
			// 
			this.svr_menu43.Index = 46;
			this.svr_menu43.Text = "";
			this.svr_menu43.Click += new System.EventHandler(this.svr_menu43_Click);
			// 
			// svr_menu44
			// 
			this.svr_menu44.Index = 47;
			this.svr_menu44.Text = "";
			this.svr_menu44.Click += new System.EventHandler(this.svr_menu44_Click);
			// 
			// svr_menu45
			// 
			this.svr_menu45.Index = 48;
			this.svr_menu45.Text = "";
			this.svr_menu45.Click += new System.EventHandler(this.svr_menu45_Click);
			// 
			// svr_menu46
			// 
			this.svr_menu46.Index = 49;
			this.svr_menu46.Text = "";
			this.svr_menu46.Click += new System.EventHandler(this.svr_menu46_Click);
			// 
			// svr_menu47
			// 
			this.svr_menu47.Index = 50;
			this.svr_menu47.Text = "";
			this.svr_menu47.Click += new System.EventHandler(this.svr_menu47_Click);
			// 
			// svr_menu48
			// 
			this.svr_menu48.Index = 51;
			this.svr_menu48.Text = "";
			this.svr_menu48.Click += new System.EventHandler(this.svr_menu48_Click);
			// 
			// svr_menu49
			// 
			this.svr_menu49.Index = 52;
			this.svr_menu49.Text = "";
			this.svr_menu49.Click += new System.EventHandler(this.svr_menu49_Click);
			// 
			// svr_menu50
			// 
			this.svr_menu50.Index = 53;
			this.svr_menu50.Text = "";
			this.svr_menu50.Click += new System.EventHandler(this.svr_menu50_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem4});
			this.menuItem3.Text = "ヘルプ(&H)";
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 0;
			this.menuItem4.Text = "バージョン情報";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem9,
			this.menuItem10,
			this.menuItem11});
			// 
			// menuItem9
			// 
			this.menuItem9.Index = 0;
			this.menuItem9.Text = "ブラウザで開く";
			this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 1;
			this.menuItem10.Text = "保存";
			this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Index = 2;
			this.menuItem11.Text = "IEで開く";
			this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
			// 
			// contextMenu2
			// 
			this.contextMenu2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem12,
			this.menuItem13,
			this.menuItem14});
			// 
			// menuItem12
			// 
			this.menuItem12.Index = 0;
			this.menuItem12.Text = "ブラウザで開く";
			this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click);
			// 
			// menuItem13
			// 
			this.menuItem13.Index = 1;
			this.menuItem13.Text = "IEで開く";
			this.menuItem13.Click += new System.EventHandler(this.menuItem13_Click);
			// 
			// menuItem14
			// 
			this.menuItem14.Index = 2;
			this.menuItem14.Text = "保存";
			this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);
			// 
			// contextMenu3
			// 
			this.contextMenu3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem15,
			this.menuItem16,
			this.menuItem17});
			// 
			// menuItem15
			// 
			this.menuItem15.Index = 0;
			this.menuItem15.Text = "ブラウザで開く";
			this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
			// 
			// menuItem16
			// 
			this.menuItem16.Index = 1;
			this.menuItem16.Text = "IEで開く";
			this.menuItem16.Click += new System.EventHandler(this.menuItem16_Click);
			// 
			// menuItem17
			// 
			this.menuItem17.Index = 2;
			this.menuItem17.Text = "保存";
			this.menuItem17.Click += new System.EventHandler(this.menuItem17_Click);
			// 
			// contextMenu4
			// 
			this.contextMenu4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem18,
			this.menuItem19,
			this.menuItem20});
			// 
			// menuItem18
			// 
			this.menuItem18.Index = 0;
			this.menuItem18.Text = "ブラウザで開く";
			this.menuItem18.Click += new System.EventHandler(this.menuItem18_Click);
			// 
			// menuItem19
			// 
			this.menuItem19.Index = 1;
			this.menuItem19.Text = "IEで開く";
			this.menuItem19.Click += new System.EventHandler(this.menuItem19_Click);
			// 
			// menuItem20
			// 
			this.menuItem20.Index = 2;
			this.menuItem20.Text = "保存";
			this.menuItem20.Click += new System.EventHandler(this.menuItem20_Click);
			// 
			// contextMenu5
			// 
			this.contextMenu5.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem21,
			this.menuItem22,
			this.menuItem23});
			// 
			// menuItem21
			// 
			this.menuItem21.Index = 0;
			this.menuItem21.Text = "ブラウザで開く";
			this.menuItem21.Click += new System.EventHandler(this.menuItem21_Click);
			// 
			// menuItem22
			// 
			this.menuItem22.Index = 1;
			this.menuItem22.Text = "IEで開く";
			this.menuItem22.Click += new System.EventHandler(this.menuItem22_Click);
			// 
			// menuItem23
			// 
			this.menuItem23.Index = 2;
			this.menuItem23.Text = "保存";
			this.menuItem23.Click += new System.EventHandler(this.menuItem23_Click);
			// 
			// contextMenu6
			// 
			this.contextMenu6.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem24,
			this.menuItem25,
			this.menuItem26});
			// 
			// menuItem24
			// 
			this.menuItem24.Index = 0;
			this.menuItem24.Text = "ブラウザで開く";
			this.menuItem24.Click += new System.EventHandler(this.menuItem24_Click);
			// 
			// menuItem25
			// 
			this.menuItem25.Index = 1;
			this.menuItem25.Text = "IEで開く";
			this.menuItem25.Click += new System.EventHandler(this.menuItem25_Click);
			// 
			// menuItem26
			// 
			this.menuItem26.Index = 2;
			this.menuItem26.Text = "保存";
			this.menuItem26.Click += new System.EventHandler(this.menuItem26_Click);
			// 
			// timer1
			// 
			this.timer1.Interval = 30000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// timer2
			// 
			this.timer2.Interval = 500;
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// timer3
			// 
			this.timer3.Enabled = true;
			this.timer3.Interval = 60000;
			this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(784, 549);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.label4,
			this.button4,
			this.button3,
			this.label3,
			this.label2,
			this.label1,
			this.arrow,
			this.pictureBox6,
			this.pictureBox5,
			this.pictureBox4,
			this.pictureBox3,
			this.pictureBox2,
			this.pictureBox1,
			this.button2,
			this.button1,
			this.dataGrid2,
			this.dataGrid1});
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.Text = "misaren";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UrlListTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.watchTable)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
