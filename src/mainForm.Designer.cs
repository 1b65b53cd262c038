namespace Styx.AS.Client.Test
{
    partial class mainForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
			this.pageContent = new System.Windows.Forms.TabPage();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.tbCodepageContent = new System.Windows.Forms.TextBox();
			this.btGetCmsContentCodepage = new System.Windows.Forms.Button();
			this.btGetContent = new System.Windows.Forms.Button();
			this.rtbSourceContent = new System.Windows.Forms.RichTextBox();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.rtbCmsContent = new System.Windows.Forms.RichTextBox();
			this.pageVerify = new System.Windows.Forms.TabPage();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.tbVerifyRes = new System.Windows.Forms.TextBox();
			this.btVerifyCms = new System.Windows.Forms.Button();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cbIncludeOption = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tbDescrFirst = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tbNameFirst = new System.Windows.Forms.TextBox();
			this.btViewCheck = new System.Windows.Forms.Button();
			this.btCreate = new System.Windows.Forms.Button();
			this.rtbCms = new System.Windows.Forms.RichTextBox();
			this.btCreateCms = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btCertificate = new System.Windows.Forms.Button();
			this.rtbContent = new System.Windows.Forms.RichTextBox();
			this.btSrcBrowse = new System.Windows.Forms.Button();
			this.pageSign = new System.Windows.Forms.TabPage();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.tbCodepage = new System.Windows.Forms.TextBox();
			this.btSignMessageCertCodepage = new System.Windows.Forms.Button();
			this.btViewCms = new System.Windows.Forms.Button();
			this.btSignMessage = new System.Windows.Forms.Button();
			this.rtbRemoteCms = new System.Windows.Forms.RichTextBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.rtbSourceForCms = new System.Windows.Forms.RichTextBox();
			this.btBrowseSrcCms = new System.Windows.Forms.Button();
			this.pageCommon = new System.Windows.Forms.TabPage();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.pgASClient = new System.Windows.Forms.PropertyGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btInit = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.pageMSign = new System.Windows.Forms.TabPage();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.lbSigners = new System.Windows.Forms.ListBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rtbCmsSource = new System.Windows.Forms.RichTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tbName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tbDescription = new System.Windows.Forms.TextBox();
			this.btExport = new System.Windows.Forms.Button();
			this.btAddSign = new System.Windows.Forms.Button();
			this.btViewMultySign = new System.Windows.Forms.Button();
			this.rtbMultyCms = new System.Windows.Forms.RichTextBox();
			this.tabCerts = new System.Windows.Forms.TabPage();
			this.groupBox18 = new System.Windows.Forms.GroupBox();
			this.btGetCertificateSerialNumber = new System.Windows.Forms.Button();
			this.groupBox20 = new System.Windows.Forms.GroupBox();
			this.tbTrustResEx = new System.Windows.Forms.TextBox();
			this.tbTrustRes = new System.Windows.Forms.TextBox();
			this.btIsCertificateTrust = new System.Windows.Forms.Button();
			this.groupBox19 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tbFieldRes = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.cbField = new System.Windows.Forms.ComboBox();
			this.tbFieldContent = new System.Windows.Forms.TextBox();
			this.btIsCertificateFieldContain = new System.Windows.Forms.Button();
			this.btCertificateSelect = new System.Windows.Forms.Button();
			this.groupBox17 = new System.Windows.Forms.GroupBox();
			this.tbFindValue = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cbFindMode = new System.Windows.Forms.ComboBox();
			this.btFindEncryptCertificate = new System.Windows.Forms.Button();
			this.btFindRootCertificate = new System.Windows.Forms.Button();
			this.btFindSignerCertificate = new System.Windows.Forms.Button();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.btGetCmsUserCertificates = new System.Windows.Forms.Button();
			this.btCert = new System.Windows.Forms.Button();
			this.btGetCerts = new System.Windows.Forms.Button();
			this.tabUserId = new System.Windows.Forms.TabPage();
			this.btCBRUGetCmsUserIdAndTimeListEx = new System.Windows.Forms.Button();
			this.btCBRUGetCmsUserIdAndTimeList = new System.Windows.Forms.Button();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.tbParams = new System.Windows.Forms.TextBox();
			this.btCBRUGetCmsUserIdAndDocListEx = new System.Windows.Forms.Button();
			this.btCBRUGetCmsUserIdAndDocList = new System.Windows.Forms.Button();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.lvParams = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.lbUserIdList = new System.Windows.Forms.ListBox();
			this.btCBRUGetCmsUserIdList = new System.Windows.Forms.Button();
			this.btCBRUGetCmsUserId = new System.Windows.Forms.Button();
			this.tabOther = new System.Windows.Forms.TabPage();
			this.groupBox21 = new System.Windows.Forms.GroupBox();
			this.tbCertificateParams = new System.Windows.Forms.TextBox();
			this.btGetCertificateParams = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.pageContent.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.pageVerify.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.pageSign.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.pageCommon.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.pageMSign.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabCerts.SuspendLayout();
			this.groupBox18.SuspendLayout();
			this.groupBox20.SuspendLayout();
			this.groupBox19.SuspendLayout();
			this.groupBox17.SuspendLayout();
			this.groupBox16.SuspendLayout();
			this.tabUserId.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.tabOther.SuspendLayout();
			this.groupBox21.SuspendLayout();
			this.SuspendLayout();
			// 
			// pageContent
			// 
			this.pageContent.Controls.Add(this.groupBox13);
			this.pageContent.Controls.Add(this.groupBox12);
			this.pageContent.Location = new System.Drawing.Point(4, 22);
			this.pageContent.Name = "pageContent";
			this.pageContent.Size = new System.Drawing.Size(497, 472);
			this.pageContent.TabIndex = 4;
			this.pageContent.Text = "Содержимое";
			this.pageContent.UseVisualStyleBackColor = true;
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.tbCodepageContent);
			this.groupBox13.Controls.Add(this.btGetCmsContentCodepage);
			this.groupBox13.Controls.Add(this.btGetContent);
			this.groupBox13.Controls.Add(this.rtbSourceContent);
			this.groupBox13.Location = new System.Drawing.Point(0, 223);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(489, 248);
			this.groupBox13.TabIndex = 4;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Исходный текст";
			// 
			// tbCodepageContent
			// 
			this.tbCodepageContent.Location = new System.Drawing.Point(434, 221);
			this.tbCodepageContent.Margin = new System.Windows.Forms.Padding(2);
			this.tbCodepageContent.Name = "tbCodepageContent";
			this.tbCodepageContent.Size = new System.Drawing.Size(50, 20);
			this.tbCodepageContent.TabIndex = 8;
			this.tbCodepageContent.Text = "1251";
			this.toolTip.SetToolTip(this.tbCodepageContent, "Введите номер кодировки страницы ");
			// 
			// btGetCmsContentCodepage
			// 
			this.btGetCmsContentCodepage.Enabled = false;
			this.btGetCmsContentCodepage.Location = new System.Drawing.Point(280, 219);
			this.btGetCmsContentCodepage.Name = "btGetCmsContentCodepage";
			this.btGetCmsContentCodepage.Size = new System.Drawing.Size(139, 23);
			this.btGetCmsContentCodepage.TabIndex = 5;
			this.btGetCmsContentCodepage.Text = "GetCmsContentCodepage";
			this.toolTip.SetToolTip(this.btGetCmsContentCodepage, "Вызвать метод получения исходного содержимого документа в кодировке 1251");
			this.btGetCmsContentCodepage.UseVisualStyleBackColor = true;
			this.btGetCmsContentCodepage.Click += new System.EventHandler(this.btGetCmsContentCodepage_Click);
			// 
			// btGetContent
			// 
			this.btGetContent.Enabled = false;
			this.btGetContent.Location = new System.Drawing.Point(134, 219);
			this.btGetContent.Name = "btGetContent";
			this.btGetContent.Size = new System.Drawing.Size(99, 23);
			this.btGetContent.TabIndex = 4;
			this.btGetContent.Text = "GetCmsContent";
			this.toolTip.SetToolTip(this.btGetContent, "Вызвать метод получения исходного содержимого документа");
			this.btGetContent.UseVisualStyleBackColor = true;
			this.btGetContent.Click += new System.EventHandler(this.btGetContent_Click);
			// 
			// rtbSourceContent
			// 
			this.rtbSourceContent.Location = new System.Drawing.Point(6, 19);
			this.rtbSourceContent.Name = "rtbSourceContent";
			this.rtbSourceContent.ReadOnly = true;
			this.rtbSourceContent.Size = new System.Drawing.Size(478, 194);
			this.rtbSourceContent.TabIndex = 3;
			this.rtbSourceContent.Text = "";
			this.toolTip.SetToolTip(this.rtbSourceContent, "Исходное содержимое документа");
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.rtbCmsContent);
			this.groupBox12.Location = new System.Drawing.Point(4, 3);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(489, 214);
			this.groupBox12.TabIndex = 3;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Документ PKCS#7";
			// 
			// rtbCmsContent
			// 
			this.rtbCmsContent.Location = new System.Drawing.Point(6, 19);
			this.rtbCmsContent.Name = "rtbCmsContent";
			this.rtbCmsContent.Size = new System.Drawing.Size(478, 189);
			this.rtbCmsContent.TabIndex = 3;
			this.rtbCmsContent.Text = "";
			this.toolTip.SetToolTip(this.rtbCmsContent, "Проверочный документ в формате BASE64");
			this.rtbCmsContent.TextChanged += new System.EventHandler(this.rtbCmsContent_TextChanged);
			// 
			// pageVerify
			// 
			this.pageVerify.Controls.Add(this.groupBox7);
			this.pageVerify.Controls.Add(this.groupBox6);
			this.pageVerify.Controls.Add(this.groupBox4);
			this.pageVerify.Location = new System.Drawing.Point(4, 22);
			this.pageVerify.Name = "pageVerify";
			this.pageVerify.Size = new System.Drawing.Size(497, 472);
			this.pageVerify.TabIndex = 2;
			this.pageVerify.Text = "Проверка";
			this.pageVerify.UseVisualStyleBackColor = true;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.tbVerifyRes);
			this.groupBox7.Controls.Add(this.btVerifyCms);
			this.groupBox7.Location = new System.Drawing.Point(16, 410);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(477, 54);
			this.groupBox7.TabIndex = 3;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Verify";
			// 
			// tbVerifyRes
			// 
			this.tbVerifyRes.Location = new System.Drawing.Point(106, 21);
			this.tbVerifyRes.Name = "tbVerifyRes";
			this.tbVerifyRes.ReadOnly = true;
			this.tbVerifyRes.Size = new System.Drawing.Size(129, 20);
			this.tbVerifyRes.TabIndex = 4;
			this.toolTip.SetToolTip(this.tbVerifyRes, "Результат проверки документа");
			// 
			// btVerifyCms
			// 
			this.btVerifyCms.Location = new System.Drawing.Point(6, 19);
			this.btVerifyCms.Name = "btVerifyCms";
			this.btVerifyCms.Size = new System.Drawing.Size(83, 23);
			this.btVerifyCms.TabIndex = 3;
			this.btVerifyCms.Text = "VerifyCms";
			this.toolTip.SetToolTip(this.btVerifyCms, "Вызов метода проверки ЭЦП документа");
			this.btVerifyCms.UseVisualStyleBackColor = true;
			this.btVerifyCms.Click += new System.EventHandler(this.btVerifyCms_Click);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label9);
			this.groupBox6.Controls.Add(this.cbIncludeOption);
			this.groupBox6.Controls.Add(this.label4);
			this.groupBox6.Controls.Add(this.tbDescrFirst);
			this.groupBox6.Controls.Add(this.label3);
			this.groupBox6.Controls.Add(this.tbNameFirst);
			this.groupBox6.Controls.Add(this.btViewCheck);
			this.groupBox6.Controls.Add(this.btCreate);
			this.groupBox6.Controls.Add(this.rtbCms);
			this.groupBox6.Controls.Add(this.btCreateCms);
			this.groupBox6.Location = new System.Drawing.Point(16, 150);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(477, 253);
			this.groupBox6.TabIndex = 2;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Документ PKCS#7";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(16, 171);
			this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(138, 13);
			this.label9.TabIndex = 17;
			this.label9.Text = "Включение сертификатов";
			// 
			// cbIncludeOption
			// 
			this.cbIncludeOption.FormattingEnabled = true;
			this.cbIncludeOption.Items.AddRange(new object[] {
            "Цепочка сертификатов не включается",
            "Цепочка сертификатов включается за исключением корневого сертификата",
            "Включается только конечный сертификат",
            "Цепочка сертификатов включается, в том числе и корневой сертификат"});
			this.cbIncludeOption.Location = new System.Drawing.Point(156, 168);
			this.cbIncludeOption.Margin = new System.Windows.Forms.Padding(2);
			this.cbIncludeOption.Name = "cbIncludeOption";
			this.cbIncludeOption.Size = new System.Drawing.Size(316, 21);
			this.cbIncludeOption.TabIndex = 16;
			this.cbIncludeOption.SelectedIndexChanged += new System.EventHandler(this.cbIncludeOption_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(15, 147);
			this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(57, 13);
			this.label4.TabIndex = 15;
			this.label4.Text = "Описание";
			// 
			// tbDescrFirst
			// 
			this.tbDescrFirst.Location = new System.Drawing.Point(77, 145);
			this.tbDescrFirst.Margin = new System.Windows.Forms.Padding(2);
			this.tbDescrFirst.Name = "tbDescrFirst";
			this.tbDescrFirst.Size = new System.Drawing.Size(396, 20);
			this.tbDescrFirst.TabIndex = 14;
			this.toolTip.SetToolTip(this.tbDescrFirst, "Здесь можно ввестиописание документа или любое текстовое сообщение, которое будет" +
        " добавлено к документу");
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 124);
			this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(57, 13);
			this.label3.TabIndex = 12;
			this.label3.Text = "Название";
			// 
			// tbNameFirst
			// 
			this.tbNameFirst.Location = new System.Drawing.Point(77, 122);
			this.tbNameFirst.Margin = new System.Windows.Forms.Padding(2);
			this.tbNameFirst.Name = "tbNameFirst";
			this.tbNameFirst.Size = new System.Drawing.Size(396, 20);
			this.tbNameFirst.TabIndex = 11;
			this.toolTip.SetToolTip(this.tbNameFirst, "Здесь можно ввести название документа или любое текстовое сообщение, которое буд" +
        "ет добавлено к документу");
			// 
			// btViewCheck
			// 
			this.btViewCheck.Enabled = false;
			this.btViewCheck.Location = new System.Drawing.Point(6, 223);
			this.btViewCheck.Name = "btViewCheck";
			this.btViewCheck.Size = new System.Drawing.Size(160, 23);
			this.btViewCheck.TabIndex = 6;
			this.btViewCheck.Text = "Просмотр документа";
			this.toolTip.SetToolTip(this.btViewCheck, "Просмотр структуры документа ");
			this.btViewCheck.UseVisualStyleBackColor = true;
			this.btViewCheck.Click += new System.EventHandler(this.btViewCheck_Click);
			// 
			// btCreate
			// 
			this.btCreate.Enabled = false;
			this.btCreate.Location = new System.Drawing.Point(326, 223);
			this.btCreate.Name = "btCreate";
			this.btCreate.Size = new System.Drawing.Size(146, 23);
			this.btCreate.TabIndex = 4;
			this.btCreate.Text = "Создать документ";
			this.toolTip.SetToolTip(this.btCreate, "Сформировать проверочный документ");
			this.btCreate.UseVisualStyleBackColor = true;
			this.btCreate.Click += new System.EventHandler(this.btCreate_Click);
			// 
			// rtbCms
			// 
			this.rtbCms.Location = new System.Drawing.Point(6, 16);
			this.rtbCms.Name = "rtbCms";
			this.rtbCms.Size = new System.Drawing.Size(466, 101);
			this.rtbCms.TabIndex = 3;
			this.rtbCms.Text = "";
			this.toolTip.SetToolTip(this.rtbCms, "Тестовый документ в формате BASE64");
			// 
			// btCreateCms
			// 
			this.btCreateCms.Location = new System.Drawing.Point(658, 177);
			this.btCreateCms.Name = "btCreateCms";
			this.btCreateCms.Size = new System.Drawing.Size(24, 23);
			this.btCreateCms.TabIndex = 2;
			this.btCreateCms.Text = ">";
			this.btCreateCms.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.btCertificate);
			this.groupBox4.Controls.Add(this.rtbContent);
			this.groupBox4.Controls.Add(this.btSrcBrowse);
			this.groupBox4.Location = new System.Drawing.Point(16, 3);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(477, 141);
			this.groupBox4.TabIndex = 1;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Исходный текст";
			// 
			// btCertificate
			// 
			this.btCertificate.Location = new System.Drawing.Point(205, 110);
			this.btCertificate.Name = "btCertificate";
			this.btCertificate.Size = new System.Drawing.Size(108, 23);
			this.btCertificate.TabIndex = 4;
			this.btCertificate.Text = "Сертификат";
			this.toolTip.SetToolTip(this.btCertificate, "Выбор сертификата из списка в хранилище Personal для формирования документа");
			this.btCertificate.UseVisualStyleBackColor = true;
			this.btCertificate.Click += new System.EventHandler(this.btCertificate_Click);
			// 
			// rtbContent
			// 
			this.rtbContent.Enabled = false;
			this.rtbContent.Location = new System.Drawing.Point(6, 19);
			this.rtbContent.Name = "rtbContent";
			this.rtbContent.Size = new System.Drawing.Size(466, 86);
			this.rtbContent.TabIndex = 3;
			this.rtbContent.Text = "";
			this.toolTip.SetToolTip(this.rtbContent, "Исходный текст для формирования проверочного документа");
			this.rtbContent.TextChanged += new System.EventHandler(this.rtbContent_TextChanged);
			// 
			// btSrcBrowse
			// 
			this.btSrcBrowse.Location = new System.Drawing.Point(326, 110);
			this.btSrcBrowse.Name = "btSrcBrowse";
			this.btSrcBrowse.Size = new System.Drawing.Size(145, 23);
			this.btSrcBrowse.TabIndex = 2;
			this.btSrcBrowse.Text = "Исходное содержимое";
			this.toolTip.SetToolTip(this.btSrcBrowse, "Выбор файла для загрузки исходного текста");
			this.btSrcBrowse.UseVisualStyleBackColor = true;
			this.btSrcBrowse.Click += new System.EventHandler(this.btSrcBrowse_Click);
			// 
			// pageSign
			// 
			this.pageSign.Controls.Add(this.groupBox9);
			this.pageSign.Controls.Add(this.groupBox8);
			this.pageSign.Location = new System.Drawing.Point(4, 22);
			this.pageSign.Name = "pageSign";
			this.pageSign.Padding = new System.Windows.Forms.Padding(3);
			this.pageSign.Size = new System.Drawing.Size(497, 472);
			this.pageSign.TabIndex = 1;
			this.pageSign.Text = "Формирование";
			this.pageSign.UseVisualStyleBackColor = true;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.tbCodepage);
			this.groupBox9.Controls.Add(this.btSignMessageCertCodepage);
			this.groupBox9.Controls.Add(this.btViewCms);
			this.groupBox9.Controls.Add(this.btSignMessage);
			this.groupBox9.Controls.Add(this.rtbRemoteCms);
			this.groupBox9.Location = new System.Drawing.Point(6, 245);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(484, 223);
			this.groupBox9.TabIndex = 3;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Документ PKCS#7";
			// 
			// tbCodepage
			// 
			this.tbCodepage.Location = new System.Drawing.Point(429, 197);
			this.tbCodepage.Margin = new System.Windows.Forms.Padding(2);
			this.tbCodepage.Name = "tbCodepage";
			this.tbCodepage.Size = new System.Drawing.Size(50, 20);
			this.tbCodepage.TabIndex = 7;
			this.tbCodepage.Text = "1251";
			this.toolTip.SetToolTip(this.tbCodepage, "Введите номер кодировки страницы ");
			// 
			// btSignMessageCertCodepage
			// 
			this.btSignMessageCertCodepage.Enabled = false;
			this.btSignMessageCertCodepage.Location = new System.Drawing.Point(272, 194);
			this.btSignMessageCertCodepage.Name = "btSignMessageCertCodepage";
			this.btSignMessageCertCodepage.Size = new System.Drawing.Size(152, 23);
			this.btSignMessageCertCodepage.TabIndex = 6;
			this.btSignMessageCertCodepage.Text = "SignMessageCertCodepage";
			this.toolTip.SetToolTip(this.btSignMessageCertCodepage, "Вызов метода SignMessageCodepage с кодировкой 1251");
			this.btSignMessageCertCodepage.UseVisualStyleBackColor = true;
			this.btSignMessageCertCodepage.Click += new System.EventHandler(this.btSignMessageCodepage_Click);
			// 
			// btViewCms
			// 
			this.btViewCms.Enabled = false;
			this.btViewCms.Location = new System.Drawing.Point(6, 194);
			this.btViewCms.Name = "btViewCms";
			this.btViewCms.Size = new System.Drawing.Size(82, 23);
			this.btViewCms.TabIndex = 5;
			this.btViewCms.Text = "Просмотр";
			this.toolTip.SetToolTip(this.btViewCms, "Просмотр структуры документа ");
			this.btViewCms.UseVisualStyleBackColor = true;
			this.btViewCms.Click += new System.EventHandler(this.btViewCms_Click);
			// 
			// btSignMessage
			// 
			this.btSignMessage.Enabled = false;
			this.btSignMessage.Location = new System.Drawing.Point(150, 194);
			this.btSignMessage.Name = "btSignMessage";
			this.btSignMessage.Size = new System.Drawing.Size(109, 23);
			this.btSignMessage.TabIndex = 4;
			this.btSignMessage.Text = "SignMessage";
			this.toolTip.SetToolTip(this.btSignMessage, "Вызов метода SignMessage");
			this.btSignMessage.UseVisualStyleBackColor = true;
			this.btSignMessage.Click += new System.EventHandler(this.btSignMessage_Click);
			// 
			// rtbRemoteCms
			// 
			this.rtbRemoteCms.AcceptsTab = true;
			this.rtbRemoteCms.Location = new System.Drawing.Point(6, 19);
			this.rtbRemoteCms.Name = "rtbRemoteCms";
			this.rtbRemoteCms.ReadOnly = true;
			this.rtbRemoteCms.Size = new System.Drawing.Size(473, 170);
			this.rtbRemoteCms.TabIndex = 3;
			this.rtbRemoteCms.Text = "";
			this.toolTip.SetToolTip(this.rtbRemoteCms, "Полученный документ в формате BASE64");
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.rtbSourceForCms);
			this.groupBox8.Controls.Add(this.btBrowseSrcCms);
			this.groupBox8.Location = new System.Drawing.Point(6, 6);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(484, 232);
			this.groupBox8.TabIndex = 2;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Исходный текст";
			// 
			// rtbSourceForCms
			// 
			this.rtbSourceForCms.Location = new System.Drawing.Point(6, 19);
			this.rtbSourceForCms.Name = "rtbSourceForCms";
			this.rtbSourceForCms.Size = new System.Drawing.Size(473, 179);
			this.rtbSourceForCms.TabIndex = 3;
			this.rtbSourceForCms.Text = "";
			this.toolTip.SetToolTip(this.rtbSourceForCms, "Исходный текст для проверки формирования документа");
			this.rtbSourceForCms.TextChanged += new System.EventHandler(this.rtbSourceForCms_TextChanged);
			// 
			// btBrowseSrcCms
			// 
			this.btBrowseSrcCms.Location = new System.Drawing.Point(322, 203);
			this.btBrowseSrcCms.Name = "btBrowseSrcCms";
			this.btBrowseSrcCms.Size = new System.Drawing.Size(155, 23);
			this.btBrowseSrcCms.TabIndex = 2;
			this.btBrowseSrcCms.Text = "Исходное содержимое";
			this.toolTip.SetToolTip(this.btBrowseSrcCms, "Выбор файла для загрузки в качестве исходного текста");
			this.btBrowseSrcCms.UseVisualStyleBackColor = true;
			this.btBrowseSrcCms.Click += new System.EventHandler(this.btBrowseSrcCms_Click);
			// 
			// pageCommon
			// 
			this.pageCommon.Controls.Add(this.groupBox5);
			this.pageCommon.Controls.Add(this.groupBox1);
			this.pageCommon.Location = new System.Drawing.Point(4, 22);
			this.pageCommon.Name = "pageCommon";
			this.pageCommon.Padding = new System.Windows.Forms.Padding(3);
			this.pageCommon.Size = new System.Drawing.Size(497, 472);
			this.pageCommon.TabIndex = 0;
			this.pageCommon.Text = "Общие";
			this.pageCommon.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.pgASClient);
			this.groupBox5.Location = new System.Drawing.Point(18, 80);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(472, 388);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Свойства";
			// 
			// pgASClient
			// 
			this.pgASClient.Location = new System.Drawing.Point(5, 18);
			this.pgASClient.Margin = new System.Windows.Forms.Padding(2);
			this.pgASClient.Name = "pgASClient";
			this.pgASClient.Size = new System.Drawing.Size(454, 364);
			this.pgASClient.TabIndex = 0;
			this.toolTip.SetToolTip(this.pgASClient, "Просмотр свойств компонента ASClient");
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btInit);
			this.groupBox1.Location = new System.Drawing.Point(18, 24);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(472, 50);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Методы";
			// 
			// btInit
			// 
			this.btInit.Location = new System.Drawing.Point(20, 19);
			this.btInit.Name = "btInit";
			this.btInit.Size = new System.Drawing.Size(45, 22);
			this.btInit.TabIndex = 0;
			this.btInit.Text = "Init";
			this.toolTip.SetToolTip(this.btInit, "Вызов метода Init()");
			this.btInit.UseVisualStyleBackColor = true;
			this.btInit.Click += new System.EventHandler(this.btInit_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.pageCommon);
			this.tabControl1.Controls.Add(this.pageSign);
			this.tabControl1.Controls.Add(this.pageVerify);
			this.tabControl1.Controls.Add(this.pageContent);
			this.tabControl1.Controls.Add(this.pageMSign);
			this.tabControl1.Controls.Add(this.tabCerts);
			this.tabControl1.Controls.Add(this.tabUserId);
			this.tabControl1.Controls.Add(this.tabOther);
			this.tabControl1.Location = new System.Drawing.Point(10, 11);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(505, 498);
			this.tabControl1.TabIndex = 1;
			// 
			// pageMSign
			// 
			this.pageMSign.Controls.Add(this.groupBox10);
			this.pageMSign.Controls.Add(this.groupBox3);
			this.pageMSign.Controls.Add(this.groupBox2);
			this.pageMSign.Location = new System.Drawing.Point(4, 22);
			this.pageMSign.Margin = new System.Windows.Forms.Padding(2);
			this.pageMSign.Name = "pageMSign";
			this.pageMSign.Size = new System.Drawing.Size(497, 472);
			this.pageMSign.TabIndex = 5;
			this.pageMSign.Text = "МультиЭЦП";
			this.pageMSign.UseVisualStyleBackColor = true;
			this.pageMSign.Enter += new System.EventHandler(this.pageMSign_Enter);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.lbSigners);
			this.groupBox10.Location = new System.Drawing.Point(4, 354);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(484, 117);
			this.groupBox10.TabIndex = 6;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Список подписавших документ";
			// 
			// lbSigners
			// 
			this.lbSigners.FormattingEnabled = true;
			this.lbSigners.Location = new System.Drawing.Point(6, 19);
			this.lbSigners.Margin = new System.Windows.Forms.Padding(2);
			this.lbSigners.Name = "lbSigners";
			this.lbSigners.Size = new System.Drawing.Size(473, 82);
			this.lbSigners.TabIndex = 0;
			this.toolTip.SetToolTip(this.lbSigners, "Список пользователей, подписавших документ. Нажмите на нужный элемент для просмот" +
        "ра полного сертификата");
			this.lbSigners.SelectedIndexChanged += new System.EventHandler(this.lbSigners_SelectedIndexChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.rtbCmsSource);
			this.groupBox3.Location = new System.Drawing.Point(3, 220);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(490, 128);
			this.groupBox3.TabIndex = 5;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Исходное содержимое документа";
			// 
			// rtbCmsSource
			// 
			this.rtbCmsSource.Location = new System.Drawing.Point(6, 19);
			this.rtbCmsSource.Name = "rtbCmsSource";
			this.rtbCmsSource.ReadOnly = true;
			this.rtbCmsSource.Size = new System.Drawing.Size(473, 103);
			this.rtbCmsSource.TabIndex = 3;
			this.rtbCmsSource.Text = "";
			this.toolTip.SetToolTip(this.rtbCmsSource, "Исходное содержимое документа");
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tbName);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.tbDescription);
			this.groupBox2.Controls.Add(this.btExport);
			this.groupBox2.Controls.Add(this.btAddSign);
			this.groupBox2.Controls.Add(this.btViewMultySign);
			this.groupBox2.Controls.Add(this.rtbMultyCms);
			this.groupBox2.Location = new System.Drawing.Point(3, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(490, 210);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Документ  PKCS#7";
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(70, 164);
			this.tbName.Margin = new System.Windows.Forms.Padding(2);
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(416, 20);
			this.tbName.TabIndex = 13;
			this.toolTip.SetToolTip(this.tbName, "Здесь можно ввестиописание документа или любое текстовое сообщение, которое будет" +
        " добавлено к документу");
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 189);
			this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 13);
			this.label2.TabIndex = 12;
			this.label2.Text = "Описание";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 167);
			this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(57, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "Название";
			// 
			// tbDescription
			// 
			this.tbDescription.Location = new System.Drawing.Point(70, 187);
			this.tbDescription.Margin = new System.Windows.Forms.Padding(2);
			this.tbDescription.Name = "tbDescription";
			this.tbDescription.Size = new System.Drawing.Size(416, 20);
			this.tbDescription.TabIndex = 10;
			this.toolTip.SetToolTip(this.tbDescription, "Здесь можно ввести название документа или любое текстовое сообщение, которое буд" +
        "ет добавлено к документу");
			// 
			// btExport
			// 
			this.btExport.Enabled = false;
			this.btExport.Location = new System.Drawing.Point(146, 136);
			this.btExport.Name = "btExport";
			this.btExport.Size = new System.Drawing.Size(103, 23);
			this.btExport.TabIndex = 9;
			this.btExport.Text = "Экспорт в файл";
			this.toolTip.SetToolTip(this.btExport, "Просмотр структуры документа ");
			this.btExport.UseVisualStyleBackColor = true;
			this.btExport.Click += new System.EventHandler(this.btExport_Click);
			// 
			// btAddSign
			// 
			this.btAddSign.Enabled = false;
			this.btAddSign.Location = new System.Drawing.Point(323, 136);
			this.btAddSign.Name = "btAddSign";
			this.btAddSign.Size = new System.Drawing.Size(160, 23);
			this.btAddSign.TabIndex = 8;
			this.btAddSign.Text = "Добавить ЭЦП к документу";
			this.toolTip.SetToolTip(this.btAddSign, "Добавить ЭЦП к документу");
			this.btAddSign.UseVisualStyleBackColor = true;
			this.btAddSign.Click += new System.EventHandler(this.btAddSign_Click);
			// 
			// btViewMultySign
			// 
			this.btViewMultySign.Enabled = false;
			this.btViewMultySign.Location = new System.Drawing.Point(8, 136);
			this.btViewMultySign.Name = "btViewMultySign";
			this.btViewMultySign.Size = new System.Drawing.Size(132, 23);
			this.btViewMultySign.TabIndex = 7;
			this.btViewMultySign.Text = "Просмотр документа";
			this.toolTip.SetToolTip(this.btViewMultySign, "Просмотр структуры документа ");
			this.btViewMultySign.UseVisualStyleBackColor = true;
			this.btViewMultySign.Click += new System.EventHandler(this.btViewMultySign_Click);
			// 
			// rtbMultyCms
			// 
			this.rtbMultyCms.Location = new System.Drawing.Point(6, 19);
			this.rtbMultyCms.Name = "rtbMultyCms";
			this.rtbMultyCms.Size = new System.Drawing.Size(479, 111);
			this.rtbMultyCms.TabIndex = 3;
			this.rtbMultyCms.Text = "";
			this.toolTip.SetToolTip(this.rtbMultyCms, "Документ с несколькими ЭЦП");
			this.rtbMultyCms.TextChanged += new System.EventHandler(this.rtbMultyCms_TextChanged);
			// 
			// tabCerts
			// 
			this.tabCerts.Controls.Add(this.groupBox18);
			this.tabCerts.Controls.Add(this.groupBox17);
			this.tabCerts.Controls.Add(this.groupBox16);
			this.tabCerts.Location = new System.Drawing.Point(4, 22);
			this.tabCerts.Margin = new System.Windows.Forms.Padding(2);
			this.tabCerts.Name = "tabCerts";
			this.tabCerts.Size = new System.Drawing.Size(497, 472);
			this.tabCerts.TabIndex = 6;
			this.tabCerts.Text = "Сертификаты";
			this.tabCerts.UseVisualStyleBackColor = true;
			// 
			// groupBox18
			// 
			this.groupBox18.Controls.Add(this.btGetCertificateSerialNumber);
			this.groupBox18.Controls.Add(this.groupBox20);
			this.groupBox18.Controls.Add(this.groupBox19);
			this.groupBox18.Controls.Add(this.btCertificateSelect);
			this.groupBox18.Location = new System.Drawing.Point(11, 184);
			this.groupBox18.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox18.Size = new System.Drawing.Size(475, 288);
			this.groupBox18.TabIndex = 11;
			this.groupBox18.TabStop = false;
			this.groupBox18.Text = "Проверка сертификата";
			// 
			// btGetCertificateSerialNumber
			// 
			this.btGetCertificateSerialNumber.Enabled = false;
			this.btGetCertificateSerialNumber.Location = new System.Drawing.Point(212, 18);
			this.btGetCertificateSerialNumber.Name = "btGetCertificateSerialNumber";
			this.btGetCertificateSerialNumber.Size = new System.Drawing.Size(145, 23);
			this.btGetCertificateSerialNumber.TabIndex = 16;
			this.btGetCertificateSerialNumber.Text = "GetCertificateSerialNumber";
			this.toolTip.SetToolTip(this.btGetCertificateSerialNumber, "Вызвать метод получения серийного номера сертификата");
			this.btGetCertificateSerialNumber.UseVisualStyleBackColor = true;
			this.btGetCertificateSerialNumber.Click += new System.EventHandler(this.btGetCertificateSerialNumber_Click);
			// 
			// groupBox20
			// 
			this.groupBox20.Controls.Add(this.tbTrustResEx);
			this.groupBox20.Controls.Add(this.tbTrustRes);
			this.groupBox20.Controls.Add(this.btIsCertificateTrust);
			this.groupBox20.Location = new System.Drawing.Point(4, 154);
			this.groupBox20.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox20.Size = new System.Drawing.Size(454, 130);
			this.groupBox20.TabIndex = 15;
			this.groupBox20.TabStop = false;
			this.groupBox20.Text = "Доверие";
			// 
			// tbTrustResEx
			// 
			this.tbTrustResEx.Location = new System.Drawing.Point(32, 46);
			this.tbTrustResEx.Margin = new System.Windows.Forms.Padding(2);
			this.tbTrustResEx.Multiline = true;
			this.tbTrustResEx.Name = "tbTrustResEx";
			this.tbTrustResEx.ReadOnly = true;
			this.tbTrustResEx.Size = new System.Drawing.Size(404, 80);
			this.tbTrustResEx.TabIndex = 16;
			this.toolTip.SetToolTip(this.tbTrustResEx, "Подробный результат проверки доверия к сертификату");
			// 
			// tbTrustRes
			// 
			this.tbTrustRes.Location = new System.Drawing.Point(199, 20);
			this.tbTrustRes.Margin = new System.Windows.Forms.Padding(2);
			this.tbTrustRes.Name = "tbTrustRes";
			this.tbTrustRes.ReadOnly = true;
			this.tbTrustRes.Size = new System.Drawing.Size(134, 20);
			this.tbTrustRes.TabIndex = 15;
			this.toolTip.SetToolTip(this.tbTrustRes, "Краткий результат проверки доверия к сертификату");
			// 
			// btIsCertificateTrust
			// 
			this.btIsCertificateTrust.Enabled = false;
			this.btIsCertificateTrust.Location = new System.Drawing.Point(32, 18);
			this.btIsCertificateTrust.Name = "btIsCertificateTrust";
			this.btIsCertificateTrust.Size = new System.Drawing.Size(145, 23);
			this.btIsCertificateTrust.TabIndex = 14;
			this.btIsCertificateTrust.Text = "IsCertificateTrust";
			this.toolTip.SetToolTip(this.btIsCertificateTrust, "Вызвать метод проверки доверия к сертификату");
			this.btIsCertificateTrust.UseVisualStyleBackColor = true;
			this.btIsCertificateTrust.Click += new System.EventHandler(this.btIsCertificateTrust_Click);
			// 
			// groupBox19
			// 
			this.groupBox19.Controls.Add(this.label8);
			this.groupBox19.Controls.Add(this.tbFieldRes);
			this.groupBox19.Controls.Add(this.label7);
			this.groupBox19.Controls.Add(this.cbField);
			this.groupBox19.Controls.Add(this.tbFieldContent);
			this.groupBox19.Controls.Add(this.btIsCertificateFieldContain);
			this.groupBox19.Location = new System.Drawing.Point(4, 46);
			this.groupBox19.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox19.Size = new System.Drawing.Size(454, 102);
			this.groupBox19.TabIndex = 14;
			this.groupBox19.TabStop = false;
			this.groupBox19.Text = "Поля ";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(61, 44);
			this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(132, 13);
			this.label8.TabIndex = 17;
			this.label8.Text = "Фрагмент cодержимого";
			// 
			// tbFieldRes
			// 
			this.tbFieldRes.Location = new System.Drawing.Point(199, 72);
			this.tbFieldRes.Margin = new System.Windows.Forms.Padding(2);
			this.tbFieldRes.Name = "tbFieldRes";
			this.tbFieldRes.ReadOnly = true;
			this.tbFieldRes.Size = new System.Drawing.Size(237, 20);
			this.tbFieldRes.TabIndex = 16;
			this.toolTip.SetToolTip(this.tbFieldRes, "Результат проверки содержимого поля сертификата");
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(145, 14);
			this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(33, 13);
			this.label7.TabIndex = 16;
			this.label7.Text = "Поле";
			// 
			// cbField
			// 
			this.cbField.Enabled = false;
			this.cbField.FormattingEnabled = true;
			this.cbField.Items.AddRange(new object[] {
            "City; L=",
            "Common Name; CN=",
            "Country; C=",
            "E-mail; E=",
            "Organization; O=",
            "Organization Unit; OU=",
            "State; S="});
			this.cbField.Location = new System.Drawing.Point(199, 11);
			this.cbField.Margin = new System.Windows.Forms.Padding(2);
			this.cbField.Name = "cbField";
			this.cbField.Size = new System.Drawing.Size(237, 21);
			this.cbField.TabIndex = 15;
			this.toolTip.SetToolTip(this.cbField, "Выберите поле сертификата для проверки");
			this.cbField.SelectedIndexChanged += new System.EventHandler(this.cbField_SelectedIndexChanged);
			// 
			// tbFieldContent
			// 
			this.tbFieldContent.Enabled = false;
			this.tbFieldContent.Location = new System.Drawing.Point(199, 41);
			this.tbFieldContent.Margin = new System.Windows.Forms.Padding(2);
			this.tbFieldContent.Name = "tbFieldContent";
			this.tbFieldContent.Size = new System.Drawing.Size(237, 20);
			this.tbFieldContent.TabIndex = 14;
			this.toolTip.SetToolTip(this.tbFieldContent, "Введите фрагмент содержимого, который вы ожидаете в выбранном поле сертификата");
			this.tbFieldContent.TextChanged += new System.EventHandler(this.tbFieldContent_TextChanged);
			// 
			// btIsCertificateFieldContain
			// 
			this.btIsCertificateFieldContain.Enabled = false;
			this.btIsCertificateFieldContain.Location = new System.Drawing.Point(32, 69);
			this.btIsCertificateFieldContain.Name = "btIsCertificateFieldContain";
			this.btIsCertificateFieldContain.Size = new System.Drawing.Size(145, 23);
			this.btIsCertificateFieldContain.TabIndex = 13;
			this.btIsCertificateFieldContain.Text = "IsCertificateFieldContain";
			this.toolTip.SetToolTip(this.btIsCertificateFieldContain, "Вызвать метод проверки содержимого поля сертификата");
			this.btIsCertificateFieldContain.UseVisualStyleBackColor = true;
			this.btIsCertificateFieldContain.Click += new System.EventHandler(this.btIsCertificateFieldContain_Click);
			// 
			// btCertificateSelect
			// 
			this.btCertificateSelect.Location = new System.Drawing.Point(44, 18);
			this.btCertificateSelect.Name = "btCertificateSelect";
			this.btCertificateSelect.Size = new System.Drawing.Size(145, 23);
			this.btCertificateSelect.TabIndex = 12;
			this.btCertificateSelect.Text = "Выбор сертификата";
			this.toolTip.SetToolTip(this.btCertificateSelect, "Выбрать сертификат для проверки");
			this.btCertificateSelect.UseVisualStyleBackColor = true;
			this.btCertificateSelect.Click += new System.EventHandler(this.btCertificateSelect_Click);
			// 
			// groupBox17
			// 
			this.groupBox17.Controls.Add(this.tbFindValue);
			this.groupBox17.Controls.Add(this.label6);
			this.groupBox17.Controls.Add(this.label5);
			this.groupBox17.Controls.Add(this.cbFindMode);
			this.groupBox17.Controls.Add(this.btFindEncryptCertificate);
			this.groupBox17.Controls.Add(this.btFindRootCertificate);
			this.groupBox17.Controls.Add(this.btFindSignerCertificate);
			this.groupBox17.Location = new System.Drawing.Point(11, 62);
			this.groupBox17.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox17.Size = new System.Drawing.Size(475, 117);
			this.groupBox17.TabIndex = 10;
			this.groupBox17.TabStop = false;
			this.groupBox17.Text = "Поиск сертификатов в реестре";
			// 
			// tbFindValue
			// 
			this.tbFindValue.Location = new System.Drawing.Point(91, 48);
			this.tbFindValue.Margin = new System.Windows.Forms.Padding(2);
			this.tbFindValue.Name = "tbFindValue";
			this.tbFindValue.Size = new System.Drawing.Size(361, 20);
			this.tbFindValue.TabIndex = 17;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(24, 50);
			this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(58, 13);
			this.label6.TabIndex = 16;
			this.label6.Text = "Параметр";
			this.toolTip.SetToolTip(this.label6, "Введите здесь параметр для поиска сертификата");
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(24, 20);
			this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(65, 13);
			this.label5.TabIndex = 15;
			this.label5.Text = "Тип поиска";
			// 
			// cbFindMode
			// 
			this.cbFindMode.FormattingEnabled = true;
			this.cbFindMode.Items.AddRange(new object[] {
            "По отпечатку",
            "По имени",
            "По различающемуся имени",
            "По имени издателя",
            "По различающемуся имени издателя",
            "По серийному номеру",
            "По времени действия",
            "По еще не наступившему времени действия",
            "По уже истекшему времени действия",
            "По имени шаблона",
            "По типу использования",
            "По типу политики использования",
            "По типу использования ключа",
            "По идентификатору ключа"});
			this.cbFindMode.Location = new System.Drawing.Point(91, 17);
			this.cbFindMode.Margin = new System.Windows.Forms.Padding(2);
			this.cbFindMode.Name = "cbFindMode";
			this.cbFindMode.Size = new System.Drawing.Size(361, 21);
			this.cbFindMode.TabIndex = 14;
			this.toolTip.SetToolTip(this.cbFindMode, "Выберите тип поиска сертификата");
			this.cbFindMode.SelectedIndexChanged += new System.EventHandler(this.cbFindMode_SelectedIndexChanged);
			// 
			// btFindEncryptCertificate
			// 
			this.btFindEncryptCertificate.Location = new System.Drawing.Point(314, 79);
			this.btFindEncryptCertificate.Name = "btFindEncryptCertificate";
			this.btFindEncryptCertificate.Size = new System.Drawing.Size(145, 23);
			this.btFindEncryptCertificate.TabIndex = 13;
			this.btFindEncryptCertificate.Text = "FindEncryptCertificate";
			this.toolTip.SetToolTip(this.btFindEncryptCertificate, "Вызвать метод поиска сертификата шифрования в реестре");
			this.btFindEncryptCertificate.UseVisualStyleBackColor = true;
			this.btFindEncryptCertificate.Click += new System.EventHandler(this.btFindEncryptCertificate_Click);
			// 
			// btFindRootCertificate
			// 
			this.btFindRootCertificate.Location = new System.Drawing.Point(164, 79);
			this.btFindRootCertificate.Name = "btFindRootCertificate";
			this.btFindRootCertificate.Size = new System.Drawing.Size(145, 23);
			this.btFindRootCertificate.TabIndex = 12;
			this.btFindRootCertificate.Text = "FindRootCertificate";
			this.toolTip.SetToolTip(this.btFindRootCertificate, "Вызвать метод поиска корневого ертификата в реестре");
			this.btFindRootCertificate.UseVisualStyleBackColor = true;
			this.btFindRootCertificate.Click += new System.EventHandler(this.btFindRootCertificate_Click);
			// 
			// btFindSignerCertificate
			// 
			this.btFindSignerCertificate.Location = new System.Drawing.Point(13, 79);
			this.btFindSignerCertificate.Name = "btFindSignerCertificate";
			this.btFindSignerCertificate.Size = new System.Drawing.Size(145, 23);
			this.btFindSignerCertificate.TabIndex = 11;
			this.btFindSignerCertificate.Text = "FindSignerCertificate";
			this.toolTip.SetToolTip(this.btFindSignerCertificate, "Вызвать метод поиска сертификата ЭЦП в реестре");
			this.btFindSignerCertificate.UseVisualStyleBackColor = true;
			this.btFindSignerCertificate.Click += new System.EventHandler(this.btFindSignerCertificate_Click);
			// 
			// groupBox16
			// 
			this.groupBox16.Controls.Add(this.btGetCmsUserCertificates);
			this.groupBox16.Controls.Add(this.btCert);
			this.groupBox16.Controls.Add(this.btGetCerts);
			this.groupBox16.Location = new System.Drawing.Point(11, 2);
			this.groupBox16.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox16.Size = new System.Drawing.Size(475, 54);
			this.groupBox16.TabIndex = 9;
			this.groupBox16.TabStop = false;
			this.groupBox16.Text = "Документ";
			// 
			// btGetCmsUserCertificates
			// 
			this.btGetCmsUserCertificates.Enabled = false;
			this.btGetCmsUserCertificates.Location = new System.Drawing.Point(314, 18);
			this.btGetCmsUserCertificates.Name = "btGetCmsUserCertificates";
			this.btGetCmsUserCertificates.Size = new System.Drawing.Size(145, 23);
			this.btGetCmsUserCertificates.TabIndex = 9;
			this.btGetCmsUserCertificates.Text = "GetCmsUserCertificates";
			this.toolTip.SetToolTip(this.btGetCmsUserCertificates, "Вызов метода получения всех сертификатов пользователей из документа");
			this.btGetCmsUserCertificates.UseVisualStyleBackColor = true;
			this.btGetCmsUserCertificates.Click += new System.EventHandler(this.btGetCmsUserCertificates_Click);
			// 
			// btCert
			// 
			this.btCert.Enabled = false;
			this.btCert.Location = new System.Drawing.Point(13, 18);
			this.btCert.Name = "btCert";
			this.btCert.Size = new System.Drawing.Size(145, 23);
			this.btCert.TabIndex = 7;
			this.btCert.Text = "GetCmsCertificateSign";
			this.toolTip.SetToolTip(this.btCert, "Вызвать метод получения сертифката пользователя из документа");
			this.btCert.UseVisualStyleBackColor = true;
			this.btCert.Click += new System.EventHandler(this.btCert_Click);
			// 
			// btGetCerts
			// 
			this.btGetCerts.Enabled = false;
			this.btGetCerts.Location = new System.Drawing.Point(164, 18);
			this.btGetCerts.Name = "btGetCerts";
			this.btGetCerts.Size = new System.Drawing.Size(145, 23);
			this.btGetCerts.TabIndex = 8;
			this.btGetCerts.Text = "GetCmsCertificates ";
			this.toolTip.SetToolTip(this.btGetCerts, "Вызов метода получения всех сертификатов из документа");
			this.btGetCerts.UseVisualStyleBackColor = true;
			this.btGetCerts.Click += new System.EventHandler(this.btGetCerts_Click);
			// 
			// tabUserId
			// 
			this.tabUserId.Controls.Add(this.btCBRUGetCmsUserIdAndTimeListEx);
			this.tabUserId.Controls.Add(this.btCBRUGetCmsUserIdAndTimeList);
			this.tabUserId.Controls.Add(this.groupBox15);
			this.tabUserId.Controls.Add(this.btCBRUGetCmsUserIdAndDocListEx);
			this.tabUserId.Controls.Add(this.btCBRUGetCmsUserIdAndDocList);
			this.tabUserId.Controls.Add(this.groupBox14);
			this.tabUserId.Controls.Add(this.groupBox11);
			this.tabUserId.Controls.Add(this.btCBRUGetCmsUserIdList);
			this.tabUserId.Controls.Add(this.btCBRUGetCmsUserId);
			this.tabUserId.Location = new System.Drawing.Point(4, 22);
			this.tabUserId.Margin = new System.Windows.Forms.Padding(2);
			this.tabUserId.Name = "tabUserId";
			this.tabUserId.Size = new System.Drawing.Size(497, 472);
			this.tabUserId.TabIndex = 7;
			this.tabUserId.Text = "Идентификаторы";
			this.tabUserId.UseVisualStyleBackColor = true;
			// 
			// btCBRUGetCmsUserIdAndTimeListEx
			// 
			this.btCBRUGetCmsUserIdAndTimeListEx.Enabled = false;
			this.btCBRUGetCmsUserIdAndTimeListEx.Location = new System.Drawing.Point(50, 340);
			this.btCBRUGetCmsUserIdAndTimeListEx.Name = "btCBRUGetCmsUserIdAndTimeListEx";
			this.btCBRUGetCmsUserIdAndTimeListEx.Size = new System.Drawing.Size(191, 23);
			this.btCBRUGetCmsUserIdAndTimeListEx.TabIndex = 17;
			this.btCBRUGetCmsUserIdAndTimeListEx.Text = "CBRUGetCmsUserIdAndTimeListEx";
			this.toolTip.SetToolTip(this.btCBRUGetCmsUserIdAndTimeListEx, "Вызов метода получения списка идентификаторов пользователей из всех сертификатов" +
        "  документа");
			this.btCBRUGetCmsUserIdAndTimeListEx.UseVisualStyleBackColor = true;
			this.btCBRUGetCmsUserIdAndTimeListEx.Click += new System.EventHandler(this.btCBRUGetCmsUserIdAndTimeListEx_Click);
			// 
			// btCBRUGetCmsUserIdAndTimeList
			// 
			this.btCBRUGetCmsUserIdAndTimeList.Enabled = false;
			this.btCBRUGetCmsUserIdAndTimeList.Location = new System.Drawing.Point(50, 162);
			this.btCBRUGetCmsUserIdAndTimeList.Name = "btCBRUGetCmsUserIdAndTimeList";
			this.btCBRUGetCmsUserIdAndTimeList.Size = new System.Drawing.Size(191, 23);
			this.btCBRUGetCmsUserIdAndTimeList.TabIndex = 16;
			this.btCBRUGetCmsUserIdAndTimeList.Text = "CBRUGetCmsUserIdAndTimeList";
			this.toolTip.SetToolTip(this.btCBRUGetCmsUserIdAndTimeList, "Вызов метода получения списка идентификаторов пользователей из всех сертификатов" +
        "  документа");
			this.btCBRUGetCmsUserIdAndTimeList.UseVisualStyleBackColor = true;
			this.btCBRUGetCmsUserIdAndTimeList.Click += new System.EventHandler(this.btCBRUGetCmsUserIdAndTimeList_Click);
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.tbParams);
			this.groupBox15.Location = new System.Drawing.Point(20, 366);
			this.groupBox15.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox15.Size = new System.Drawing.Size(469, 95);
			this.groupBox15.TabIndex = 15;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "Строка параметров";
			// 
			// tbParams
			// 
			this.tbParams.Location = new System.Drawing.Point(5, 18);
			this.tbParams.Margin = new System.Windows.Forms.Padding(2);
			this.tbParams.Multiline = true;
			this.tbParams.Name = "tbParams";
			this.tbParams.ReadOnly = true;
			this.tbParams.Size = new System.Drawing.Size(451, 73);
			this.tbParams.TabIndex = 0;
			this.toolTip.SetToolTip(this.tbParams, "Строка с параметрами и идентификаторами всех пользователей в документе");
			// 
			// btCBRUGetCmsUserIdAndDocListEx
			// 
			this.btCBRUGetCmsUserIdAndDocListEx.Enabled = false;
			this.btCBRUGetCmsUserIdAndDocListEx.Location = new System.Drawing.Point(247, 340);
			this.btCBRUGetCmsUserIdAndDocListEx.Name = "btCBRUGetCmsUserIdAndDocListEx";
			this.btCBRUGetCmsUserIdAndDocListEx.Size = new System.Drawing.Size(191, 23);
			this.btCBRUGetCmsUserIdAndDocListEx.TabIndex = 14;
			this.btCBRUGetCmsUserIdAndDocListEx.Text = "CBRUGetCmsUserIdAndDocListEx";
			this.toolTip.SetToolTip(this.btCBRUGetCmsUserIdAndDocListEx, "Вызов метода получения списка идентификаторов пользователей из всех сертификатов" +
        "  документа");
			this.btCBRUGetCmsUserIdAndDocListEx.UseVisualStyleBackColor = true;
			this.btCBRUGetCmsUserIdAndDocListEx.Click += new System.EventHandler(this.btCBRUGetCmsUserIdAndDocListEx_Click);
			// 
			// btCBRUGetCmsUserIdAndDocList
			// 
			this.btCBRUGetCmsUserIdAndDocList.Enabled = false;
			this.btCBRUGetCmsUserIdAndDocList.Location = new System.Drawing.Point(247, 162);
			this.btCBRUGetCmsUserIdAndDocList.Name = "btCBRUGetCmsUserIdAndDocList";
			this.btCBRUGetCmsUserIdAndDocList.Size = new System.Drawing.Size(191, 23);
			this.btCBRUGetCmsUserIdAndDocList.TabIndex = 13;
			this.btCBRUGetCmsUserIdAndDocList.Text = "CBRUGetCmsUserIdAndDocList";
			this.toolTip.SetToolTip(this.btCBRUGetCmsUserIdAndDocList, "Вызов метода получения списка идентификаторов пользователей из всех сертификатов" +
        "  документа");
			this.btCBRUGetCmsUserIdAndDocList.UseVisualStyleBackColor = true;
			this.btCBRUGetCmsUserIdAndDocList.Click += new System.EventHandler(this.btCBRUGetCmsUserIdAndDocList_Click);
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.lvParams);
			this.groupBox14.Location = new System.Drawing.Point(20, 188);
			this.groupBox14.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox14.Size = new System.Drawing.Size(469, 144);
			this.groupBox14.TabIndex = 12;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "Список параметров документе";
			// 
			// lvParams
			// 
			this.lvParams.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
			this.lvParams.GridLines = true;
			this.lvParams.Location = new System.Drawing.Point(4, 17);
			this.lvParams.Margin = new System.Windows.Forms.Padding(2);
			this.lvParams.MultiSelect = false;
			this.lvParams.Name = "lvParams";
			this.lvParams.Size = new System.Drawing.Size(452, 123);
			this.lvParams.TabIndex = 0;
			this.toolTip.SetToolTip(this.lvParams, "Список параметров документа");
			this.lvParams.UseCompatibleStateImageBehavior = false;
			this.lvParams.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Идентификатор";
			this.columnHeader1.Width = 120;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Время";
			this.columnHeader2.Width = 120;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Имя";
			this.columnHeader3.Width = 120;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Описание";
			this.columnHeader4.Width = 240;
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.lbUserIdList);
			this.groupBox11.Location = new System.Drawing.Point(20, 32);
			this.groupBox11.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox11.Size = new System.Drawing.Size(469, 123);
			this.groupBox11.TabIndex = 11;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Список идентификаторов в документе";
			// 
			// lbUserIdList
			// 
			this.lbUserIdList.FormattingEnabled = true;
			this.lbUserIdList.Location = new System.Drawing.Point(4, 17);
			this.lbUserIdList.Margin = new System.Windows.Forms.Padding(2);
			this.lbUserIdList.MultiColumn = true;
			this.lbUserIdList.Name = "lbUserIdList";
			this.lbUserIdList.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.lbUserIdList.Size = new System.Drawing.Size(452, 95);
			this.lbUserIdList.TabIndex = 10;
			this.toolTip.SetToolTip(this.lbUserIdList, "Список идентификаторов всех пользователей  из сертификатов документа");
			// 
			// btCBRUGetCmsUserIdList
			// 
			this.btCBRUGetCmsUserIdList.Enabled = false;
			this.btCBRUGetCmsUserIdList.Location = new System.Drawing.Point(247, 7);
			this.btCBRUGetCmsUserIdList.Name = "btCBRUGetCmsUserIdList";
			this.btCBRUGetCmsUserIdList.Size = new System.Drawing.Size(191, 23);
			this.btCBRUGetCmsUserIdList.TabIndex = 9;
			this.btCBRUGetCmsUserIdList.Text = "CBRUGetCmsUserIdList";
			this.toolTip.SetToolTip(this.btCBRUGetCmsUserIdList, "Вызов метода получения списка идентификаторов пользователей из всех сертификатов" +
        "  документа");
			this.btCBRUGetCmsUserIdList.UseVisualStyleBackColor = true;
			this.btCBRUGetCmsUserIdList.Click += new System.EventHandler(this.btCBRUGetCmsUserIdList_Click);
			// 
			// btCBRUGetCmsUserId
			// 
			this.btCBRUGetCmsUserId.Enabled = false;
			this.btCBRUGetCmsUserId.Location = new System.Drawing.Point(50, 7);
			this.btCBRUGetCmsUserId.Name = "btCBRUGetCmsUserId";
			this.btCBRUGetCmsUserId.Size = new System.Drawing.Size(191, 23);
			this.btCBRUGetCmsUserId.TabIndex = 8;
			this.btCBRUGetCmsUserId.Text = "CBRUGetCmsUserId";
			this.toolTip.SetToolTip(this.btCBRUGetCmsUserId, "Вызов метода полученияидентификатора пользователя из последнего сертификата");
			this.btCBRUGetCmsUserId.UseVisualStyleBackColor = true;
			this.btCBRUGetCmsUserId.Click += new System.EventHandler(this.btCBRUGetCmsUserId_Click);
			// 
			// tabOther
			// 
			this.tabOther.Controls.Add(this.groupBox21);
			this.tabOther.Location = new System.Drawing.Point(4, 22);
			this.tabOther.Margin = new System.Windows.Forms.Padding(2);
			this.tabOther.Name = "tabOther";
			this.tabOther.Size = new System.Drawing.Size(497, 472);
			this.tabOther.TabIndex = 8;
			this.tabOther.Text = "Другие";
			this.tabOther.UseVisualStyleBackColor = true;
			// 
			// groupBox21
			// 
			this.groupBox21.Controls.Add(this.tbCertificateParams);
			this.groupBox21.Controls.Add(this.btGetCertificateParams);
			this.groupBox21.Location = new System.Drawing.Point(2, 2);
			this.groupBox21.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox21.Size = new System.Drawing.Size(486, 141);
			this.groupBox21.TabIndex = 16;
			this.groupBox21.TabStop = false;
			this.groupBox21.Text = "Параметры сертификата";
			// 
			// tbCertificateParams
			// 
			this.tbCertificateParams.Location = new System.Drawing.Point(14, 46);
			this.tbCertificateParams.Margin = new System.Windows.Forms.Padding(2);
			this.tbCertificateParams.Multiline = true;
			this.tbCertificateParams.Name = "tbCertificateParams";
			this.tbCertificateParams.ReadOnly = true;
			this.tbCertificateParams.Size = new System.Drawing.Size(458, 80);
			this.tbCertificateParams.TabIndex = 16;
			this.toolTip.SetToolTip(this.tbCertificateParams, "Подробный результат проверки доверия к сертификату");
			// 
			// btGetCertificateParams
			// 
			this.btGetCertificateParams.Location = new System.Drawing.Point(14, 18);
			this.btGetCertificateParams.Name = "btGetCertificateParams";
			this.btGetCertificateParams.Size = new System.Drawing.Size(145, 23);
			this.btGetCertificateParams.TabIndex = 14;
			this.btGetCertificateParams.Text = "GetCertificateParams";
			this.toolTip.SetToolTip(this.btGetCertificateParams, "Вызвать метод проверки доверия к сертификату");
			this.btGetCertificateParams.UseVisualStyleBackColor = true;
			this.btGetCertificateParams.Click += new System.EventHandler(this.btGetCertificateParams_Click);
			// 
			// toolTip
			// 
			this.toolTip.BackColor = System.Drawing.Color.MistyRose;
			this.toolTip.IsBalloon = true;
			this.toolTip.ToolTipTitle = "Справка ASClient Test";
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = "p7m files (*.p7m)|*.p7m|All files (*.*)|*.*";
			this.saveFileDialog.Title = "Э\\кспорт документа в p7m";
			// 
			// mainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(519, 519);
			this.Controls.Add(this.tabControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "mainForm";
			this.Text = " Тестирование StyxCrypto ActiveX";
			this.Load += new System.EventHandler(this.mainForm_Load);
			this.pageContent.ResumeLayout(false);
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.pageVerify.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.pageSign.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.pageCommon.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.pageMSign.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabCerts.ResumeLayout(false);
			this.groupBox18.ResumeLayout(false);
			this.groupBox20.ResumeLayout(false);
			this.groupBox20.PerformLayout();
			this.groupBox19.ResumeLayout(false);
			this.groupBox19.PerformLayout();
			this.groupBox17.ResumeLayout(false);
			this.groupBox17.PerformLayout();
			this.groupBox16.ResumeLayout(false);
			this.tabUserId.ResumeLayout(false);
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			this.groupBox14.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			this.tabOther.ResumeLayout(false);
			this.groupBox21.ResumeLayout(false);
			this.groupBox21.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TabPage pageContent;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.Button btGetContent;
		private System.Windows.Forms.RichTextBox rtbSourceContent;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.RichTextBox rtbCmsContent;
		private System.Windows.Forms.TabPage pageVerify;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.TextBox tbVerifyRes;
		private System.Windows.Forms.Button btVerifyCms;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.RichTextBox rtbCms;
		private System.Windows.Forms.Button btCreate;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RichTextBox rtbContent;
		private System.Windows.Forms.Button btSrcBrowse;
		private System.Windows.Forms.TabPage pageSign;
		private System.Windows.Forms.Button btSignMessage;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.RichTextBox rtbRemoteCms;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.RichTextBox rtbSourceForCms;
		private System.Windows.Forms.Button btBrowseSrcCms;
		private System.Windows.Forms.TabPage pageCommon;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btInit;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.PropertyGrid pgASClient;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.Button btCertificate;
		private System.Windows.Forms.Button btCreateCms;
		private System.Windows.Forms.Button btViewCms;
		private System.Windows.Forms.Button btViewCheck;
		private System.Windows.Forms.TabPage pageMSign;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.ListBox lbSigners;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RichTextBox rtbCmsSource;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btViewMultySign;
		private System.Windows.Forms.RichTextBox rtbMultyCms;
		private System.Windows.Forms.Button btAddSign;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.TabPage tabCerts;
		private System.Windows.Forms.Button btGetCerts;
		private System.Windows.Forms.Button btCert;
		private System.Windows.Forms.TabPage tabUserId;
		private System.Windows.Forms.Button btCBRUGetCmsUserIdList;
		private System.Windows.Forms.Button btCBRUGetCmsUserId;
        private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.ListBox lbUserIdList;
		private System.Windows.Forms.Button btExport;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbDescription;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Button btCBRUGetCmsUserIdAndDocList;
		private System.Windows.Forms.GroupBox groupBox14;
		private System.Windows.Forms.ListView lvParams;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbDescrFirst;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbNameFirst;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.Button btCBRUGetCmsUserIdAndDocListEx;
		private System.Windows.Forms.TextBox tbParams;
		private System.Windows.Forms.GroupBox groupBox16;
		private System.Windows.Forms.GroupBox groupBox17;
		private System.Windows.Forms.Button btFindSignerCertificate;
        private System.Windows.Forms.Button btFindEncryptCertificate;
		private System.Windows.Forms.Button btFindRootCertificate;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cbFindMode;
		private System.Windows.Forms.TextBox tbFindValue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Button btIsCertificateFieldContain;
        private System.Windows.Forms.Button btCertificateSelect;
        private System.Windows.Forms.GroupBox groupBox20;
		private System.Windows.Forms.TextBox tbTrustRes;
        private System.Windows.Forms.Button btIsCertificateTrust;
        private System.Windows.Forms.ComboBox cbField;
        private System.Windows.Forms.TextBox tbFieldContent;
		private System.Windows.Forms.TextBox tbFieldRes;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox tbTrustResEx;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cbIncludeOption;
		private System.Windows.Forms.Button btGetCertificateSerialNumber;
		private System.Windows.Forms.Button btGetCmsUserCertificates;
		private System.Windows.Forms.Button btCBRUGetCmsUserIdAndTimeList;
		private System.Windows.Forms.Button btCBRUGetCmsUserIdAndTimeListEx;
		private System.Windows.Forms.Button btSignMessageCertCodepage;
		private System.Windows.Forms.Button btGetCmsContentCodepage;
		private System.Windows.Forms.TextBox tbCodepage;
		private System.Windows.Forms.TextBox tbCodepageContent;
		private System.Windows.Forms.TabPage tabOther;
		private System.Windows.Forms.GroupBox groupBox21;
		private System.Windows.Forms.TextBox tbCertificateParams;
		private System.Windows.Forms.Button btGetCertificateParams;
    }
}
