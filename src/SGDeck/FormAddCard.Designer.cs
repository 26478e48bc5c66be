namespace SGDeck
{
    partial class FormAddCard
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
            this.Revive = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Ingenuity = new System.Windows.Forms.TextBox();
            this.Combat = new System.Windows.Forms.TextBox();
            this.Science = new System.Windows.Forms.TextBox();
            this.Culture = new System.Windows.Forms.TextBox();
            this.subtitle = new System.Windows.Forms.TextBox();
            this.title = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.sub = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.add = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.ctype = new System.Windows.Forms.ComboBox();
            this.cost = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.exp = new System.Windows.Forms.TextBox();
            this.diff = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.id = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.gametext = new System.Windows.Forms.TextBox();
            this.ctrait = new System.Windows.Forms.ComboBox();
            this.chartrait = new System.Windows.Forms.ComboBox();
            this.mtype = new System.Windows.Forms.ComboBox();
            this.glyph = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // Revive
            // 
            this.Revive.Location = new System.Drawing.Point(263, 126);
            this.Revive.MaxLength = 1;
            this.Revive.Name = "Revive";
            this.Revive.Size = new System.Drawing.Size(29, 20);
            this.Revive.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(219, 129);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 13);
            this.label11.TabIndex = 44;
            this.label11.Text = "Revive";
            // 
            // Ingenuity
            // 
            this.Ingenuity.Location = new System.Drawing.Point(62, 167);
            this.Ingenuity.MaxLength = 1;
            this.Ingenuity.Name = "Ingenuity";
            this.Ingenuity.Size = new System.Drawing.Size(29, 20);
            this.Ingenuity.TabIndex = 9;
            // 
            // Combat
            // 
            this.Combat.Location = new System.Drawing.Point(62, 145);
            this.Combat.MaxLength = 1;
            this.Combat.Name = "Combat";
            this.Combat.Size = new System.Drawing.Size(29, 20);
            this.Combat.TabIndex = 8;
            // 
            // Science
            // 
            this.Science.Location = new System.Drawing.Point(62, 123);
            this.Science.MaxLength = 1;
            this.Science.Name = "Science";
            this.Science.Size = new System.Drawing.Size(29, 20);
            this.Science.TabIndex = 7;
            // 
            // Culture
            // 
            this.Culture.Location = new System.Drawing.Point(62, 101);
            this.Culture.MaxLength = 1;
            this.Culture.Name = "Culture";
            this.Culture.Size = new System.Drawing.Size(29, 20);
            this.Culture.TabIndex = 6;
            // 
            // subtitle
            // 
            this.subtitle.AutoCompleteCustomSource.AddRange(new string[] {
            "Jaffa",
            "Goa'uld",
            "Tok'ra",
            "SGC",
            "SG1",
            "Ancient"});
            this.subtitle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.subtitle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.subtitle.Location = new System.Drawing.Point(62, 34);
            this.subtitle.Name = "subtitle";
            this.subtitle.Size = new System.Drawing.Size(179, 20);
            this.subtitle.TabIndex = 2;
            // 
            // title
            // 
            this.title.Location = new System.Drawing.Point(62, 12);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(179, 20);
            this.title.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 170);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 31;
            this.label8.Text = "Ingenuity";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 148);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 30;
            this.label7.Text = "Combat";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 29;
            this.label6.Text = "Science";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Culture";
            // 
            // sub
            // 
            this.sub.AutoSize = true;
            this.sub.Location = new System.Drawing.Point(17, 37);
            this.sub.Name = "sub";
            this.sub.Size = new System.Drawing.Size(42, 13);
            this.sub.TabIndex = 27;
            this.sub.Text = "Subtitle";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 26;
            this.label3.Text = "Title";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "Traits";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.label9.Location = new System.Drawing.Point(212, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(10, 13);
            this.label9.TabIndex = 38;
            this.label9.Text = "-";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.SystemColors.Control;
            this.label10.Location = new System.Drawing.Point(133, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(10, 13);
            this.label10.TabIndex = 39;
            this.label10.Text = "-";
            // 
            // add
            // 
            this.add.Location = new System.Drawing.Point(217, 239);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(75, 23);
            this.add.TabIndex = 17;
            this.add.Text = "Add";
            this.add.UseVisualStyleBackColor = true;
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(222, 216);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(18, 13);
            this.label12.TabIndex = 50;
            this.label12.Text = "ID";
            // 
            // ctype
            // 
            this.ctype.AutoCompleteCustomSource.AddRange(new string[] {
            "Character",
            "Gear",
            "Event",
            "Adversary",
            "Obstacle",
            "Mission"});
            this.ctype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ctype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.ctype.FormattingEnabled = true;
            this.ctype.Items.AddRange(new object[] {
            "Character",
            "Gear",
            "Event",
            "Adversary",
            "Obstacle",
            "Mission"});
            this.ctype.Location = new System.Drawing.Point(62, 56);
            this.ctype.Name = "ctype";
            this.ctype.Size = new System.Drawing.Size(72, 21);
            this.ctype.TabIndex = 0;
            this.ctype.SelectedIndexChanged += new System.EventHandler(this.ctype_SelectedIndexChanged);
            // 
            // cost
            // 
            this.cost.Location = new System.Drawing.Point(62, 79);
            this.cost.MaxLength = 1;
            this.cost.Name = "cost";
            this.cost.Size = new System.Drawing.Size(29, 20);
            this.cost.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 52;
            this.label1.Text = "Cost";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(147, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 60;
            this.label4.Text = "Type";
            // 
            // exp
            // 
            this.exp.Location = new System.Drawing.Point(182, 147);
            this.exp.MaxLength = 1;
            this.exp.Name = "exp";
            this.exp.Size = new System.Drawing.Size(29, 20);
            this.exp.TabIndex = 14;
            // 
            // diff
            // 
            this.diff.Location = new System.Drawing.Point(182, 125);
            this.diff.MaxLength = 1;
            this.diff.Name = "diff";
            this.diff.Size = new System.Drawing.Size(29, 20);
            this.diff.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(144, 106);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 13);
            this.label13.TabIndex = 56;
            this.label13.Text = "Glyph";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(118, 150);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 55;
            this.label14.Text = "Experience";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(131, 128);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 13);
            this.label15.TabIndex = 54;
            this.label15.Text = "Difficulty";
            // 
            // id
            // 
            this.id.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.id.Location = new System.Drawing.Point(243, 213);
            this.id.MaxLength = 7;
            this.id.Name = "id";
            this.id.Size = new System.Drawing.Size(49, 20);
            this.id.TabIndex = 16;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(0, 193);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 62;
            this.label16.Text = "Game-Text";
            // 
            // gametext
            // 
            this.gametext.Location = new System.Drawing.Point(62, 190);
            this.gametext.Multiline = true;
            this.gametext.Name = "gametext";
            this.gametext.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gametext.Size = new System.Drawing.Size(149, 72);
            this.gametext.TabIndex = 15;
            // 
            // ctrait
            // 
            this.ctrait.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ctrait.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.ctrait.FormattingEnabled = true;
            this.ctrait.Location = new System.Drawing.Point(141, 56);
            this.ctrait.Name = "ctrait";
            this.ctrait.Size = new System.Drawing.Size(72, 21);
            this.ctrait.TabIndex = 3;
            // 
            // chartrait
            // 
            this.chartrait.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.chartrait.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.chartrait.FormattingEnabled = true;
            this.chartrait.Location = new System.Drawing.Point(221, 56);
            this.chartrait.Name = "chartrait";
            this.chartrait.Size = new System.Drawing.Size(72, 21);
            this.chartrait.TabIndex = 4;
            // 
            // mtype
            // 
            this.mtype.AutoCompleteCustomSource.AddRange(new string[] {
            "Culture",
            "Science",
            "Combat",
            "Ingenuity"});
            this.mtype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.mtype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.mtype.FormattingEnabled = true;
            this.mtype.Items.AddRange(new object[] {
            "Culture",
            "Science",
            "Combat",
            "Ingenuity"});
            this.mtype.Location = new System.Drawing.Point(182, 79);
            this.mtype.Name = "mtype";
            this.mtype.Size = new System.Drawing.Size(74, 21);
            this.mtype.TabIndex = 11;
            // 
            // glyph
            // 
            this.glyph.AutoCompleteCustomSource.AddRange(new string[] {
            "Gemini",
            "Libra",
            "Orion",
            "Pisces",
            "Scorpius",
            "Triangulum"});
            this.glyph.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.glyph.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.glyph.FormattingEnabled = true;
            this.glyph.Items.AddRange(new object[] {
            "Gemini",
            "Libra",
            "Orion",
            "Pisces",
            "Scorpius",
            "Triangulum"});
            this.glyph.Location = new System.Drawing.Point(182, 102);
            this.glyph.Name = "glyph";
            this.glyph.Size = new System.Drawing.Size(74, 21);
            this.glyph.TabIndex = 12;
            // 
            // FormAddCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 266);
            this.Controls.Add(this.glyph);
            this.Controls.Add(this.mtype);
            this.Controls.Add(this.chartrait);
            this.Controls.Add(this.ctrait);
            this.Controls.Add(this.gametext);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.id);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.exp);
            this.Controls.Add(this.diff);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cost);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ctype);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.add);
            this.Controls.Add(this.Revive);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Ingenuity);
            this.Controls.Add(this.Combat);
            this.Controls.Add(this.Science);
            this.Controls.Add(this.Culture);
            this.Controls.Add(this.subtitle);
            this.Controls.Add(this.title);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.sub);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddCard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Card";
            this.Load += new System.EventHandler(this.FormAddCard_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox Revive;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Ingenuity;
        private System.Windows.Forms.TextBox Combat;
        private System.Windows.Forms.TextBox Science;
        private System.Windows.Forms.TextBox Culture;
        private System.Windows.Forms.TextBox subtitle;
        private System.Windows.Forms.TextBox title;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label sub;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button add;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox ctype;
        private System.Windows.Forms.TextBox cost;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox exp;
        private System.Windows.Forms.TextBox diff;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox id;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox gametext;
        private System.Windows.Forms.ComboBox ctrait;
        private System.Windows.Forms.ComboBox chartrait;
        private System.Windows.Forms.ComboBox mtype;
        private System.Windows.Forms.ComboBox glyph;
    }
}
