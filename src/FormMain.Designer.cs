namespace PatientCards
{
    partial class FormMain
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmsReference = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiDoctors = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRLaborants = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCards = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCabinets = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRegionResearch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiDepartments = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStacionarDepartments = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsProtocols = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiCreateProtocol = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditProtocol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiEditorProtocols = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsReports = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiCountProtocolsToPeriod = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsBooks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiFindInfoFromBooks = new System.Windows.Forms.ToolStripMenuItem();
            this.panelFilters = new System.Windows.Forms.Panel();
            this.rbSmallFormOutput = new System.Windows.Forms.RadioButton();
            this.rbFullFormOutput = new System.Windows.Forms.RadioButton();
            this.tbxFilterSurnamePatient = new System.Windows.Forms.TextBox();
            this.tbxFilterNumberResearch = new System.Windows.Forms.TextBox();
            this.dtpFilterDateResearchEnd = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxSurnamePatient = new System.Windows.Forms.CheckBox();
            this.checkBoxNumberResearch = new System.Windows.Forms.CheckBox();
            this.checkBoxDateResearch = new System.Windows.Forms.CheckBox();
            this.dtpFilterDateResearchBegin = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.btnApplyFilter = new System.Windows.Forms.Button();
            this.ssInfo = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCountPatients = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCountProtocols = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgvProtocols = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsMenuProtocols = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiOpenSelectedProtocol = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrintSelectedProtocol = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditSelectedProtocol = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeleteSelectedProtocol = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSetting = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAppSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHospitalInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiActivation = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsHelp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiInstruction = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mbHelp = new PatientCards.Lib.MenuButton();
            this.mbExit = new PatientCards.Lib.MenuButton();
            this.mbSettings = new PatientCards.Lib.MenuButton();
            this.mbBooks = new PatientCards.Lib.MenuButton();
            this.mbReports = new PatientCards.Lib.MenuButton();
            this.mbProtocols = new PatientCards.Lib.MenuButton();
            this.mbReference = new PatientCards.Lib.MenuButton();
            this.menuButton1 = new PatientCards.Lib.MenuButton();
            this.cmsReference.SuspendLayout();
            this.cmsProtocols.SuspendLayout();
            this.cmsReports.SuspendLayout();
            this.cmsBooks.SuspendLayout();
            this.panelFilters.SuspendLayout();
            this.ssInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProtocols)).BeginInit();
            this.cmsMenuProtocols.SuspendLayout();
            this.cmsSetting.SuspendLayout();
            this.cmsHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsReference
            // 
            this.cmsReference.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDoctors,
            this.tsmiRLaborants,
            this.tsmiCards,
            this.toolStripMenuItem3,
            this.tsmiCabinets,
            this.tsmiRegionResearch,
            this.toolStripMenuItem2,
            this.tsmiDepartments,
            this.tsmiStacionarDepartments});
            this.cmsReference.Name = "cmsCard";
            this.cmsReference.Size = new System.Drawing.Size(303, 170);
            // 
            // tsmiDoctors
            // 
            this.tsmiDoctors.Image = global::PatientCards.Properties.Resources.medical_doctor_26px;
            this.tsmiDoctors.Name = "tsmiDoctors";
            this.tsmiDoctors.Size = new System.Drawing.Size(302, 22);
            this.tsmiDoctors.Text = "Врачи";
            this.tsmiDoctors.Click += new System.EventHandler(this.tsmiDoctors_Click);
            // 
            // tsmiRLaborants
            // 
            this.tsmiRLaborants.Image = global::PatientCards.Properties.Resources.group_26px;
            this.tsmiRLaborants.Name = "tsmiRLaborants";
            this.tsmiRLaborants.Size = new System.Drawing.Size(302, 22);
            this.tsmiRLaborants.Text = "Рентген-лаборанты";
            this.tsmiRLaborants.Click += new System.EventHandler(this.tsmiRLaborants_Click);
            // 
            // tsmiCards
            // 
            this.tsmiCards.Image = ((System.Drawing.Image)(resources.GetObject("tsmiCards.Image")));
            this.tsmiCards.Name = "tsmiCards";
            this.tsmiCards.Size = new System.Drawing.Size(302, 22);
            this.tsmiCards.Text = "Пациенты";
            this.tsmiCards.Click += new System.EventHandler(this.tsmiCards_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(299, 6);
            // 
            // tsmiCabinets
            // 
            this.tsmiCabinets.Image = ((System.Drawing.Image)(resources.GetObject("tsmiCabinets.Image")));
            this.tsmiCabinets.Name = "tsmiCabinets";
            this.tsmiCabinets.Size = new System.Drawing.Size(302, 22);
            this.tsmiCabinets.Text = "Кабинеты";
            this.tsmiCabinets.Click += new System.EventHandler(this.tsmiCabinets_Click);
            // 
            // tsmiRegionResearch
            // 
            this.tsmiRegionResearch.Image = global::PatientCards.Properties.Resources.services_26px;
            this.tsmiRegionResearch.Name = "tsmiRegionResearch";
            this.tsmiRegionResearch.Size = new System.Drawing.Size(302, 22);
            this.tsmiRegionResearch.Text = "Области исследования";
            this.tsmiRegionResearch.Click += new System.EventHandler(this.tsmiRegionResearch_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(299, 6);
            // 
            // tsmiDepartments
            // 
            this.tsmiDepartments.Image = ((System.Drawing.Image)(resources.GetObject("tsmiDepartments.Image")));
            this.tsmiDepartments.Name = "tsmiDepartments";
            this.tsmiDepartments.Size = new System.Drawing.Size(302, 22);
            this.tsmiDepartments.Text = "Отделения, где проводятся исследования";
            this.tsmiDepartments.Click += new System.EventHandler(this.tsmiDepartments_Click);
            // 
            // tsmiStacionarDepartments
            // 
            this.tsmiStacionarDepartments.Image = ((System.Drawing.Image)(resources.GetObject("tsmiStacionarDepartments.Image")));
            this.tsmiStacionarDepartments.Name = "tsmiStacionarDepartments";
            this.tsmiStacionarDepartments.Size = new System.Drawing.Size(302, 22);
            this.tsmiStacionarDepartments.Text = "Отделения стационара";
            this.tsmiStacionarDepartments.Click += new System.EventHandler(this.tsmiStacionarDepartments_Click);
            // 
            // cmsProtocols
            // 
            this.cmsProtocols.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCreateProtocol,
            this.tsmiEditProtocol,
            this.toolStripMenuItem1,
            this.tsmiEditorProtocols});
            this.cmsProtocols.Name = "cmsProtocols";
            this.cmsProtocols.Size = new System.Drawing.Size(279, 76);
            // 
            // tsmiCreateProtocol
            // 
            this.tsmiCreateProtocol.Image = ((System.Drawing.Image)(resources.GetObject("tsmiCreateProtocol.Image")));
            this.tsmiCreateProtocol.Name = "tsmiCreateProtocol";
            this.tsmiCreateProtocol.Size = new System.Drawing.Size(278, 22);
            this.tsmiCreateProtocol.Text = "Составить протокол";
            this.tsmiCreateProtocol.Click += new System.EventHandler(this.tsmiCreateProtocol_Click);
            // 
            // tsmiEditProtocol
            // 
            this.tsmiEditProtocol.Image = ((System.Drawing.Image)(resources.GetObject("tsmiEditProtocol.Image")));
            this.tsmiEditProtocol.Name = "tsmiEditProtocol";
            this.tsmiEditProtocol.Size = new System.Drawing.Size(278, 22);
            this.tsmiEditProtocol.Text = "Редактировать выбранный протокол";
            this.tsmiEditProtocol.Click += new System.EventHandler(this.tsmiEditProtocol_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(275, 6);
            // 
            // tsmiEditorProtocols
            // 
            this.tsmiEditorProtocols.Image = ((System.Drawing.Image)(resources.GetObject("tsmiEditorProtocols.Image")));
            this.tsmiEditorProtocols.Name = "tsmiEditorProtocols";
            this.tsmiEditorProtocols.Size = new System.Drawing.Size(278, 22);
            this.tsmiEditorProtocols.Text = "Редактор шаблонов";
            this.tsmiEditorProtocols.Click += new System.EventHandler(this.tsmiEditorProtocols_Click);
            // 
            // cmsReports
            // 
            this.cmsReports.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCountProtocolsToPeriod});
            this.cmsReports.Name = "cmsReports";
            this.cmsReports.Size = new System.Drawing.Size(327, 26);
            // 
            // tsmiCountProtocolsToPeriod
            // 
            this.tsmiCountProtocolsToPeriod.Image = global::PatientCards.Properties.Resources.magazine_32px;
            this.tsmiCountProtocolsToPeriod.Name = "tsmiCountProtocolsToPeriod";
            this.tsmiCountProtocolsToPeriod.Size = new System.Drawing.Size(326, 22);
            this.tsmiCountProtocolsToPeriod.Text = "Количество созданных протоколов за период";
            this.tsmiCountProtocolsToPeriod.Click += new System.EventHandler(this.tsmiCountProtocolsToPeriod_Click);
            // 
            // cmsBooks
            // 
            this.cmsBooks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFindInfoFromBooks});
            this.cmsBooks.Name = "cmsBooks";
            this.cmsBooks.Size = new System.Drawing.Size(246, 26);
            // 
            // tsmiFindInfoFromBooks
            // 
            this.tsmiFindInfoFromBooks.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFindInfoFromBooks.Image")));
            this.tsmiFindInfoFromBooks.Name = "tsmiFindInfoFromBooks";
            this.tsmiFindInfoFromBooks.Size = new System.Drawing.Size(245, 22);
            this.tsmiFindInfoFromBooks.Text = "Поиск информации по книгам";
            this.tsmiFindInfoFromBooks.Click += new System.EventHandler(this.tsmiFindInfoFromBooks_Click);
            // 
            // panelFilters
            // 
            this.panelFilters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFilters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFilters.Controls.Add(this.rbSmallFormOutput);
            this.panelFilters.Controls.Add(this.rbFullFormOutput);
            this.panelFilters.Controls.Add(this.tbxFilterSurnamePatient);
            this.panelFilters.Controls.Add(this.tbxFilterNumberResearch);
            this.panelFilters.Controls.Add(this.dtpFilterDateResearchEnd);
            this.panelFilters.Controls.Add(this.label2);
            this.panelFilters.Controls.Add(this.checkBoxSurnamePatient);
            this.panelFilters.Controls.Add(this.checkBoxNumberResearch);
            this.panelFilters.Controls.Add(this.checkBoxDateResearch);
            this.panelFilters.Controls.Add(this.dtpFilterDateResearchBegin);
            this.panelFilters.Controls.Add(this.label1);
            this.panelFilters.Controls.Add(this.btnApplyFilter);
            this.panelFilters.Location = new System.Drawing.Point(0, 55);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(1008, 61);
            this.panelFilters.TabIndex = 12;
            // 
            // rbSmallFormOutput
            // 
            this.rbSmallFormOutput.AutoSize = true;
            this.rbSmallFormOutput.Location = new System.Drawing.Point(11, 33);
            this.rbSmallFormOutput.Name = "rbSmallFormOutput";
            this.rbSmallFormOutput.Size = new System.Drawing.Size(151, 17);
            this.rbSmallFormOutput.TabIndex = 203;
            this.rbSmallFormOutput.Text = "Короткая форма вывода";
            this.rbSmallFormOutput.UseVisualStyleBackColor = true;
            this.rbSmallFormOutput.CheckedChanged += new System.EventHandler(this.rbFullFormOutput_CheckedChanged);
            // 
            // rbFullFormOutput
            // 
            this.rbFullFormOutput.AutoSize = true;
            this.rbFullFormOutput.Checked = true;
            this.rbFullFormOutput.Location = new System.Drawing.Point(11, 8);
            this.rbFullFormOutput.Name = "rbFullFormOutput";
            this.rbFullFormOutput.Size = new System.Drawing.Size(159, 17);
            this.rbFullFormOutput.TabIndex = 202;
            this.rbFullFormOutput.TabStop = true;
            this.rbFullFormOutput.Text = "Подробная форма вывода";
            this.rbFullFormOutput.UseVisualStyleBackColor = true;
            this.rbFullFormOutput.CheckedChanged += new System.EventHandler(this.rbFullFormOutput_CheckedChanged);
            // 
            // tbxFilterSurnamePatient
            // 
            this.tbxFilterSurnamePatient.Enabled = false;
            this.tbxFilterSurnamePatient.Location = new System.Drawing.Point(709, 32);
            this.tbxFilterSurnamePatient.Name = "tbxFilterSurnamePatient";
            this.tbxFilterSurnamePatient.Size = new System.Drawing.Size(135, 20);
            this.tbxFilterSurnamePatient.TabIndex = 201;
            // 
            // tbxFilterNumberResearch
            // 
            this.tbxFilterNumberResearch.Enabled = false;
            this.tbxFilterNumberResearch.Location = new System.Drawing.Point(540, 32);
            this.tbxFilterNumberResearch.Name = "tbxFilterNumberResearch";
            this.tbxFilterNumberResearch.Size = new System.Drawing.Size(135, 20);
            this.tbxFilterNumberResearch.TabIndex = 200;
            // 
            // dtpFilterDateResearchEnd
            // 
            this.dtpFilterDateResearchEnd.Location = new System.Drawing.Point(383, 32);
            this.dtpFilterDateResearchEnd.Name = "dtpFilterDateResearchEnd";
            this.dtpFilterDateResearchEnd.Size = new System.Drawing.Size(135, 20);
            this.dtpFilterDateResearchEnd.TabIndex = 198;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(361, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 197;
            this.label2.Text = "по";
            // 
            // checkBoxSurnamePatient
            // 
            this.checkBoxSurnamePatient.AutoSize = true;
            this.checkBoxSurnamePatient.Location = new System.Drawing.Point(709, 9);
            this.checkBoxSurnamePatient.Name = "checkBoxSurnamePatient";
            this.checkBoxSurnamePatient.Size = new System.Drawing.Size(125, 17);
            this.checkBoxSurnamePatient.TabIndex = 196;
            this.checkBoxSurnamePatient.Text = "Фамилия пациента";
            this.checkBoxSurnamePatient.UseVisualStyleBackColor = true;
            this.checkBoxSurnamePatient.CheckStateChanged += new System.EventHandler(this.checkBoxSurnamePatient_CheckStateChanged);
            // 
            // checkBoxNumberResearch
            // 
            this.checkBoxNumberResearch.AutoSize = true;
            this.checkBoxNumberResearch.Location = new System.Drawing.Point(540, 9);
            this.checkBoxNumberResearch.Name = "checkBoxNumberResearch";
            this.checkBoxNumberResearch.Size = new System.Drawing.Size(135, 17);
            this.checkBoxNumberResearch.TabIndex = 195;
            this.checkBoxNumberResearch.Text = "Номер исследования";
            this.checkBoxNumberResearch.UseVisualStyleBackColor = true;
            this.checkBoxNumberResearch.CheckStateChanged += new System.EventHandler(this.checkBoxNumberResearch_CheckStateChanged);
            // 
            // checkBoxDateResearch
            // 
            this.checkBoxDateResearch.AutoSize = true;
            this.checkBoxDateResearch.Checked = true;
            this.checkBoxDateResearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDateResearch.Location = new System.Drawing.Point(209, 9);
            this.checkBoxDateResearch.Name = "checkBoxDateResearch";
            this.checkBoxDateResearch.Size = new System.Drawing.Size(127, 17);
            this.checkBoxDateResearch.TabIndex = 194;
            this.checkBoxDateResearch.Text = "Дата исследования";
            this.checkBoxDateResearch.UseVisualStyleBackColor = true;
            this.checkBoxDateResearch.CheckStateChanged += new System.EventHandler(this.checkBoxDateResearch_CheckStateChanged);
            // 
            // dtpFilterDateResearchBegin
            // 
            this.dtpFilterDateResearchBegin.Location = new System.Drawing.Point(223, 32);
            this.dtpFilterDateResearchBegin.Name = "dtpFilterDateResearchBegin";
            this.dtpFilterDateResearchBegin.Size = new System.Drawing.Size(135, 20);
            this.dtpFilterDateResearchBegin.TabIndex = 193;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(207, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 192;
            this.label1.Text = "c";
            // 
            // btnApplyFilter
            // 
            this.btnApplyFilter.FlatAppearance.BorderSize = 0;
            this.btnApplyFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplyFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnApplyFilter.Image")));
            this.btnApplyFilter.Location = new System.Drawing.Point(850, 0);
            this.btnApplyFilter.Name = "btnApplyFilter";
            this.btnApplyFilter.Size = new System.Drawing.Size(74, 59);
            this.btnApplyFilter.TabIndex = 191;
            this.btnApplyFilter.Text = "Применить";
            this.btnApplyFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnApplyFilter.UseVisualStyleBackColor = true;
            this.btnApplyFilter.Click += new System.EventHandler(this.btnApplyFilter_Click);
            // 
            // ssInfo
            // 
            this.ssInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslCountPatients,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.tsslCountProtocols});
            this.ssInfo.Location = new System.Drawing.Point(0, 572);
            this.ssInfo.Name = "ssInfo";
            this.ssInfo.Size = new System.Drawing.Size(1008, 22);
            this.ssInfo.TabIndex = 13;
            this.ssInfo.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(172, 17);
            this.toolStripStatusLabel1.Text = "Количество пациентов в базе:";
            // 
            // tsslCountPatients
            // 
            this.tsslCountPatients.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tsslCountPatients.ForeColor = System.Drawing.Color.Blue;
            this.tsslCountPatients.Name = "tsslCountPatients";
            this.tsslCountPatients.Size = new System.Drawing.Size(14, 17);
            this.tsslCountPatients.Text = "0";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(180, 17);
            this.toolStripStatusLabel4.Text = "Количество протоколов в базе:";
            // 
            // tsslCountProtocols
            // 
            this.tsslCountProtocols.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tsslCountProtocols.ForeColor = System.Drawing.Color.Blue;
            this.tsslCountProtocols.Name = "tsslCountProtocols";
            this.tsslCountProtocols.Size = new System.Drawing.Size(14, 17);
            this.tsslCountProtocols.Text = "0";
            // 
            // dgvProtocols
            // 
            this.dgvProtocols.AllowUserToAddRows = false;
            this.dgvProtocols.AllowUserToDeleteRows = false;
            this.dgvProtocols.AllowUserToResizeColumns = false;
            this.dgvProtocols.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvProtocols.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProtocols.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProtocols.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvProtocols.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProtocols.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProtocols.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProtocols.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column15,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14});
            this.dgvProtocols.ContextMenuStrip = this.cmsMenuProtocols;
            this.dgvProtocols.Location = new System.Drawing.Point(0, 115);
            this.dgvProtocols.MultiSelect = false;
            this.dgvProtocols.Name = "dgvProtocols";
            this.dgvProtocols.ReadOnly = true;
            this.dgvProtocols.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProtocols.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProtocols.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProtocols.Size = new System.Drawing.Size(1008, 457);
            this.dgvProtocols.TabIndex = 16;
            this.dgvProtocols.SelectionChanged += new System.EventHandler(this.dgvProtocols_SelectionChanged);
            this.dgvProtocols.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvProtocols_MouseDoubleClick);
            this.dgvProtocols.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvProtocols_MouseDown);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "DateResearchString";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column1.FillWeight = 140F;
            this.Column1.HeaderText = "Дата и время";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 140;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "NumberResearch";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column2.HeaderText = "№ исследования";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "PatientFIO";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column3.FillWeight = 240F;
            this.Column3.HeaderText = "ФИО пациента";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 240;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "PatientBirthDay";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column4.FillWeight = 140F;
            this.Column4.HeaderText = "Год рождения";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 140;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Status";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column5.HeaderText = "Статус";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "Direction";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column6.FillWeight = 120F;
            this.Column6.HeaderText = "Направление";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 120;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "NumberHistory";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column7.HeaderText = "№ ИБ";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "CabinetName";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column8.FillWeight = 140F;
            this.Column8.HeaderText = "Кабинет";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 140;
            // 
            // Column15
            // 
            this.Column15.DataPropertyName = "StacionarDepartmentName";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column15.DefaultCellStyle = dataGridViewCellStyle12;
            this.Column15.FillWeight = 280F;
            this.Column15.HeaderText = "Отделение стационара";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Width = 280;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "DoctorFIO";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column9.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column9.FillWeight = 240F;
            this.Column9.HeaderText = "Врач";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 240;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "RLaborantFIO";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column10.FillWeight = 240F;
            this.Column10.HeaderText = "R-лаборант";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 240;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "DepartmentName";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column11.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column11.FillWeight = 280F;
            this.Column11.HeaderText = "Отделение, где проводилось исследование";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 280;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "Room";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column12.DefaultCellStyle = dataGridViewCellStyle16;
            this.Column12.HeaderText = "Палата";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "TherapistFIO";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column13.DefaultCellStyle = dataGridViewCellStyle17;
            this.Column13.FillWeight = 240F;
            this.Column13.HeaderText = "Лечащий врач";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Width = 240;
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "PhoneDoctor";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column14.DefaultCellStyle = dataGridViewCellStyle18;
            this.Column14.HeaderText = "Телефон врача";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            // 
            // cmsMenuProtocols
            // 
            this.cmsMenuProtocols.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpenSelectedProtocol,
            this.tsmiPrintSelectedProtocol,
            this.tsmiEditSelectedProtocol,
            this.tsmiDeleteSelectedProtocol});
            this.cmsMenuProtocols.Name = "cmsMenuProtocols";
            this.cmsMenuProtocols.Size = new System.Drawing.Size(155, 92);
            this.cmsMenuProtocols.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMenuProtocols_Opening);
            // 
            // tsmiOpenSelectedProtocol
            // 
            this.tsmiOpenSelectedProtocol.Image = global::PatientCards.Properties.Resources.file_26px;
            this.tsmiOpenSelectedProtocol.Name = "tsmiOpenSelectedProtocol";
            this.tsmiOpenSelectedProtocol.Size = new System.Drawing.Size(154, 22);
            this.tsmiOpenSelectedProtocol.Text = "Открыть";
            this.tsmiOpenSelectedProtocol.Click += new System.EventHandler(this.tsmiOpenSelectedProtocol_Click);
            // 
            // tsmiPrintSelectedProtocol
            // 
            this.tsmiPrintSelectedProtocol.Image = global::PatientCards.Properties.Resources.print_search_26px;
            this.tsmiPrintSelectedProtocol.Name = "tsmiPrintSelectedProtocol";
            this.tsmiPrintSelectedProtocol.Size = new System.Drawing.Size(154, 22);
            this.tsmiPrintSelectedProtocol.Text = "Печать";
            this.tsmiPrintSelectedProtocol.Click += new System.EventHandler(this.tsmiPrintSelectedProtocol_Click);
            // 
            // tsmiEditSelectedProtocol
            // 
            this.tsmiEditSelectedProtocol.Image = global::PatientCards.Properties.Resources.edit_column_26;
            this.tsmiEditSelectedProtocol.Name = "tsmiEditSelectedProtocol";
            this.tsmiEditSelectedProtocol.Size = new System.Drawing.Size(154, 22);
            this.tsmiEditSelectedProtocol.Text = "Редактировать";
            this.tsmiEditSelectedProtocol.Click += new System.EventHandler(this.tsmiEditSelectedProtocol_Click);
            // 
            // tsmiDeleteSelectedProtocol
            // 
            this.tsmiDeleteSelectedProtocol.Image = global::PatientCards.Properties.Resources.broom_26px;
            this.tsmiDeleteSelectedProtocol.Name = "tsmiDeleteSelectedProtocol";
            this.tsmiDeleteSelectedProtocol.Size = new System.Drawing.Size(154, 22);
            this.tsmiDeleteSelectedProtocol.Text = "Удалить";
            this.tsmiDeleteSelectedProtocol.Click += new System.EventHandler(this.tsmiDeleteSelectedProtocol_Click);
            // 
            // cmsSetting
            // 
            this.cmsSetting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAppSettings,
            this.tsmiHospitalInfo,
            this.tsmiActivation});
            this.cmsSetting.Name = "cmsSetting";
            this.cmsSetting.Size = new System.Drawing.Size(310, 70);
            // 
            // tsmiAppSettings
            // 
            this.tsmiAppSettings.Image = ((System.Drawing.Image)(resources.GetObject("tsmiAppSettings.Image")));
            this.tsmiAppSettings.Name = "tsmiAppSettings";
            this.tsmiAppSettings.Size = new System.Drawing.Size(309, 22);
            this.tsmiAppSettings.Text = "Настройки приложения";
            this.tsmiAppSettings.Click += new System.EventHandler(this.tsmiAppSettings_Click);
            // 
            // tsmiHospitalInfo
            // 
            this.tsmiHospitalInfo.Image = global::PatientCards.Properties.Resources.hospital_26px;
            this.tsmiHospitalInfo.Name = "tsmiHospitalInfo";
            this.tsmiHospitalInfo.Size = new System.Drawing.Size(309, 22);
            this.tsmiHospitalInfo.Text = "Информация о медицинском учреждении";
            this.tsmiHospitalInfo.Click += new System.EventHandler(this.tsmiHospitalInfo_Click);
            // 
            // tsmiActivation
            // 
            this.tsmiActivation.Image = global::PatientCards.Properties.Resources.key_26px;
            this.tsmiActivation.Name = "tsmiActivation";
            this.tsmiActivation.Size = new System.Drawing.Size(309, 22);
            this.tsmiActivation.Text = "Активация";
            this.tsmiActivation.Click += new System.EventHandler(this.tsmiActivation_Click);
            // 
            // cmsHelp
            // 
            this.cmsHelp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiInstruction,
            this.tsmiAbout});
            this.cmsHelp.Name = "cmsHelp";
            this.cmsHelp.Size = new System.Drawing.Size(222, 48);
            // 
            // tsmiInstruction
            // 
            this.tsmiInstruction.Name = "tsmiInstruction";
            this.tsmiInstruction.Size = new System.Drawing.Size(221, 22);
            this.tsmiInstruction.Text = "Руководство пользователя";
            this.tsmiInstruction.Click += new System.EventHandler(this.tsmiInstruction_Click);
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new System.Drawing.Size(221, 22);
            this.tsmiAbout.Text = "О программе...";
            this.tsmiAbout.Click += new System.EventHandler(this.tsmiAbout_Click);
            // 
            // mbHelp
            // 
            this.mbHelp.FlatAppearance.BorderSize = 0;
            this.mbHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mbHelp.Image = ((System.Drawing.Image)(resources.GetObject("mbHelp.Image")));
            this.mbHelp.Location = new System.Drawing.Point(416, 0);
            this.mbHelp.Menu = this.cmsHelp;
            this.mbHelp.Name = "mbHelp";
            this.mbHelp.Size = new System.Drawing.Size(68, 55);
            this.mbHelp.TabIndex = 15;
            this.mbHelp.Text = "Справка";
            this.mbHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mbHelp.UseVisualStyleBackColor = true;
            this.mbHelp.Click += new System.EventHandler(this.mbHelp_Click);
            // 
            // mbExit
            // 
            this.mbExit.FlatAppearance.BorderSize = 0;
            this.mbExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mbExit.Image = ((System.Drawing.Image)(resources.GetObject("mbExit.Image")));
            this.mbExit.Location = new System.Drawing.Point(490, 0);
            this.mbExit.Name = "mbExit";
            this.mbExit.Size = new System.Drawing.Size(68, 55);
            this.mbExit.TabIndex = 14;
            this.mbExit.Text = "Выход";
            this.mbExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mbExit.UseVisualStyleBackColor = true;
            this.mbExit.Click += new System.EventHandler(this.mbExit_Click);
            // 
            // mbSettings
            // 
            this.mbSettings.FlatAppearance.BorderSize = 0;
            this.mbSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mbSettings.Image = ((System.Drawing.Image)(resources.GetObject("mbSettings.Image")));
            this.mbSettings.Location = new System.Drawing.Point(337, 0);
            this.mbSettings.Menu = this.cmsSetting;
            this.mbSettings.Name = "mbSettings";
            this.mbSettings.Size = new System.Drawing.Size(73, 55);
            this.mbSettings.TabIndex = 5;
            this.mbSettings.Text = "Настройки";
            this.mbSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mbSettings.UseVisualStyleBackColor = true;
            // 
            // mbBooks
            // 
            this.mbBooks.FlatAppearance.BorderSize = 0;
            this.mbBooks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mbBooks.Image = ((System.Drawing.Image)(resources.GetObject("mbBooks.Image")));
            this.mbBooks.Location = new System.Drawing.Point(251, 0);
            this.mbBooks.Menu = this.cmsBooks;
            this.mbBooks.Name = "mbBooks";
            this.mbBooks.Size = new System.Drawing.Size(80, 55);
            this.mbBooks.TabIndex = 4;
            this.mbBooks.Text = "Литература";
            this.mbBooks.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mbBooks.UseVisualStyleBackColor = true;
            // 
            // mbReports
            // 
            this.mbReports.FlatAppearance.BorderSize = 0;
            this.mbReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mbReports.Image = ((System.Drawing.Image)(resources.GetObject("mbReports.Image")));
            this.mbReports.Location = new System.Drawing.Point(177, 0);
            this.mbReports.Menu = this.cmsReports;
            this.mbReports.Name = "mbReports";
            this.mbReports.Size = new System.Drawing.Size(68, 55);
            this.mbReports.TabIndex = 3;
            this.mbReports.Text = "Отчеты";
            this.mbReports.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mbReports.UseVisualStyleBackColor = true;
            // 
            // mbProtocols
            // 
            this.mbProtocols.FlatAppearance.BorderSize = 0;
            this.mbProtocols.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mbProtocols.Image = ((System.Drawing.Image)(resources.GetObject("mbProtocols.Image")));
            this.mbProtocols.Location = new System.Drawing.Point(95, 0);
            this.mbProtocols.Menu = this.cmsProtocols;
            this.mbProtocols.Name = "mbProtocols";
            this.mbProtocols.Size = new System.Drawing.Size(76, 55);
            this.mbProtocols.TabIndex = 2;
            this.mbProtocols.Text = "Протоколы";
            this.mbProtocols.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mbProtocols.UseVisualStyleBackColor = true;
            // 
            // mbReference
            // 
            this.mbReference.FlatAppearance.BorderSize = 0;
            this.mbReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mbReference.Image = ((System.Drawing.Image)(resources.GetObject("mbReference.Image")));
            this.mbReference.Location = new System.Drawing.Point(0, 0);
            this.mbReference.Menu = this.cmsReference;
            this.mbReference.Name = "mbReference";
            this.mbReference.Size = new System.Drawing.Size(89, 55);
            this.mbReference.TabIndex = 0;
            this.mbReference.Text = "Справочник";
            this.mbReference.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mbReference.UseVisualStyleBackColor = true;
            // 
            // menuButton1
            // 
            this.menuButton1.FlatAppearance.BorderSize = 0;
            this.menuButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.menuButton1.Image = ((System.Drawing.Image)(resources.GetObject("menuButton1.Image")));
            this.menuButton1.Location = new System.Drawing.Point(588, 0);
            this.menuButton1.Name = "menuButton1";
            this.menuButton1.Size = new System.Drawing.Size(294, 55);
            this.menuButton1.TabIndex = 17;
            this.menuButton1.Text = "Вы испольуете demo-версию, функционал ограничен";
            this.menuButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menuButton1.UseVisualStyleBackColor = true;
            this.menuButton1.Click += new System.EventHandler(this.menuButton1_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 594);
            this.Controls.Add(this.menuButton1);
            this.Controls.Add(this.dgvProtocols);
            this.Controls.Add(this.mbHelp);
            this.Controls.Add(this.mbExit);
            this.Controls.Add(this.ssInfo);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.mbSettings);
            this.Controls.Add(this.mbBooks);
            this.Controls.Add(this.mbReports);
            this.Controls.Add(this.mbProtocols);
            this.Controls.Add(this.mbReference);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1024, 633);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Картотека пациентов - Ассистент диагноста ver. 1.1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.cmsReference.ResumeLayout(false);
            this.cmsProtocols.ResumeLayout(false);
            this.cmsReports.ResumeLayout(false);
            this.cmsBooks.ResumeLayout(false);
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.ssInfo.ResumeLayout(false);
            this.ssInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProtocols)).EndInit();
            this.cmsMenuProtocols.ResumeLayout(false);
            this.cmsSetting.ResumeLayout(false);
            this.cmsHelp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Lib.MenuButton mbReference;
        private Lib.MenuButton mbProtocols;
        private Lib.MenuButton mbReports;
        private Lib.MenuButton mbBooks;
        private Lib.MenuButton mbSettings;
        private System.Windows.Forms.ContextMenuStrip cmsReference;
        private System.Windows.Forms.ContextMenuStrip cmsProtocols;
        private System.Windows.Forms.ContextMenuStrip cmsReports;
        private System.Windows.Forms.ContextMenuStrip cmsBooks;
        private System.Windows.Forms.Panel panelFilters;
        private System.Windows.Forms.Button btnApplyFilter;
        private System.Windows.Forms.StatusStrip ssInfo;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsslCountPatients;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel tsslCountProtocols;
        private Lib.MenuButton mbExit;
        private Lib.MenuButton mbHelp;
        private System.Windows.Forms.DataGridView dgvProtocols;
        private System.Windows.Forms.DateTimePicker dtpFilterDateResearchBegin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxSurnamePatient;
        private System.Windows.Forms.CheckBox checkBoxNumberResearch;
        private System.Windows.Forms.CheckBox checkBoxDateResearch;
        private System.Windows.Forms.DateTimePicker dtpFilterDateResearchEnd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxFilterNumberResearch;
        private System.Windows.Forms.TextBox tbxFilterSurnamePatient;
        private System.Windows.Forms.ToolStripMenuItem tsmiCards;
        private System.Windows.Forms.ToolStripMenuItem tsmiRegionResearch;
        private System.Windows.Forms.ToolStripMenuItem tsmiDepartments;
        private System.Windows.Forms.ToolStripMenuItem tsmiDoctors;
        private System.Windows.Forms.ToolStripMenuItem tsmiCreateProtocol;
        private System.Windows.Forms.RadioButton rbSmallFormOutput;
        private System.Windows.Forms.RadioButton rbFullFormOutput;
        private System.Windows.Forms.ToolStripMenuItem tsmiCabinets;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditProtocol;
        private System.Windows.Forms.ToolStripMenuItem tsmiFindInfoFromBooks;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditorProtocols;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.ToolStripMenuItem tsmiStacionarDepartments;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip cmsSetting;
        private System.Windows.Forms.ToolStripMenuItem tsmiAppSettings;
        private System.Windows.Forms.ToolStripMenuItem tsmiHospitalInfo;
        private System.Windows.Forms.ContextMenuStrip cmsMenuProtocols;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenSelectedProtocol;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrintSelectedProtocol;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditSelectedProtocol;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeleteSelectedProtocol;
        private System.Windows.Forms.ToolStripMenuItem tsmiCountProtocolsToPeriod;
        private System.Windows.Forms.ToolStripMenuItem tsmiRLaborants;
        private System.Windows.Forms.ToolStripMenuItem tsmiActivation;
        private System.Windows.Forms.ContextMenuStrip cmsHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiInstruction;
        private System.Windows.Forms.ToolStripMenuItem tsmiAbout;
        private Lib.MenuButton menuButton1;

    }
}
