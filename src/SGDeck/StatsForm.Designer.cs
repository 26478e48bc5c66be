namespace SGDeck
{
    partial class StatsForm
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
            this.tabMission = new System.Windows.Forms.TabPage();
            this.mave = new System.Windows.Forms.Label();
            this.mavd = new System.Windows.Forms.Label();
            this.tabVillain = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.aav = new System.Windows.Forms.Label();
            this.acult = new System.Windows.Forms.Label();
            this.aing = new System.Windows.Forms.Label();
            this.asci = new System.Windows.Forms.Label();
            this.acom = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.oav = new System.Windows.Forms.Label();
            this.ocult = new System.Windows.Forms.Label();
            this.oing = new System.Windows.Forms.Label();
            this.osci = new System.Windows.Forms.Label();
            this.ocom = new System.Windows.Forms.Label();
            this.tabHero = new System.Windows.Forms.TabPage();
            this.gEvent = new System.Windows.Forms.GroupBox();
            this.ecost = new System.Windows.Forms.Label();
            this.gGear = new System.Windows.Forms.GroupBox();
            this.gcost = new System.Windows.Forms.Label();
            this.gSupport = new System.Windows.Forms.GroupBox();
            this.scost = new System.Windows.Forms.Label();
            this.scult = new System.Windows.Forms.Label();
            this.sing = new System.Windows.Forms.Label();
            this.ssci = new System.Windows.Forms.Label();
            this.scom = new System.Windows.Forms.Label();
            this.gTeam = new System.Windows.Forms.GroupBox();
            this.texp = new System.Windows.Forms.Label();
            this.tcult = new System.Windows.Forms.Label();
            this.ting = new System.Windows.Forms.Label();
            this.tsci = new System.Windows.Forms.Label();
            this.tcom = new System.Windows.Forms.Label();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.lratio = new System.Windows.Forms.Label();
            this.lVillain = new System.Windows.Forms.Label();
            this.lHero = new System.Windows.Forms.Label();
            this.lTotal = new System.Windows.Forms.Label();
            this.lMission = new System.Windows.Forms.Label();
            this.zgcg = new ZedGraph.ZedGraphControl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabOptions = new System.Windows.Forms.TabPage();
            this.ontop = new System.Windows.Forms.CheckBox();
            this.tabMission.SuspendLayout();
            this.tabVillain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabHero.SuspendLayout();
            this.gEvent.SuspendLayout();
            this.gGear.SuspendLayout();
            this.gSupport.SuspendLayout();
            this.gTeam.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMission
            // 
            this.tabMission.Controls.Add(this.mave);
            this.tabMission.Controls.Add(this.mavd);
            this.tabMission.Location = new System.Drawing.Point(4, 22);
            this.tabMission.Name = "tabMission";
            this.tabMission.Padding = new System.Windows.Forms.Padding(3);
            this.tabMission.Size = new System.Drawing.Size(378, 337);
            this.tabMission.TabIndex = 6;
            this.tabMission.Text = "Mission";
            // 
            // mave
            // 
            this.mave.AutoSize = true;
            this.mave.Location = new System.Drawing.Point(8, 23);
            this.mave.Name = "mave";
            this.mave.Size = new System.Drawing.Size(106, 13);
            this.mave.TabIndex = 1;
            this.mave.Text = "Average Experience:";
            // 
            // mavd
            // 
            this.mavd.AutoSize = true;
            this.mavd.Location = new System.Drawing.Point(21, 10);
            this.mavd.Name = "mavd";
            this.mavd.Size = new System.Drawing.Size(93, 13);
            this.mavd.TabIndex = 0;
            this.mavd.Text = "Average Difficulty:";
            // 
            // tabVillain
            // 
            this.tabVillain.Controls.Add(this.groupBox1);
            this.tabVillain.Controls.Add(this.groupBox2);
            this.tabVillain.Location = new System.Drawing.Point(4, 22);
            this.tabVillain.Name = "tabVillain";
            this.tabVillain.Padding = new System.Windows.Forms.Padding(3);
            this.tabVillain.Size = new System.Drawing.Size(378, 337);
            this.tabVillain.TabIndex = 4;
            this.tabVillain.Text = "Villain";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.aav);
            this.groupBox1.Controls.Add(this.acult);
            this.groupBox1.Controls.Add(this.aing);
            this.groupBox1.Controls.Add(this.asci);
            this.groupBox1.Controls.Add(this.acom);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(178, 220);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Adversary";
            // 
            // aav
            // 
            this.aav.AutoSize = true;
            this.aav.Location = new System.Drawing.Point(6, 81);
            this.aav.Name = "aav";
            this.aav.Size = new System.Drawing.Size(74, 13);
            this.aav.TabIndex = 5;
            this.aav.Text = "Average Cost:";
            // 
            // acult
            // 
            this.acult.AutoSize = true;
            this.acult.Location = new System.Drawing.Point(17, 16);
            this.acult.Name = "acult";
            this.acult.Size = new System.Drawing.Size(43, 13);
            this.acult.TabIndex = 0;
            this.acult.Text = "Culture:";
            this.acult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // aing
            // 
            this.aing.AutoSize = true;
            this.aing.Location = new System.Drawing.Point(7, 55);
            this.aing.Name = "aing";
            this.aing.Size = new System.Drawing.Size(53, 13);
            this.aing.TabIndex = 3;
            this.aing.Text = "Ingenuity:";
            this.aing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // asci
            // 
            this.asci.AutoSize = true;
            this.asci.Location = new System.Drawing.Point(11, 29);
            this.asci.Name = "asci";
            this.asci.Size = new System.Drawing.Size(49, 13);
            this.asci.TabIndex = 1;
            this.asci.Text = "Science:";
            this.asci.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // acom
            // 
            this.acom.AutoSize = true;
            this.acom.Location = new System.Drawing.Point(14, 42);
            this.acom.Name = "acom";
            this.acom.Size = new System.Drawing.Size(46, 13);
            this.acom.TabIndex = 2;
            this.acom.Text = "Combat:";
            this.acom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.oav);
            this.groupBox2.Controls.Add(this.ocult);
            this.groupBox2.Controls.Add(this.oing);
            this.groupBox2.Controls.Add(this.osci);
            this.groupBox2.Controls.Add(this.ocom);
            this.groupBox2.Location = new System.Drawing.Point(192, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(178, 220);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Obstacle";
            // 
            // oav
            // 
            this.oav.AutoSize = true;
            this.oav.Location = new System.Drawing.Point(6, 81);
            this.oav.Name = "oav";
            this.oav.Size = new System.Drawing.Size(74, 13);
            this.oav.TabIndex = 4;
            this.oav.Text = "Average Cost:";
            // 
            // ocult
            // 
            this.ocult.AutoSize = true;
            this.ocult.Location = new System.Drawing.Point(19, 16);
            this.ocult.Name = "ocult";
            this.ocult.Size = new System.Drawing.Size(43, 13);
            this.ocult.TabIndex = 0;
            this.ocult.Text = "Culture:";
            this.ocult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // oing
            // 
            this.oing.AutoSize = true;
            this.oing.Location = new System.Drawing.Point(9, 55);
            this.oing.Name = "oing";
            this.oing.Size = new System.Drawing.Size(53, 13);
            this.oing.TabIndex = 3;
            this.oing.Text = "Ingenuity:";
            this.oing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // osci
            // 
            this.osci.AutoSize = true;
            this.osci.Location = new System.Drawing.Point(13, 29);
            this.osci.Name = "osci";
            this.osci.Size = new System.Drawing.Size(49, 13);
            this.osci.TabIndex = 1;
            this.osci.Text = "Science:";
            this.osci.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ocom
            // 
            this.ocom.AutoSize = true;
            this.ocom.Location = new System.Drawing.Point(16, 42);
            this.ocom.Name = "ocom";
            this.ocom.Size = new System.Drawing.Size(46, 13);
            this.ocom.TabIndex = 2;
            this.ocom.Text = "Combat:";
            this.ocom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabHero
            // 
            this.tabHero.Controls.Add(this.gEvent);
            this.tabHero.Controls.Add(this.gGear);
            this.tabHero.Controls.Add(this.gSupport);
            this.tabHero.Controls.Add(this.gTeam);
            this.tabHero.Location = new System.Drawing.Point(4, 22);
            this.tabHero.Name = "tabHero";
            this.tabHero.Padding = new System.Windows.Forms.Padding(3);
            this.tabHero.Size = new System.Drawing.Size(378, 337);
            this.tabHero.TabIndex = 7;
            this.tabHero.Text = "Hero";
            // 
            // gEvent
            // 
            this.gEvent.Controls.Add(this.ecost);
            this.gEvent.Location = new System.Drawing.Point(192, 228);
            this.gEvent.Name = "gEvent";
            this.gEvent.Size = new System.Drawing.Size(178, 100);
            this.gEvent.TabIndex = 7;
            this.gEvent.TabStop = false;
            this.gEvent.Text = "Event";
            // 
            // ecost
            // 
            this.ecost.AutoSize = true;
            this.ecost.Location = new System.Drawing.Point(9, 16);
            this.ecost.Name = "ecost";
            this.ecost.Size = new System.Drawing.Size(74, 13);
            this.ecost.TabIndex = 6;
            this.ecost.Text = "Average Cost:";
            // 
            // gGear
            // 
            this.gGear.Controls.Add(this.gcost);
            this.gGear.Location = new System.Drawing.Point(8, 228);
            this.gGear.Name = "gGear";
            this.gGear.Size = new System.Drawing.Size(178, 100);
            this.gGear.TabIndex = 6;
            this.gGear.TabStop = false;
            this.gGear.Text = "Gear";
            // 
            // gcost
            // 
            this.gcost.AutoSize = true;
            this.gcost.Location = new System.Drawing.Point(7, 16);
            this.gcost.Name = "gcost";
            this.gcost.Size = new System.Drawing.Size(74, 13);
            this.gcost.TabIndex = 6;
            this.gcost.Text = "Average Cost:";
            // 
            // gSupport
            // 
            this.gSupport.Controls.Add(this.scost);
            this.gSupport.Controls.Add(this.scult);
            this.gSupport.Controls.Add(this.sing);
            this.gSupport.Controls.Add(this.ssci);
            this.gSupport.Controls.Add(this.scom);
            this.gSupport.Location = new System.Drawing.Point(192, 6);
            this.gSupport.Name = "gSupport";
            this.gSupport.Size = new System.Drawing.Size(178, 220);
            this.gSupport.TabIndex = 5;
            this.gSupport.TabStop = false;
            this.gSupport.Text = "Support";
            // 
            // scost
            // 
            this.scost.AutoSize = true;
            this.scost.Location = new System.Drawing.Point(6, 81);
            this.scost.Name = "scost";
            this.scost.Size = new System.Drawing.Size(74, 13);
            this.scost.TabIndex = 5;
            this.scost.Text = "Average Cost:";
            // 
            // scult
            // 
            this.scult.AutoSize = true;
            this.scult.Location = new System.Drawing.Point(19, 16);
            this.scult.Name = "scult";
            this.scult.Size = new System.Drawing.Size(43, 13);
            this.scult.TabIndex = 0;
            this.scult.Text = "Culture:";
            this.scult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sing
            // 
            this.sing.AutoSize = true;
            this.sing.Location = new System.Drawing.Point(9, 55);
            this.sing.Name = "sing";
            this.sing.Size = new System.Drawing.Size(53, 13);
            this.sing.TabIndex = 3;
            this.sing.Text = "Ingenuity:";
            this.sing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ssci
            // 
            this.ssci.AutoSize = true;
            this.ssci.Location = new System.Drawing.Point(13, 29);
            this.ssci.Name = "ssci";
            this.ssci.Size = new System.Drawing.Size(49, 13);
            this.ssci.TabIndex = 1;
            this.ssci.Text = "Science:";
            this.ssci.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // scom
            // 
            this.scom.AutoSize = true;
            this.scom.Location = new System.Drawing.Point(16, 42);
            this.scom.Name = "scom";
            this.scom.Size = new System.Drawing.Size(46, 13);
            this.scom.TabIndex = 2;
            this.scom.Text = "Combat:";
            this.scom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gTeam
            // 
            this.gTeam.Controls.Add(this.texp);
            this.gTeam.Controls.Add(this.tcult);
            this.gTeam.Controls.Add(this.ting);
            this.gTeam.Controls.Add(this.tsci);
            this.gTeam.Controls.Add(this.tcom);
            this.gTeam.Location = new System.Drawing.Point(8, 6);
            this.gTeam.Name = "gTeam";
            this.gTeam.Size = new System.Drawing.Size(178, 220);
            this.gTeam.TabIndex = 4;
            this.gTeam.TabStop = false;
            this.gTeam.Text = "Team";
            // 
            // texp
            // 
            this.texp.AutoSize = true;
            this.texp.Location = new System.Drawing.Point(7, 81);
            this.texp.Name = "texp";
            this.texp.Size = new System.Drawing.Size(63, 13);
            this.texp.TabIndex = 4;
            this.texp.Text = "Experience:";
            // 
            // tcult
            // 
            this.tcult.AutoSize = true;
            this.tcult.Location = new System.Drawing.Point(17, 16);
            this.tcult.Name = "tcult";
            this.tcult.Size = new System.Drawing.Size(43, 13);
            this.tcult.TabIndex = 0;
            this.tcult.Text = "Culture:";
            this.tcult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ting
            // 
            this.ting.AutoSize = true;
            this.ting.Location = new System.Drawing.Point(7, 55);
            this.ting.Name = "ting";
            this.ting.Size = new System.Drawing.Size(53, 13);
            this.ting.TabIndex = 3;
            this.ting.Text = "Ingenuity:";
            this.ting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tsci
            // 
            this.tsci.AutoSize = true;
            this.tsci.Location = new System.Drawing.Point(11, 29);
            this.tsci.Name = "tsci";
            this.tsci.Size = new System.Drawing.Size(49, 13);
            this.tsci.TabIndex = 1;
            this.tsci.Text = "Science:";
            this.tsci.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tcom
            // 
            this.tcom.AutoSize = true;
            this.tcom.Location = new System.Drawing.Point(14, 42);
            this.tcom.Name = "tcom";
            this.tcom.Size = new System.Drawing.Size(46, 13);
            this.tcom.TabIndex = 2;
            this.tcom.Text = "Combat:";
            this.tcom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.lratio);
            this.tabGeneral.Controls.Add(this.lVillain);
            this.tabGeneral.Controls.Add(this.lHero);
            this.tabGeneral.Controls.Add(this.lTotal);
            this.tabGeneral.Controls.Add(this.lMission);
            this.tabGeneral.Controls.Add(this.zgcg);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(378, 337);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            // 
            // lratio
            // 
            this.lratio.AutoSize = true;
            this.lratio.Location = new System.Drawing.Point(221, 5);
            this.lratio.Name = "lratio";
            this.lratio.Size = new System.Drawing.Size(93, 13);
            this.lratio.TabIndex = 11;
            this.lratio.Text = "Hero/Villain Ratio:";
            // 
            // lVillain
            // 
            this.lVillain.AutoSize = true;
            this.lVillain.Location = new System.Drawing.Point(13, 21);
            this.lVillain.Name = "lVillain";
            this.lVillain.Size = new System.Drawing.Size(34, 13);
            this.lVillain.TabIndex = 10;
            this.lVillain.Text = "Villain";
            // 
            // lHero
            // 
            this.lHero.AutoSize = true;
            this.lHero.Location = new System.Drawing.Point(17, 8);
            this.lHero.Name = "lHero";
            this.lHero.Size = new System.Drawing.Size(30, 13);
            this.lHero.TabIndex = 9;
            this.lHero.Text = "Hero";
            // 
            // lTotal
            // 
            this.lTotal.AutoSize = true;
            this.lTotal.Location = new System.Drawing.Point(16, 47);
            this.lTotal.Name = "lTotal";
            this.lTotal.Size = new System.Drawing.Size(31, 13);
            this.lTotal.TabIndex = 8;
            this.lTotal.Text = "Total";
            // 
            // lMission
            // 
            this.lMission.AutoSize = true;
            this.lMission.Location = new System.Drawing.Point(5, 34);
            this.lMission.Name = "lMission";
            this.lMission.Size = new System.Drawing.Size(42, 13);
            this.lMission.TabIndex = 7;
            this.lMission.Text = "Mission";
            // 
            // zgcg
            // 
            this.zgcg.EditButtons = System.Windows.Forms.MouseButtons.None;
            this.zgcg.EditModifierKeys = System.Windows.Forms.Keys.None;
            this.zgcg.ForeColor = System.Drawing.Color.Black;
            this.zgcg.IsEnableHPan = false;
            this.zgcg.IsEnableHZoom = false;
            this.zgcg.IsEnableVPan = false;
            this.zgcg.IsEnableVZoom = false;
            this.zgcg.IsEnableWheelZoom = false;
            this.zgcg.IsShowContextMenu = false;
            this.zgcg.IsShowCopyMessage = false;
            this.zgcg.LinkModifierKeys = System.Windows.Forms.Keys.None;
            this.zgcg.Location = new System.Drawing.Point(0, 63);
            this.zgcg.Name = "zgcg";
            this.zgcg.PanButtons = System.Windows.Forms.MouseButtons.None;
            this.zgcg.PanButtons2 = System.Windows.Forms.MouseButtons.None;
            this.zgcg.PanModifierKeys = System.Windows.Forms.Keys.None;
            this.zgcg.ScrollGrace = 0D;
            this.zgcg.ScrollMaxX = 0D;
            this.zgcg.ScrollMaxY = 0D;
            this.zgcg.ScrollMaxY2 = 0D;
            this.zgcg.ScrollMinX = 0D;
            this.zgcg.ScrollMinY = 0D;
            this.zgcg.ScrollMinY2 = 0D;
            this.zgcg.SelectModifierKeys = System.Windows.Forms.Keys.None;
            this.zgcg.Size = new System.Drawing.Size(378, 274);
            this.zgcg.TabIndex = 0;
            this.zgcg.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabGeneral);
            this.tabControl1.Controls.Add(this.tabHero);
            this.tabControl1.Controls.Add(this.tabVillain);
            this.tabControl1.Controls.Add(this.tabMission);
            this.tabControl1.Controls.Add(this.tabOptions);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(386, 363);
            this.tabControl1.TabIndex = 0;
            // 
            // tabOptions
            // 
            this.tabOptions.Controls.Add(this.ontop);
            this.tabOptions.Location = new System.Drawing.Point(4, 22);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabOptions.Size = new System.Drawing.Size(378, 337);
            this.tabOptions.TabIndex = 8;
            this.tabOptions.Text = "Options";
            // 
            // ontop
            // 
            this.ontop.AutoSize = true;
            this.ontop.Checked = true;
            this.ontop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ontop.Location = new System.Drawing.Point(8, 6);
            this.ontop.Name = "ontop";
            this.ontop.Size = new System.Drawing.Size(98, 17);
            this.ontop.TabIndex = 0;
            this.ontop.Text = "Always On Top";
            this.ontop.UseVisualStyleBackColor = true;
            this.ontop.CheckedChanged += new System.EventHandler(this.ontop_CheckedChanged);
            // 
            // StatsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 362);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 400);
            this.MinimumSize = new System.Drawing.Size(400, 400);
            this.Name = "StatsForm";
            this.Text = "Deck Statistics";
            this.Load += new System.EventHandler(this.StatsForm_Load);
            this.tabMission.ResumeLayout(false);
            this.tabMission.PerformLayout();
            this.tabVillain.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabHero.ResumeLayout(false);
            this.gEvent.ResumeLayout(false);
            this.gEvent.PerformLayout();
            this.gGear.ResumeLayout(false);
            this.gGear.PerformLayout();
            this.gSupport.ResumeLayout(false);
            this.gSupport.PerformLayout();
            this.gTeam.ResumeLayout(false);
            this.gTeam.PerformLayout();
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabOptions.ResumeLayout(false);
            this.tabOptions.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabPage tabMission;
        private System.Windows.Forms.TabPage tabVillain;
        private System.Windows.Forms.TabPage tabHero;
        private System.Windows.Forms.GroupBox gTeam;
        private System.Windows.Forms.Label tcult;
        private System.Windows.Forms.Label ting;
        private System.Windows.Forms.Label tsci;
        private System.Windows.Forms.Label tcom;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.Label lratio;
        private System.Windows.Forms.Label lVillain;
        private System.Windows.Forms.Label lHero;
        private System.Windows.Forms.Label lTotal;
        private System.Windows.Forms.Label lMission;
        private ZedGraph.ZedGraphControl zgcg;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.GroupBox gSupport;
        private System.Windows.Forms.Label scult;
        private System.Windows.Forms.Label sing;
        private System.Windows.Forms.Label ssci;
        private System.Windows.Forms.Label scom;
        private System.Windows.Forms.Label texp;
        private System.Windows.Forms.Label scost;
        private System.Windows.Forms.GroupBox gEvent;
        private System.Windows.Forms.GroupBox gGear;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label aav;
        private System.Windows.Forms.Label acult;
        private System.Windows.Forms.Label aing;
        private System.Windows.Forms.Label asci;
        private System.Windows.Forms.Label acom;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label oav;
        private System.Windows.Forms.Label ocult;
        private System.Windows.Forms.Label oing;
        private System.Windows.Forms.Label osci;
        private System.Windows.Forms.Label ocom;
        private System.Windows.Forms.Label ecost;
        private System.Windows.Forms.Label gcost;
        private System.Windows.Forms.Label mavd;
        private System.Windows.Forms.Label mave;
        private System.Windows.Forms.TabPage tabOptions;
        private System.Windows.Forms.CheckBox ontop;
    }
}
