namespace SGDeck
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newDeckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDeckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDeckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSaveDeckAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.openCollectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newCollectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.collectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deckStatisticsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Optionsts = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCardImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tsopendeck = new System.Windows.Forms.ToolStripButton();
            this.tssavedeck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsstats = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsadddeck = new System.Windows.Forms.ToolStripButton();
            this.tsremovedeck = new System.Windows.Forms.ToolStripButton();
            this.tsaddcollection = new System.Windows.Forms.ToolStripButton();
            this.tsremove = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.fsel = new System.Windows.Forms.ToolStripComboBox();
            this.findc = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsdeckcount = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.label1 = new System.Windows.Forms.Label();
            this.ftype = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ftrait = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.fcostcondition = new System.Windows.Forms.ComboBox();
            this.fcost = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.frsel = new System.Windows.Forms.ComboBox();
            this.frarity = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.fssel = new System.Windows.Forms.ComboBox();
            this.fset = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.fquantcond = new System.Windows.Forms.ComboBox();
            this.fquant = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.fexpcond = new System.Windows.Forms.ComboBox();
            this.fexp = new System.Windows.Forms.TextBox();
            this.freset = new System.Windows.Forms.Button();
            this.fadv = new System.Windows.Forms.Button();
            this.advsel1 = new System.Windows.Forms.ComboBox();
            this.advcond1 = new System.Windows.Forms.ComboBox();
            this.advcont1 = new System.Windows.Forms.TextBox();
            this.advlink1 = new System.Windows.Forms.ComboBox();
            this.advsel2 = new System.Windows.Forms.ComboBox();
            this.advcond2 = new System.Windows.Forms.ComboBox();
            this.advcont2 = new System.Windows.Forms.TextBox();
            this.advlink2 = new System.Windows.Forms.ComboBox();
            this.advsel3 = new System.Windows.Forms.ComboBox();
            this.advcond3 = new System.Windows.Forms.ComboBox();
            this.advcont3 = new System.Windows.Forms.TextBox();
            this.advlink3 = new System.Windows.Forms.ComboBox();
            this.advsel4 = new System.Windows.Forms.ComboBox();
            this.advcond4 = new System.Windows.Forms.ComboBox();
            this.advcont4 = new System.Windows.Forms.TextBox();
            this.advfb = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.fdtype = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.fdtrait = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.titlecolumn1 = new Aga.Controls.Tree.TreeColumn();
            this.TitleTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.subtitlecolumn1 = new Aga.Controls.Tree.TreeColumn();
            this.SubtitleTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.traitcolumn1 = new Aga.Controls.Tree.TreeColumn();
            this.TraitTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.costcolumn1 = new Aga.Controls.Tree.TreeColumn();
            this.CostTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.quantityColumn1 = new Aga.Controls.Tree.TreeColumn();
            this.QuantityTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.idcolumn1 = new Aga.Controls.Tree.TreeColumn();
            this.IDTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.difficultycolumn1 = new Aga.Controls.Tree.TreeColumn();
            this.DifficultyTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.experiancecolumn1 = new Aga.Controls.Tree.TreeColumn();
            this.ExperianceTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.glyphcolumn1 = new Aga.Controls.Tree.TreeColumn();
            this.GlyphTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.revivecolumn1 = new Aga.Controls.Tree.TreeColumn();
            this.ReviveTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.cardtree = new Aga.Controls.Tree.TreeViewAdv();
            this.titlecolumn = new Aga.Controls.Tree.TreeColumn();
            this.TitleTextBox = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.subtitlecolumn = new Aga.Controls.Tree.TreeColumn();
            this.SubtitleTextBox = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.traitcolumn = new Aga.Controls.Tree.TreeColumn();
            this.TraitTextBox = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.costcolumn = new Aga.Controls.Tree.TreeColumn();
            this.CostTextBox = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.quantitycolumn = new Aga.Controls.Tree.TreeColumn();
            this.QuantityTextBox = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.idcolumn = new Aga.Controls.Tree.TreeColumn();
            this.IDTextBox = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.difficultycolumn = new Aga.Controls.Tree.TreeColumn();
            this.DifficultyTextBox = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.experiancecolumn = new Aga.Controls.Tree.TreeColumn();
            this.ExperianceTextBox = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.glyphcolumn = new Aga.Controls.Tree.TreeColumn();
            this.GlyphTextBox = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.revivecolumn = new Aga.Controls.Tree.TreeColumn();
            this.ReviveTextBox = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.decktree = new Aga.Controls.Tree.TreeViewAdv();
            this.addts = new System.Windows.Forms.ToolStripMenuItem();
            this.editts = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.titlets = new System.Windows.Forms.ToolStripMenuItem();
            this.subtitlets = new System.Windows.Forms.ToolStripMenuItem();
            this.traitts = new System.Windows.Forms.ToolStripMenuItem();
            this.costts = new System.Windows.Forms.ToolStripMenuItem();
            this.quantityts = new System.Windows.Forms.ToolStripMenuItem();
            this.idts = new System.Windows.Forms.ToolStripMenuItem();
            this.difficultyts = new System.Windows.Forms.ToolStripMenuItem();
            this.Experiencets = new System.Windows.Forms.ToolStripMenuItem();
            this.glyphts = new System.Windows.Forms.ToolStripMenuItem();
            this.revivets = new System.Windows.Forms.ToolStripMenuItem();
            this.viewts = new System.Windows.Forms.ToolStripMenuItem();
            this.nodeselect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dremovets = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.dtitlets = new System.Windows.Forms.ToolStripMenuItem();
            this.dsubtitlets = new System.Windows.Forms.ToolStripMenuItem();
            this.dtraitts = new System.Windows.Forms.ToolStripMenuItem();
            this.dcostts = new System.Windows.Forms.ToolStripMenuItem();
            this.dquantityts = new System.Windows.Forms.ToolStripMenuItem();
            this.didts = new System.Windows.Forms.ToolStripMenuItem();
            this.ddifficultyts = new System.Windows.Forms.ToolStripMenuItem();
            this.dexperiencets = new System.Windows.Forms.ToolStripMenuItem();
            this.dglyphts = new System.Windows.Forms.ToolStripMenuItem();
            this.drevivets = new System.Windows.Forms.ToolStripMenuItem();
            this.dviewts = new System.Windows.Forms.ToolStripMenuItem();
            this.dnodeselect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dcost = new System.Windows.Forms.Label();
            this.dtitle = new System.Windows.Forms.Label();
            this.dsubtitle = new System.Windows.Forms.Label();
            this.dTrait = new System.Windows.Forms.Label();
            this.dexp = new System.Windows.Forms.Label();
            this.dglyph = new System.Windows.Forms.Label();
            this.dcult = new System.Windows.Forms.Label();
            this.dcombat = new System.Windows.Forms.Label();
            this.dscience = new System.Windows.Forms.Label();
            this.dingenuity = new System.Windows.Forms.Label();
            this.drevive = new System.Windows.Forms.Label();
            this.dline = new System.Windows.Forms.Label();
            this.dgt = new System.Windows.Forms.Label();
            this.did = new System.Windows.Forms.Label();
            this.dpanel = new System.Windows.Forms.Panel();
            this.cardimage = new System.Windows.Forms.PictureBox();
            this.tsstatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.nodeselect.SuspendLayout();
            this.dnodeselect.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.dpanel.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cardimage)).BeginInit();
            this.SuspendLayout();
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newDeckToolStripMenuItem,
            this.openDeckToolStripMenuItem,
            this.saveDeckToolStripMenuItem,
            this.tsSaveDeckAs,
            this.toolStripSeparator3,
            this.openCollectionToolStripMenuItem,
            this.newCollectionToolStripMenuItem,
            this.toolStripSeparator4,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newDeckToolStripMenuItem
            // 
            this.newDeckToolStripMenuItem.Name = "newDeckToolStripMenuItem";
            this.newDeckToolStripMenuItem.Text = "&New Deck";
            this.newDeckToolStripMenuItem.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openDeckToolStripMenuItem
            // 
            this.openDeckToolStripMenuItem.Name = "openDeckToolStripMenuItem";
            this.openDeckToolStripMenuItem.Text = "&Open Deck...";
            this.openDeckToolStripMenuItem.Click += new System.EventHandler(this.tsopendeck_Click);
            // 
            // saveDeckToolStripMenuItem
            // 
            this.saveDeckToolStripMenuItem.Name = "saveDeckToolStripMenuItem";
            this.saveDeckToolStripMenuItem.Text = "&Save Deck";
            this.saveDeckToolStripMenuItem.Click += new System.EventHandler(this.tssavedeck_Click);
            // 
            // tsSaveDeckAs
            // 
            this.tsSaveDeckAs.Name = "tsSaveDeckAs";
            this.tsSaveDeckAs.Text = "Save Deck &As...";
            this.tsSaveDeckAs.Click += new System.EventHandler(this.tsSaveDeckAs_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // openCollectionToolStripMenuItem
            // 
            this.openCollectionToolStripMenuItem.Name = "openCollectionToolStripMenuItem";
            this.openCollectionToolStripMenuItem.Text = "Open &Collection...";
            this.openCollectionToolStripMenuItem.Click += new System.EventHandler(this.openCollectionToolStripMenuItem_Click);
            // 
            // newCollectionToolStripMenuItem
            // 
            this.newCollectionToolStripMenuItem.Name = "newCollectionToolStripMenuItem";
            this.newCollectionToolStripMenuItem.Text = "New Co&llection...";
            this.newCollectionToolStripMenuItem.Click += new System.EventHandler(this.newCollectionToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deckToolStripMenuItem,
            this.databaseToolStripMenuItem,
            this.collectionToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // deckToolStripMenuItem
            // 
            this.deckToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem1,
            this.removeToolStripMenuItem1});
            this.deckToolStripMenuItem.Name = "deckToolStripMenuItem";
            this.deckToolStripMenuItem.Text = "&Deck";
            // 
            // addToolStripMenuItem1
            // 
            this.addToolStripMenuItem1.Name = "addToolStripMenuItem1";
            this.addToolStripMenuItem1.Text = "&Add Card";
            this.addToolStripMenuItem1.Click += new System.EventHandler(this.addToolStripMenuItem1_Click);
            // 
            // removeToolStripMenuItem1
            // 
            this.removeToolStripMenuItem1.Name = "removeToolStripMenuItem1";
            this.removeToolStripMenuItem1.Text = "&Remove Card";
            this.removeToolStripMenuItem1.Click += new System.EventHandler(this.removeToolStripMenuItem1_Click);
            // 
            // databaseToolStripMenuItem
            // 
            this.databaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.editToolStripMenuItem1});
            this.databaseToolStripMenuItem.Name = "databaseToolStripMenuItem";
            this.databaseToolStripMenuItem.Text = "Data&base";
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Text = "&Add Card...";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Text = "&Remove Card";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem1
            // 
            this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
            this.editToolStripMenuItem1.Text = "&Edit Card...";
            this.editToolStripMenuItem1.Click += new System.EventHandler(this.editToolStripMenuItem1_Click);
            // 
            // collectionToolStripMenuItem
            // 
            this.collectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem2,
            this.removeToolStripMenuItem2});
            this.collectionToolStripMenuItem.Name = "collectionToolStripMenuItem";
            this.collectionToolStripMenuItem.Text = "&Collection";
            // 
            // addToolStripMenuItem2
            // 
            this.addToolStripMenuItem2.Name = "addToolStripMenuItem2";
            this.addToolStripMenuItem2.Text = "&Add Card";
            this.addToolStripMenuItem2.Click += new System.EventHandler(this.addToolStripMenuItem2_Click);
            // 
            // removeToolStripMenuItem2
            // 
            this.removeToolStripMenuItem2.Name = "removeToolStripMenuItem2";
            this.removeToolStripMenuItem2.Text = "&Remove Card";
            this.removeToolStripMenuItem2.Click += new System.EventHandler(this.removeToolStripMenuItem2_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deckStatisticsToolStripMenuItem,
            this.Optionsts});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // deckStatisticsToolStripMenuItem
            // 
            this.deckStatisticsToolStripMenuItem.Name = "deckStatisticsToolStripMenuItem";
            this.deckStatisticsToolStripMenuItem.Text = "Deck &Statistics";
            this.deckStatisticsToolStripMenuItem.Click += new System.EventHandler(this.deckStatisticsToolStripMenuItem_Click);
            // 
            // Optionsts
            // 
            this.Optionsts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewCardImageToolStripMenuItem});
            this.Optionsts.Name = "Optionsts";
            this.Optionsts.Text = "&Options";
            // 
            // viewCardImageToolStripMenuItem
            // 
            this.viewCardImageToolStripMenuItem.Name = "viewCardImageToolStripMenuItem";
            this.viewCardImageToolStripMenuItem.Text = "View Card &Image";
            this.viewCardImageToolStripMenuItem.CheckOnClick = true;
            this.viewCardImageToolStripMenuItem.Click += new System.EventHandler(this.viewCardImageToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(984, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Text = "New";
            this.newToolStripButton.ToolTipText = "New Deck";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // tsopendeck
            // 
            this.tsopendeck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsopendeck.Name = "tsopendeck";
            this.tsopendeck.Text = "Open";
            this.tsopendeck.ToolTipText = "Open Deck";
            this.tsopendeck.Click += new System.EventHandler(this.tsopendeck_Click);
            // 
            // tssavedeck
            // 
            this.tssavedeck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tssavedeck.Name = "tssavedeck";
            this.tssavedeck.Text = "Save";
            this.tssavedeck.Enabled = false;
            this.tssavedeck.ToolTipText = "Save Deck";
            this.tssavedeck.Click += new System.EventHandler(this.tssavedeck_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // tsstats
            // 
            this.tsstats.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsstats.Name = "tsstats";
            this.tsstats.Text = "Statistics";
            this.tsstats.ToolTipText = "Deck Statistics";
            this.tsstats.Click += new System.EventHandler(this.tsstats_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsadddeck
            // 
            this.tsadddeck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsadddeck.Name = "tsadddeck";
            this.tsadddeck.Text = "+ Deck";
            this.tsadddeck.ToolTipText = "Add to Deck";
            this.tsadddeck.Click += new System.EventHandler(this.tsadddeck_Click);
            // 
            // tsremovedeck
            // 
            this.tsremovedeck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsremovedeck.Name = "tsremovedeck";
            this.tsremovedeck.Text = "- Deck";
            this.tsremovedeck.ToolTipText = "Remove from Deck";
            this.tsremovedeck.Click += new System.EventHandler(this.tsremovedeck_Click);
            // 
            // tsaddcollection
            // 
            this.tsaddcollection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsaddcollection.Name = "tsaddcollection";
            this.tsaddcollection.Text = "+ Collection";
            this.tsaddcollection.ToolTipText = "Add to Collection";
            this.tsaddcollection.Click += new System.EventHandler(this.tsaddcollection_Click);
            // 
            // tsremove
            // 
            this.tsremove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsremove.Name = "tsremove";
            this.tsremove.Text = "- Collection";
            this.tsremove.ToolTipText = "Remove from Collection";
            this.tsremove.Click += new System.EventHandler(this.tsremove_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "Find:";
            // 
            // fsel
            // 
            this.fsel.Items.AddRange(new object[] {
            "Title",
            "ID"});
            this.fsel.Name = "fsel";
            this.fsel.Size = new System.Drawing.Size(60, 25);
            this.fsel.Text = "Title";
            this.fsel.SelectedIndexChanged += new System.EventHandler(this.fsel_SelectedIndexChanged);
            // 
            // findc
            // 
            this.findc.Name = "findc";
            this.findc.Size = new System.Drawing.Size(110, 25);
            this.findc.TextBox.MinimumSize = new System.Drawing.Size(110, 0);
            this.findc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.findc_KeyDown);
            this.findc.TextChanged += new System.EventHandler(this.findc_TextChanged);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // tsdeckcount
            // 
            this.tsdeckcount.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsdeckcount.Name = "tsdeckcount";
            this.tsdeckcount.Text = "Cards In Deck: 0";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.tsopendeck,
            this.tssavedeck,
            this.toolStripSeparator,
            this.tsstats,
            this.toolStripSeparator1,
            this.tsadddeck,
            this.tsremovedeck,
            this.tsaddcollection,
            this.tsremove,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.fsel,
            this.findc,
            this.toolStripSeparator6,
            this.tsdeckcount});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(984, 25);
            this.toolStrip.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.Text = "Type:";
            // 
            // ftype
            // 
            this.ftype.FormattingEnabled = true;
            this.ftype.Items.AddRange(new object[] {
            "Hero",
            "Character",
            "Team",
            "Support",
            "Event",
            "Gear",
            "Villain",
            "Obstacle",
            "Adversary",
            "Mission"});
            this.ftype.Location = new System.Drawing.Point(80, 18);
            this.ftype.Name = "ftype";
            this.ftype.Size = new System.Drawing.Size(168, 21);
            this.ftype.Text = "Hero";
            this.ftype.SelectedIndexChanged += new System.EventHandler(this.ftype_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.Text = "Trait:";
            // 
            // ftrait
            // 
            this.ftrait.FormattingEnabled = true;
            this.ftrait.Location = new System.Drawing.Point(80, 44);
            this.ftrait.Name = "ftrait";
            this.ftrait.Size = new System.Drawing.Size(168, 21);
            this.ftrait.Text = "All";
            this.ftrait.SelectedIndexChanged += new System.EventHandler(this.ftrait_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.Text = "Cost:";
            // 
            // fcostcondition
            // 
            this.fcostcondition.FormattingEnabled = true;
            this.fcostcondition.Items.AddRange(new object[] {
            "All",
            "=",
            "<=",
            ">=",
            "!="});
            this.fcostcondition.Location = new System.Drawing.Point(80, 70);
            this.fcostcondition.Name = "fcostcondition";
            this.fcostcondition.Size = new System.Drawing.Size(50, 21);
            this.fcostcondition.Text = "All";
            this.fcostcondition.SelectedIndexChanged += new System.EventHandler(this.fcostcondition_SelectedIndexChanged);
            // 
            // fcost
            // 
            this.fcost.Location = new System.Drawing.Point(134, 70);
            this.fcost.Name = "fcost";
            this.fcost.Size = new System.Drawing.Size(40, 20);
            this.fcost.TextChanged += new System.EventHandler(this.fcost_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.Text = "Rarity:";
            // 
            // frsel
            // 
            this.frsel.FormattingEnabled = true;
            this.frsel.Items.AddRange(new object[] {
            "=",
            "!="});
            this.frsel.Location = new System.Drawing.Point(80, 96);
            this.frsel.Name = "frsel";
            this.frsel.Size = new System.Drawing.Size(50, 21);
            this.frsel.Text = "=";
            this.frsel.SelectedIndexChanged += new System.EventHandler(this.frsel_SelectedIndexChanged);
            // 
            // frarity
            // 
            this.frarity.FormattingEnabled = true;
            this.frarity.Items.AddRange(new object[] {
            "All",
            "Common",
            "Uncommon",
            "Starter",
            "Rare",
            "UltraRare"});
            this.frarity.Location = new System.Drawing.Point(134, 96);
            this.frarity.Name = "frarity";
            this.frarity.Size = new System.Drawing.Size(114, 21);
            this.frarity.Text = "All";
            this.frarity.SelectedIndexChanged += new System.EventHandler(this.frarity_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.Text = "Set:";
            // 
            // fssel
            // 
            this.fssel.FormattingEnabled = true;
            this.fssel.Items.AddRange(new object[] {
            "=",
            "!="});
            this.fssel.Location = new System.Drawing.Point(80, 122);
            this.fssel.Name = "fssel";
            this.fssel.Size = new System.Drawing.Size(50, 21);
            this.fssel.Text = "=";
            this.fssel.SelectedIndexChanged += new System.EventHandler(this.fssel_SelectedIndexChanged);
            // 
            // fset
            // 
            this.fset.FormattingEnabled = true;
            this.fset.Items.AddRange(new object[] {
            "All",
            "SG-1",
            "System Lords",
            "Rise of the Ori"});
            this.fset.Location = new System.Drawing.Point(134, 122);
            this.fset.Name = "fset";
            this.fset.Size = new System.Drawing.Size(114, 21);
            this.fset.Text = "All";
            this.fset.SelectedIndexChanged += new System.EventHandler(this.fset_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 151);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.Text = "Quantity:";
            // 
            // fquantcond
            // 
            this.fquantcond.FormattingEnabled = true;
            this.fquantcond.Items.AddRange(new object[] {
            "All",
            "=",
            "<=",
            ">=",
            "!="});
            this.fquantcond.Location = new System.Drawing.Point(80, 148);
            this.fquantcond.Name = "fquantcond";
            this.fquantcond.Size = new System.Drawing.Size(50, 21);
            this.fquantcond.Text = "All";
            this.fquantcond.SelectedIndexChanged += new System.EventHandler(this.fquantcond_SelectedIndexChanged);
            // 
            // fquant
            // 
            this.fquant.Location = new System.Drawing.Point(134, 148);
            this.fquant.Name = "fquant";
            this.fquant.Size = new System.Drawing.Size(40, 20);
            this.fquant.TextChanged += new System.EventHandler(this.fquant_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 177);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 13);
            this.label9.Text = "Experience:";
            // 
            // fexpcond
            // 
            this.fexpcond.FormattingEnabled = true;
            this.fexpcond.Items.AddRange(new object[] {
            "All",
            "=",
            "<=",
            ">=",
            "!="});
            this.fexpcond.Location = new System.Drawing.Point(80, 174);
            this.fexpcond.Name = "fexpcond";
            this.fexpcond.Size = new System.Drawing.Size(50, 21);
            this.fexpcond.Enabled = false;
            this.fexpcond.Text = "All";
            this.fexpcond.SelectedIndexChanged += new System.EventHandler(this.fexpcond_SelectedIndexChanged);
            // 
            // fexp
            // 
            this.fexp.Location = new System.Drawing.Point(134, 174);
            this.fexp.Name = "fexp";
            this.fexp.Size = new System.Drawing.Size(40, 20);
            this.fexp.Enabled = false;
            this.fexp.TextChanged += new System.EventHandler(this.fexp_TextChanged);
            // 
            // freset
            // 
            this.freset.Location = new System.Drawing.Point(80, 201);
            this.freset.Name = "freset";
            this.freset.Size = new System.Drawing.Size(80, 23);
            this.freset.Text = "Reset";
            this.freset.UseVisualStyleBackColor = true;
            this.freset.Click += new System.EventHandler(this.freset_Click);
            // 
            // fadv
            // 
            this.fadv.Location = new System.Drawing.Point(166, 201);
            this.fadv.Name = "fadv";
            this.fadv.Size = new System.Drawing.Size(82, 23);
            this.fadv.Text = "Advanced";
            this.fadv.UseVisualStyleBackColor = true;
            this.fadv.Click += new System.EventHandler(this.fadv_Click);
            // 
            // advsel1
            // 
            this.advsel1.FormattingEnabled = true;
            this.advsel1.Items.AddRange(new object[] {
            "All",
            "Culture",
            "Science",
            "Combat",
            "Ingenuity",
            "Game-Text"});
            this.advsel1.Location = new System.Drawing.Point(6, 236);
            this.advsel1.Name = "advsel1";
            this.advsel1.Size = new System.Drawing.Size(78, 21);
            this.advsel1.Text = "All";
            this.advsel1.SelectedIndexChanged += new System.EventHandler(this.advsel1_SelectedIndexChanged);
            // 
            // advcond1
            // 
            this.advcond1.FormattingEnabled = true;
            this.advcond1.Location = new System.Drawing.Point(88, 236);
            this.advcond1.Name = "advcond1";
            this.advcond1.Size = new System.Drawing.Size(62, 21);
            this.advcond1.Text = "=";
            // 
            // advcont1
            // 
            this.advcont1.Location = new System.Drawing.Point(154, 236);
            this.advcont1.Name = "advcont1";
            this.advcont1.Size = new System.Drawing.Size(50, 20);
            this.advcont1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.advcont1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            // 
            // advlink1
            // 
            this.advlink1.FormattingEnabled = true;
            this.advlink1.Items.AddRange(new object[] {
            "None",
            "&",
            "|"});
            this.advlink1.Location = new System.Drawing.Point(208, 236);
            this.advlink1.Name = "advlink1";
            this.advlink1.Size = new System.Drawing.Size(44, 21);
            this.advlink1.Text = "None";
            this.advlink1.SelectedIndexChanged += new System.EventHandler(this.advlink1_SelectedIndexChanged);
            // 
            // advsel2
            // 
            this.advsel2.FormattingEnabled = true;
            this.advsel2.Items.AddRange(new object[] {
            "All",
            "Culture",
            "Science",
            "Combat",
            "Ingenuity",
            "Game-Text"});
            this.advsel2.Location = new System.Drawing.Point(6, 262);
            this.advsel2.Name = "advsel2";
            this.advsel2.Size = new System.Drawing.Size(78, 21);
            this.advsel2.Enabled = false;
            this.advsel2.Text = "All";
            this.advsel2.SelectedIndexChanged += new System.EventHandler(this.advsel2_SelectedIndexChanged);
            // 
            // advcond2
            // 
            this.advcond2.FormattingEnabled = true;
            this.advcond2.Location = new System.Drawing.Point(88, 262);
            this.advcond2.Name = "advcond2";
            this.advcond2.Size = new System.Drawing.Size(62, 21);
            this.advcond2.Enabled = false;
            this.advcond2.Text = "=";
            // 
            // advcont2
            // 
            this.advcont2.Location = new System.Drawing.Point(154, 262);
            this.advcont2.Name = "advcont2";
            this.advcont2.Size = new System.Drawing.Size(50, 20);
            this.advcont2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.advcont2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.advcont2.Enabled = false;
            // 
            // advlink2
            // 
            this.advlink2.FormattingEnabled = true;
            this.advlink2.Items.AddRange(new object[] {
            "None",
            "&",
            "|"});
            this.advlink2.Location = new System.Drawing.Point(208, 262);
            this.advlink2.Name = "advlink2";
            this.advlink2.Size = new System.Drawing.Size(44, 21);
            this.advlink2.Enabled = false;
            this.advlink2.Text = "None";
            this.advlink2.SelectedIndexChanged += new System.EventHandler(this.advlink2_SelectedIndexChanged);
            // 
            // advsel3
            // 
            this.advsel3.FormattingEnabled = true;
            this.advsel3.Items.AddRange(new object[] {
            "All",
            "Culture",
            "Science",
            "Combat",
            "Ingenuity",
            "Game-Text"});
            this.advsel3.Location = new System.Drawing.Point(6, 288);
            this.advsel3.Name = "advsel3";
            this.advsel3.Size = new System.Drawing.Size(78, 21);
            this.advsel3.Enabled = false;
            this.advsel3.Text = "All";
            this.advsel3.SelectedIndexChanged += new System.EventHandler(this.advsel3_SelectedIndexChanged);
            // 
            // advcond3
            // 
            this.advcond3.FormattingEnabled = true;
            this.advcond3.Location = new System.Drawing.Point(88, 288);
            this.advcond3.Name = "advcond3";
            this.advcond3.Size = new System.Drawing.Size(62, 21);
            this.advcond3.Enabled = false;
            this.advcond3.Text = "=";
            // 
            // advcont3
            // 
            this.advcont3.Location = new System.Drawing.Point(154, 288);
            this.advcont3.Name = "advcont3";
            this.advcont3.Size = new System.Drawing.Size(50, 20);
            this.advcont3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.advcont3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.advcont3.Enabled = false;
            // 
            // advlink3
            // 
            this.advlink3.FormattingEnabled = true;
            this.advlink3.Items.AddRange(new object[] {
            "None",
            "&",
            "|"});
            this.advlink3.Location = new System.Drawing.Point(208, 288);
            this.advlink3.Name = "advlink3";
            this.advlink3.Size = new System.Drawing.Size(44, 21);
            this.advlink3.Enabled = false;
            this.advlink3.Text = "None";
            this.advlink3.SelectedIndexChanged += new System.EventHandler(this.advlink3_SelectedIndexChanged);
            // 
            // advsel4
            // 
            this.advsel4.FormattingEnabled = true;
            this.advsel4.Items.AddRange(new object[] {
            "All",
            "Culture",
            "Science",
            "Combat",
            "Ingenuity",
            "Game-Text"});
            this.advsel4.Location = new System.Drawing.Point(6, 314);
            this.advsel4.Name = "advsel4";
            this.advsel4.Size = new System.Drawing.Size(78, 21);
            this.advsel4.Enabled = false;
            this.advsel4.Text = "All";
            this.advsel4.SelectedIndexChanged += new System.EventHandler(this.advsel4_SelectedIndexChanged);
            // 
            // advcond4
            // 
            this.advcond4.FormattingEnabled = true;
            this.advcond4.Location = new System.Drawing.Point(88, 314);
            this.advcond4.Name = "advcond4";
            this.advcond4.Size = new System.Drawing.Size(62, 21);
            this.advcond4.Enabled = false;
            this.advcond4.Text = "=";
            // 
            // advcont4
            // 
            this.advcont4.Location = new System.Drawing.Point(154, 314);
            this.advcont4.Name = "advcont4";
            this.advcont4.Size = new System.Drawing.Size(50, 20);
            this.advcont4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.advcont4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.advcont4.Enabled = false;
            // 
            // advfb
            // 
            this.advfb.Location = new System.Drawing.Point(208, 313);
            this.advfb.Name = "advfb";
            this.advfb.Size = new System.Drawing.Size(44, 23);
            this.advfb.Text = "Apply";
            this.advfb.UseVisualStyleBackColor = true;
            this.advfb.Click += new System.EventHandler(this.advfb_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ftype);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.ftrait);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.fcostcondition);
            this.groupBox1.Controls.Add(this.fcost);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.frsel);
            this.groupBox1.Controls.Add(this.frarity);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.fssel);
            this.groupBox1.Controls.Add(this.fset);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.fquantcond);
            this.groupBox1.Controls.Add(this.fquant);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.fexpcond);
            this.groupBox1.Controls.Add(this.fexp);
            this.groupBox1.Controls.Add(this.freset);
            this.groupBox1.Controls.Add(this.fadv);
            this.groupBox1.Controls.Add(this.advsel1);
            this.groupBox1.Controls.Add(this.advcond1);
            this.groupBox1.Controls.Add(this.advcont1);
            this.groupBox1.Controls.Add(this.advlink1);
            this.groupBox1.Controls.Add(this.advsel2);
            this.groupBox1.Controls.Add(this.advcond2);
            this.groupBox1.Controls.Add(this.advcont2);
            this.groupBox1.Controls.Add(this.advlink2);
            this.groupBox1.Controls.Add(this.advsel3);
            this.groupBox1.Controls.Add(this.advcond3);
            this.groupBox1.Controls.Add(this.advcont3);
            this.groupBox1.Controls.Add(this.advlink3);
            this.groupBox1.Controls.Add(this.advsel4);
            this.groupBox1.Controls.Add(this.advcond4);
            this.groupBox1.Controls.Add(this.advcont4);
            this.groupBox1.Controls.Add(this.advfb);
            this.groupBox1.Location = new System.Drawing.Point(6, 52);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(258, 232);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Card Filter";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.Text = "Type:";
            // 
            // fdtype
            // 
            this.fdtype.FormattingEnabled = true;
            this.fdtype.Items.AddRange(new object[] {
            "Hero",
            "Character",
            "Team",
            "Support",
            "Event",
            "Gear",
            "Villain",
            "Obstacle",
            "Adversary",
            "Mission"});
            this.fdtype.Location = new System.Drawing.Point(80, 18);
            this.fdtype.Name = "fdtype";
            this.fdtype.Size = new System.Drawing.Size(168, 21);
            this.fdtype.Text = "Hero";
            this.fdtype.SelectedIndexChanged += new System.EventHandler(this.fdtype_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.Text = "Trait:";
            // 
            // fdtrait
            // 
            this.fdtrait.FormattingEnabled = true;
            this.fdtrait.Location = new System.Drawing.Point(80, 44);
            this.fdtrait.Name = "fdtrait";
            this.fdtrait.Size = new System.Drawing.Size(168, 21);
            this.fdtrait.Text = "All";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.fdtype);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.fdtrait);
            this.groupBox2.Location = new System.Drawing.Point(6, 290);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(258, 76);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Deck View";
            // 
            // titlecolumn1
            // 
            this.titlecolumn1.Header = "Title";
            this.titlecolumn1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.titlecolumn1.Width = 110;
            // 
            // TitleTextBox1
            // 
            this.TitleTextBox1.DataPropertyName = "Title";
            this.TitleTextBox1.ParentColumn = this.titlecolumn1;
            this.TitleTextBox1.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.cardtree_DrawText);
            // 
            // subtitlecolumn1
            // 
            this.subtitlecolumn1.Header = "Subtitle";
            this.subtitlecolumn1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.subtitlecolumn1.Width = 70;
            // 
            // SubtitleTextBox1
            // 
            this.SubtitleTextBox1.DataPropertyName = "Subtitle";
            this.SubtitleTextBox1.ParentColumn = this.subtitlecolumn1;
            this.SubtitleTextBox1.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.cardtree_DrawText);
            // 
            // traitcolumn1
            // 
            this.traitcolumn1.Header = "Trait";
            this.traitcolumn1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.traitcolumn1.Width = 55;
            // 
            // TraitTextBox1
            // 
            this.TraitTextBox1.DataPropertyName = "Trait";
            this.TraitTextBox1.ParentColumn = this.traitcolumn1;
            this.TraitTextBox1.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.cardtree_DrawText);
            // 
            // costcolumn1
            // 
            this.costcolumn1.Header = "Cost";
            this.costcolumn1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.costcolumn1.Width = 35;
            // 
            // CostTextBox1
            // 
            this.CostTextBox1.DataPropertyName = "Cost";
            this.CostTextBox1.ParentColumn = this.costcolumn1;
            this.CostTextBox1.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.cardtree_DrawText);
            // 
            // quantityColumn1
            // 
            this.quantityColumn1.Header = "Quantity";
            this.quantityColumn1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.quantityColumn1.Width = 55;
            // 
            // QuantityTextBox1
            // 
            this.QuantityTextBox1.DataPropertyName = "Quantity";
            this.QuantityTextBox1.EditEnabled = true;
            this.QuantityTextBox1.ParentColumn = this.quantityColumn1;
            this.QuantityTextBox1.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.cardtree_DrawText);
            this.QuantityTextBox1.LabelChanged += new System.EventHandler<Aga.Controls.Tree.NodeControls.LabelEventArgs>(this.QuantityTextBox1_LabelChanged);
            // 
            // idcolumn1
            // 
            this.idcolumn1.Header = "ID";
            this.idcolumn1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.idcolumn1.Width = 45;
            // 
            // IDTextBox1
            // 
            this.IDTextBox1.DataPropertyName = "ID";
            this.IDTextBox1.ParentColumn = this.idcolumn1;
            this.IDTextBox1.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.cardtree_DrawText);
            // 
            // difficultycolumn1
            // 
            this.difficultycolumn1.Header = "Difficulty";
            this.difficultycolumn1.IsVisible = false;
            this.difficultycolumn1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.difficultycolumn1.Width = 50;
            // 
            // DifficultyTextBox1
            // 
            this.DifficultyTextBox1.DataPropertyName = "Difficulty";
            this.DifficultyTextBox1.ParentColumn = this.difficultycolumn1;
            this.DifficultyTextBox1.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.cardtree_DrawText);
            // 
            // experiancecolumn1
            // 
            this.experiancecolumn1.Header = "Experience";
            this.experiancecolumn1.IsVisible = false;
            this.experiancecolumn1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.experiancecolumn1.Width = 60;
            // 
            // ExperianceTextBox1
            // 
            this.ExperianceTextBox1.DataPropertyName = "Experience";
            this.ExperianceTextBox1.ParentColumn = this.experiancecolumn1;
            this.ExperianceTextBox1.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.cardtree_DrawText);
            // 
            // glyphcolumn1
            // 
            this.glyphcolumn1.Header = "Glyph";
            this.glyphcolumn1.IsVisible = false;
            this.glyphcolumn1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.glyphcolumn1.Width = 60;
            // 
            // GlyphTextBox1
            // 
            this.GlyphTextBox1.DataPropertyName = "Glyph";
            this.GlyphTextBox1.ParentColumn = this.glyphcolumn1;
            this.GlyphTextBox1.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.cardtree_DrawText);
            // 
            // revivecolumn1
            // 
            this.revivecolumn1.Header = "Revive";
            this.revivecolumn1.IsVisible = false;
            this.revivecolumn1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.revivecolumn1.Width = 45;
            // 
            // ReviveTextBox1
            // 
            this.ReviveTextBox1.DataPropertyName = "Revive";
            this.ReviveTextBox1.ParentColumn = this.revivecolumn1;
            this.ReviveTextBox1.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.cardtree_DrawText);
            // 
            // cardtree
            // 
            this.cardtree.BackColor = System.Drawing.SystemColors.Window;
            this.cardtree.Columns.Add(this.titlecolumn1);
            this.cardtree.Columns.Add(this.subtitlecolumn1);
            this.cardtree.Columns.Add(this.traitcolumn1);
            this.cardtree.Columns.Add(this.costcolumn1);
            this.cardtree.Columns.Add(this.quantityColumn1);
            this.cardtree.Columns.Add(this.idcolumn1);
            this.cardtree.Columns.Add(this.difficultycolumn1);
            this.cardtree.Columns.Add(this.experiancecolumn1);
            this.cardtree.Columns.Add(this.glyphcolumn1);
            this.cardtree.Columns.Add(this.revivecolumn1);
            this.cardtree.ContextMenuStrip = this.nodeselect;
            this.cardtree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardtree.Location = new System.Drawing.Point(0, 0);
            this.cardtree.Name = "cardtree";
            this.cardtree.NodeControls.Add(this.TitleTextBox1);
            this.cardtree.NodeControls.Add(this.SubtitleTextBox1);
            this.cardtree.NodeControls.Add(this.TraitTextBox1);
            this.cardtree.NodeControls.Add(this.CostTextBox1);
            this.cardtree.NodeControls.Add(this.QuantityTextBox1);
            this.cardtree.NodeControls.Add(this.IDTextBox1);
            this.cardtree.NodeControls.Add(this.DifficultyTextBox1);
            this.cardtree.NodeControls.Add(this.ExperianceTextBox1);
            this.cardtree.NodeControls.Add(this.GlyphTextBox1);
            this.cardtree.NodeControls.Add(this.ReviveTextBox1);
            this.cardtree.Size = new System.Drawing.Size(380, 260);
            this.cardtree.TabIndex = 0;
            this.cardtree.ColumnClicked += new System.EventHandler<Aga.Controls.Tree.TreeColumnEventArgs>(this.cardtree_ColumnClicked);
            this.cardtree.NodeMouseDoubleClick += new System.EventHandler<Aga.Controls.Tree.TreeNodeAdvMouseEventArgs>(this.cardtree_NodeMouseDoubleClick);
            this.cardtree.SelectionChanged += new System.EventHandler(this.cardtree_SelectionChanged);
            this.cardtree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cardtree_KeyDown);
            // 
            // titlecolumn
            // 
            this.titlecolumn.Header = "Title";
            this.titlecolumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.titlecolumn.Width = 110;
            // 
            // TitleTextBox
            // 
            this.TitleTextBox.DataPropertyName = "Title";
            this.TitleTextBox.ParentColumn = this.titlecolumn;
            this.TitleTextBox.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.decktree_DrawText);
            // 
            // subtitlecolumn
            // 
            this.subtitlecolumn.Header = "Subtitle";
            this.subtitlecolumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.subtitlecolumn.Width = 70;
            // 
            // SubtitleTextBox
            // 
            this.SubtitleTextBox.DataPropertyName = "Subtitle";
            this.SubtitleTextBox.ParentColumn = this.subtitlecolumn;
            this.SubtitleTextBox.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.decktree_DrawText);
            // 
            // traitcolumn
            // 
            this.traitcolumn.Header = "Trait";
            this.traitcolumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.traitcolumn.Width = 55;
            // 
            // TraitTextBox
            // 
            this.TraitTextBox.DataPropertyName = "Trait";
            this.TraitTextBox.ParentColumn = this.traitcolumn;
            this.TraitTextBox.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.decktree_DrawText);
            // 
            // costcolumn
            // 
            this.costcolumn.Header = "Cost";
            this.costcolumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.costcolumn.Width = 35;
            // 
            // CostTextBox
            // 
            this.CostTextBox.DataPropertyName = "Cost";
            this.CostTextBox.ParentColumn = this.costcolumn;
            this.CostTextBox.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.decktree_DrawText);
            // 
            // quantitycolumn
            // 
            this.quantitycolumn.Header = "Quantity";
            this.quantitycolumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.quantitycolumn.Width = 55;
            // 
            // QuantityTextBox
            // 
            this.QuantityTextBox.DataPropertyName = "Quantity";
            this.QuantityTextBox.EditEnabled = true;
            this.QuantityTextBox.ParentColumn = this.quantitycolumn;
            this.QuantityTextBox.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.decktree_DrawText);
            this.QuantityTextBox.LabelChanged += new System.EventHandler<Aga.Controls.Tree.NodeControls.LabelEventArgs>(this.QuantityTextBox_LabelChanged);
            // 
            // idcolumn
            // 
            this.idcolumn.Header = "ID";
            this.idcolumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.idcolumn.Width = 45;
            // 
            // IDTextBox
            // 
            this.IDTextBox.DataPropertyName = "ID";
            this.IDTextBox.ParentColumn = this.idcolumn;
            this.IDTextBox.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.decktree_DrawText);
            // 
            // difficultycolumn
            // 
            this.difficultycolumn.Header = "Difficulty";
            this.difficultycolumn.IsVisible = false;
            this.difficultycolumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.difficultycolumn.Width = 50;
            // 
            // DifficultyTextBox
            // 
            this.DifficultyTextBox.DataPropertyName = "Difficulty";
            this.DifficultyTextBox.ParentColumn = this.difficultycolumn;
            this.DifficultyTextBox.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.decktree_DrawText);
            // 
            // experiancecolumn
            // 
            this.experiancecolumn.Header = "Experience";
            this.experiancecolumn.IsVisible = false;
            this.experiancecolumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.experiancecolumn.Width = 60;
            // 
            // ExperianceTextBox
            // 
            this.ExperianceTextBox.DataPropertyName = "Experience";
            this.ExperianceTextBox.ParentColumn = this.experiancecolumn;
            this.ExperianceTextBox.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.decktree_DrawText);
            // 
            // glyphcolumn
            // 
            this.glyphcolumn.Header = "Glyph";
            this.glyphcolumn.IsVisible = false;
            this.glyphcolumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.glyphcolumn.Width = 60;
            // 
            // GlyphTextBox
            // 
            this.GlyphTextBox.DataPropertyName = "Glyph";
            this.GlyphTextBox.ParentColumn = this.glyphcolumn;
            this.GlyphTextBox.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.decktree_DrawText);
            // 
            // revivecolumn
            // 
            this.revivecolumn.Header = "Revive";
            this.revivecolumn.IsVisible = false;
            this.revivecolumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.revivecolumn.Width = 45;
            // 
            // ReviveTextBox
            // 
            this.ReviveTextBox.DataPropertyName = "Revive";
            this.ReviveTextBox.ParentColumn = this.revivecolumn;
            this.ReviveTextBox.DrawText += new System.EventHandler<Aga.Controls.Tree.NodeControls.DrawEventArgs>(this.decktree_DrawText);
            // 
            // decktree
            // 
            this.decktree.BackColor = System.Drawing.SystemColors.Window;
            this.decktree.Columns.Add(this.titlecolumn);
            this.decktree.Columns.Add(this.subtitlecolumn);
            this.decktree.Columns.Add(this.traitcolumn);
            this.decktree.Columns.Add(this.costcolumn);
            this.decktree.Columns.Add(this.quantitycolumn);
            this.decktree.Columns.Add(this.idcolumn);
            this.decktree.Columns.Add(this.difficultycolumn);
            this.decktree.Columns.Add(this.experiancecolumn);
            this.decktree.Columns.Add(this.glyphcolumn);
            this.decktree.Columns.Add(this.revivecolumn);
            this.decktree.ContextMenuStrip = this.dnodeselect;
            this.decktree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.decktree.Location = new System.Drawing.Point(0, 0);
            this.decktree.Name = "decktree";
            this.decktree.NodeControls.Add(this.TitleTextBox);
            this.decktree.NodeControls.Add(this.SubtitleTextBox);
            this.decktree.NodeControls.Add(this.TraitTextBox);
            this.decktree.NodeControls.Add(this.CostTextBox);
            this.decktree.NodeControls.Add(this.QuantityTextBox);
            this.decktree.NodeControls.Add(this.IDTextBox);
            this.decktree.NodeControls.Add(this.DifficultyTextBox);
            this.decktree.NodeControls.Add(this.ExperianceTextBox);
            this.decktree.NodeControls.Add(this.GlyphTextBox);
            this.decktree.NodeControls.Add(this.ReviveTextBox);
            this.decktree.Size = new System.Drawing.Size(380, 260);
            this.decktree.TabIndex = 0;
            this.decktree.NodeMouseDoubleClick += new System.EventHandler<Aga.Controls.Tree.TreeNodeAdvMouseEventArgs>(this.decktree_NodeMouseDoubleClick);
            this.decktree.SelectionChanged += new System.EventHandler(this.decktree_SelectionChanged);
            this.decktree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.decktree_KeyDown);
            // 
            // addts
            // 
            this.addts.Name = "addts";
            this.addts.Text = "&Add to Deck";
            this.addts.Click += new System.EventHandler(this.addts_Click);
            // 
            // editts
            // 
            this.editts.Name = "editts";
            this.editts.Text = "&Edit Card...";
            this.editts.Click += new System.EventHandler(this.editts_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // titlets
            // 
            this.titlets.Name = "titlets";
            this.titlets.Text = "Title";
            this.titlets.Checked = true;
            this.titlets.CheckOnClick = true;
            this.titlets.CheckState = System.Windows.Forms.CheckState.Checked;
            this.titlets.Click += new System.EventHandler(this.titlets_Click);
            // 
            // subtitlets
            // 
            this.subtitlets.Name = "subtitlets";
            this.subtitlets.Text = "Subtitle";
            this.subtitlets.Checked = true;
            this.subtitlets.CheckOnClick = true;
            this.subtitlets.CheckState = System.Windows.Forms.CheckState.Checked;
            this.subtitlets.Click += new System.EventHandler(this.subtitlets_Click);
            // 
            // traitts
            // 
            this.traitts.Name = "traitts";
            this.traitts.Text = "Trait";
            this.traitts.Checked = true;
            this.traitts.CheckOnClick = true;
            this.traitts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.traitts.Click += new System.EventHandler(this.traitts_Click);
            // 
            // costts
            // 
            this.costts.Name = "costts";
            this.costts.Text = "Cost";
            this.costts.Checked = true;
            this.costts.CheckOnClick = true;
            this.costts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.costts.Click += new System.EventHandler(this.costts_Click);
            // 
            // quantityts
            // 
            this.quantityts.Name = "quantityts";
            this.quantityts.Text = "Quantity";
            this.quantityts.Checked = true;
            this.quantityts.CheckOnClick = true;
            this.quantityts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.quantityts.Click += new System.EventHandler(this.quantityts_Click);
            // 
            // idts
            // 
            this.idts.Name = "idts";
            this.idts.Text = "ID";
            this.idts.Checked = true;
            this.idts.CheckOnClick = true;
            this.idts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.idts.Click += new System.EventHandler(this.idts_Click);
            // 
            // difficultyts
            // 
            this.difficultyts.Name = "difficultyts";
            this.difficultyts.Text = "Difficulty";
            this.difficultyts.Checked = true;
            this.difficultyts.CheckOnClick = true;
            this.difficultyts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.difficultyts.Click += new System.EventHandler(this.difficultyts_Click);
            // 
            // Experiencets
            // 
            this.Experiencets.Name = "Experiencets";
            this.Experiencets.Text = "Experience";
            this.Experiencets.Checked = true;
            this.Experiencets.CheckOnClick = true;
            this.Experiencets.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Experiencets.Click += new System.EventHandler(this.Experiencets_Click);
            // 
            // glyphts
            // 
            this.glyphts.Name = "glyphts";
            this.glyphts.Text = "Glyph";
            this.glyphts.Checked = true;
            this.glyphts.CheckOnClick = true;
            this.glyphts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.glyphts.Click += new System.EventHandler(this.glyphts_Click);
            // 
            // revivets
            // 
            this.revivets.Name = "revivets";
            this.revivets.Text = "Revive";
            this.revivets.Checked = true;
            this.revivets.CheckOnClick = true;
            this.revivets.CheckState = System.Windows.Forms.CheckState.Checked;
            this.revivets.Click += new System.EventHandler(this.revivets_Click);
            // 
            // viewts
            // 
            this.viewts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.titlets,
            this.subtitlets,
            this.traitts,
            this.costts,
            this.quantityts,
            this.idts,
            this.difficultyts,
            this.Experiencets,
            this.glyphts,
            this.revivets});
            this.viewts.Name = "viewts";
            this.viewts.Text = "&View";
            // 
            // nodeselect
            // 
            this.nodeselect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addts,
            this.editts,
            this.toolStripSeparator7,
            this.viewts});
            this.nodeselect.Name = "nodeselect";
            this.nodeselect.Size = new System.Drawing.Size(150, 76);
            // 
            // dremovets
            // 
            this.dremovets.Name = "dremovets";
            this.dremovets.Text = "&Remove from Deck";
            this.dremovets.Click += new System.EventHandler(this.dremovets_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // dtitlets
            // 
            this.dtitlets.Name = "dtitlets";
            this.dtitlets.Text = "Title";
            this.dtitlets.Checked = true;
            this.dtitlets.CheckOnClick = true;
            this.dtitlets.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dtitlets.Click += new System.EventHandler(this.dtitlets_Click);
            // 
            // dsubtitlets
            // 
            this.dsubtitlets.Name = "dsubtitlets";
            this.dsubtitlets.Text = "Subtitle";
            this.dsubtitlets.Checked = true;
            this.dsubtitlets.CheckOnClick = true;
            this.dsubtitlets.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dsubtitlets.Click += new System.EventHandler(this.dsubtitlets_Click);
            // 
            // dtraitts
            // 
            this.dtraitts.Name = "dtraitts";
            this.dtraitts.Text = "Trait";
            this.dtraitts.Checked = true;
            this.dtraitts.CheckOnClick = true;
            this.dtraitts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dtraitts.Click += new System.EventHandler(this.dtraitts_Click);
            // 
            // dcostts
            // 
            this.dcostts.Name = "dcostts";
            this.dcostts.Text = "Cost";
            this.dcostts.Checked = true;
            this.dcostts.CheckOnClick = true;
            this.dcostts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dcostts.Click += new System.EventHandler(this.dcostts_Click);
            // 
            // dquantityts
            // 
            this.dquantityts.Name = "dquantityts";
            this.dquantityts.Text = "Quantity";
            this.dquantityts.Checked = true;
            this.dquantityts.CheckOnClick = true;
            this.dquantityts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dquantityts.Click += new System.EventHandler(this.dquantityts_Click);
            // 
            // didts
            // 
            this.didts.Name = "didts";
            this.didts.Text = "ID";
            this.didts.Checked = true;
            this.didts.CheckOnClick = true;
            this.didts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.didts.Click += new System.EventHandler(this.didts_Click);
            // 
            // ddifficultyts
            // 
            this.ddifficultyts.Name = "ddifficultyts";
            this.ddifficultyts.Text = "Difficulty";
            this.ddifficultyts.Checked = true;
            this.ddifficultyts.CheckOnClick = true;
            this.ddifficultyts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ddifficultyts.Click += new System.EventHandler(this.ddifficultyts_Click);
            // 
            // dexperiencets
            // 
            this.dexperiencets.Name = "dexperiencets";
            this.dexperiencets.Text = "Experience";
            this.dexperiencets.Checked = true;
            this.dexperiencets.CheckOnClick = true;
            this.dexperiencets.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dexperiencets.Click += new System.EventHandler(this.dexperiencets_Click);
            // 
            // dglyphts
            // 
            this.dglyphts.Name = "dglyphts";
            this.dglyphts.Text = "Glyph";
            this.dglyphts.Checked = true;
            this.dglyphts.CheckOnClick = true;
            this.dglyphts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dglyphts.Click += new System.EventHandler(this.dglyphts_Click);
            // 
            // drevivets
            // 
            this.drevivets.Name = "drevivets";
            this.drevivets.Text = "Revive";
            this.drevivets.Checked = true;
            this.drevivets.CheckOnClick = true;
            this.drevivets.CheckState = System.Windows.Forms.CheckState.Checked;
            this.drevivets.Click += new System.EventHandler(this.drevivets_Click);
            // 
            // dviewts
            // 
            this.dviewts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dtitlets,
            this.dsubtitlets,
            this.dtraitts,
            this.dcostts,
            this.dquantityts,
            this.didts,
            this.ddifficultyts,
            this.dexperiencets,
            this.dglyphts,
            this.drevivets});
            this.dviewts.Name = "dviewts";
            this.dviewts.Text = "&View";
            // 
            // dnodeselect
            // 
            this.dnodeselect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dremovets,
            this.toolStripSeparator8,
            this.dviewts});
            this.dnodeselect.Name = "dnodeselect";
            this.dnodeselect.Size = new System.Drawing.Size(170, 54);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.splitContainer1.Location = new System.Drawing.Point(270, 52);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.cardtree);
            this.splitContainer1.Panel2.Controls.Add(this.decktree);
            this.splitContainer1.Size = new System.Drawing.Size(380, 524);
            this.splitContainer1.SplitterDistance = 260;
            this.splitContainer1.TabIndex = 4;
            // 
            // dcost
            // 
            this.dcost.AutoSize = true;
            this.dcost.Location = new System.Drawing.Point(4, 6);
            this.dcost.Name = "dcost";
            this.dcost.Size = new System.Drawing.Size(0, 13);
            this.dcost.Text = "";
            this.dcost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            // 
            // dtitle
            // 
            this.dtitle.AutoSize = true;
            this.dtitle.Location = new System.Drawing.Point(28, 6);
            this.dtitle.Name = "dtitle";
            this.dtitle.Size = new System.Drawing.Size(0, 13);
            this.dtitle.Text = "";
            this.dtitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            // 
            // dsubtitle
            // 
            this.dsubtitle.AutoSize = true;
            this.dsubtitle.Location = new System.Drawing.Point(28, 24);
            this.dsubtitle.Name = "dsubtitle";
            this.dsubtitle.Size = new System.Drawing.Size(0, 13);
            this.dsubtitle.Text = "";
            // 
            // dTrait
            // 
            this.dTrait.AutoSize = true;
            this.dTrait.Location = new System.Drawing.Point(4, 44);
            this.dTrait.Name = "dTrait";
            this.dTrait.Size = new System.Drawing.Size(0, 13);
            this.dTrait.Text = "";
            // 
            // dexp
            // 
            this.dexp.AutoSize = true;
            this.dexp.Location = new System.Drawing.Point(4, 44);
            this.dexp.Name = "dexp";
            this.dexp.Size = new System.Drawing.Size(0, 13);
            this.dexp.Text = "";
            // 
            // dglyph
            // 
            this.dglyph.AutoSize = true;
            this.dglyph.Location = new System.Drawing.Point(214, 6);
            this.dglyph.Name = "dglyph";
            this.dglyph.Size = new System.Drawing.Size(0, 13);
            this.dglyph.Text = "";
            // 
            // dcult
            // 
            this.dcult.AutoSize = true;
            this.dcult.Location = new System.Drawing.Point(4, 62);
            this.dcult.Name = "dcult";
            this.dcult.Size = new System.Drawing.Size(0, 13);
            this.dcult.Text = "";
            // 
            // dcombat
            // 
            this.dcombat.AutoSize = true;
            this.dcombat.Location = new System.Drawing.Point(110, 62);
            this.dcombat.Name = "dcombat";
            this.dcombat.Size = new System.Drawing.Size(0, 13);
            this.dcombat.Text = "";
            // 
            // dscience
            // 
            this.dscience.AutoSize = true;
            this.dscience.Location = new System.Drawing.Point(4, 78);
            this.dscience.Name = "dscience";
            this.dscience.Size = new System.Drawing.Size(0, 13);
            this.dscience.Text = "";
            // 
            // dingenuity
            // 
            this.dingenuity.AutoSize = true;
            this.dingenuity.Location = new System.Drawing.Point(110, 78);
            this.dingenuity.Name = "dingenuity";
            this.dingenuity.Size = new System.Drawing.Size(0, 13);
            this.dingenuity.Text = "";
            // 
            // drevive
            // 
            this.drevive.AutoSize = true;
            this.drevive.Location = new System.Drawing.Point(4, 94);
            this.drevive.Name = "drevive";
            this.drevive.Size = new System.Drawing.Size(0, 13);
            this.drevive.Text = "";
            // 
            // dline
            // 
            this.dline.AutoSize = true;
            this.dline.Location = new System.Drawing.Point(4, 104);
            this.dline.Name = "dline";
            this.dline.Size = new System.Drawing.Size(0, 13);
            this.dline.Text = "";
            // 
            // dgt
            // 
            this.dgt.Location = new System.Drawing.Point(8, 190);
            this.dgt.Name = "dgt";
            this.dgt.Size = new System.Drawing.Size(204, 100);
            this.dgt.Text = "";
            this.dgt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // did
            // 
            this.did.AutoSize = true;
            this.did.Location = new System.Drawing.Point(4, 294);
            this.did.Name = "did";
            this.did.Size = new System.Drawing.Size(0, 13);
            this.did.Text = "";
            this.did.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // dpanel
            // 
            this.dpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dpanel.BackColor = System.Drawing.Color.White;
            this.dpanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dpanel.Controls.Add(this.dcost);
            this.dpanel.Controls.Add(this.dtitle);
            this.dpanel.Controls.Add(this.dsubtitle);
            this.dpanel.Controls.Add(this.dTrait);
            this.dpanel.Controls.Add(this.dexp);
            this.dpanel.Controls.Add(this.dglyph);
            this.dpanel.Controls.Add(this.dcult);
            this.dpanel.Controls.Add(this.dcombat);
            this.dpanel.Controls.Add(this.dscience);
            this.dpanel.Controls.Add(this.dingenuity);
            this.dpanel.Controls.Add(this.drevive);
            this.dpanel.Controls.Add(this.dline);
            this.dpanel.Controls.Add(this.dgt);
            this.dpanel.Controls.Add(this.did);
            this.dpanel.Location = new System.Drawing.Point(704, 72);
            this.dpanel.Name = "dpanel";
            this.dpanel.Size = new System.Drawing.Size(218, 315);
            this.dpanel.TabIndex = 5;
            // 
            // cardimage
            // 
            this.cardimage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cardimage.Location = new System.Drawing.Point(657, 72);
            this.cardimage.Name = "cardimage";
            this.cardimage.Size = new System.Drawing.Size(313, 315);
            this.cardimage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.cardimage.TabIndex = 6;
            this.cardimage.TabStop = false;
            // 
            // tsstatus
            // 
            this.tsstatus.Name = "tsstatus";
            this.tsstatus.Size = new System.Drawing.Size(39, 17);
            this.tsstatus.Text = "Ready";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsstatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 579);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(984, 22);
            this.statusStrip.TabIndex = 7;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 601);
            this.Controls.Add(this.dpanel);
            this.Controls.Add(this.cardimage);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "SGDeck";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.dpanel.ResumeLayout(false);
            this.dpanel.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.dnodeselect.ResumeLayout(false);
            this.nodeselect.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cardimage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
