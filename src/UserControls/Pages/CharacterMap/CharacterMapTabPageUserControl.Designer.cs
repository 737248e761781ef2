using System.Drawing;
using System.Windows.Forms;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.CharacterMap
{
    public partial class CharacterMapTabPageUserControl : UserControl
    {
        private void InitializeComponent()
        {
            mainTableLayoutPanel = new TableLayoutPanel();
            column01TableLayoutPanel = new TableLayoutPanel();
            vowelsGroupBox = new GroupBox();
            vowelsTableLayoutPanel = new TableLayoutPanel();
            key_Vowel_au = new Button();
            key_Vowel_a = new Button();
            key_Vowel_aa = new Button();
            key_Vowel__A = new Button();
            key_Vowel__Aa = new Button();
            key_Vowel_i = new Button();
            key_Vowel_ii = new Button();
            key_Vowel_u = new Button();
            key_Vowel_uu = new Button();
            key_Vowel_BackSlash_R = new Button();
            key_Vowel_BackSlash_RU = new Button();
            key_Vowel_e = new Button();
            key_Vowel_ei = new Button();
            key_Vowel_eai = new Button();
            key_Vowel_o = new Button();
            key_Vowel_oe = new Button();
            key_Vowel_aBackSlashn = new Button();
            key_Vowel_aBackSlashh = new Button();
            key_Vowel_BackSlashn = new Button();
            key_Vowel_BackSlashh = new Button();
            backSpaceGroupBox = new GroupBox();
            backSpaceTableLayoutPanel = new TableLayoutPanel();
            key_Space = new Button();
            key_Backspace = new Button();
            consonantSet01GroupBox = new GroupBox();
            consonantSet01TableLayoutPanel = new TableLayoutPanel();
            key_Conso__Pa = new Button();
            key_Conso__Ka = new Button();
            key_Conso_ka = new Button();
            key_Conso_ga = new Button();
            key_Conso__Ga = new Button();
            key_Conso_BackSlashN = new Button();
            key_Conso_nnga = new Button();
            key_Conso_cha = new Button();
            key_Conso__Cha = new Button();
            key_Conso_ja = new Button();
            key_Conso_qa = new Button();
            key_Conso_KNa = new Button();
            key_Conso_GNa = new Button();
            key_Conso_ta = new Button();
            key_Conso__Ta = new Button();
            key_Conso_da = new Button();
            key_Conso__Da = new Button();
            key_Conso_Na = new Button();
            key_Conso_nnda = new Button();
            key_Conso_tha = new Button();
            key_Conso__Tha = new Button();
            key_Conso_dha = new Button();
            key_Conso__Dha = new Button();
            key_Conso__na = new Button();
            key_Conso_nndha = new Button();
            key_Conso_pa = new Button();
            key_Conso_ba = new Button();
            key_Conso_bha = new Button();
            key_Conso_ma = new Button();
            key_Conso__Ba = new Button();
            column03TableLayoutPanel = new TableLayoutPanel();
            consonantSet02GroupBox = new GroupBox();
            consonantSet02TableLayoutPanel = new TableLayoutPanel();
            key_Conso__Sha = new Button();
            key_Conso_ya = new Button();
            key_Conso_ra = new Button();
            key_Conso_la = new Button();
            key_Conso_wa = new Button();
            key_Conso_sha = new Button();
            key_Conso_sa = new Button();
            key_Conso_ha = new Button();
            key_Conso__La = new Button();
            key_Conso_fa = new Button();
            derivedSet01GroupBox = new GroupBox();
            derivedSet01TableLayoutPanel = new TableLayoutPanel();
            currentKeyTextBox = new TextBox();
            key_Special_Deriv__Ya = new Button();
            key_Special_Deriv_r = new Button();
            singlishLetterTableLayoutPanel = new TableLayoutPanel();
            singlishLetterGroupBox = new GroupBox();
            currentSinglishKeyTextBox = new TextBox();
            derivedSet02GroupBox = new GroupBox();
            derivedSet02TableLayoutPanel = new TableLayoutPanel();
            key_Deriv__I = new Button();
            key_Deriv___I = new Button();
            key_Deriv__ = new Button();
            key_Deriv__aa = new Button();
            key_Deriv__A = new Button();
            key_Deriv_Aa = new Button();
            key_Deriv_i = new Button();
            key_Deriv_ii = new Button();
            key_Deriv_u = new Button();
            key_Deriv_uu = new Button();
            key_Deriv_e = new Button();
            key_Deriv_ei = new Button();
            key_Deriv_o = new Button();
            key_Deriv_oe = new Button();
            key_Deriv_au = new Button();
            key_Deriv_aau = new Button();
            key_Deriv_ru = new Button();
            key_Deriv_ruu = new Button();
            previewGroupBox = new GroupBox();
            previewTextBox = new TextBox();
            mainTableLayoutPanel.SuspendLayout();
            column01TableLayoutPanel.SuspendLayout();
            vowelsGroupBox.SuspendLayout();
            vowelsTableLayoutPanel.SuspendLayout();
            backSpaceGroupBox.SuspendLayout();
            backSpaceTableLayoutPanel.SuspendLayout();
            consonantSet01GroupBox.SuspendLayout();
            consonantSet01TableLayoutPanel.SuspendLayout();
            column03TableLayoutPanel.SuspendLayout();
            consonantSet02GroupBox.SuspendLayout();
            consonantSet02TableLayoutPanel.SuspendLayout();
            derivedSet01GroupBox.SuspendLayout();
            derivedSet01TableLayoutPanel.SuspendLayout();
            singlishLetterTableLayoutPanel.SuspendLayout();
            singlishLetterGroupBox.SuspendLayout();
            derivedSet02GroupBox.SuspendLayout();
            derivedSet02TableLayoutPanel.SuspendLayout();
            previewGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            mainTableLayoutPanel.ColumnCount = 4;
            mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.12462F));
            mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.12462F));
            mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.12462F));
            mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18.62613F));
            mainTableLayoutPanel.Controls.Add(column01TableLayoutPanel, 0, 1);
            mainTableLayoutPanel.Controls.Add(consonantSet01GroupBox, 1, 1);
            mainTableLayoutPanel.Controls.Add(column03TableLayoutPanel, 2, 1);
            mainTableLayoutPanel.Controls.Add(derivedSet02GroupBox, 3, 0);
            mainTableLayoutPanel.Controls.Add(previewGroupBox, 0, 0);
            mainTableLayoutPanel.Dock = DockStyle.Fill;
            mainTableLayoutPanel.Location = new Point(0, 0);
            mainTableLayoutPanel.Margin = new Padding(0);
            mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            mainTableLayoutPanel.RowCount = 2;
            mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            mainTableLayoutPanel.Size = new Size(912, 504);
            mainTableLayoutPanel.TabIndex = 0;
            // 
            // column01TableLayoutPanel
            // 
            column01TableLayoutPanel.ColumnCount = 1;
            column01TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            column01TableLayoutPanel.Controls.Add(vowelsGroupBox, 0, 0);
            column01TableLayoutPanel.Controls.Add(backSpaceGroupBox, 0, 1);
            column01TableLayoutPanel.Dock = DockStyle.Fill;
            column01TableLayoutPanel.Location = new Point(3, 204);
            column01TableLayoutPanel.Name = "column01TableLayoutPanel";
            column01TableLayoutPanel.RowCount = 2;
            column01TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 70F));
            column01TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            column01TableLayoutPanel.Size = new Size(241, 297);
            column01TableLayoutPanel.TabIndex = 1;
            // 
            // vowelsGroupBox
            // 
            vowelsGroupBox.Controls.Add(vowelsTableLayoutPanel);
            vowelsGroupBox.Dock = DockStyle.Fill;
            vowelsGroupBox.Location = new Point(3, 0);
            vowelsGroupBox.Margin = new Padding(3, 0, 3, 3);
            vowelsGroupBox.Name = "vowelsGroupBox";
            vowelsGroupBox.Padding = new Padding(3, 0, 3, 3);
            vowelsGroupBox.Size = new Size(235, 204);
            vowelsGroupBox.TabIndex = 0;
            vowelsGroupBox.TabStop = false;
            // 
            // vowelsTableLayoutPanel
            // 
            vowelsTableLayoutPanel.ColumnCount = 5;
            vowelsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            vowelsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            vowelsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            vowelsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            vowelsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_au, 0, 3);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_a, 0, 0);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_aa, 1, 0);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel__A, 2, 0);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel__Aa, 3, 0);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_i, 4, 0);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_ii, 0, 1);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_u, 1, 1);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_uu, 2, 1);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_BackSlash_R, 3, 1);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_BackSlash_RU, 4, 1);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_e, 0, 2);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_ei, 1, 2);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_eai, 2, 2);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_o, 3, 2);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_oe, 4, 2);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_aBackSlashn, 1, 3);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_aBackSlashh, 2, 3);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_BackSlashn, 3, 3);
            vowelsTableLayoutPanel.Controls.Add(key_Vowel_BackSlashh, 4, 3);
            vowelsTableLayoutPanel.Dock = DockStyle.Fill;
            vowelsTableLayoutPanel.Location = new Point(3, 13);
            vowelsTableLayoutPanel.Name = "vowelsTableLayoutPanel";
            vowelsTableLayoutPanel.RowCount = 4;
            vowelsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            vowelsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            vowelsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            vowelsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            vowelsTableLayoutPanel.Size = new Size(229, 188);
            vowelsTableLayoutPanel.TabIndex = 0;
            // 
            // key_Vowel_au
            // 
            key_Vowel_au.Dock = DockStyle.Fill;
            key_Vowel_au.Location = new Point(0, 141);
            key_Vowel_au.Margin = new Padding(0);
            key_Vowel_au.Name = "key_Vowel_au";
            key_Vowel_au.Size = new Size(45, 47);
            key_Vowel_au.TabIndex = 15;
            key_Vowel_au.Tag = "SINHALA";
            key_Vowel_au.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_a
            // 
            key_Vowel_a.Dock = DockStyle.Fill;
            key_Vowel_a.Location = new Point(0, 0);
            key_Vowel_a.Margin = new Padding(0);
            key_Vowel_a.Name = "key_Vowel_a";
            key_Vowel_a.Size = new Size(45, 47);
            key_Vowel_a.TabIndex = 0;
            key_Vowel_a.Tag = "SINHALA";
            key_Vowel_a.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_aa
            // 
            key_Vowel_aa.Dock = DockStyle.Fill;
            key_Vowel_aa.Location = new Point(45, 0);
            key_Vowel_aa.Margin = new Padding(0);
            key_Vowel_aa.Name = "key_Vowel_aa";
            key_Vowel_aa.Size = new Size(45, 47);
            key_Vowel_aa.TabIndex = 1;
            key_Vowel_aa.Tag = "SINHALA";
            key_Vowel_aa.UseVisualStyleBackColor = true;
            // 
            // key_Vowel__A
            // 
            key_Vowel__A.Dock = DockStyle.Fill;
            key_Vowel__A.Location = new Point(90, 0);
            key_Vowel__A.Margin = new Padding(0);
            key_Vowel__A.Name = "key_Vowel__A";
            key_Vowel__A.Size = new Size(45, 47);
            key_Vowel__A.TabIndex = 2;
            key_Vowel__A.Tag = "SINHALA";
            key_Vowel__A.UseVisualStyleBackColor = true;
            // 
            // key_Vowel__Aa
            // 
            key_Vowel__Aa.Dock = DockStyle.Fill;
            key_Vowel__Aa.Location = new Point(135, 0);
            key_Vowel__Aa.Margin = new Padding(0);
            key_Vowel__Aa.Name = "key_Vowel__Aa";
            key_Vowel__Aa.Size = new Size(45, 47);
            key_Vowel__Aa.TabIndex = 3;
            key_Vowel__Aa.Tag = "SINHALA";
            key_Vowel__Aa.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_i
            // 
            key_Vowel_i.Dock = DockStyle.Fill;
            key_Vowel_i.Location = new Point(180, 0);
            key_Vowel_i.Margin = new Padding(0);
            key_Vowel_i.Name = "key_Vowel_i";
            key_Vowel_i.Size = new Size(49, 47);
            key_Vowel_i.TabIndex = 4;
            key_Vowel_i.Tag = "SINHALA";
            key_Vowel_i.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_ii
            // 
            key_Vowel_ii.Dock = DockStyle.Fill;
            key_Vowel_ii.Location = new Point(0, 47);
            key_Vowel_ii.Margin = new Padding(0);
            key_Vowel_ii.Name = "key_Vowel_ii";
            key_Vowel_ii.Size = new Size(45, 47);
            key_Vowel_ii.TabIndex = 5;
            key_Vowel_ii.Tag = "SINHALA";
            key_Vowel_ii.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_u
            // 
            key_Vowel_u.Dock = DockStyle.Fill;
            key_Vowel_u.Location = new Point(45, 47);
            key_Vowel_u.Margin = new Padding(0);
            key_Vowel_u.Name = "key_Vowel_u";
            key_Vowel_u.Size = new Size(45, 47);
            key_Vowel_u.TabIndex = 6;
            key_Vowel_u.Tag = "SINHALA";
            key_Vowel_u.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_uu
            // 
            key_Vowel_uu.Dock = DockStyle.Fill;
            key_Vowel_uu.Location = new Point(90, 47);
            key_Vowel_uu.Margin = new Padding(0);
            key_Vowel_uu.Name = "key_Vowel_uu";
            key_Vowel_uu.Size = new Size(45, 47);
            key_Vowel_uu.TabIndex = 7;
            key_Vowel_uu.Tag = "SINHALA";
            key_Vowel_uu.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_BackSlash_R
            // 
            key_Vowel_BackSlash_R.Dock = DockStyle.Fill;
            key_Vowel_BackSlash_R.Location = new Point(135, 47);
            key_Vowel_BackSlash_R.Margin = new Padding(0);
            key_Vowel_BackSlash_R.Name = "key_Vowel_BackSlash_R";
            key_Vowel_BackSlash_R.Size = new Size(45, 47);
            key_Vowel_BackSlash_R.TabIndex = 8;
            key_Vowel_BackSlash_R.Tag = "SINHALA";
            key_Vowel_BackSlash_R.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_BackSlash_RU
            // 
            key_Vowel_BackSlash_RU.Dock = DockStyle.Fill;
            key_Vowel_BackSlash_RU.Location = new Point(180, 47);
            key_Vowel_BackSlash_RU.Margin = new Padding(0);
            key_Vowel_BackSlash_RU.Name = "key_Vowel_BackSlash_RU";
            key_Vowel_BackSlash_RU.Size = new Size(49, 47);
            key_Vowel_BackSlash_RU.TabIndex = 9;
            key_Vowel_BackSlash_RU.Tag = "SINHALA";
            key_Vowel_BackSlash_RU.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_e
            // 
            key_Vowel_e.Dock = DockStyle.Fill;
            key_Vowel_e.Location = new Point(0, 94);
            key_Vowel_e.Margin = new Padding(0);
            key_Vowel_e.Name = "key_Vowel_e";
            key_Vowel_e.Size = new Size(45, 47);
            key_Vowel_e.TabIndex = 10;
            key_Vowel_e.Tag = "SINHALA";
            key_Vowel_e.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_ei
            // 
            key_Vowel_ei.Dock = DockStyle.Fill;
            key_Vowel_ei.Location = new Point(45, 94);
            key_Vowel_ei.Margin = new Padding(0);
            key_Vowel_ei.Name = "key_Vowel_ei";
            key_Vowel_ei.Size = new Size(45, 47);
            key_Vowel_ei.TabIndex = 11;
            key_Vowel_ei.Tag = "SINHALA";
            key_Vowel_ei.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_eai
            // 
            key_Vowel_eai.Dock = DockStyle.Fill;
            key_Vowel_eai.Location = new Point(90, 94);
            key_Vowel_eai.Margin = new Padding(0);
            key_Vowel_eai.Name = "key_Vowel_eai";
            key_Vowel_eai.Size = new Size(45, 47);
            key_Vowel_eai.TabIndex = 12;
            key_Vowel_eai.Tag = "SINHALA";
            key_Vowel_eai.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_o
            // 
            key_Vowel_o.Dock = DockStyle.Fill;
            key_Vowel_o.Location = new Point(135, 94);
            key_Vowel_o.Margin = new Padding(0);
            key_Vowel_o.Name = "key_Vowel_o";
            key_Vowel_o.Size = new Size(45, 47);
            key_Vowel_o.TabIndex = 13;
            key_Vowel_o.Tag = "SINHALA";
            key_Vowel_o.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_oe
            // 
            key_Vowel_oe.Dock = DockStyle.Fill;
            key_Vowel_oe.Location = new Point(180, 94);
            key_Vowel_oe.Margin = new Padding(0);
            key_Vowel_oe.Name = "key_Vowel_oe";
            key_Vowel_oe.Size = new Size(49, 47);
            key_Vowel_oe.TabIndex = 14;
            key_Vowel_oe.Tag = "SINHALA";
            key_Vowel_oe.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_aBackSlashn
            // 
            key_Vowel_aBackSlashn.Dock = DockStyle.Fill;
            key_Vowel_aBackSlashn.Location = new Point(45, 141);
            key_Vowel_aBackSlashn.Margin = new Padding(0);
            key_Vowel_aBackSlashn.Name = "key_Vowel_aBackSlashn";
            key_Vowel_aBackSlashn.Size = new Size(45, 47);
            key_Vowel_aBackSlashn.TabIndex = 16;
            key_Vowel_aBackSlashn.Tag = "SINHALA";
            key_Vowel_aBackSlashn.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_aBackSlashh
            // 
            key_Vowel_aBackSlashh.Dock = DockStyle.Fill;
            key_Vowel_aBackSlashh.Location = new Point(90, 141);
            key_Vowel_aBackSlashh.Margin = new Padding(0);
            key_Vowel_aBackSlashh.Name = "key_Vowel_aBackSlashh";
            key_Vowel_aBackSlashh.Size = new Size(45, 47);
            key_Vowel_aBackSlashh.TabIndex = 17;
            key_Vowel_aBackSlashh.Tag = "SINHALA";
            key_Vowel_aBackSlashh.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_BackSlashn
            // 
            key_Vowel_BackSlashn.Dock = DockStyle.Fill;
            key_Vowel_BackSlashn.Location = new Point(135, 141);
            key_Vowel_BackSlashn.Margin = new Padding(0);
            key_Vowel_BackSlashn.Name = "key_Vowel_BackSlashn";
            key_Vowel_BackSlashn.Size = new Size(45, 47);
            key_Vowel_BackSlashn.TabIndex = 18;
            key_Vowel_BackSlashn.Tag = "SINHALA";
            key_Vowel_BackSlashn.UseVisualStyleBackColor = true;
            // 
            // key_Vowel_BackSlashh
            // 
            key_Vowel_BackSlashh.Dock = DockStyle.Fill;
            key_Vowel_BackSlashh.Location = new Point(180, 141);
            key_Vowel_BackSlashh.Margin = new Padding(0);
            key_Vowel_BackSlashh.Name = "key_Vowel_BackSlashh";
            key_Vowel_BackSlashh.Size = new Size(49, 47);
            key_Vowel_BackSlashh.TabIndex = 19;
            key_Vowel_BackSlashh.Tag = "SINHALA";
            key_Vowel_BackSlashh.UseVisualStyleBackColor = true;
            // 
            // backSpaceGroupBox
            // 
            backSpaceGroupBox.Controls.Add(backSpaceTableLayoutPanel);
            backSpaceGroupBox.Dock = DockStyle.Fill;
            backSpaceGroupBox.Location = new Point(3, 210);
            backSpaceGroupBox.Name = "backSpaceGroupBox";
            backSpaceGroupBox.Padding = new Padding(3, 0, 3, 3);
            backSpaceGroupBox.Size = new Size(235, 84);
            backSpaceGroupBox.TabIndex = 1;
            backSpaceGroupBox.TabStop = false;
            // 
            // backSpaceTableLayoutPanel
            // 
            backSpaceTableLayoutPanel.ColumnCount = 1;
            backSpaceTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            backSpaceTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            backSpaceTableLayoutPanel.Controls.Add(key_Space, 0, 1);
            backSpaceTableLayoutPanel.Controls.Add(key_Backspace, 0, 0);
            backSpaceTableLayoutPanel.Dock = DockStyle.Fill;
            backSpaceTableLayoutPanel.Location = new Point(3, 13);
            backSpaceTableLayoutPanel.Name = "backSpaceTableLayoutPanel";
            backSpaceTableLayoutPanel.RowCount = 2;
            backSpaceTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            backSpaceTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            backSpaceTableLayoutPanel.Size = new Size(229, 68);
            backSpaceTableLayoutPanel.TabIndex = 2;
            // 
            // key_Space
            // 
            key_Space.Dock = DockStyle.Fill;
            key_Space.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            key_Space.Location = new Point(3, 37);
            key_Space.Name = "key_Space";
            key_Space.Size = new Size(223, 28);
            key_Space.TabIndex = 1;
            key_Space.Tag = "ENGLISH";
            key_Space.Text = "S P A C E  B A R";
            key_Space.UseVisualStyleBackColor = true;
            // 
            // key_Backspace
            // 
            key_Backspace.Dock = DockStyle.Fill;
            key_Backspace.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            key_Backspace.Location = new Point(3, 3);
            key_Backspace.Name = "key_Backspace";
            key_Backspace.Size = new Size(223, 28);
            key_Backspace.TabIndex = 0;
            key_Backspace.Tag = "ENGLISH";
            key_Backspace.Text = "B A C K S P A C E";
            key_Backspace.UseVisualStyleBackColor = true;
            // 
            // consonantSet01GroupBox
            // 
            consonantSet01GroupBox.Controls.Add(consonantSet01TableLayoutPanel);
            consonantSet01GroupBox.Dock = DockStyle.Fill;
            consonantSet01GroupBox.Location = new Point(250, 204);
            consonantSet01GroupBox.Name = "consonantSet01GroupBox";
            consonantSet01GroupBox.Padding = new Padding(3, 0, 3, 3);
            consonantSet01GroupBox.Size = new Size(241, 297);
            consonantSet01GroupBox.TabIndex = 2;
            consonantSet01GroupBox.TabStop = false;
            // 
            // consonantSet01TableLayoutPanel
            // 
            consonantSet01TableLayoutPanel.ColumnCount = 5;
            consonantSet01TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            consonantSet01TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            consonantSet01TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            consonantSet01TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            consonantSet01TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso__Pa, 0, 5);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso__Ka, 1, 0);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_ka, 0, 0);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_ga, 2, 0);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso__Ga, 3, 0);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_BackSlashN, 4, 0);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_nnga, 0, 1);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_cha, 1, 1);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso__Cha, 2, 1);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_ja, 3, 1);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_qa, 4, 1);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_KNa, 0, 2);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_GNa, 1, 2);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_ta, 2, 2);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso__Ta, 3, 2);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_da, 4, 2);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso__Da, 0, 3);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_Na, 1, 3);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_nnda, 2, 3);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_tha, 3, 3);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso__Tha, 4, 3);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_dha, 0, 4);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso__Dha, 1, 4);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso__na, 2, 4);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_nndha, 3, 4);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_pa, 4, 4);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_ba, 1, 5);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_bha, 2, 5);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso_ma, 3, 5);
            consonantSet01TableLayoutPanel.Controls.Add(key_Conso__Ba, 4, 5);
            consonantSet01TableLayoutPanel.Dock = DockStyle.Fill;
            consonantSet01TableLayoutPanel.Location = new Point(3, 13);
            consonantSet01TableLayoutPanel.Name = "consonantSet01TableLayoutPanel";
            consonantSet01TableLayoutPanel.RowCount = 6;
            consonantSet01TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            consonantSet01TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            consonantSet01TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            consonantSet01TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            consonantSet01TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            consonantSet01TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            consonantSet01TableLayoutPanel.Size = new Size(235, 281);
            consonantSet01TableLayoutPanel.TabIndex = 0;
            // 
            // key_Conso__Pa
            // 
            key_Conso__Pa.Dock = DockStyle.Fill;
            key_Conso__Pa.Location = new Point(0, 230);
            key_Conso__Pa.Margin = new Padding(0);
            key_Conso__Pa.Name = "key_Conso__Pa";
            key_Conso__Pa.Size = new Size(47, 51);
            key_Conso__Pa.TabIndex = 25;
            key_Conso__Pa.Tag = "SINHALA";
            key_Conso__Pa.UseVisualStyleBackColor = true;
            // 
            // key_Conso__Ka
            // 
            key_Conso__Ka.Dock = DockStyle.Fill;
            key_Conso__Ka.Location = new Point(47, 0);
            key_Conso__Ka.Margin = new Padding(0);
            key_Conso__Ka.Name = "key_Conso__Ka";
            key_Conso__Ka.Size = new Size(47, 46);
            key_Conso__Ka.TabIndex = 1;
            key_Conso__Ka.Tag = "SINHALA";
            key_Conso__Ka.UseVisualStyleBackColor = true;
            // 
            // key_Conso_ka
            // 
            key_Conso_ka.Dock = DockStyle.Fill;
            key_Conso_ka.Location = new Point(0, 0);
            key_Conso_ka.Margin = new Padding(0);
            key_Conso_ka.Name = "key_Conso_ka";
            key_Conso_ka.Size = new Size(47, 46);
            key_Conso_ka.TabIndex = 0;
            key_Conso_ka.Tag = "SINHALA";
            key_Conso_ka.UseVisualStyleBackColor = true;
            // 
            // key_Conso_ga
            // 
            key_Conso_ga.Dock = DockStyle.Fill;
            key_Conso_ga.Location = new Point(94, 0);
            key_Conso_ga.Margin = new Padding(0);
            key_Conso_ga.Name = "key_Conso_ga";
            key_Conso_ga.Size = new Size(47, 46);
            key_Conso_ga.TabIndex = 2;
            key_Conso_ga.Tag = "SINHALA";
            key_Conso_ga.UseVisualStyleBackColor = true;
            // 
            // key_Conso__Ga
            // 
            key_Conso__Ga.Dock = DockStyle.Fill;
            key_Conso__Ga.Location = new Point(141, 0);
            key_Conso__Ga.Margin = new Padding(0);
            key_Conso__Ga.Name = "key_Conso__Ga";
            key_Conso__Ga.Size = new Size(47, 46);
            key_Conso__Ga.TabIndex = 3;
            key_Conso__Ga.Tag = "SINHALA";
            key_Conso__Ga.UseVisualStyleBackColor = true;
            // 
            // key_Conso_BackSlashN
            // 
            key_Conso_BackSlashN.Dock = DockStyle.Fill;
            key_Conso_BackSlashN.Location = new Point(188, 0);
            key_Conso_BackSlashN.Margin = new Padding(0);
            key_Conso_BackSlashN.Name = "key_Conso_BackSlashN";
            key_Conso_BackSlashN.Size = new Size(47, 46);
            key_Conso_BackSlashN.TabIndex = 4;
            key_Conso_BackSlashN.Tag = "SINHALA";
            key_Conso_BackSlashN.UseVisualStyleBackColor = true;
            // 
            // key_Conso_nnga
            // 
            key_Conso_nnga.Dock = DockStyle.Fill;
            key_Conso_nnga.Location = new Point(0, 46);
            key_Conso_nnga.Margin = new Padding(0);
            key_Conso_nnga.Name = "key_Conso_nnga";
            key_Conso_nnga.Size = new Size(47, 46);
            key_Conso_nnga.TabIndex = 5;
            key_Conso_nnga.Tag = "SINHALA";
            key_Conso_nnga.UseVisualStyleBackColor = true;
            // 
            // key_Conso_cha
            // 
            key_Conso_cha.Dock = DockStyle.Fill;
            key_Conso_cha.Location = new Point(47, 46);
            key_Conso_cha.Margin = new Padding(0);
            key_Conso_cha.Name = "key_Conso_cha";
            key_Conso_cha.Size = new Size(47, 46);
            key_Conso_cha.TabIndex = 6;
            key_Conso_cha.Tag = "SINHALA";
            key_Conso_cha.UseVisualStyleBackColor = true;
            // 
            // key_Conso__Cha
            // 
            key_Conso__Cha.Dock = DockStyle.Fill;
            key_Conso__Cha.Location = new Point(94, 46);
            key_Conso__Cha.Margin = new Padding(0);
            key_Conso__Cha.Name = "key_Conso__Cha";
            key_Conso__Cha.Size = new Size(47, 46);
            key_Conso__Cha.TabIndex = 7;
            key_Conso__Cha.Tag = "SINHALA";
            key_Conso__Cha.UseVisualStyleBackColor = true;
            // 
            // key_Conso_ja
            // 
            key_Conso_ja.Dock = DockStyle.Fill;
            key_Conso_ja.Location = new Point(141, 46);
            key_Conso_ja.Margin = new Padding(0);
            key_Conso_ja.Name = "key_Conso_ja";
            key_Conso_ja.Size = new Size(47, 46);
            key_Conso_ja.TabIndex = 8;
            key_Conso_ja.Tag = "SINHALA";
            key_Conso_ja.UseVisualStyleBackColor = true;
            // 
            // key_Conso_qa
            // 
            key_Conso_qa.Dock = DockStyle.Fill;
            key_Conso_qa.Location = new Point(188, 46);
            key_Conso_qa.Margin = new Padding(0);
            key_Conso_qa.Name = "key_Conso_qa";
            key_Conso_qa.Size = new Size(47, 46);
            key_Conso_qa.TabIndex = 9;
            key_Conso_qa.Tag = "SINHALA";
            key_Conso_qa.UseVisualStyleBackColor = true;
            // 
            // key_Conso_KNa
            // 
            key_Conso_KNa.Dock = DockStyle.Fill;
            key_Conso_KNa.Location = new Point(0, 92);
            key_Conso_KNa.Margin = new Padding(0);
            key_Conso_KNa.Name = "key_Conso_KNa";
            key_Conso_KNa.Size = new Size(47, 46);
            key_Conso_KNa.TabIndex = 10;
            key_Conso_KNa.Tag = "SINHALA";
            key_Conso_KNa.UseVisualStyleBackColor = true;
            // 
            // key_Conso_GNa
            // 
            key_Conso_GNa.Dock = DockStyle.Fill;
            key_Conso_GNa.Location = new Point(47, 92);
            key_Conso_GNa.Margin = new Padding(0);
            key_Conso_GNa.Name = "key_Conso_GNa";
            key_Conso_GNa.Size = new Size(47, 46);
            key_Conso_GNa.TabIndex = 11;
            key_Conso_GNa.Tag = "SINHALA";
            key_Conso_GNa.UseVisualStyleBackColor = true;
            // 
            // key_Conso_ta
            // 
            key_Conso_ta.Dock = DockStyle.Fill;
            key_Conso_ta.Location = new Point(94, 92);
            key_Conso_ta.Margin = new Padding(0);
            key_Conso_ta.Name = "key_Conso_ta";
            key_Conso_ta.Size = new Size(47, 46);
            key_Conso_ta.TabIndex = 12;
            key_Conso_ta.Tag = "SINHALA";
            key_Conso_ta.UseVisualStyleBackColor = true;
            // 
            // key_Conso__Ta
            // 
            key_Conso__Ta.Dock = DockStyle.Fill;
            key_Conso__Ta.Location = new Point(141, 92);
            key_Conso__Ta.Margin = new Padding(0);
            key_Conso__Ta.Name = "key_Conso__Ta";
            key_Conso__Ta.Size = new Size(47, 46);
            key_Conso__Ta.TabIndex = 13;
            key_Conso__Ta.Tag = "SINHALA";
            key_Conso__Ta.UseVisualStyleBackColor = true;
            // 
            // key_Conso_da
            // 
            key_Conso_da.Dock = DockStyle.Fill;
            key_Conso_da.Location = new Point(188, 92);
            key_Conso_da.Margin = new Padding(0);
            key_Conso_da.Name = "key_Conso_da";
            key_Conso_da.Size = new Size(47, 46);
            key_Conso_da.TabIndex = 14;
            key_Conso_da.Tag = "SINHALA";
            key_Conso_da.UseVisualStyleBackColor = true;
            // 
            // key_Conso__Da
            // 
            key_Conso__Da.Dock = DockStyle.Fill;
            key_Conso__Da.Location = new Point(0, 138);
            key_Conso__Da.Margin = new Padding(0);
            key_Conso__Da.Name = "key_Conso__Da";
            key_Conso__Da.Size = new Size(47, 46);
            key_Conso__Da.TabIndex = 15;
            key_Conso__Da.Tag = "SINHALA";
            key_Conso__Da.UseVisualStyleBackColor = true;
            // 
            // key_Conso_Na
            // 
            key_Conso_Na.Dock = DockStyle.Fill;
            key_Conso_Na.Location = new Point(47, 138);
            key_Conso_Na.Margin = new Padding(0);
            key_Conso_Na.Name = "key_Conso_Na";
            key_Conso_Na.Size = new Size(47, 46);
            key_Conso_Na.TabIndex = 16;
            key_Conso_Na.Tag = "SINHALA";
            key_Conso_Na.UseVisualStyleBackColor = true;
            // 
            // key_Conso_nnda
            // 
            key_Conso_nnda.Dock = DockStyle.Fill;
            key_Conso_nnda.Location = new Point(94, 138);
            key_Conso_nnda.Margin = new Padding(0);
            key_Conso_nnda.Name = "key_Conso_nnda";
            key_Conso_nnda.Size = new Size(47, 46);
            key_Conso_nnda.TabIndex = 17;
            key_Conso_nnda.Tag = "SINHALA";
            key_Conso_nnda.UseVisualStyleBackColor = true;
            // 
            // key_Conso_tha
            // 
            key_Conso_tha.Dock = DockStyle.Fill;
            key_Conso_tha.Location = new Point(141, 138);
            key_Conso_tha.Margin = new Padding(0);
            key_Conso_tha.Name = "key_Conso_tha";
            key_Conso_tha.Size = new Size(47, 46);
            key_Conso_tha.TabIndex = 18;
            key_Conso_tha.Tag = "SINHALA";
            key_Conso_tha.UseVisualStyleBackColor = true;
            // 
            // key_Conso__Tha
            // 
            key_Conso__Tha.Dock = DockStyle.Fill;
            key_Conso__Tha.Location = new Point(188, 138);
            key_Conso__Tha.Margin = new Padding(0);
            key_Conso__Tha.Name = "key_Conso__Tha";
            key_Conso__Tha.Size = new Size(47, 46);
            key_Conso__Tha.TabIndex = 19;
            key_Conso__Tha.Tag = "SINHALA";
            key_Conso__Tha.UseVisualStyleBackColor = true;
            // 
            // key_Conso_dha
            // 
            key_Conso_dha.Dock = DockStyle.Fill;
            key_Conso_dha.Location = new Point(0, 184);
            key_Conso_dha.Margin = new Padding(0);
            key_Conso_dha.Name = "key_Conso_dha";
            key_Conso_dha.Size = new Size(47, 46);
            key_Conso_dha.TabIndex = 20;
            key_Conso_dha.Tag = "SINHALA";
            key_Conso_dha.UseVisualStyleBackColor = true;
            // 
            // key_Conso__Dha
            // 
            key_Conso__Dha.Dock = DockStyle.Fill;
            key_Conso__Dha.Location = new Point(47, 184);
            key_Conso__Dha.Margin = new Padding(0);
            key_Conso__Dha.Name = "key_Conso__Dha";
            key_Conso__Dha.Size = new Size(47, 46);
            key_Conso__Dha.TabIndex = 21;
            key_Conso__Dha.Tag = "SINHALA";
            key_Conso__Dha.UseVisualStyleBackColor = true;
            // 
            // key_Conso__na
            // 
            key_Conso__na.Dock = DockStyle.Fill;
            key_Conso__na.Location = new Point(94, 184);
            key_Conso__na.Margin = new Padding(0);
            key_Conso__na.Name = "key_Conso__na";
            key_Conso__na.Size = new Size(47, 46);
            key_Conso__na.TabIndex = 22;
            key_Conso__na.Tag = "SINHALA";
            key_Conso__na.UseVisualStyleBackColor = true;
            // 
            // key_Conso_nndha
            // 
            key_Conso_nndha.Dock = DockStyle.Fill;
            key_Conso_nndha.Location = new Point(141, 184);
            key_Conso_nndha.Margin = new Padding(0);
            key_Conso_nndha.Name = "key_Conso_nndha";
            key_Conso_nndha.Size = new Size(47, 46);
            key_Conso_nndha.TabIndex = 23;
            key_Conso_nndha.Tag = "SINHALA";
            key_Conso_nndha.UseVisualStyleBackColor = true;
            // 
            // key_Conso_pa
            // 
            key_Conso_pa.Dock = DockStyle.Fill;
            key_Conso_pa.Location = new Point(188, 184);
            key_Conso_pa.Margin = new Padding(0);
            key_Conso_pa.Name = "key_Conso_pa";
            key_Conso_pa.Size = new Size(47, 46);
            key_Conso_pa.TabIndex = 24;
            key_Conso_pa.Tag = "SINHALA";
            key_Conso_pa.UseVisualStyleBackColor = true;
            // 
            // key_Conso_ba
            // 
            key_Conso_ba.Dock = DockStyle.Fill;
            key_Conso_ba.Location = new Point(47, 230);
            key_Conso_ba.Margin = new Padding(0);
            key_Conso_ba.Name = "key_Conso_ba";
            key_Conso_ba.Size = new Size(47, 51);
            key_Conso_ba.TabIndex = 26;
            key_Conso_ba.Tag = "SINHALA";
            key_Conso_ba.UseVisualStyleBackColor = true;
            // 
            // key_Conso_bha
            // 
            key_Conso_bha.Dock = DockStyle.Fill;
            key_Conso_bha.Location = new Point(94, 230);
            key_Conso_bha.Margin = new Padding(0);
            key_Conso_bha.Name = "key_Conso_bha";
            key_Conso_bha.Size = new Size(47, 51);
            key_Conso_bha.TabIndex = 27;
            key_Conso_bha.Tag = "SINHALA";
            key_Conso_bha.UseVisualStyleBackColor = true;
            // 
            // key_Conso_ma
            // 
            key_Conso_ma.Dock = DockStyle.Fill;
            key_Conso_ma.Location = new Point(141, 230);
            key_Conso_ma.Margin = new Padding(0);
            key_Conso_ma.Name = "key_Conso_ma";
            key_Conso_ma.Size = new Size(47, 51);
            key_Conso_ma.TabIndex = 28;
            key_Conso_ma.Tag = "SINHALA";
            key_Conso_ma.UseVisualStyleBackColor = true;
            // 
            // key_Conso__Ba
            // 
            key_Conso__Ba.Dock = DockStyle.Fill;
            key_Conso__Ba.Location = new Point(188, 230);
            key_Conso__Ba.Margin = new Padding(0);
            key_Conso__Ba.Name = "key_Conso__Ba";
            key_Conso__Ba.Size = new Size(47, 51);
            key_Conso__Ba.TabIndex = 29;
            key_Conso__Ba.Tag = "SINHALA";
            key_Conso__Ba.UseVisualStyleBackColor = true;
            // 
            // column03TableLayoutPanel
            // 
            column03TableLayoutPanel.ColumnCount = 1;
            column03TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            column03TableLayoutPanel.Controls.Add(consonantSet02GroupBox, 0, 0);
            column03TableLayoutPanel.Controls.Add(derivedSet01GroupBox, 0, 1);
            column03TableLayoutPanel.Controls.Add(singlishLetterTableLayoutPanel, 0, 2);
            column03TableLayoutPanel.Dock = DockStyle.Fill;
            column03TableLayoutPanel.Location = new Point(497, 201);
            column03TableLayoutPanel.Margin = new Padding(3, 0, 3, 3);
            column03TableLayoutPanel.Name = "column03TableLayoutPanel";
            column03TableLayoutPanel.RowCount = 3;
            column03TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 38.52794F));
            column03TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 30.73603F));
            column03TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 30.73603F));
            column03TableLayoutPanel.Size = new Size(241, 300);
            column03TableLayoutPanel.TabIndex = 3;
            // 
            // consonantSet02GroupBox
            // 
            consonantSet02GroupBox.Controls.Add(consonantSet02TableLayoutPanel);
            consonantSet02GroupBox.Dock = DockStyle.Fill;
            consonantSet02GroupBox.Location = new Point(3, 3);
            consonantSet02GroupBox.Name = "consonantSet02GroupBox";
            consonantSet02GroupBox.Padding = new Padding(3, 0, 3, 3);
            consonantSet02GroupBox.Size = new Size(235, 109);
            consonantSet02GroupBox.TabIndex = 0;
            consonantSet02GroupBox.TabStop = false;
            // 
            // consonantSet02TableLayoutPanel
            // 
            consonantSet02TableLayoutPanel.ColumnCount = 5;
            consonantSet02TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            consonantSet02TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            consonantSet02TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            consonantSet02TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            consonantSet02TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            consonantSet02TableLayoutPanel.Controls.Add(key_Conso__Sha, 0, 1);
            consonantSet02TableLayoutPanel.Controls.Add(key_Conso_ya, 0, 0);
            consonantSet02TableLayoutPanel.Controls.Add(key_Conso_ra, 1, 0);
            consonantSet02TableLayoutPanel.Controls.Add(key_Conso_la, 2, 0);
            consonantSet02TableLayoutPanel.Controls.Add(key_Conso_wa, 3, 0);
            consonantSet02TableLayoutPanel.Controls.Add(key_Conso_sha, 4, 0);
            consonantSet02TableLayoutPanel.Controls.Add(key_Conso_sa, 1, 1);
            consonantSet02TableLayoutPanel.Controls.Add(key_Conso_ha, 2, 1);
            consonantSet02TableLayoutPanel.Controls.Add(key_Conso__La, 3, 1);
            consonantSet02TableLayoutPanel.Controls.Add(key_Conso_fa, 4, 1);
            consonantSet02TableLayoutPanel.Dock = DockStyle.Fill;
            consonantSet02TableLayoutPanel.Location = new Point(3, 13);
            consonantSet02TableLayoutPanel.Name = "consonantSet02TableLayoutPanel";
            consonantSet02TableLayoutPanel.RowCount = 2;
            consonantSet02TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            consonantSet02TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            consonantSet02TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            consonantSet02TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            consonantSet02TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            consonantSet02TableLayoutPanel.Size = new Size(229, 93);
            consonantSet02TableLayoutPanel.TabIndex = 0;
            // 
            // key_Conso__Sha
            // 
            key_Conso__Sha.Dock = DockStyle.Fill;
            key_Conso__Sha.Location = new Point(0, 46);
            key_Conso__Sha.Margin = new Padding(0);
            key_Conso__Sha.Name = "key_Conso__Sha";
            key_Conso__Sha.Size = new Size(45, 47);
            key_Conso__Sha.TabIndex = 5;
            key_Conso__Sha.Tag = "SINHALA";
            key_Conso__Sha.UseVisualStyleBackColor = true;
            // 
            // key_Conso_ya
            // 
            key_Conso_ya.Dock = DockStyle.Fill;
            key_Conso_ya.Location = new Point(0, 0);
            key_Conso_ya.Margin = new Padding(0);
            key_Conso_ya.Name = "key_Conso_ya";
            key_Conso_ya.Size = new Size(45, 46);
            key_Conso_ya.TabIndex = 0;
            key_Conso_ya.Tag = "SINHALA";
            key_Conso_ya.UseVisualStyleBackColor = true;
            // 
            // key_Conso_ra
            // 
            key_Conso_ra.Dock = DockStyle.Fill;
            key_Conso_ra.Location = new Point(45, 0);
            key_Conso_ra.Margin = new Padding(0);
            key_Conso_ra.Name = "key_Conso_ra";
            key_Conso_ra.Size = new Size(45, 46);
            key_Conso_ra.TabIndex = 1;
            key_Conso_ra.Tag = "SINHALA";
            key_Conso_ra.UseVisualStyleBackColor = true;
            // 
            // key_Conso_la
            // 
            key_Conso_la.Dock = DockStyle.Fill;
            key_Conso_la.Location = new Point(90, 0);
            key_Conso_la.Margin = new Padding(0);
            key_Conso_la.Name = "key_Conso_la";
            key_Conso_la.Size = new Size(45, 46);
            key_Conso_la.TabIndex = 2;
            key_Conso_la.Tag = "SINHALA";
            key_Conso_la.UseVisualStyleBackColor = true;
            // 
            // key_Conso_wa
            // 
            key_Conso_wa.Dock = DockStyle.Fill;
            key_Conso_wa.Location = new Point(135, 0);
            key_Conso_wa.Margin = new Padding(0);
            key_Conso_wa.Name = "key_Conso_wa";
            key_Conso_wa.Size = new Size(45, 46);
            key_Conso_wa.TabIndex = 3;
            key_Conso_wa.Tag = "SINHALA";
            key_Conso_wa.UseVisualStyleBackColor = true;
            // 
            // key_Conso_sha
            // 
            key_Conso_sha.Dock = DockStyle.Fill;
            key_Conso_sha.Location = new Point(180, 0);
            key_Conso_sha.Margin = new Padding(0);
            key_Conso_sha.Name = "key_Conso_sha";
            key_Conso_sha.Size = new Size(49, 46);
            key_Conso_sha.TabIndex = 4;
            key_Conso_sha.Tag = "SINHALA";
            key_Conso_sha.UseVisualStyleBackColor = true;
            // 
            // key_Conso_sa
            // 
            key_Conso_sa.Dock = DockStyle.Fill;
            key_Conso_sa.Location = new Point(45, 46);
            key_Conso_sa.Margin = new Padding(0);
            key_Conso_sa.Name = "key_Conso_sa";
            key_Conso_sa.Size = new Size(45, 47);
            key_Conso_sa.TabIndex = 6;
            key_Conso_sa.Tag = "SINHALA";
            key_Conso_sa.UseVisualStyleBackColor = true;
            // 
            // key_Conso_ha
            // 
            key_Conso_ha.Dock = DockStyle.Fill;
            key_Conso_ha.Location = new Point(90, 46);
            key_Conso_ha.Margin = new Padding(0);
            key_Conso_ha.Name = "key_Conso_ha";
            key_Conso_ha.Size = new Size(45, 47);
            key_Conso_ha.TabIndex = 7;
            key_Conso_ha.Tag = "SINHALA";
            key_Conso_ha.UseVisualStyleBackColor = true;
            // 
            // key_Conso__La
            // 
            key_Conso__La.Dock = DockStyle.Fill;
            key_Conso__La.Location = new Point(135, 46);
            key_Conso__La.Margin = new Padding(0);
            key_Conso__La.Name = "key_Conso__La";
            key_Conso__La.Size = new Size(45, 47);
            key_Conso__La.TabIndex = 8;
            key_Conso__La.Tag = "SINHALA";
            key_Conso__La.UseVisualStyleBackColor = true;
            // 
            // key_Conso_fa
            // 
            key_Conso_fa.Dock = DockStyle.Fill;
            key_Conso_fa.Location = new Point(180, 46);
            key_Conso_fa.Margin = new Padding(0);
            key_Conso_fa.Name = "key_Conso_fa";
            key_Conso_fa.Size = new Size(49, 47);
            key_Conso_fa.TabIndex = 9;
            key_Conso_fa.Tag = "SINHALA";
            key_Conso_fa.UseVisualStyleBackColor = true;
            // 
            // derivedSet01GroupBox
            // 
            derivedSet01GroupBox.Controls.Add(derivedSet01TableLayoutPanel);
            derivedSet01GroupBox.Dock = DockStyle.Fill;
            derivedSet01GroupBox.Location = new Point(3, 115);
            derivedSet01GroupBox.Margin = new Padding(3, 0, 3, 3);
            derivedSet01GroupBox.Name = "derivedSet01GroupBox";
            derivedSet01GroupBox.Padding = new Padding(3, 0, 3, 3);
            derivedSet01GroupBox.Size = new Size(235, 89);
            derivedSet01GroupBox.TabIndex = 1;
            derivedSet01GroupBox.TabStop = false;
            // 
            // derivedSet01TableLayoutPanel
            // 
            derivedSet01TableLayoutPanel.ColumnCount = 2;
            derivedSet01TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            derivedSet01TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            derivedSet01TableLayoutPanel.Controls.Add(currentKeyTextBox, 0, 1);
            derivedSet01TableLayoutPanel.Controls.Add(key_Special_Deriv__Ya, 0, 0);
            derivedSet01TableLayoutPanel.Controls.Add(key_Special_Deriv_r, 0, 0);
            derivedSet01TableLayoutPanel.Dock = DockStyle.Fill;
            derivedSet01TableLayoutPanel.Location = new Point(3, 13);
            derivedSet01TableLayoutPanel.Name = "derivedSet01TableLayoutPanel";
            derivedSet01TableLayoutPanel.RowCount = 2;
            derivedSet01TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 75F));
            derivedSet01TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            derivedSet01TableLayoutPanel.Size = new Size(229, 73);
            derivedSet01TableLayoutPanel.TabIndex = 0;
            // 
            // currentKeyTextBox
            // 
            derivedSet01TableLayoutPanel.SetColumnSpan(currentKeyTextBox, 2);
            currentKeyTextBox.Dock = DockStyle.Fill;
            currentKeyTextBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            currentKeyTextBox.Location = new Point(3, 57);
            currentKeyTextBox.Name = "currentKeyTextBox";
            currentKeyTextBox.Size = new Size(223, 20);
            currentKeyTextBox.TabIndex = 65;
            currentKeyTextBox.Visible = false;
            // 
            // key_Special_Deriv__Ya
            // 
            key_Special_Deriv__Ya.Dock = DockStyle.Fill;
            key_Special_Deriv__Ya.Location = new Point(114, 0);
            key_Special_Deriv__Ya.Margin = new Padding(0);
            key_Special_Deriv__Ya.Name = "key_Special_Deriv__Ya";
            key_Special_Deriv__Ya.Size = new Size(115, 54);
            key_Special_Deriv__Ya.TabIndex = 1;
            key_Special_Deriv__Ya.Tag = "SINHALA";
            key_Special_Deriv__Ya.UseVisualStyleBackColor = true;
            // 
            // key_Special_Deriv_r
            // 
            key_Special_Deriv_r.Dock = DockStyle.Fill;
            key_Special_Deriv_r.Location = new Point(0, 0);
            key_Special_Deriv_r.Margin = new Padding(0);
            key_Special_Deriv_r.Name = "key_Special_Deriv_r";
            key_Special_Deriv_r.Size = new Size(114, 54);
            key_Special_Deriv_r.TabIndex = 0;
            key_Special_Deriv_r.Tag = "SINHALA";
            key_Special_Deriv_r.UseVisualStyleBackColor = true;
            // 
            // singlishLetterTableLayoutPanel
            // 
            singlishLetterTableLayoutPanel.ColumnCount = 1;
            singlishLetterTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            singlishLetterTableLayoutPanel.Controls.Add(singlishLetterGroupBox, 0, 0);
            singlishLetterTableLayoutPanel.Dock = DockStyle.Fill;
            singlishLetterTableLayoutPanel.Location = new Point(3, 210);
            singlishLetterTableLayoutPanel.Name = "singlishLetterTableLayoutPanel";
            singlishLetterTableLayoutPanel.RowCount = 1;
            singlishLetterTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            singlishLetterTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 87F));
            singlishLetterTableLayoutPanel.Size = new Size(235, 87);
            singlishLetterTableLayoutPanel.TabIndex = 2;
            // 
            // singlishLetterGroupBox
            // 
            singlishLetterGroupBox.Controls.Add(currentSinglishKeyTextBox);
            singlishLetterGroupBox.Dock = DockStyle.Bottom;
            singlishLetterGroupBox.Location = new Point(3, 3);
            singlishLetterGroupBox.Name = "singlishLetterGroupBox";
            singlishLetterGroupBox.Size = new Size(229, 81);
            singlishLetterGroupBox.TabIndex = 0;
            singlishLetterGroupBox.TabStop = false;
            singlishLetterGroupBox.Text = "Singlish Letter";
            // 
            // currentSinglishKeyTextBox
            // 
            currentSinglishKeyTextBox.BackColor = Color.White;
            currentSinglishKeyTextBox.Dock = DockStyle.Fill;
            currentSinglishKeyTextBox.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point, 0);
            currentSinglishKeyTextBox.ForeColor = Color.Black;
            currentSinglishKeyTextBox.Location = new Point(3, 16);
            currentSinglishKeyTextBox.Multiline = true;
            currentSinglishKeyTextBox.Name = "currentSinglishKeyTextBox";
            currentSinglishKeyTextBox.ReadOnly = true;
            currentSinglishKeyTextBox.Size = new Size(223, 62);
            currentSinglishKeyTextBox.TabIndex = 0;
            currentSinglishKeyTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // derivedSet02GroupBox
            // 
            derivedSet02GroupBox.Controls.Add(derivedSet02TableLayoutPanel);
            derivedSet02GroupBox.Dock = DockStyle.Fill;
            derivedSet02GroupBox.Location = new Point(744, 3);
            derivedSet02GroupBox.Name = "derivedSet02GroupBox";
            derivedSet02GroupBox.Padding = new Padding(3, 0, 3, 3);
            mainTableLayoutPanel.SetRowSpan(derivedSet02GroupBox, 2);
            derivedSet02GroupBox.Size = new Size(165, 498);
            derivedSet02GroupBox.TabIndex = 4;
            derivedSet02GroupBox.TabStop = false;
            // 
            // derivedSet02TableLayoutPanel
            // 
            derivedSet02TableLayoutPanel.ColumnCount = 2;
            derivedSet02TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            derivedSet02TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv__I, 0, 8);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv___I, 0, 8);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv__, 0, 0);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv__aa, 1, 0);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv__A, 0, 1);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv_Aa, 1, 1);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv_i, 0, 2);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv_ii, 1, 2);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv_u, 0, 3);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv_uu, 1, 3);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv_e, 0, 4);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv_ei, 1, 4);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv_o, 0, 5);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv_oe, 1, 5);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv_au, 0, 6);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv_aau, 1, 6);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv_ru, 0, 7);
            derivedSet02TableLayoutPanel.Controls.Add(key_Deriv_ruu, 1, 7);
            derivedSet02TableLayoutPanel.Dock = DockStyle.Fill;
            derivedSet02TableLayoutPanel.Location = new Point(3, 13);
            derivedSet02TableLayoutPanel.Name = "derivedSet02TableLayoutPanel";
            derivedSet02TableLayoutPanel.RowCount = 9;
            derivedSet02TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            derivedSet02TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            derivedSet02TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            derivedSet02TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            derivedSet02TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            derivedSet02TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            derivedSet02TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            derivedSet02TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            derivedSet02TableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            derivedSet02TableLayoutPanel.Size = new Size(159, 482);
            derivedSet02TableLayoutPanel.TabIndex = 5;
            // 
            // key_Deriv__I
            // 
            key_Deriv__I.Dock = DockStyle.Fill;
            key_Deriv__I.Location = new Point(0, 424);
            key_Deriv__I.Margin = new Padding(0);
            key_Deriv__I.Name = "key_Deriv__I";
            key_Deriv__I.Size = new Size(79, 58);
            key_Deriv__I.TabIndex = 16;
            key_Deriv__I.Tag = "SINHALA";
            key_Deriv__I.UseVisualStyleBackColor = true;
            // 
            // key_Deriv___I
            // 
            key_Deriv___I.Dock = DockStyle.Fill;
            key_Deriv___I.Location = new Point(79, 424);
            key_Deriv___I.Margin = new Padding(0);
            key_Deriv___I.Name = "key_Deriv___I";
            key_Deriv___I.Size = new Size(80, 58);
            key_Deriv___I.TabIndex = 17;
            key_Deriv___I.Tag = "SINHALA";
            key_Deriv___I.UseVisualStyleBackColor = true;
            // 
            // key_Deriv__
            // 
            key_Deriv__.Dock = DockStyle.Fill;
            key_Deriv__.Location = new Point(0, 0);
            key_Deriv__.Margin = new Padding(0);
            key_Deriv__.Name = "key_Deriv__";
            key_Deriv__.Size = new Size(79, 53);
            key_Deriv__.TabIndex = 0;
            key_Deriv__.Tag = "SINHALA";
            key_Deriv__.UseVisualStyleBackColor = true;
            // 
            // key_Deriv__aa
            // 
            key_Deriv__aa.Dock = DockStyle.Fill;
            key_Deriv__aa.Location = new Point(79, 0);
            key_Deriv__aa.Margin = new Padding(0);
            key_Deriv__aa.Name = "key_Deriv__aa";
            key_Deriv__aa.Size = new Size(80, 53);
            key_Deriv__aa.TabIndex = 1;
            key_Deriv__aa.Tag = "SINHALA";
            key_Deriv__aa.UseVisualStyleBackColor = true;
            // 
            // key_Deriv__A
            // 
            key_Deriv__A.Dock = DockStyle.Fill;
            key_Deriv__A.Location = new Point(0, 53);
            key_Deriv__A.Margin = new Padding(0);
            key_Deriv__A.Name = "key_Deriv__A";
            key_Deriv__A.Size = new Size(79, 53);
            key_Deriv__A.TabIndex = 2;
            key_Deriv__A.Tag = "SINHALA";
            key_Deriv__A.UseVisualStyleBackColor = true;
            // 
            // key_Deriv_Aa
            // 
            key_Deriv_Aa.Dock = DockStyle.Fill;
            key_Deriv_Aa.Location = new Point(79, 53);
            key_Deriv_Aa.Margin = new Padding(0);
            key_Deriv_Aa.Name = "key_Deriv_Aa";
            key_Deriv_Aa.Size = new Size(80, 53);
            key_Deriv_Aa.TabIndex = 3;
            key_Deriv_Aa.Tag = "SINHALA";
            key_Deriv_Aa.UseVisualStyleBackColor = true;
            // 
            // key_Deriv_i
            // 
            key_Deriv_i.Dock = DockStyle.Fill;
            key_Deriv_i.Location = new Point(0, 106);
            key_Deriv_i.Margin = new Padding(0);
            key_Deriv_i.Name = "key_Deriv_i";
            key_Deriv_i.Size = new Size(79, 53);
            key_Deriv_i.TabIndex = 4;
            key_Deriv_i.Tag = "SINHALA";
            key_Deriv_i.UseVisualStyleBackColor = true;
            // 
            // key_Deriv_ii
            // 
            key_Deriv_ii.Dock = DockStyle.Fill;
            key_Deriv_ii.Location = new Point(79, 106);
            key_Deriv_ii.Margin = new Padding(0);
            key_Deriv_ii.Name = "key_Deriv_ii";
            key_Deriv_ii.Size = new Size(80, 53);
            key_Deriv_ii.TabIndex = 5;
            key_Deriv_ii.Tag = "SINHALA";
            key_Deriv_ii.UseVisualStyleBackColor = true;
            // 
            // key_Deriv_u
            // 
            key_Deriv_u.Dock = DockStyle.Fill;
            key_Deriv_u.Location = new Point(0, 159);
            key_Deriv_u.Margin = new Padding(0);
            key_Deriv_u.Name = "key_Deriv_u";
            key_Deriv_u.Size = new Size(79, 53);
            key_Deriv_u.TabIndex = 6;
            key_Deriv_u.Tag = "SINHALA";
            key_Deriv_u.UseVisualStyleBackColor = true;
            // 
            // key_Deriv_uu
            // 
            key_Deriv_uu.Dock = DockStyle.Fill;
            key_Deriv_uu.Location = new Point(79, 159);
            key_Deriv_uu.Margin = new Padding(0);
            key_Deriv_uu.Name = "key_Deriv_uu";
            key_Deriv_uu.Size = new Size(80, 53);
            key_Deriv_uu.TabIndex = 7;
            key_Deriv_uu.Tag = "SINHALA";
            key_Deriv_uu.UseVisualStyleBackColor = true;
            // 
            // key_Deriv_e
            // 
            key_Deriv_e.Dock = DockStyle.Fill;
            key_Deriv_e.Location = new Point(0, 212);
            key_Deriv_e.Margin = new Padding(0);
            key_Deriv_e.Name = "key_Deriv_e";
            key_Deriv_e.Size = new Size(79, 53);
            key_Deriv_e.TabIndex = 8;
            key_Deriv_e.Tag = "SINHALA";
            key_Deriv_e.UseVisualStyleBackColor = true;
            // 
            // key_Deriv_ei
            // 
            key_Deriv_ei.Dock = DockStyle.Fill;
            key_Deriv_ei.Location = new Point(79, 212);
            key_Deriv_ei.Margin = new Padding(0);
            key_Deriv_ei.Name = "key_Deriv_ei";
            key_Deriv_ei.Size = new Size(80, 53);
            key_Deriv_ei.TabIndex = 9;
            key_Deriv_ei.Tag = "SINHALA";
            key_Deriv_ei.UseVisualStyleBackColor = true;
            // 
            // key_Deriv_o
            // 
            key_Deriv_o.Dock = DockStyle.Fill;
            key_Deriv_o.Location = new Point(0, 265);
            key_Deriv_o.Margin = new Padding(0);
            key_Deriv_o.Name = "key_Deriv_o";
            key_Deriv_o.Size = new Size(79, 53);
            key_Deriv_o.TabIndex = 10;
            key_Deriv_o.Tag = "SINHALA";
            key_Deriv_o.UseVisualStyleBackColor = true;
            // 
            // key_Deriv_oe
            // 
            key_Deriv_oe.Dock = DockStyle.Fill;
            key_Deriv_oe.Location = new Point(79, 265);
            key_Deriv_oe.Margin = new Padding(0);
            key_Deriv_oe.Name = "key_Deriv_oe";
            key_Deriv_oe.Size = new Size(80, 53);
            key_Deriv_oe.TabIndex = 11;
            key_Deriv_oe.Tag = "SINHALA";
            key_Deriv_oe.UseVisualStyleBackColor = true;
            // 
            // key_Deriv_au
            // 
            key_Deriv_au.Dock = DockStyle.Fill;
            key_Deriv_au.Location = new Point(0, 318);
            key_Deriv_au.Margin = new Padding(0);
            key_Deriv_au.Name = "key_Deriv_au";
            key_Deriv_au.Size = new Size(79, 53);
            key_Deriv_au.TabIndex = 12;
            key_Deriv_au.Tag = "SINHALA";
            key_Deriv_au.UseVisualStyleBackColor = true;
            // 
            // key_Deriv_aau
            // 
            key_Deriv_aau.Dock = DockStyle.Fill;
            key_Deriv_aau.Location = new Point(79, 318);
            key_Deriv_aau.Margin = new Padding(0);
            key_Deriv_aau.Name = "key_Deriv_aau";
            key_Deriv_aau.Size = new Size(80, 53);
            key_Deriv_aau.TabIndex = 13;
            key_Deriv_aau.Tag = "SINHALA";
            key_Deriv_aau.UseVisualStyleBackColor = true;
            // 
            // key_Deriv_ru
            // 
            key_Deriv_ru.Dock = DockStyle.Fill;
            key_Deriv_ru.Location = new Point(0, 371);
            key_Deriv_ru.Margin = new Padding(0);
            key_Deriv_ru.Name = "key_Deriv_ru";
            key_Deriv_ru.Size = new Size(79, 53);
            key_Deriv_ru.TabIndex = 14;
            key_Deriv_ru.Tag = "SINHALA";
            key_Deriv_ru.UseVisualStyleBackColor = true;
            // 
            // key_Deriv_ruu
            // 
            key_Deriv_ruu.Dock = DockStyle.Fill;
            key_Deriv_ruu.Location = new Point(79, 371);
            key_Deriv_ruu.Margin = new Padding(0);
            key_Deriv_ruu.Name = "key_Deriv_ruu";
            key_Deriv_ruu.Size = new Size(80, 53);
            key_Deriv_ruu.TabIndex = 15;
            key_Deriv_ruu.Tag = "SINHALA";
            key_Deriv_ruu.UseVisualStyleBackColor = true;
            // 
            // previewGroupBox
            // 
            mainTableLayoutPanel.SetColumnSpan(previewGroupBox, 3);
            previewGroupBox.Controls.Add(previewTextBox);
            previewGroupBox.Dock = DockStyle.Fill;
            previewGroupBox.Location = new Point(3, 3);
            previewGroupBox.Name = "previewGroupBox";
            previewGroupBox.Size = new Size(735, 195);
            previewGroupBox.TabIndex = 0;
            previewGroupBox.TabStop = false;
            previewGroupBox.Text = "Preview";
            // 
            // previewTextBox
            // 
            previewTextBox.Dock = DockStyle.Fill;
            previewTextBox.Location = new Point(3, 16);
            previewTextBox.Multiline = true;
            previewTextBox.Name = "previewTextBox";
            previewTextBox.Size = new Size(729, 176);
            previewTextBox.TabIndex = 0;
            // 
            // CharacterMapTabPageUserControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(mainTableLayoutPanel);
            Name = "CharacterMapTabPageUserControl";
            Size = new Size(912, 504);
            mainTableLayoutPanel.ResumeLayout(false);
            column01TableLayoutPanel.ResumeLayout(false);
            vowelsGroupBox.ResumeLayout(false);
            vowelsTableLayoutPanel.ResumeLayout(false);
            backSpaceGroupBox.ResumeLayout(false);
            backSpaceTableLayoutPanel.ResumeLayout(false);
            consonantSet01GroupBox.ResumeLayout(false);
            consonantSet01TableLayoutPanel.ResumeLayout(false);
            column03TableLayoutPanel.ResumeLayout(false);
            consonantSet02GroupBox.ResumeLayout(false);
            consonantSet02TableLayoutPanel.ResumeLayout(false);
            derivedSet01GroupBox.ResumeLayout(false);
            derivedSet01TableLayoutPanel.ResumeLayout(false);
            derivedSet01TableLayoutPanel.PerformLayout();
            singlishLetterTableLayoutPanel.ResumeLayout(false);
            singlishLetterGroupBox.ResumeLayout(false);
            singlishLetterGroupBox.PerformLayout();
            derivedSet02GroupBox.ResumeLayout(false);
            derivedSet02TableLayoutPanel.ResumeLayout(false);
            previewGroupBox.ResumeLayout(false);
            previewGroupBox.PerformLayout();
            ResumeLayout(false);
        }
    }
}
