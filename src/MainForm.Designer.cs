namespace ISFactory_nHib
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.systemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ukončitAplikaciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.administraceSystémuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uživateléToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aplikaceRoleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adresarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.osobyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kontaktytoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adresyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.typFirmyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.poziceOsobyVeFirmeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.popisVýrobyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zařízeníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evidenčníBodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skladMateriáluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.materiályToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.šaržeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.baleníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.načítáníBaleníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vyráběnéDílyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.baleníVyráběnéhoDíluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vyráběnýDílToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.typVyráběnéhoDíluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plánováníVýrobyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.objednávkyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spotřebaVyráběnéhoDíluToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.stavVýrobníhoPlánuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.výrobaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.výrobníPlánToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expediceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nesplněnéObjednávkyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splněnéObjednávkyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scanovaciProfilyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.souboryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.souboryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.atributySouboruToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skupinyAtributůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systemToolStripMenuItem,
            this.administraceSystémuToolStripMenuItem,
            this.adresarToolStripMenuItem,
            this.popisVýrobyToolStripMenuItem,
            this.skladMateriáluToolStripMenuItem,
            this.vyráběnéDílyToolStripMenuItem,
            this.plánováníVýrobyToolStripMenuItem,
            this.výrobaToolStripMenuItem,
            this.expediceToolStripMenuItem,
            this.scanovaciProfilyToolStripMenuItem,
            this.souboryToolStripMenuItem});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 23);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // systemToolStripMenuItem
            // 
            this.systemToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ukončitAplikaciToolStripMenuItem});
            this.systemToolStripMenuItem.Name = "systemToolStripMenuItem";
            this.systemToolStripMenuItem.Size = new System.Drawing.Size(57, 19);
            this.systemToolStripMenuItem.Tag = "System";
            this.systemToolStripMenuItem.Text = "System";
            // 
            // ukončitAplikaciToolStripMenuItem
            // 
            this.ukončitAplikaciToolStripMenuItem.Name = "ukončitAplikaciToolStripMenuItem";
            this.ukončitAplikaciToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.ukončitAplikaciToolStripMenuItem.Text = "Ukončit aplikaci";
            this.ukončitAplikaciToolStripMenuItem.Click += new System.EventHandler(this.closeApplicationToolStripMenuItem_Click);
            // 
            // administraceSystémuToolStripMenuItem
            // 
            this.administraceSystémuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uživateléToolStripMenuItem,
            this.roleToolStripMenuItem,
            this.aplikaceRoleToolStripMenuItem});
            this.administraceSystémuToolStripMenuItem.Name = "administraceSystémuToolStripMenuItem";
            this.administraceSystémuToolStripMenuItem.Size = new System.Drawing.Size(136, 19);
            this.administraceSystémuToolStripMenuItem.Tag = "Security";
            this.administraceSystémuToolStripMenuItem.Text = "Administrace systému";
            // 
            // uživateléToolStripMenuItem
            // 
            this.uživateléToolStripMenuItem.Name = "uživateléToolStripMenuItem";
            this.uživateléToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.uživateléToolStripMenuItem.Tag = "UserList";
            this.uživateléToolStripMenuItem.Text = "Uživatelé";
            this.uživateléToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // roleToolStripMenuItem
            // 
            this.roleToolStripMenuItem.Name = "roleToolStripMenuItem";
            this.roleToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.roleToolStripMenuItem.Tag = "RuleList";
            this.roleToolStripMenuItem.Text = "Role";
            this.roleToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // aplikaceRoleToolStripMenuItem
            // 
            this.aplikaceRoleToolStripMenuItem.Name = "aplikaceRoleToolStripMenuItem";
            this.aplikaceRoleToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.aplikaceRoleToolStripMenuItem.Tag = "RuleApplicationList";
            this.aplikaceRoleToolStripMenuItem.Text = "Aplikace Role";
            this.aplikaceRoleToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // adresarToolStripMenuItem
            // 
            this.adresarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firmyToolStripMenuItem1,
            this.osobyToolStripMenuItem,
            this.kontaktytoolStripMenuItem,
            this.adresyToolStripMenuItem,
            this.toolStripSeparator1,
            this.typFirmyToolStripMenuItem,
            this.poziceOsobyVeFirmeToolStripMenuItem});
            this.adresarToolStripMenuItem.Name = "adresarToolStripMenuItem";
            this.adresarToolStripMenuItem.Size = new System.Drawing.Size(59, 19);
            this.adresarToolStripMenuItem.Tag = "Adresar";
            this.adresarToolStripMenuItem.Text = "Adresář";
            // 
            // firmyToolStripMenuItem1
            // 
            this.firmyToolStripMenuItem1.Name = "firmyToolStripMenuItem1";
            this.firmyToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            this.firmyToolStripMenuItem1.Tag = "CompanyList";
            this.firmyToolStripMenuItem1.Text = "Firmy";
            this.firmyToolStripMenuItem1.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // osobyToolStripMenuItem
            // 
            this.osobyToolStripMenuItem.Name = "osobyToolStripMenuItem";
            this.osobyToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.osobyToolStripMenuItem.Tag = "PersonList";
            this.osobyToolStripMenuItem.Text = "Osoby";
            this.osobyToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // kontaktytoolStripMenuItem
            // 
            this.kontaktytoolStripMenuItem.Name = "kontaktytoolStripMenuItem";
            this.kontaktytoolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.kontaktytoolStripMenuItem.Tag = "KontaktList";
            this.kontaktytoolStripMenuItem.Text = "Kontakty";
            this.kontaktytoolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // adresyToolStripMenuItem
            // 
            this.adresyToolStripMenuItem.Name = "adresyToolStripMenuItem";
            this.adresyToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.adresyToolStripMenuItem.Tag = "AdresaList";
            this.adresyToolStripMenuItem.Text = "Adresy";
            this.adresyToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(186, 6);
            // 
            // typFirmyToolStripMenuItem
            // 
            this.typFirmyToolStripMenuItem.Name = "typFirmyToolStripMenuItem";
            this.typFirmyToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.typFirmyToolStripMenuItem.Tag = "TypFirmyList";
            this.typFirmyToolStripMenuItem.Text = "Typ firmy";
            this.typFirmyToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // poziceOsobyVeFirmeToolStripMenuItem
            // 
            this.poziceOsobyVeFirmeToolStripMenuItem.Name = "poziceOsobyVeFirmeToolStripMenuItem";
            this.poziceOsobyVeFirmeToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.poziceOsobyVeFirmeToolStripMenuItem.Tag = "PositionOfPersonInCompanyList";
            this.poziceOsobyVeFirmeToolStripMenuItem.Text = "Pozice osoby ve firme";
            this.poziceOsobyVeFirmeToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // popisVýrobyToolStripMenuItem
            // 
            this.popisVýrobyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zařízeníToolStripMenuItem,
            this.evidenčníBodToolStripMenuItem});
            this.popisVýrobyToolStripMenuItem.Name = "popisVýrobyToolStripMenuItem";
            this.popisVýrobyToolStripMenuItem.Size = new System.Drawing.Size(87, 19);
            this.popisVýrobyToolStripMenuItem.Tag = "PopisVyroby";
            this.popisVýrobyToolStripMenuItem.Text = "Popis výroby";
            // 
            // zařízeníToolStripMenuItem
            // 
            this.zařízeníToolStripMenuItem.Name = "zařízeníToolStripMenuItem";
            this.zařízeníToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.zařízeníToolStripMenuItem.Tag = "MachineList";
            this.zařízeníToolStripMenuItem.Text = "Zařízení";
            this.zařízeníToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // evidenčníBodToolStripMenuItem
            // 
            this.evidenčníBodToolStripMenuItem.Name = "evidenčníBodToolStripMenuItem";
            this.evidenčníBodToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.evidenčníBodToolStripMenuItem.Tag = "RegistrationPointList";
            this.evidenčníBodToolStripMenuItem.Text = "Evidenční bod";
            this.evidenčníBodToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // skladMateriáluToolStripMenuItem
            // 
            this.skladMateriáluToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.materiályToolStripMenuItem,
            this.šaržeToolStripMenuItem,
            this.baleníToolStripMenuItem,
            this.načítáníBaleníToolStripMenuItem});
            this.skladMateriáluToolStripMenuItem.Name = "skladMateriáluToolStripMenuItem";
            this.skladMateriáluToolStripMenuItem.Size = new System.Drawing.Size(100, 19);
            this.skladMateriáluToolStripMenuItem.Tag = "SkladMaterialu";
            this.skladMateriáluToolStripMenuItem.Text = "Sklad materiálu";
            // 
            // materiályToolStripMenuItem
            // 
            this.materiályToolStripMenuItem.Name = "materiályToolStripMenuItem";
            this.materiályToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.materiályToolStripMenuItem.Tag = "MaterialList";
            this.materiályToolStripMenuItem.Text = "Materiály";
            this.materiályToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // šaržeToolStripMenuItem
            // 
            this.šaržeToolStripMenuItem.Name = "šaržeToolStripMenuItem";
            this.šaržeToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.šaržeToolStripMenuItem.Tag = "BatchList";
            this.šaržeToolStripMenuItem.Text = "Šarže";
            this.šaržeToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // baleníToolStripMenuItem
            // 
            this.baleníToolStripMenuItem.Name = "baleníToolStripMenuItem";
            this.baleníToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.baleníToolStripMenuItem.Tag = "PackageList";
            this.baleníToolStripMenuItem.Text = "Balení";
            this.baleníToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // načítáníBaleníToolStripMenuItem
            // 
            this.načítáníBaleníToolStripMenuItem.Name = "načítáníBaleníToolStripMenuItem";
            this.načítáníBaleníToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.načítáníBaleníToolStripMenuItem.Tag = "PackageReading";
            this.načítáníBaleníToolStripMenuItem.Text = "Načítání balení";
            this.načítáníBaleníToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // vyráběnéDílyToolStripMenuItem
            // 
            this.vyráběnéDílyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.baleníVyráběnéhoDíluToolStripMenuItem,
            this.vyráběnýDílToolStripMenuItem,
            this.toolStripSeparator2,
            this.typVyráběnéhoDíluToolStripMenuItem});
            this.vyráběnéDílyToolStripMenuItem.Name = "vyráběnéDílyToolStripMenuItem";
            this.vyráběnéDílyToolStripMenuItem.Size = new System.Drawing.Size(90, 19);
            this.vyráběnéDílyToolStripMenuItem.Tag = "VyrabeneDily";
            this.vyráběnéDílyToolStripMenuItem.Text = "Vyráběné díly";
            // 
            // baleníVyráběnéhoDíluToolStripMenuItem
            // 
            this.baleníVyráběnéhoDíluToolStripMenuItem.Name = "baleníVyráběnéhoDíluToolStripMenuItem";
            this.baleníVyráběnéhoDíluToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.baleníVyráběnéhoDíluToolStripMenuItem.Tag = "ProductionPartPackagingList";
            this.baleníVyráběnéhoDíluToolStripMenuItem.Text = "Balení vyráběného dílu";
            this.baleníVyráběnéhoDíluToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // vyráběnýDílToolStripMenuItem
            // 
            this.vyráběnýDílToolStripMenuItem.Name = "vyráběnýDílToolStripMenuItem";
            this.vyráběnýDílToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.vyráběnýDílToolStripMenuItem.Tag = "ProductionPartList";
            this.vyráběnýDílToolStripMenuItem.Text = "Vyráběný díl";
            this.vyráběnýDílToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(191, 6);
            // 
            // typVyráběnéhoDíluToolStripMenuItem
            // 
            this.typVyráběnéhoDíluToolStripMenuItem.Name = "typVyráběnéhoDíluToolStripMenuItem";
            this.typVyráběnéhoDíluToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.typVyráběnéhoDíluToolStripMenuItem.Tag = "ProductionPartTypeList";
            this.typVyráběnéhoDíluToolStripMenuItem.Text = "Typ vyráběného dílu";
            this.typVyráběnéhoDíluToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // plánováníVýrobyToolStripMenuItem
            // 
            this.plánováníVýrobyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.objednávkyToolStripMenuItem,
            this.spotřebaVyráběnéhoDíluToolStripMenuItem,
            this.toolStripSeparator3,
            this.stavVýrobníhoPlánuToolStripMenuItem});
            this.plánováníVýrobyToolStripMenuItem.Name = "plánováníVýrobyToolStripMenuItem";
            this.plánováníVýrobyToolStripMenuItem.Size = new System.Drawing.Size(110, 19);
            this.plánováníVýrobyToolStripMenuItem.Tag = "PlanovaniVyroby";
            this.plánováníVýrobyToolStripMenuItem.Text = "Plánování výroby";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(209, 22);
            this.toolStripMenuItem1.Tag = "ProjectList";
            this.toolStripMenuItem1.Text = "Projekty";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // objednávkyToolStripMenuItem
            // 
            this.objednávkyToolStripMenuItem.Name = "objednávkyToolStripMenuItem";
            this.objednávkyToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.objednávkyToolStripMenuItem.Tag = "OrderList";
            this.objednávkyToolStripMenuItem.Text = "Objednávky";
            this.objednávkyToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // spotřebaVyráběnéhoDíluToolStripMenuItem
            // 
            this.spotřebaVyráběnéhoDíluToolStripMenuItem.Name = "spotřebaVyráběnéhoDíluToolStripMenuItem";
            this.spotřebaVyráběnéhoDíluToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.spotřebaVyráběnéhoDíluToolStripMenuItem.Tag = "MaterialConsumptionList";
            this.spotřebaVyráběnéhoDíluToolStripMenuItem.Text = "Spotřeba vyráběného dílu";
            this.spotřebaVyráběnéhoDíluToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(206, 6);
            // 
            // stavVýrobníhoPlánuToolStripMenuItem
            // 
            this.stavVýrobníhoPlánuToolStripMenuItem.Name = "stavVýrobníhoPlánuToolStripMenuItem";
            this.stavVýrobníhoPlánuToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.stavVýrobníhoPlánuToolStripMenuItem.Tag = "ProductionPlanStateList";
            this.stavVýrobníhoPlánuToolStripMenuItem.Text = "Stav výrobního plánu";
            this.stavVýrobníhoPlánuToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // výrobaToolStripMenuItem
            // 
            this.výrobaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.výrobníPlánToolStripMenuItem});
            this.výrobaToolStripMenuItem.Name = "výrobaToolStripMenuItem";
            this.výrobaToolStripMenuItem.Size = new System.Drawing.Size(56, 19);
            this.výrobaToolStripMenuItem.Tag = "Vyroba";
            this.výrobaToolStripMenuItem.Text = "Výroba";
            // 
            // výrobníPlánToolStripMenuItem
            // 
            this.výrobníPlánToolStripMenuItem.Name = "výrobníPlánToolStripMenuItem";
            this.výrobníPlánToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.výrobníPlánToolStripMenuItem.Tag = "ProductionPlanList";
            this.výrobníPlánToolStripMenuItem.Text = "Výrobní plán";
            this.výrobníPlánToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // expediceToolStripMenuItem
            // 
            this.expediceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nesplněnéObjednávkyToolStripMenuItem,
            this.splněnéObjednávkyToolStripMenuItem});
            this.expediceToolStripMenuItem.Name = "expediceToolStripMenuItem";
            this.expediceToolStripMenuItem.Size = new System.Drawing.Size(65, 19);
            this.expediceToolStripMenuItem.Tag = "Expedice";
            this.expediceToolStripMenuItem.Text = "Expedice";
            // 
            // nesplněnéObjednávkyToolStripMenuItem
            // 
            this.nesplněnéObjednávkyToolStripMenuItem.Name = "nesplněnéObjednávkyToolStripMenuItem";
            this.nesplněnéObjednávkyToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.nesplněnéObjednávkyToolStripMenuItem.Tag = "UncompletedOrderList";
            this.nesplněnéObjednávkyToolStripMenuItem.Text = "Nesplněné objednávky";
            this.nesplněnéObjednávkyToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // splněnéObjednávkyToolStripMenuItem
            // 
            this.splněnéObjednávkyToolStripMenuItem.Name = "splněnéObjednávkyToolStripMenuItem";
            this.splněnéObjednávkyToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.splněnéObjednávkyToolStripMenuItem.Tag = "CompletedOrderList";
            this.splněnéObjednávkyToolStripMenuItem.Text = "Splněné objednávky";
            this.splněnéObjednávkyToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // scanovaciProfilyToolStripMenuItem
            // 
            this.scanovaciProfilyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.profilToolStripMenuItem});
            this.scanovaciProfilyToolStripMenuItem.Name = "scanovaciProfilyToolStripMenuItem";
            this.scanovaciProfilyToolStripMenuItem.Size = new System.Drawing.Size(109, 19);
            this.scanovaciProfilyToolStripMenuItem.Tag = "ScanovaciProfily";
            this.scanovaciProfilyToolStripMenuItem.Text = "Scanovací profily";
            // 
            // profilToolStripMenuItem
            // 
            this.profilToolStripMenuItem.Name = "profilToolStripMenuItem";
            this.profilToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.profilToolStripMenuItem.Tag = "ProfileList";
            this.profilToolStripMenuItem.Text = "Profil";
            this.profilToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // souboryToolStripMenuItem
            // 
            this.souboryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souboryToolStripMenuItem1,
            this.toolStripSeparator4,
            this.atributySouboruToolStripMenuItem,
            this.skupinyAtributůToolStripMenuItem});
            this.souboryToolStripMenuItem.Name = "souboryToolStripMenuItem";
            this.souboryToolStripMenuItem.Size = new System.Drawing.Size(75, 19);
            this.souboryToolStripMenuItem.Tag = "Soubory";
            this.souboryToolStripMenuItem.Text = "Souboryfff";
            // 
            // souboryToolStripMenuItem1
            // 
            this.souboryToolStripMenuItem1.Name = "souboryToolStripMenuItem1";
            this.souboryToolStripMenuItem1.Size = new System.Drawing.Size(164, 22);
            this.souboryToolStripMenuItem1.Tag = "FileList";
            this.souboryToolStripMenuItem1.Text = "Soubory";
            this.souboryToolStripMenuItem1.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(161, 6);
            // 
            // atributySouboruToolStripMenuItem
            // 
            this.atributySouboruToolStripMenuItem.Name = "atributySouboruToolStripMenuItem";
            this.atributySouboruToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.atributySouboruToolStripMenuItem.Tag = "FileAttributeList";
            this.atributySouboruToolStripMenuItem.Text = "Atributy souboru";
            this.atributySouboruToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // skupinyAtributůToolStripMenuItem
            // 
            this.skupinyAtributůToolStripMenuItem.Name = "skupinyAtributůToolStripMenuItem";
            this.skupinyAtributůToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.skupinyAtributůToolStripMenuItem.Tag = "FileAttributeGroupList";
            this.skupinyAtributůToolStripMenuItem.Text = "Skupiny atributů";
            this.skupinyAtributůToolStripMenuItem.Click += new System.EventHandler(this.ISModuleToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.testToolStripMenuItem.Text = "test";
            // 
            // testToolStripMenuItem1
            // 
            this.testToolStripMenuItem1.Name = "testToolStripMenuItem1";
            this.testToolStripMenuItem1.Size = new System.Drawing.Size(38, 20);
            this.testToolStripMenuItem1.Text = "test";
            // 
            // statusStrip1
            // 
            this.statusStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStrip1.Location = new System.Drawing.Point(0, 710);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 732);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem systemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ukončitAplikaciToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adresarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem typFirmyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firmyToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem popisVýrobyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zařízeníToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem evidenčníBodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vyráběnéDílyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem typVyráběnéhoDíluToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem baleníVyráběnéhoDíluToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vyráběnýDílToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem administraceSystémuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skladMateriáluToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem plánováníVýrobyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem výrobaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expediceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uživateléToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem roleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem materiályToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem šaržeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem baleníToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem objednávkyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stavVýrobníhoPlánuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spotřebaVyráběnéhoDíluToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aplikaceRoleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem scanovaciProfilyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profilToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem výrobníPlánToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nesplněnéObjednávkyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem splněnéObjednávkyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem souboryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem souboryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem atributySouboruToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skupinyAtributůToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem osobyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adresyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kontaktytoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem poziceOsobyVeFirmeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem načítáníBaleníToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.StatusStrip statusStrip1;
    }
}
