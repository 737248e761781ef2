using System.Windows.Forms;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.CharacterMap
{
    public partial class CharacterMapTabPageUserControl : UserControl
    {
        private void Key_Conso_ga_Click(object sender, System.EventArgs e)
        {
            string thisKeyText = "g";
            DomainEntities.Letters.RowOne.Letter_g letter_g = new DomainEntities.Letters.RowOne.Letter_g();
            try
            {
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;
                this.previewTextBox.Text = this.previewTextBox.Text + GetSinhalaLetter(letter_g, "ga", 1);
                this.currentKeyTextBox.Clear();
                isAddLetterA = true;
                this.currentKeyTextBox.Text = thisKeyText;

                key_Special_Deriv_r.Text = GetSinhalaLetter(letter_g, "gra", 1);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter_g, "gYa", 1);
                key_Deriv__.Text = GetSinhalaLetter(letter_g, thisKeyText, 1);
                key_Deriv__aa.Text = GetSinhalaLetter(letter_g, thisKeyText + "aa", 1);
                key_Deriv__A.Text = GetSinhalaLetter(letter_g, thisKeyText + "A", 1);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter_g, thisKeyText + "Aa", 1);
                key_Deriv_i.Text = GetSinhalaLetter(letter_g, thisKeyText + "i", 1);
                key_Deriv_ii.Text = GetSinhalaLetter(letter_g, thisKeyText + "ii", 1);
                key_Deriv_u.Text = GetSinhalaLetter(letter_g, thisKeyText + "u", 1);
                key_Deriv_uu.Text = GetSinhalaLetter(letter_g, thisKeyText + "uu", 1);
                key_Deriv_e.Text = GetSinhalaLetter(letter_g, thisKeyText + "e", 1);
                key_Deriv_ei.Text = GetSinhalaLetter(letter_g, thisKeyText + "ei", 1);
                key_Deriv_o.Text = GetSinhalaLetter(letter_g, thisKeyText + "o", 1);
                key_Deriv_oe.Text = GetSinhalaLetter(letter_g, thisKeyText + "oe", 1);
                key_Deriv_au.Text = GetSinhalaLetter(letter_g, thisKeyText + "au", 1);
                key_Deriv_aau.Text = GetSinhalaLetter(letter_g, thisKeyText + "aau", 1);
                key_Deriv_ru.Text = GetSinhalaLetter(letter_g, thisKeyText + "ru", 1);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter_g, thisKeyText + "ruu", 1);
                key_Deriv__I.Text = GetSinhalaLetter(letter_g, thisKeyText + "I", 1);
                key_Deriv___I.Text = GetSinhalaLetter(letter_g, "I", 1);

                special_Deriv_r[0] = GetSinhalaLetter(letter_g, thisKeyText + "r", 1, true);
                special_Deriv_r[1] = GetSinhalaLetter(letter_g, thisKeyText + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter_g, thisKeyText + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter_g, thisKeyText + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter_g, thisKeyText + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter_g, thisKeyText + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter_g, thisKeyText + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter_g, thisKeyText + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter_g, thisKeyText + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter_g, thisKeyText + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter_g, thisKeyText + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter_g, thisKeyText + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter_g, thisKeyText + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter_g, thisKeyText + "raau", 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter_g, thisKeyText + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter_g, thisKeyText + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter_g, thisKeyText + "rI", 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter_g, "I", 1, true);

                special_Deriv_Ya[0] = GetSinhalaLetter(letter_g, thisKeyText + "Y", 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter_g, thisKeyText + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter_g, thisKeyText + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter_g, thisKeyText + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter_g, thisKeyText + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter_g, thisKeyText + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter_g, thisKeyText + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter_g, thisKeyText + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter_g, thisKeyText + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter_g, thisKeyText + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter_g, thisKeyText + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter_g, thisKeyText + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter_g, thisKeyText + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter_g, thisKeyText + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter_g, thisKeyText + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter_g, thisKeyText + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter_g, thisKeyText + "YI", 1, true);
                special_Deriv_Ya[17] = GetSinhalaLetter(letter_g, "I", 1, true);
            }
            catch (System.Exception ex)
            {
                HandleException(ex);
            }
        }

        private void Key_Conso__Ga_Click(object sender, System.EventArgs e)
        {
            string thisKeyText = "G";
            DomainEntities.Letters.RowOne.Letter__G letter__G = new DomainEntities.Letters.RowOne.Letter__G();
            try
            {
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;
                this.previewTextBox.Text = this.previewTextBox.Text + GetSinhalaLetter(letter__G, "Ga", 1);
                this.currentKeyTextBox.Clear();
                isAddLetterA = true;
                this.currentKeyTextBox.Text = thisKeyText;

                key_Special_Deriv_r.Text = GetSinhalaLetter(letter__G, "Gra", 1);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter__G, "GYa", 1);
                key_Deriv__.Text = GetSinhalaLetter(letter__G, thisKeyText, 1);
                key_Deriv__aa.Text = GetSinhalaLetter(letter__G, thisKeyText + "aa", 1);
                key_Deriv__A.Text = GetSinhalaLetter(letter__G, thisKeyText + "A", 1);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter__G, thisKeyText + "Aa", 1);
                key_Deriv_i.Text = GetSinhalaLetter(letter__G, thisKeyText + "i", 1);
                key_Deriv_ii.Text = GetSinhalaLetter(letter__G, thisKeyText + "ii", 1);
                key_Deriv_u.Text = GetSinhalaLetter(letter__G, thisKeyText + "u", 1);
                key_Deriv_uu.Text = GetSinhalaLetter(letter__G, thisKeyText + "uu", 1);
                key_Deriv_e.Text = GetSinhalaLetter(letter__G, thisKeyText + "e", 1);
                key_Deriv_ei.Text = GetSinhalaLetter(letter__G, thisKeyText + "ei", 1);
                key_Deriv_o.Text = GetSinhalaLetter(letter__G, thisKeyText + "o", 1);
                key_Deriv_oe.Text = GetSinhalaLetter(letter__G, thisKeyText + "oe", 1);
                key_Deriv_au.Text = GetSinhalaLetter(letter__G, thisKeyText + "au", 1);
                key_Deriv_aau.Text = GetSinhalaLetter(letter__G, thisKeyText + "aau", 1);
                key_Deriv_ru.Text = GetSinhalaLetter(letter__G, thisKeyText + "ru", 1);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter__G, thisKeyText + "ruu", 1);
                key_Deriv__I.Text = GetSinhalaLetter(letter__G, thisKeyText + "I", 1);
                key_Deriv___I.Text = GetSinhalaLetter(letter__G, "I", 1);

                special_Deriv_r[0] = GetSinhalaLetter(letter__G, thisKeyText + "r", 1, true);
                special_Deriv_r[1] = GetSinhalaLetter(letter__G, thisKeyText + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter__G, thisKeyText + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter__G, thisKeyText + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter__G, thisKeyText + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter__G, thisKeyText + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter__G, thisKeyText + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter__G, thisKeyText + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter__G, thisKeyText + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter__G, thisKeyText + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter__G, thisKeyText + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter__G, thisKeyText + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter__G, thisKeyText + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter__G, thisKeyText + "raau", 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter__G, thisKeyText + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter__G, thisKeyText + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter__G, thisKeyText + "rI", 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter__G, "I", 1, true);

                special_Deriv_Ya[0] = GetSinhalaLetter(letter__G, thisKeyText + "Y", 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter__G, thisKeyText + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter__G, thisKeyText + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter__G, thisKeyText + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter__G, thisKeyText + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter__G, thisKeyText + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter__G, thisKeyText + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter__G, thisKeyText + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter__G, thisKeyText + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter__G, thisKeyText + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter__G, thisKeyText + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter__G, thisKeyText + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter__G, thisKeyText + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter__G, thisKeyText + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter__G, thisKeyText + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter__G, thisKeyText + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter__G, thisKeyText + "YI", 1, true);
                special_Deriv_Ya[17] = GetSinhalaLetter(letter__G, "I", 1, true);
            }
            catch (System.Exception ex)
            {
                HandleException(ex);
            }
        }

        private void Key_Conso_BackSlashN_Click(object sender, System.EventArgs e)
        {
            string thisKeyText = "\\N";
            DomainEntities.Letters.RowOne.Letter_BackSlashN letter_BackSlashN = new DomainEntities.Letters.RowOne.Letter_BackSlashN();
            try
            {
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;
                this.previewTextBox.Text = this.previewTextBox.Text + GetSinhalaLetter(letter_BackSlashN, "\\Na", 1);
                this.currentKeyTextBox.Clear();
                isAddLetterA = true;
                this.currentKeyTextBox.Text = thisKeyText;

                key_Special_Deriv_r.Text = GetSinhalaLetter(letter_BackSlashN, "\\Nra", 1);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter_BackSlashN, "\\NYa", 1);
                key_Deriv__.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText, 1);
                key_Deriv__aa.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "aa", 1);
                key_Deriv__A.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "A", 1);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "Aa", 1);
                key_Deriv_i.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "i", 1);
                key_Deriv_ii.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "ii", 1);
                key_Deriv_u.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "u", 1);
                key_Deriv_uu.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "uu", 1);
                key_Deriv_e.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "e", 1);
                key_Deriv_ei.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "ei", 1);
                key_Deriv_o.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "o", 1);
                key_Deriv_oe.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "oe", 1);
                key_Deriv_au.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "au", 1);
                key_Deriv_aau.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "aau", 1);
                key_Deriv_ru.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "ru", 1);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "ruu", 1);
                key_Deriv__I.Text = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "I", 1);
                key_Deriv___I.Text = GetSinhalaLetter(letter_BackSlashN, "I", 1);

                special_Deriv_r[0] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "r", 1, true);
                special_Deriv_r[1] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "raau", 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "rI", 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter_BackSlashN, "I", 1, true);

                special_Deriv_Ya[0] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "Y", 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter_BackSlashN, thisKeyText + "YI", 1, true);
                special_Deriv_Ya[17] = GetSinhalaLetter(letter_BackSlashN, "I", 1, true);
            }
            catch (System.Exception ex)
            {
                HandleException(ex);
            }
        }

        private void Key_Conso_nnga_Click(object sender, System.EventArgs e)
        {
            string thisKeyText = "nng";
            DomainEntities.Letters.RowTwo.Letter_nng letter_nng = new DomainEntities.Letters.RowTwo.Letter_nng();
            try
            {
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;
                this.previewTextBox.Text = this.previewTextBox.Text + GetSinhalaLetter(letter_nng, "nnga", 1);
                this.currentKeyTextBox.Clear();
                isAddLetterA = true;
                this.currentKeyTextBox.Text = thisKeyText;

                key_Special_Deriv_r.Text = GetSinhalaLetter(letter_nng, "nngra", 1);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter_nng, "nngYa", 1);
                key_Deriv__.Text = GetSinhalaLetter(letter_nng, thisKeyText, 1);
                key_Deriv__aa.Text = GetSinhalaLetter(letter_nng, thisKeyText + "aa", 1);
                key_Deriv__A.Text = GetSinhalaLetter(letter_nng, thisKeyText + "A", 1);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter_nng, thisKeyText + "Aa", 1);
                key_Deriv_i.Text = GetSinhalaLetter(letter_nng, thisKeyText + "i", 1);
                key_Deriv_ii.Text = GetSinhalaLetter(letter_nng, thisKeyText + "ii", 1);
                key_Deriv_u.Text = GetSinhalaLetter(letter_nng, thisKeyText + "u", 1);
                key_Deriv_uu.Text = GetSinhalaLetter(letter_nng, thisKeyText + "uu", 1);
                key_Deriv_e.Text = GetSinhalaLetter(letter_nng, thisKeyText + "e", 1);
                key_Deriv_ei.Text = GetSinhalaLetter(letter_nng, thisKeyText + "ei", 1);
                key_Deriv_o.Text = GetSinhalaLetter(letter_nng, thisKeyText + "o", 1);
                key_Deriv_oe.Text = GetSinhalaLetter(letter_nng, thisKeyText + "oe", 1);
                key_Deriv_au.Text = GetSinhalaLetter(letter_nng, thisKeyText + "au", 1);
                key_Deriv_aau.Text = GetSinhalaLetter(letter_nng, thisKeyText + "aau", 1);
                key_Deriv_ru.Text = GetSinhalaLetter(letter_nng, thisKeyText + "ru", 1);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter_nng, thisKeyText + "ruu", 1);
                key_Deriv__I.Text = GetSinhalaLetter(letter_nng, thisKeyText + "I", 1);
                key_Deriv___I.Text = GetSinhalaLetter(letter_nng, "I", 1);

                special_Deriv_r[0] = GetSinhalaLetter(letter_nng, thisKeyText + "r", 1, true);
                special_Deriv_r[1] = GetSinhalaLetter(letter_nng, thisKeyText + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter_nng, thisKeyText + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter_nng, thisKeyText + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter_nng, thisKeyText + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter_nng, thisKeyText + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter_nng, thisKeyText + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter_nng, thisKeyText + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter_nng, thisKeyText + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter_nng, thisKeyText + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter_nng, thisKeyText + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter_nng, thisKeyText + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter_nng, thisKeyText + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter_nng, thisKeyText + "raau", 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter_nng, thisKeyText + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter_nng, thisKeyText + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter_nng, thisKeyText + "rI", 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter_nng, "I", 1, true);

                special_Deriv_Ya[0] = GetSinhalaLetter(letter_nng, thisKeyText + "Y", 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter_nng, thisKeyText + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter_nng, thisKeyText + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter_nng, thisKeyText + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter_nng, thisKeyText + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter_nng, thisKeyText + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter_nng, thisKeyText + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter_nng, thisKeyText + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter_nng, thisKeyText + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter_nng, thisKeyText + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter_nng, thisKeyText + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter_nng, thisKeyText + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter_nng, thisKeyText + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter_nng, thisKeyText + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter_nng, thisKeyText + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter_nng, thisKeyText + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter_nng, thisKeyText + "YI", 1, true);
                special_Deriv_Ya[17] = GetSinhalaLetter(letter_nng, "I", 1, true);
            }
            catch (System.Exception ex)
            {
                HandleException(ex);
            }
        }

        private void Key_Conso_cha_Click(object sender, System.EventArgs e)
        {
            string thisKeyText = "ch";
            DomainEntities.Letters.RowTwo.Letter_ch letter_ch = new DomainEntities.Letters.RowTwo.Letter_ch();
            try
            {
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;
                this.previewTextBox.Text = this.previewTextBox.Text + GetSinhalaLetter(letter_ch, "cha", 1);
                this.currentKeyTextBox.Clear();
                isAddLetterA = true;
                this.currentKeyTextBox.Text = thisKeyText;

                key_Special_Deriv_r.Text = GetSinhalaLetter(letter_ch, "chra", 1);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter_ch, "chYa", 1);
                key_Deriv__.Text = GetSinhalaLetter(letter_ch, thisKeyText, 1);
                key_Deriv__aa.Text = GetSinhalaLetter(letter_ch, thisKeyText + "aa", 1);
                key_Deriv__A.Text = GetSinhalaLetter(letter_ch, thisKeyText + "A", 1);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter_ch, thisKeyText + "Aa", 1);
                key_Deriv_i.Text = GetSinhalaLetter(letter_ch, thisKeyText + "i", 1);
                key_Deriv_ii.Text = GetSinhalaLetter(letter_ch, thisKeyText + "ii", 1);
                key_Deriv_u.Text = GetSinhalaLetter(letter_ch, thisKeyText + "u", 1);
                key_Deriv_uu.Text = GetSinhalaLetter(letter_ch, thisKeyText + "uu", 1);
                key_Deriv_e.Text = GetSinhalaLetter(letter_ch, thisKeyText + "e", 1);
                key_Deriv_ei.Text = GetSinhalaLetter(letter_ch, thisKeyText + "ei", 1);
                key_Deriv_o.Text = GetSinhalaLetter(letter_ch, thisKeyText + "o", 1);
                key_Deriv_oe.Text = GetSinhalaLetter(letter_ch, thisKeyText + "oe", 1);
                key_Deriv_au.Text = GetSinhalaLetter(letter_ch, thisKeyText + "au", 1);
                key_Deriv_aau.Text = GetSinhalaLetter(letter_ch, thisKeyText + "aau", 1);
                key_Deriv_ru.Text = GetSinhalaLetter(letter_ch, thisKeyText + "ru", 1);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter_ch, thisKeyText + "ruu", 1);
                key_Deriv__I.Text = GetSinhalaLetter(letter_ch, thisKeyText + "I", 1);
                key_Deriv___I.Text = GetSinhalaLetter(letter_ch, "I", 1);

                special_Deriv_r[0] = GetSinhalaLetter(letter_ch, thisKeyText + "r", 1, true);
                special_Deriv_r[1] = GetSinhalaLetter(letter_ch, thisKeyText + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter_ch, thisKeyText + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter_ch, thisKeyText + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter_ch, thisKeyText + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter_ch, thisKeyText + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter_ch, thisKeyText + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter_ch, thisKeyText + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter_ch, thisKeyText + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter_ch, thisKeyText + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter_ch, thisKeyText + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter_ch, thisKeyText + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter_ch, thisKeyText + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter_ch, thisKeyText + "raau", 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter_ch, thisKeyText + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter_ch, thisKeyText + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter_ch, thisKeyText + "rI", 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter_ch, "I", 1, true);

                special_Deriv_Ya[0] = GetSinhalaLetter(letter_ch, thisKeyText + "Y", 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter_ch, thisKeyText + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter_ch, thisKeyText + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter_ch, thisKeyText + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter_ch, thisKeyText + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter_ch, thisKeyText + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter_ch, thisKeyText + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter_ch, thisKeyText + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter_ch, thisKeyText + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter_ch, thisKeyText + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter_ch, thisKeyText + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter_ch, thisKeyText + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter_ch, thisKeyText + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter_ch, thisKeyText + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter_ch, thisKeyText + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter_ch, thisKeyText + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter_ch, thisKeyText + "YI", 1, true);
                special_Deriv_Ya[17] = GetSinhalaLetter(letter_ch, "I", 1, true);
            }
            catch (System.Exception ex)
            {
                HandleException(ex);
            }
        }
    }
}
