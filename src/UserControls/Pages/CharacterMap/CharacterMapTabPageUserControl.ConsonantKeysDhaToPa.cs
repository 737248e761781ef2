/*
 * Handles clicks on five consonant keys of the character map, one handler each for the key
 * prefixes "dh", "Dh", "n", "nndh" and "p". Each handler follows the same path: it switches
 * special mode off, shows both derived-key group boxes, appends the consonant's base glyph to
 * previewTextBox, writes the consonant prefix into currentKeyTextBox, then asks GetSinhalaLetter
 * for each derived form and writes the results to the derived key buttons and to the
 * special_Deriv_r and special_Deriv_Ya lists. All five share these controls, flags and lists with
 * the rest of the partial class, so the consonant clicked last decides what the derived keys show.
 * The "dh" and "nndh" handlers look up a font adjustment mode from selectedFontName, while the
 * other three pass 1 as the mode.
 */
using System;
using System.Windows.Forms;

using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFive;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.FontInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.CharacterMap
{
    public partial class CharacterMapTabPageUserControl : UserControl
    {
        // Deriv Set (1)
        // Click Events...

        #region (10) 000-0001-0006: (Conso_KaAndDeriv(Common) Ka-Set)

        #region 001: Deriv Set 1 Click Events for Conso "dha"

        #region Key_Conso_dha_Click()

        /// <summary>
        /// Conso "dh" Key OnClick Event For Button Control.
        /// Set Normal Consonent "dh".
        /// </summary>
        private void Key_Conso_dha_Click(object sender, EventArgs e)
        {
            // consoLetter is the prefix for the derived lookups: each derived key is this prefix
            // plus a suffix, so "dh" + "aa" gives the lookup key "dhaa". The preview glyph and the
            // two special keys use whole literals such as "dha" and "dhra" instead of the prefix.
            String consoLetter = "dh";
            // A new Letter_dh is created on every click and passed as the first argument to each
            // GetSinhalaLetter call in this handler.
            Letter_dh letter_dh = new Letter_dh();
            // This object and the Letter_dh above are created before the try block. An exception
            // from either constructor therefore never reaches HandleException and goes to whatever
            // raised the click.
            FontAdjustmentData fontAdjustment = new FontAdjustmentData();
            // All the steps below run inside one try block. If any call throws, the remaining
            // assignments are skipped: controls and list entries set before the failure show "dh"
            // forms, and later ones keep what the previously clicked consonant put there.
            try
            {
                // A consonant click switches special mode off whatever its previous state, and
                // each of the five handlers does this as its first step inside the try block.
                isSpecialModeActive = false;
                // The initial 0 is never read; the next line replaces it with the mode for the
                // current font before any lookup uses it.
                Int32 fontMode = 0;
                // The mode depends on selectedFontName at the moment of the click, so a later font
                // change only affects glyphs produced by later clicks. The same mode value is used
                // for every lookup in this handler.
                fontMode = fontAdjustment.GetFontAdjustmentMode(selectedFontName);
                // Visible Please Derivd Set (1), Set (2) Group.
                derivedSet01GroupBox.Visible = true;
                // Both derived groups are made visible on each click, so the handler does not
                // depend on an earlier click having shown them. The key texts refilled below are
                // what the groups show once the handler returns.
                derivedSet02GroupBox.Visible = true;
                // Add Letter.
                this.previewTextBox.Text = this.previewTextBox.Text + GetSinhalaLetter(letter_dh, "dha", fontMode, false);
                // The preview line above appends rather than replaces, so repeated clicks build up
                // text: two clicks on this key add the "dha" glyph twice. The current-key box is
                // then cleared and rewritten, ending up with the prefix "dh" whatever it held
                // before.
                this.currentKeyTextBox.Clear();
                // isAddLetterA is set before the Text assignment below. Windows Forms raises
                // TextChanged synchronously while Text is being set, so any TextChanged handler on
                // currentKeyTextBox already sees the flag as true; moving this line below the
                // assignment would change that.
                isAddLetterA = true;
                this.currentKeyTextBox.Text = consoLetter;

                // Specials
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter_dh, "dhra", fontMode, false);
                // The two special keys show the consonant joined with r and with Ya, using the
                // full key strings "dhra" and "dhYa". Like the preview and the derived keys, these
                // pass false as the last argument.
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter_dh, "dhYa", fontMode, false);

                // Derivd Key Sets (1)
                key_Deriv__.Text = GetSinhalaLetter(letter_dh, consoLetter, fontMode, false);
                // The 18 derived key buttons are filled in a fixed suffix order: none, "aa", "A",
                // "Aa", "i", "ii", "u", "uu", "e", "ei", "o", "oe", "au", "aau", "ru", "ruu", "I",
                // and finally plain "I". The bare key above looks up "dh" alone, and this one
                // looks up "dhaa".
                key_Deriv__aa.Text = GetSinhalaLetter(letter_dh, consoLetter + "aa", fontMode, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter_dh, consoLetter + "A", fontMode, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter_dh, consoLetter + "Aa", fontMode, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter_dh, consoLetter + "i", fontMode, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter_dh, consoLetter + "ii", fontMode, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter_dh, consoLetter + "u", fontMode, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter_dh, consoLetter + "uu", fontMode, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter_dh, consoLetter + "e", fontMode, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter_dh, consoLetter + "ei", fontMode, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter_dh, consoLetter + "o", fontMode, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter_dh, consoLetter + "oe", fontMode, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter_dh, consoLetter + "au", fontMode, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter_dh, consoLetter + "aau", fontMode, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letter_dh, consoLetter + "ru", fontMode, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter_dh, consoLetter + "ruu", fontMode, false);
                key_Deriv__I.Text = GetSinhalaLetter(letter_dh, consoLetter + "I", fontMode, false);
                // The last derived key looks up "I" without the consonant prefix, so its key
                // string is the same in each handler and only the Letter object passed with it
                // changes.
                key_Deriv___I.Text = GetSinhalaLetter(letter_dh, "I", fontMode, false);

                // Derivd Special Sets (1) - r
                special_Deriv_r[0] = GetSinhalaLetter(letter_dh, consoLetter + "r", fontMode, true);
                // The r list mirrors the derived keys by position, with "r" inserted after the
                // prefix. Index 0 is "dhr" beside the bare "dh" key, index 1 is "dhraa" beside
                // "dhaa", and index 14 is "dhrru" beside "dhru". Unlike the visible keys, these
                // entries pass true as the last argument.
                special_Deriv_r[1] = GetSinhalaLetter(letter_dh, consoLetter + "raa", fontMode, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter_dh, consoLetter + "rA", fontMode, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter_dh, consoLetter + "rAa", fontMode, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter_dh, consoLetter + "ri", fontMode, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter_dh, consoLetter + "rii", fontMode, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter_dh, consoLetter + "ru", fontMode, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter_dh, consoLetter + "ruu", fontMode, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter_dh, consoLetter + "re", fontMode, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter_dh, consoLetter + "rei", fontMode, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter_dh, consoLetter + "ro", fontMode, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter_dh, consoLetter + "roe", fontMode, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter_dh, consoLetter + "rau", fontMode, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter_dh, consoLetter + "raau", fontMode, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter_dh, consoLetter + "rru", fontMode, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter_dh, consoLetter + "rruu", fontMode, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter_dh, consoLetter + "rI", fontMode, true);
                // Index 17 ends the list with plain "I", matching the last derived key. Writing
                // indexes 0 to 17 needs special_Deriv_r to hold at least 18 elements. Otherwise
                // the IndexOutOfRangeException goes to HandleException and the Ya list below is
                // left unfilled.
                special_Deriv_r[17] = GetSinhalaLetter(letter_dh, "I", fontMode, true);

                // Derivd Special Sets (1) - Ya
                special_Deriv_Ya[0] = GetSinhalaLetter(letter_dh, consoLetter + "Y", fontMode, true);
                // The Ya list uses the same positions with "Y" inserted after the prefix: index 0
                // is "dhY", index 1 is "dhYaa" and index 16 is "dhYI". This handler only stores
                // the two lists and puts none of their entries on a control.
                special_Deriv_Ya[1] = GetSinhalaLetter(letter_dh, consoLetter + "Yaa", fontMode, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter_dh, consoLetter + "YA", fontMode, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter_dh, consoLetter + "YAa", fontMode, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter_dh, consoLetter + "Yi", fontMode, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter_dh, consoLetter + "Yii", fontMode, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter_dh, consoLetter + "Yu", fontMode, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter_dh, consoLetter + "Yuu", fontMode, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter_dh, consoLetter + "Ye", fontMode, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter_dh, consoLetter + "Yei", fontMode, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter_dh, consoLetter + "Yo", fontMode, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter_dh, consoLetter + "Yoe", fontMode, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter_dh, consoLetter + "Yau", fontMode, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter_dh, consoLetter + "Yaau", fontMode, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter_dh, consoLetter + "Yru", fontMode, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter_dh, consoLetter + "Yruu", fontMode, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter_dh, consoLetter + "YI", fontMode, true);
                // The final Ya entry is plain "I", the same call as the last r entry, so both
                // lists end with an identical result. special_Deriv_Ya also needs at least 18
                // elements for indexes 0 to 17.
                special_Deriv_Ya[17] = GetSinhalaLetter(letter_dh, "I", fontMode, true);
            }
            catch (Exception exp)
            {
                // Get Exception occured for this proccess.
                HandleException(exp);
            }
        }

        #endregion

        #endregion

        #region 002: Deriv Set 1 Click Events for Conso "Dha"

        #region Key_Conso__Dha_Click()

        /// <summary>
        /// Conso "Dh" Key OnClick Event For Button Control.
        /// Set Normal Consonent "Dh".
        /// </summary>
        private void Key_Conso__Dha_Click(object sender, EventArgs e)
        {
            // Same steps as the "dh" handler, but with the prefix "Dh" and a Letter__Dh object.
            // The key strings differ from the "dh" handler's only in the case of the first letter,
            // for example "Dhaa" here against "dhaa" there.
            String consoLetter = "Dh";
            Letter__Dh letterD_h = new Letter__Dh();
            // No FontAdjustmentData lookup happens in this handler. Each call below passes the
            // literal 1 as the mode, so the glyphs produced do not depend on selectedFontName.
            try
            {
                isSpecialModeActive = false;
                // Visible Please Derivd Set (1), Set (2) Group.
                derivedSet01GroupBox.Visible = true;
                // Both groups are shown again here, the same as in the other handlers, so the
                // click order of the consonant keys does not matter for visibility.
                derivedSet02GroupBox.Visible = true;
                // Add Letter.
                this.previewTextBox.Text = this.previewTextBox.Text + GetSinhalaLetter(letterD_h, "Dha", 1, false);
                this.currentKeyTextBox.Clear();
                // The preview gains the "Dha" glyph. The current-key box ends up holding the
                // prefix "Dh", not the full "Dha" string used for the preview.
                isAddLetterA = true;
                // Here too isAddLetterA is set before Text, so any TextChanged handler on
                // currentKeyTextBox already sees it as true.
                this.currentKeyTextBox.Text = consoLetter;

                // Specials
                key_Special_Deriv_r.Text = GetSinhalaLetter(letterD_h, "Dhra", 1, false);
                // The special keys look up "Dhra" and "DhYa" with mode 1 and false as the last
                // argument, as the "dh" handler does with its own strings.
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letterD_h, "DhYa", 1, false);

                // Derivd Key Sets (1)
                key_Deriv__.Text = GetSinhalaLetter(letterD_h, consoLetter, 1, false);
                // The derived keys follow the same 18-step suffix order: for example, the second
                // key looks up "Dhaa", the "oe" key looks up "Dhoe" and the last one looks up
                // plain "I".
                key_Deriv__aa.Text = GetSinhalaLetter(letterD_h, consoLetter + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letterD_h, consoLetter + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letterD_h, consoLetter + "Aa", 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letterD_h, consoLetter + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letterD_h, consoLetter + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letterD_h, consoLetter + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letterD_h, consoLetter + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letterD_h, consoLetter + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letterD_h, consoLetter + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letterD_h, consoLetter + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letterD_h, consoLetter + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letterD_h, consoLetter + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letterD_h, consoLetter + "aau", 1, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letterD_h, consoLetter + "ru", 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letterD_h, consoLetter + "ruu", 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(letterD_h, consoLetter + "I", 1, false);
                key_Deriv___I.Text = GetSinhalaLetter(letterD_h, "I", 1, false);

                // Derivd Special Sets (1) - r
                special_Deriv_r[0] = GetSinhalaLetter(letterD_h, consoLetter + "r", 1, true);
                // The r list inserts "r" after "Dh" at each position: index 1 is "Dhraa", index 3
                // is "DhrAa" and index 16 is "DhrI". Each entry passes mode 1 and true.
                special_Deriv_r[1] = GetSinhalaLetter(letterD_h, consoLetter + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letterD_h, consoLetter + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letterD_h, consoLetter + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letterD_h, consoLetter + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letterD_h, consoLetter + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letterD_h, consoLetter + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letterD_h, consoLetter + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letterD_h, consoLetter + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letterD_h, consoLetter + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letterD_h, consoLetter + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letterD_h, consoLetter + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letterD_h, consoLetter + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letterD_h, consoLetter + "raau", 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letterD_h, consoLetter + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letterD_h, consoLetter + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letterD_h, consoLetter + "rI", 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letterD_h, "I", 1, true);

                // Derivd Special Sets (1) - Ya
                special_Deriv_Ya[0] = GetSinhalaLetter(letterD_h, consoLetter + "Y", 1, true);
                // The Ya list inserts "Y" in the same way: index 1 is "DhYaa" and index 13 is
                // "DhYaau". It is filled only if the r list above finished without an exception.
                special_Deriv_Ya[1] = GetSinhalaLetter(letterD_h, consoLetter + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letterD_h, consoLetter + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letterD_h, consoLetter + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letterD_h, consoLetter + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letterD_h, consoLetter + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letterD_h, consoLetter + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letterD_h, consoLetter + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letterD_h, consoLetter + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letterD_h, consoLetter + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letterD_h, consoLetter + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letterD_h, consoLetter + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letterD_h, consoLetter + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letterD_h, consoLetter + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letterD_h, consoLetter + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letterD_h, consoLetter + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letterD_h, consoLetter + "YI", 1, true);
                // The list ends with plain "I", so it holds 18 entries, the same count as the r
                // list and the derived keys.
                special_Deriv_Ya[17] = GetSinhalaLetter(letterD_h, "I", 1, true);
            }
            catch (Exception exp)
            {
                // Get Exception occured for this proccess.
                HandleException(exp);
            }
        }

        #endregion

        #endregion

        #region 003: Deriv Set 1 Click Events for Conso "na"

        #region Key_Conso__na_Click()

        /// <summary>
        /// Conso "na" Key OnClick Event For Button Control.
        /// Set Normal Consonent "na".
        /// </summary>
        private void Key_Conso__na_Click(object sender, EventArgs e)
        {
            // The prefix is the single letter "n", while the preview and special keys use full
            // strings starting "na" and "n". Joined with suffixes it gives keys such as "naa",
            // "nA" and "nru".
            String consoLetter = "n";
            Letter_n letter_n = new Letter_n();
            // As in the "Dh" handler, no font mode is looked up, and each GetSinhalaLetter call
            // here passes the literal 1.
            try
            {
                isSpecialModeActive = false;
                // Visible Please Derivd Set (1), Set (2) Group.
                derivedSet01GroupBox.Visible = true;
                // Both derived groups become visible, so the 18 keys filled below are on screen
                // once this handler returns.
                derivedSet02GroupBox.Visible = true;
                // Add Letter.
                this.previewTextBox.Text = this.previewTextBox.Text + GetSinhalaLetter(letter_n, "na", 1, false);
                // The "na" glyph is appended to the preview text, and the current-key box is
                // cleared and then set to "n".
                this.currentKeyTextBox.Clear();
                isAddLetterA = true;
                this.currentKeyTextBox.Text = consoLetter;

                // Specials
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter_n, "nra", 1, false);
                // The special keys look up "nra" and "nYa". The r and Ya lists below use the
                // shorter prefixes "nr" and "nY" plus a vowel suffix instead.
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter_n, "nYa", 1, false);

                // Derivd Key Sets (1)
                key_Deriv__.Text = GetSinhalaLetter(letter_n, consoLetter, 1, false);
                // The derived keys use "n" plus the usual suffixes: the second key looks up "naa",
                // the "ei" key looks up "nei" and the "ruu" key looks up "nruu".
                key_Deriv__aa.Text = GetSinhalaLetter(letter_n, consoLetter + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter_n, consoLetter + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter_n, consoLetter + "Aa", 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter_n, consoLetter + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter_n, consoLetter + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter_n, consoLetter + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter_n, consoLetter + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter_n, consoLetter + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter_n, consoLetter + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter_n, consoLetter + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter_n, consoLetter + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter_n, consoLetter + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter_n, consoLetter + "aau", 1, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letter_n, consoLetter + "ru", 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter_n, consoLetter + "ruu", 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(letter_n, consoLetter + "I", 1, false);
                key_Deriv___I.Text = GetSinhalaLetter(letter_n, "I", 1, false);

                // Derivd Special Sets (1) - r
                special_Deriv_r[0] = GetSinhalaLetter(letter_n, consoLetter + "r", 1, true);
                // The r list pairs each derived key with an r form: index 1 "nraa", index 8 "nre"
                // and index 15 "nrruu", each with mode 1 and true as the last argument.
                special_Deriv_r[1] = GetSinhalaLetter(letter_n, consoLetter + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter_n, consoLetter + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter_n, consoLetter + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter_n, consoLetter + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter_n, consoLetter + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter_n, consoLetter + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter_n, consoLetter + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter_n, consoLetter + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter_n, consoLetter + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter_n, consoLetter + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter_n, consoLetter + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter_n, consoLetter + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter_n, consoLetter + "raau", 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter_n, consoLetter + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter_n, consoLetter + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter_n, consoLetter + "rI", 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter_n, "I", 1, true);

                // Derivd Special Sets (1) - Ya
                special_Deriv_Ya[0] = GetSinhalaLetter(letter_n, consoLetter + "Y", 1, true);
                // The Ya list gives index 0 "nY", index 5 "nYii" and index 16 "nYI". As in the
                // other handlers, the lists are stored only, not shown here.
                special_Deriv_Ya[1] = GetSinhalaLetter(letter_n, consoLetter + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter_n, consoLetter + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter_n, consoLetter + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter_n, consoLetter + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter_n, consoLetter + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter_n, consoLetter + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter_n, consoLetter + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter_n, consoLetter + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter_n, consoLetter + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter_n, consoLetter + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter_n, consoLetter + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter_n, consoLetter + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter_n, consoLetter + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter_n, consoLetter + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter_n, consoLetter + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter_n, consoLetter + "YI", 1, true);
                // The closing plain "I" entry fills index 17, which again needs special_Deriv_Ya
                // to have at least 18 elements.
                special_Deriv_Ya[17] = GetSinhalaLetter(letter_n, "I", 1, true);
            }
            catch (Exception exp)
            {
                // Get Exception occured for this proccess.
                HandleException(exp);
            }
        }

        #endregion

        #endregion

        #region 004: Deriv Set 1 Click Events for Conso "nndha"

        #region Key_Conso_nndha_Click()

        /// <summary>
        /// Conso "nndh" Key OnClick Event For Button Control.
        /// Set Normal Consonent "nndh".
        /// </summary>
        private void Key_Conso_nndha_Click(object sender, EventArgs e)
        {
            // The four-letter prefix "nndh" is combined with the same suffixes as the other
            // handlers, for example "nndh" + "ei" giving "nndhei" and "nndh" + "aau" giving
            // "nndhaau".
            String consoLetter = "nndh";
            Letter_nndh letter_nndh = new Letter_nndh();
            // Like the "dh" handler, and unlike the "Dh", "n" and "p" handlers, this one looks up
            // the font adjustment mode, so its glyphs follow selectedFontName. The object is
            // created outside the try block, so a constructor exception bypasses HandleException.
            FontAdjustmentData fontAdjustment = new FontAdjustmentData();
            try
            {
                isSpecialModeActive = false;
                Int32 fontMode = 0;
                // The mode is read once per click, and the same value is used for the preview, the
                // special keys, the derived keys and both lists.
                fontMode = fontAdjustment.GetFontAdjustmentMode(selectedFontName);
                // Visible Please Derivd Set (1), Set (2) Group.
                derivedSet01GroupBox.Visible = true;
                // Both groups are shown before any key text is written, so partial updates after a
                // failure stay visible.
                derivedSet02GroupBox.Visible = true;
                // Add Letter.
                this.previewTextBox.Text = this.previewTextBox.Text + GetSinhalaLetter(letter_nndh, "nndha", fontMode, false);
                // The "nndha" glyph is appended to the preview text, and the current-key box ends
                // up holding "nndh".
                this.currentKeyTextBox.Clear();
                isAddLetterA = true;
                this.currentKeyTextBox.Text = consoLetter;

                // Specials
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter_nndh, "nndhra", fontMode, false);
                // The special keys look up "nndhra" and "nndhYa" with the font's mode and false as
                // the last argument.
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter_nndh, "nndhYa", fontMode, false);

                // Derivd Key Sets (1)
                key_Deriv__.Text = GetSinhalaLetter(letter_nndh, consoLetter, fontMode, false);
                // The derived keys run through the usual suffixes: "nndhaa", "nndhA", "nndhAa" and
                // so on, up to "nndhI" and then plain "I".
                key_Deriv__aa.Text = GetSinhalaLetter(letter_nndh, consoLetter + "aa", fontMode, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter_nndh, consoLetter + "A", fontMode, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter_nndh, consoLetter + "Aa", fontMode, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter_nndh, consoLetter + "i", fontMode, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter_nndh, consoLetter + "ii", fontMode, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter_nndh, consoLetter + "u", fontMode, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter_nndh, consoLetter + "uu", fontMode, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter_nndh, consoLetter + "e", fontMode, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter_nndh, consoLetter + "ei", fontMode, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter_nndh, consoLetter + "o", fontMode, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter_nndh, consoLetter + "oe", fontMode, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter_nndh, consoLetter + "au", fontMode, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter_nndh, consoLetter + "aau", fontMode, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letter_nndh, consoLetter + "ru", fontMode, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter_nndh, consoLetter + "ruu", fontMode, false);
                key_Deriv__I.Text = GetSinhalaLetter(letter_nndh, consoLetter + "I", fontMode, false);
                key_Deriv___I.Text = GetSinhalaLetter(letter_nndh, "I", fontMode, false);

                // Derivd Special Sets (1) - r
                special_Deriv_r[0] = GetSinhalaLetter(letter_nndh, consoLetter + "r", fontMode, true);
                // The r list inserts "r" after "nndh": index 0 is "nndhr", index 9 is "nndhrei"
                // and index 14 is "nndhrru". Each entry passes the looked-up mode and true.
                special_Deriv_r[1] = GetSinhalaLetter(letter_nndh, consoLetter + "raa", fontMode, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter_nndh, consoLetter + "rA", fontMode, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter_nndh, consoLetter + "rAa", fontMode, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter_nndh, consoLetter + "ri", fontMode, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter_nndh, consoLetter + "rii", fontMode, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter_nndh, consoLetter + "ru", fontMode, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter_nndh, consoLetter + "ruu", fontMode, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter_nndh, consoLetter + "re", fontMode, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter_nndh, consoLetter + "rei", fontMode, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter_nndh, consoLetter + "ro", fontMode, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter_nndh, consoLetter + "roe", fontMode, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter_nndh, consoLetter + "rau", fontMode, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter_nndh, consoLetter + "raau", fontMode, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter_nndh, consoLetter + "rru", fontMode, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter_nndh, consoLetter + "rruu", fontMode, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter_nndh, consoLetter + "rI", fontMode, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter_nndh, "I", fontMode, true);

                // Derivd Special Sets (1) - Ya
                special_Deriv_Ya[0] = GetSinhalaLetter(letter_nndh, consoLetter + "Y", fontMode, true);
                // The Ya list inserts "Y": index 2 is "nndhYA" and index 12 is "nndhYau". It is
                // filled only when the r list completed.
                special_Deriv_Ya[1] = GetSinhalaLetter(letter_nndh, consoLetter + "Yaa", fontMode, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter_nndh, consoLetter + "YA", fontMode, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter_nndh, consoLetter + "YAa", fontMode, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter_nndh, consoLetter + "Yi", fontMode, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter_nndh, consoLetter + "Yii", fontMode, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter_nndh, consoLetter + "Yu", fontMode, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter_nndh, consoLetter + "Yuu", fontMode, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter_nndh, consoLetter + "Ye", fontMode, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter_nndh, consoLetter + "Yei", fontMode, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter_nndh, consoLetter + "Yo", fontMode, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter_nndh, consoLetter + "Yoe", fontMode, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter_nndh, consoLetter + "Yau", fontMode, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter_nndh, consoLetter + "Yaau", fontMode, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter_nndh, consoLetter + "Yru", fontMode, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter_nndh, consoLetter + "Yruu", fontMode, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter_nndh, consoLetter + "YI", fontMode, true);
                // Index 17 is plain "I" with the font mode, matching the last r entry and the last
                // derived key.
                special_Deriv_Ya[17] = GetSinhalaLetter(letter_nndh, "I", fontMode, true);
            }
            catch (Exception exp)
            {
                // Get Exception occured for this proccess.
                HandleException(exp);
            }
        }

        #endregion

        #endregion

        #region 005: Deriv Set 1 Click Events for Conso "PA"

        #region Key_Conso_pa_Click()

        /// <summary>
        /// Conso "Pa" Key OnClick Event For Button Control.
        /// Set Normal Consonent "pa".
        /// </summary>
        private void Key_Conso_pa_Click(object sender, EventArgs e)
        {
            // The prefix here is "p", while the preview uses "pa". Derived lookups come out as
            // "paa", "pi", "pau" and so on.
            String consoLetter = "p";
            Letter_p letter_p = new Letter_p();
            // No font mode lookup happens in this handler either; each call passes 1, the same as
            // in the "Dh" and "n" handlers.
            try
            {
                isSpecialModeActive = false;
                // Visible Please Derivd Set (1), Set (2) Group.
                derivedSet01GroupBox.Visible = true;
                // Both derived groups are made visible here, as in each of the other handlers.
                derivedSet02GroupBox.Visible = true;
                // Add Letter.
                this.previewTextBox.Text = this.previewTextBox.Text + GetSinhalaLetter(letter_p, "pa", 1, false);
                this.currentKeyTextBox.Clear();
                // The "pa" glyph is appended to whatever the preview already holds, so clicking
                // "dh" and then this key leaves the "dha" glyph followed by the "pa" glyph. The
                // current-key box then holds "p".
                isAddLetterA = true;
                this.currentKeyTextBox.Text = consoLetter;

                // Specials
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter_p, "pra", 1, false);
                // The special keys look up "pra" and "pYa" with mode 1 and false as the last
                // argument.
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter_p, "pYa", 1, false);

                // Derivd Key Sets (1)
                key_Deriv__.Text = GetSinhalaLetter(letter_p, consoLetter, 1, false);
                // The derived keys use "p" plus the fixed suffix order, for example "paa" on the
                // second key and "pruu" on the "ruu" key.
                key_Deriv__aa.Text = GetSinhalaLetter(letter_p, consoLetter + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter_p, consoLetter + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter_p, consoLetter + "Aa", 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter_p, consoLetter + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter_p, consoLetter + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter_p, consoLetter + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter_p, consoLetter + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter_p, consoLetter + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter_p, consoLetter + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter_p, consoLetter + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter_p, consoLetter + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter_p, consoLetter + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter_p, consoLetter + "aau", 1, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letter_p, consoLetter + "ru", 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter_p, consoLetter + "ruu", 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(letter_p, consoLetter + "I", 1, false);
                key_Deriv___I.Text = GetSinhalaLetter(letter_p, "I", 1, false);

                // Derivd Special Sets (1) - r
                special_Deriv_r[0] = GetSinhalaLetter(letter_p, consoLetter + "r", 1, true);
                // The r list gives index 1 "praa", index 10 "pro" and index 16 "prI", with mode 1
                // and true as the last argument.
                special_Deriv_r[1] = GetSinhalaLetter(letter_p, consoLetter + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter_p, consoLetter + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter_p, consoLetter + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter_p, consoLetter + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter_p, consoLetter + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter_p, consoLetter + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter_p, consoLetter + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter_p, consoLetter + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter_p, consoLetter + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter_p, consoLetter + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter_p, consoLetter + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter_p, consoLetter + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter_p, consoLetter + "raau", 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter_p, consoLetter + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter_p, consoLetter + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter_p, consoLetter + "rI", 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter_p, "I", 1, true);

                // Derivd Special Sets (1) - Ya
                special_Deriv_Ya[0] = GetSinhalaLetter(letter_p, consoLetter + "Y", 1, true);
                // The Ya list gives index 1 "pYaa", index 6 "pYu" and index 14 "pYru", all stored
                // without being shown by this handler.
                special_Deriv_Ya[1] = GetSinhalaLetter(letter_p, consoLetter + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter_p, consoLetter + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter_p, consoLetter + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter_p, consoLetter + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter_p, consoLetter + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter_p, consoLetter + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter_p, consoLetter + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter_p, consoLetter + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter_p, consoLetter + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter_p, consoLetter + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter_p, consoLetter + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter_p, consoLetter + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter_p, consoLetter + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter_p, consoLetter + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter_p, consoLetter + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter_p, consoLetter + "YI", 1, true);
                // Plain "I" completes the 18 entries. After this handler finishes without an
                // exception, the derived keys and both lists hold only "p" forms.
                special_Deriv_Ya[17] = GetSinhalaLetter(letter_p, "I", 1, true);
            }
            catch (Exception exp)
            {
                // Get Exception occured for this proccess.
                HandleException(exp);
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
