/*
 * Handles clicks on the character map tab's five consonant keys and its space and backspace keys,
 * all of which edit one shared preview text box. Each consonant handler creates one letter object
 * and appends that consonant's "a" form to the preview. It writes the consonant's code into the
 * current-key box and sets isAddLetterA. It then refills the vowel-sign keys, the two conjunct-set
 * buttons and the two 18-slot conjunct arrays by passing code strings built from that code to
 * GetSinhalaLetter. Space and backspace only reset SelectedSinhalaLetter and edit the preview, so
 * the keys keep the last consonant's forms until another consonant is clicked.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowEight;
using System;
using System.Windows.Forms;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.CharacterMap
{
    /// <summary>
    /// The character map tab page user control.
    /// </summary>
    public partial class CharacterMapTabPageUserControl : UserControl
    {
        #region Sinhala Letter event handlers

        /// <summary>
        /// Conso__Sha the key click using the specified sender.
        /// Provides the letter "ෂ" or <see cref="Letter__Sh"/>. The <paramref name="e"/> is <see cref="EventArgs"/> instance
        /// containing the event data
        /// This handels the character Selection.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The </param>
        private void Key_Conso__Sha_Click(object sender, EventArgs e)
        {
            // The Latin-letter code for this consonant. Nearly every code string below is made by
            // appending a suffix to it, so "Sh" + "aa" gives "Shaa" and "Sh" + "rI" gives "ShrI".
            // The preview code and the two conjunct-button codes are written out in full instead.
            const string tempLetter__Sh = "Sh";
            // One letter object serves every GetSinhalaLetter call in this handler. It is created
            // before the try, so an exception from its constructor is not passed to
            // HandleException and leaves the click handler directly.
            Letter__Sh letter__Sh = new Letter__Sh();

            // The try covers every step in order, with no rollback. If one call throws partway,
            // the steps before it stay applied: the preview already holds the new letter and some
            // keys show the new consonant. The remaining keys and array slots keep whatever the
            // previous consonant put there.
            try
            {
                // Normal mode is set first, before any key text changes. The flag is shared state,
                // so whatever value an earlier key left in it is overwritten by every consonant
                // click.
                this.isSpecialModeActive = false;

                // Both derived-set group boxes are made visible on each consonant click. Keys
                // hidden by earlier state are therefore shown again together with the forms filled
                // in below.
                this.derivedSet01GroupBox.Visible = true;
                this.derivedSet02GroupBox.Visible = true;
                // The preview appends rather than replaces, so it builds up every letter clicked
                // so far. Its code "Sha" is passed with false as the last argument, the same as
                // the visible key texts; the two conjunct arrays further down pass true instead.
                this.previewTextBox.Text = this.previewTextBox.Text +
                                           this.GetSinhalaLetter(letter__Sh, "Sha", 1, false);
                // The current-key box is emptied and then given the bare consonant code. After
                // these two steps it holds exactly "Sh", with nothing left from the previous key.
                this.currentKeyTextBox.Clear();

                // Every consonant handler here sets isAddLetterA to true, and none of the shown
                // handlers clears it. Space and backspace leave it unchanged, so it stays true
                // after a consonant until code outside these handlers changes it.
                this.isAddLetterA = true;
                this.currentKeyTextBox.Text = tempLetter__Sh;

                // The two conjunct-set buttons show this consonant's r and Ya combinations. Their
                // codes "Shra" and "ShYa" are literal strings, not built from the constant, so
                // changing tempLetter__Sh alone would leave these two buttons on the old codes.
                this.key_Special_Deriv_r.Text = this.GetSinhalaLetter(letter__Sh, "Shra", 1, false);
                this.key_Special_Deriv__Ya.Text = this.GetSinhalaLetter(letter__Sh, "ShYa", 1, false);

                // The 18 vowel-sign keys are filled in a fixed suffix order: none, aa, A, Aa, i,
                // ii, u, uu, e, ei, o, oe, au, aau, ru, ruu, I, and lastly the code "I" on its
                // own. Each key's Text is replaced, so after the click the keys show only this
                // consonant's forms. For example, key_Deriv_u gets the result for "Shu".
                this.key_Deriv__.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh, 1, false);
                this.key_Deriv__aa.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "aa", 1, false);
                this.key_Deriv__A.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "A", 1, false);
                this.key_Deriv_Aa.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "Aa", 1, false);
                this.key_Deriv_i.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "i", 1, false);
                this.key_Deriv_ii.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "ii", 1, false);
                this.key_Deriv_u.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "u", 1, false);
                this.key_Deriv_uu.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "uu", 1, false);
                this.key_Deriv_e.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "e", 1, false);
                this.key_Deriv_ei.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "ei", 1, false);
                this.key_Deriv_o.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "o", 1, false);
                this.key_Deriv_oe.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "oe", 1, false);
                this.key_Deriv_au.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "au", 1, false);
                this.key_Deriv_aau.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "aau", 1, false);
                this.key_Deriv_ru.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "ru", 1, false);
                this.key_Deriv_ruu.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "ruu", 1, false);
                this.key_Deriv__I.Text = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "I", 1, false);
                this.key_Deriv___I.Text = this.GetSinhalaLetter(letter__Sh, "I", 1, false);

                // Special r
                this.special_Deriv_r[0] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "r", 1, true);
                // Slot 0 holds the plain "Shr" code. Slots 1 to 16 put "r" between the consonant
                // code and the vowel suffix, in the same order as the vowel-sign keys above, so
                // slot n matches the n-th key. For example, key_Deriv_i is fifth in that list and
                // slot 4 gets "Shri". The true flag is passed only for these array slots.
                this.special_Deriv_r[1] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "raa", 1, true);
                this.special_Deriv_r[2] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "rA", 1, true);
                this.special_Deriv_r[3] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "rAa", 1, true);
                this.special_Deriv_r[4] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "ri", 1, true);
                this.special_Deriv_r[5] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "rii", 1, true);
                this.special_Deriv_r[6] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "ru", 1, true);
                this.special_Deriv_r[7] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "ruu", 1, true);
                this.special_Deriv_r[8] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "re", 1, true);
                this.special_Deriv_r[9] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "rei", 1, true);
                this.special_Deriv_r[10] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "ro", 1, true);
                this.special_Deriv_r[11] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "roe", 1, true);
                this.special_Deriv_r[12] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "rau", 1, true);
                this.special_Deriv_r[13] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "raau", 1, true);
                this.special_Deriv_r[14] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "rru", 1, true);
                this.special_Deriv_r[15] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "rruu", 1, true);
                this.special_Deriv_r[16] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "rI", 1, true);
                // The last slot uses the code "I" alone, matching the last vowel-sign key. The
                // slots are written by index, so both arrays need at least 18 elements. A shorter
                // array throws IndexOutOfRangeException here, after the earlier slots have been
                // written, and the catch passes it to HandleException.
                this.special_Deriv_r[17] = this.GetSinhalaLetter(letter__Sh, "I", 1, true);

                // Special Ya
                this.special_Deriv_Ya[0] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "Y", 1, true);
                // The Ya array uses the same 18-slot order with "Y" placed after the consonant
                // code. Slot 0 gets "ShY", slot 4 "ShYi" and slot 14 "ShYru". These arrays are
                // only filled here and are not shown on any key by this handler, so whatever reads
                // them later sees the last clicked consonant.
                this.special_Deriv_Ya[1] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "Yaa", 1, true);
                this.special_Deriv_Ya[2] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "YA", 1, true);
                this.special_Deriv_Ya[3] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "YAa", 1, true);
                this.special_Deriv_Ya[4] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "Yi", 1, true);
                this.special_Deriv_Ya[5] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "Yii", 1, true);
                this.special_Deriv_Ya[6] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "Yu", 1, true);
                this.special_Deriv_Ya[7] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "Yuu", 1, true);
                this.special_Deriv_Ya[8] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "Ye", 1, true);
                this.special_Deriv_Ya[9] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "Yei", 1, true);
                this.special_Deriv_Ya[10] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "Yo", 1, true);
                this.special_Deriv_Ya[11] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "Yoe", 1, true);
                this.special_Deriv_Ya[12] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "Yau", 1, true);
                this.special_Deriv_Ya[13] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "Yaau", 1, true);
                this.special_Deriv_Ya[14] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "Yru", 1, true);
                this.special_Deriv_Ya[15] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "Yruu", 1, true);
                this.special_Deriv_Ya[16] = this.GetSinhalaLetter(letter__Sh, tempLetter__Sh + "YI", 1, true);
                this.special_Deriv_Ya[17] = this.GetSinhalaLetter(letter__Sh, "I", 1, true);
            }
            catch (Exception ex)
            {
                // Any failure above ends up here, including one thrown by GetSinhalaLetter or by
                // an array index. The click event returns normally, and values already assigned to
                // the preview, keys and arrays stay as they are.
                this.HandleException(ex);
            }
        }

        /// <summary>
        /// Key Conso_sa the click using the specified sender.
        /// And this provides letter "ස" or <see cref="Letter_s"/>. The <paramref name="e"/> is <see cref="EventArgs"/> instance
        /// containing the event data.
        /// This handels the character Selection.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The </param>
        private void Key_Conso_sa_Click(object sender, EventArgs e)
        {
            // Same steps and order as the Sh handler, with "s" as the code. The preview gets the
            // "sa" form, the conjunct buttons get "sra" and "sYa", and the suffixes give codes
            // such as "saa", "sruu" and "sYAa".
            const string tempLetter_s = "s";
            // Created before the try, like the other consonant handlers, so a constructor failure
            // is not routed to HandleException.
            Letter_s letter_s = new Letter_s();

            try
            {
                this.isSpecialModeActive = false;

                this.derivedSet01GroupBox.Visible = true;
                this.derivedSet02GroupBox.Visible = true;
                // Adds the "sa" form to whatever the preview already holds. Clicking s twice
                // appends two letters; it never replaces the first one.
                this.previewTextBox.Text = this.previewTextBox.Text +
                                           this.GetSinhalaLetter(letter_s, "sa", 1, false);
                this.currentKeyTextBox.Clear();

                this.isAddLetterA = true;
                // After this the current-key box holds just "s", which lines up with the prefix
                // used for every derived code below.
                this.currentKeyTextBox.Text = tempLetter_s;

                this.key_Special_Deriv_r.Text = this.GetSinhalaLetter(letter_s, "sra", 1, false);
                this.key_Special_Deriv__Ya.Text = this.GetSinhalaLetter(letter_s, "sYa", 1, false);

                // With the code "s", key_Deriv__ gets the form for "s" and key_Deriv_ei gets the
                // form for "sei". All 18 keys are overwritten, so no form from the previous
                // consonant remains on them.
                this.key_Deriv__.Text = this.GetSinhalaLetter(letter_s, tempLetter_s, 1, false);
                this.key_Deriv__aa.Text = this.GetSinhalaLetter(letter_s, tempLetter_s + "aa", 1, false);
                this.key_Deriv__A.Text = this.GetSinhalaLetter(letter_s, tempLetter_s + "A", 1, false);
                this.key_Deriv_Aa.Text = this.GetSinhalaLetter(letter_s, tempLetter_s + "Aa", 1, false);
                this.key_Deriv_i.Text = this.GetSinhalaLetter(letter_s, tempLetter_s + "i", 1, false);
                this.key_Deriv_ii.Text = this.GetSinhalaLetter(letter_s, tempLetter_s + "ii", 1, false);
                this.key_Deriv_u.Text = this.GetSinhalaLetter(letter_s, tempLetter_s + "u", 1, false);
                this.key_Deriv_uu.Text = this.GetSinhalaLetter(letter_s, tempLetter_s + "uu", 1, false);
                this.key_Deriv_e.Text = this.GetSinhalaLetter(letter_s, tempLetter_s + "e", 1, false);
                this.key_Deriv_ei.Text = this.GetSinhalaLetter(letter_s, tempLetter_s + "ei", 1, false);
                this.key_Deriv_o.Text = this.GetSinhalaLetter(letter_s, tempLetter_s + "o", 1, false);
                this.key_Deriv_oe.Text = this.GetSinhalaLetter(letter_s, tempLetter_s + "oe", 1, false);
                this.key_Deriv_au.Text = this.GetSinhalaLetter(letter_s, tempLetter_s + "au", 1, false);
                this.key_Deriv_aau.Text = this.GetSinhalaLetter(letter_s, tempLetter_s + "aau", 1, false);
                this.key_Deriv_ru.Text = this.GetSinhalaLetter(letter_s, tempLetter_s + "ru", 1, false);
                this.key_Deriv_ruu.Text = this.GetSinhalaLetter(letter_s, tempLetter_s + "ruu", 1, false);
                this.key_Deriv__I.Text = this.GetSinhalaLetter(letter_s, tempLetter_s + "I", 1, false);
                this.key_Deriv___I.Text = this.GetSinhalaLetter(letter_s, "I", 1, false);

                // Special r
                this.special_Deriv_r[0] = this.GetSinhalaLetter(letter_s, tempLetter_s + "r", 1, true);
                // As in the Sh handler, slot n matches the n-th vowel-sign key. For example, slot
                // 3 gets "srAa" to pair with key_Deriv_Aa's "sAa".
                this.special_Deriv_r[1] = this.GetSinhalaLetter(letter_s, tempLetter_s + "raa", 1, true);
                this.special_Deriv_r[2] = this.GetSinhalaLetter(letter_s, tempLetter_s + "rA", 1, true);
                this.special_Deriv_r[3] = this.GetSinhalaLetter(letter_s, tempLetter_s + "rAa", 1, true);
                this.special_Deriv_r[4] = this.GetSinhalaLetter(letter_s, tempLetter_s + "ri", 1, true);
                this.special_Deriv_r[5] = this.GetSinhalaLetter(letter_s, tempLetter_s + "rii", 1, true);
                this.special_Deriv_r[6] = this.GetSinhalaLetter(letter_s, tempLetter_s + "ru", 1, true);
                this.special_Deriv_r[7] = this.GetSinhalaLetter(letter_s, tempLetter_s + "ruu", 1, true);
                this.special_Deriv_r[8] = this.GetSinhalaLetter(letter_s, tempLetter_s + "re", 1, true);
                this.special_Deriv_r[9] = this.GetSinhalaLetter(letter_s, tempLetter_s + "rei", 1, true);
                this.special_Deriv_r[10] = this.GetSinhalaLetter(letter_s, tempLetter_s + "ro", 1, true);
                this.special_Deriv_r[11] = this.GetSinhalaLetter(letter_s, tempLetter_s + "roe", 1, true);
                this.special_Deriv_r[12] = this.GetSinhalaLetter(letter_s, tempLetter_s + "rau", 1, true);
                this.special_Deriv_r[13] = this.GetSinhalaLetter(letter_s, tempLetter_s + "raau", 1, true);
                this.special_Deriv_r[14] = this.GetSinhalaLetter(letter_s, tempLetter_s + "rru", 1, true);
                this.special_Deriv_r[15] = this.GetSinhalaLetter(letter_s, tempLetter_s + "rruu", 1, true);
                this.special_Deriv_r[16] = this.GetSinhalaLetter(letter_s, tempLetter_s + "rI", 1, true);
                this.special_Deriv_r[17] = this.GetSinhalaLetter(letter_s, "I", 1, true);

                // Special Ya
                this.special_Deriv_Ya[0] = this.GetSinhalaLetter(letter_s, tempLetter_s + "Y", 1, true);
                // Slot 0 was given "sY"; from here on each slot is "sY" plus the vowel suffix, up
                // to slot 16 "sYI". Slot 17 uses "I" alone.
                this.special_Deriv_Ya[1] = this.GetSinhalaLetter(letter_s, tempLetter_s + "Yaa", 1, true);
                this.special_Deriv_Ya[2] = this.GetSinhalaLetter(letter_s, tempLetter_s + "YA", 1, true);
                this.special_Deriv_Ya[3] = this.GetSinhalaLetter(letter_s, tempLetter_s + "YAa", 1, true);
                this.special_Deriv_Ya[4] = this.GetSinhalaLetter(letter_s, tempLetter_s + "Yi", 1, true);
                this.special_Deriv_Ya[5] = this.GetSinhalaLetter(letter_s, tempLetter_s + "Yii", 1, true);
                this.special_Deriv_Ya[6] = this.GetSinhalaLetter(letter_s, tempLetter_s + "Yu", 1, true);
                this.special_Deriv_Ya[7] = this.GetSinhalaLetter(letter_s, tempLetter_s + "Yuu", 1, true);
                this.special_Deriv_Ya[8] = this.GetSinhalaLetter(letter_s, tempLetter_s + "Ye", 1, true);
                this.special_Deriv_Ya[9] = this.GetSinhalaLetter(letter_s, tempLetter_s + "Yei", 1, true);
                this.special_Deriv_Ya[10] = this.GetSinhalaLetter(letter_s, tempLetter_s + "Yo", 1, true);
                this.special_Deriv_Ya[11] = this.GetSinhalaLetter(letter_s, tempLetter_s + "Yoe", 1, true);
                this.special_Deriv_Ya[12] = this.GetSinhalaLetter(letter_s, tempLetter_s + "Yau", 1, true);
                this.special_Deriv_Ya[13] = this.GetSinhalaLetter(letter_s, tempLetter_s + "Yaau", 1, true);
                this.special_Deriv_Ya[14] = this.GetSinhalaLetter(letter_s, tempLetter_s + "Yru", 1, true);
                this.special_Deriv_Ya[15] = this.GetSinhalaLetter(letter_s, tempLetter_s + "Yruu", 1, true);
                this.special_Deriv_Ya[16] = this.GetSinhalaLetter(letter_s, tempLetter_s + "YI", 1, true);
                this.special_Deriv_Ya[17] = this.GetSinhalaLetter(letter_s, "I", 1, true);
            }
            catch (Exception ex)
            {
                // Failures are reported through HandleException and go no further. Steps already
                // done by this click are not undone.
                this.HandleException(ex);
            }
        }

        /// <summary>
        /// Conso_ha Key the click using the specified sender.
        /// And this provides letter "හ" or <see cref="Letter_h"/>. The <paramref name="e"/> is <see cref="EventArgs"/> instance
        /// containing the event data.
        /// This handels the character Selection.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The </param>
        private void Key_Conso_ha_Click(object sender, EventArgs e)
        {
            // Code for this consonant; the h handler runs the same steps as the Sh and s handlers.
            // For example, "h" + "uu" gives "huu" for key_Deriv_uu, and "h" + "raau" gives "hraau"
            // for conjunct slot 13.
            const string tempLetter_h = "h";

            // This letter object is passed to every GetSinhalaLetter call below. It lives only for
            // the length of this click.
            Letter_h letter_h = new Letter_h();

            try
            {
                // Resets the shared mode flag before the group boxes are shown and the keys are
                // refilled, so every later step runs with normal mode already set.
                this.isSpecialModeActive = false;
                this.derivedSet01GroupBox.Visible = true;
                this.derivedSet02GroupBox.Visible = true;

                // The "ha" form is appended to the end of the existing preview text; nothing
                // earlier in the preview changes.
                this.previewTextBox.Text = this.previewTextBox.Text +
                                           this.GetSinhalaLetter(letter_h, "ha", 1, false);

                this.currentKeyTextBox.Clear();

                this.isAddLetterA = true;
                this.currentKeyTextBox.Text = tempLetter_h;

                // Literal codes "hra" and "hYa"; they match the tempLetter_h prefix only because
                // both begin with "h".
                this.key_Special_Deriv_r.Text = this.GetSinhalaLetter(letter_h, "hra", 1, false);
                this.key_Special_Deriv__Ya.Text = this.GetSinhalaLetter(letter_h, "hYa", 1, false);

                // key_Deriv__ takes the bare "h" code with no vowel suffix. The 17 keys after it
                // add suffixes in the fixed order shared by all five consonant handlers.
                this.key_Deriv__.Text = this.GetSinhalaLetter(letter_h, tempLetter_h, 1, false);
                this.key_Deriv__aa.Text = this.GetSinhalaLetter(letter_h, tempLetter_h + "aa", 1, false);
                this.key_Deriv__A.Text = this.GetSinhalaLetter(letter_h, tempLetter_h + "A", 1, false);
                this.key_Deriv_Aa.Text = this.GetSinhalaLetter(letter_h, tempLetter_h + "Aa", 1, false);
                this.key_Deriv_i.Text = this.GetSinhalaLetter(letter_h, tempLetter_h + "i", 1, false);
                this.key_Deriv_ii.Text = this.GetSinhalaLetter(letter_h, tempLetter_h + "ii", 1, false);
                this.key_Deriv_u.Text = this.GetSinhalaLetter(letter_h, tempLetter_h + "u", 1, false);
                this.key_Deriv_uu.Text = this.GetSinhalaLetter(letter_h, tempLetter_h + "uu", 1, false);
                this.key_Deriv_e.Text = this.GetSinhalaLetter(letter_h, tempLetter_h + "e", 1, false);
                this.key_Deriv_ei.Text = this.GetSinhalaLetter(letter_h, tempLetter_h + "ei", 1, false);
                this.key_Deriv_o.Text = this.GetSinhalaLetter(letter_h, tempLetter_h + "o", 1, false);
                this.key_Deriv_oe.Text = this.GetSinhalaLetter(letter_h, tempLetter_h + "oe", 1, false);
                this.key_Deriv_au.Text = this.GetSinhalaLetter(letter_h, tempLetter_h + "au", 1, false);
                this.key_Deriv_aau.Text = this.GetSinhalaLetter(letter_h, tempLetter_h + "aau", 1, false);
                this.key_Deriv_ru.Text = this.GetSinhalaLetter(letter_h, tempLetter_h + "ru", 1, false);
                this.key_Deriv_ruu.Text = this.GetSinhalaLetter(letter_h, tempLetter_h + "ruu", 1, false);
                this.key_Deriv__I.Text = this.GetSinhalaLetter(letter_h, tempLetter_h + "I", 1, false);
                this.key_Deriv___I.Text = this.GetSinhalaLetter(letter_h, "I", 1, false);

                // Special r

                this.special_Deriv_r[0] = this.GetSinhalaLetter(letter_h, tempLetter_h + "r", 1, true);
                // Slot 0 was set to "hr"; slot 1 continues with "hraa", and the rest follow the
                // vowel-key order. For example, slot 8 gets "hre" to pair with key_Deriv_e's "he".
                this.special_Deriv_r[1] = this.GetSinhalaLetter(letter_h, tempLetter_h + "raa", 1, true);
                this.special_Deriv_r[2] = this.GetSinhalaLetter(letter_h, tempLetter_h + "rA", 1, true);
                this.special_Deriv_r[3] = this.GetSinhalaLetter(letter_h, tempLetter_h + "rAa", 1, true);
                this.special_Deriv_r[4] = this.GetSinhalaLetter(letter_h, tempLetter_h + "ri", 1, true);
                this.special_Deriv_r[5] = this.GetSinhalaLetter(letter_h, tempLetter_h + "rii", 1, true);
                this.special_Deriv_r[6] = this.GetSinhalaLetter(letter_h, tempLetter_h + "ru", 1, true);
                this.special_Deriv_r[7] = this.GetSinhalaLetter(letter_h, tempLetter_h + "ruu", 1, true);
                this.special_Deriv_r[8] = this.GetSinhalaLetter(letter_h, tempLetter_h + "re", 1, true);
                this.special_Deriv_r[9] = this.GetSinhalaLetter(letter_h, tempLetter_h + "rei", 1, true);
                this.special_Deriv_r[10] = this.GetSinhalaLetter(letter_h, tempLetter_h + "ro", 1, true);
                this.special_Deriv_r[11] = this.GetSinhalaLetter(letter_h, tempLetter_h + "roe", 1, true);
                this.special_Deriv_r[12] = this.GetSinhalaLetter(letter_h, tempLetter_h + "rau", 1, true);
                this.special_Deriv_r[13] = this.GetSinhalaLetter(letter_h, tempLetter_h + "raau", 1, true);
                this.special_Deriv_r[14] = this.GetSinhalaLetter(letter_h, tempLetter_h + "rru", 1, true);
                this.special_Deriv_r[15] = this.GetSinhalaLetter(letter_h, tempLetter_h + "rruu", 1, true);
                this.special_Deriv_r[16] = this.GetSinhalaLetter(letter_h, tempLetter_h + "rI", 1, true);
                this.special_Deriv_r[17] = this.GetSinhalaLetter(letter_h, "I", 1, true);

                // Special Ya

                this.special_Deriv_Ya[0] = this.GetSinhalaLetter(letter_h, tempLetter_h + "Y", 1, true);
                // Continues the Ya set after slot 0's "hY": slot 1 is "hYaa" and slot 15 is
                // "hYruu". Each slot is overwritten on every h click.
                this.special_Deriv_Ya[1] = this.GetSinhalaLetter(letter_h, tempLetter_h + "Yaa", 1, true);
                this.special_Deriv_Ya[2] = this.GetSinhalaLetter(letter_h, tempLetter_h + "YA", 1, true);
                this.special_Deriv_Ya[3] = this.GetSinhalaLetter(letter_h, tempLetter_h + "YAa", 1, true);
                this.special_Deriv_Ya[4] = this.GetSinhalaLetter(letter_h, tempLetter_h + "Yi", 1, true);
                this.special_Deriv_Ya[5] = this.GetSinhalaLetter(letter_h, tempLetter_h + "Yii", 1, true);
                this.special_Deriv_Ya[6] = this.GetSinhalaLetter(letter_h, tempLetter_h + "Yu", 1, true);
                this.special_Deriv_Ya[7] = this.GetSinhalaLetter(letter_h, tempLetter_h + "Yuu", 1, true);
                this.special_Deriv_Ya[8] = this.GetSinhalaLetter(letter_h, tempLetter_h + "Ye", 1, true);
                this.special_Deriv_Ya[9] = this.GetSinhalaLetter(letter_h, tempLetter_h + "Yei", 1, true);
                this.special_Deriv_Ya[10] = this.GetSinhalaLetter(letter_h, tempLetter_h + "Yo", 1, true);
                this.special_Deriv_Ya[11] = this.GetSinhalaLetter(letter_h, tempLetter_h + "Yoe", 1, true);
                this.special_Deriv_Ya[12] = this.GetSinhalaLetter(letter_h, tempLetter_h + "Yau", 1, true);
                this.special_Deriv_Ya[13] = this.GetSinhalaLetter(letter_h, tempLetter_h + "Yaau", 1, true);
                this.special_Deriv_Ya[14] = this.GetSinhalaLetter(letter_h, tempLetter_h + "Yru", 1, true);
                this.special_Deriv_Ya[15] = this.GetSinhalaLetter(letter_h, tempLetter_h + "Yruu", 1, true);
                this.special_Deriv_Ya[16] = this.GetSinhalaLetter(letter_h, tempLetter_h + "YI", 1, true);
                this.special_Deriv_Ya[17] = this.GetSinhalaLetter(letter_h, "I", 1, true);
            }
            catch (Exception ex)
            {
                // Same handling as the other consonant keys: the exception goes to HandleException
                // and any partly refilled keys stay as they are.
                this.HandleException(ex);
            }
        }

        /// <summary>
        /// Conso__LA the key click using the specified sender.
        /// And this provides letter "ළ" or <see cref="Letter__L"/>. The <paramref name="e"/> is <see cref="EventArgs"/> instance
        /// containing the event data.
        /// This handels the character selection.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The </param>
        private void Key_Conso__La_Click(object sender, EventArgs e)
        {
            // The upper-case "L" is the prefix here, and the codes are built as ordinary
            // case-sensitive strings. Every derived code therefore starts with "L", such as "LAa"
            // for key_Deriv_Aa and "LrI" for conjunct slot 16.
            const string tempLetter__L = "L";
            // One letter object for every lookup in this handler, created outside the try like the
            // other four consonant handlers.
            Letter__L letter__L = new Letter__L();

            try
            {
                this.isSpecialModeActive = false;
                this.derivedSet01GroupBox.Visible = true;
                this.derivedSet02GroupBox.Visible = true;

                // Appends the "La" form to the preview; the running text keeps growing until
                // backspace removes characters from its end.
                this.previewTextBox.Text = this.previewTextBox.Text +
                                           this.GetSinhalaLetter(letter__L, "La", 1, false);
                this.currentKeyTextBox.Clear();

                this.isAddLetterA = true;
                // After this the current-key box holds only "L", the same prefix used by all the
                // derived codes built below.
                this.currentKeyTextBox.Text = tempLetter__L;

                // Literal codes "Lra" and "LYa" for the two conjunct-set buttons, passed with
                // false like the other visible key texts.
                this.key_Special_Deriv_r.Text = this.GetSinhalaLetter(letter__L, "Lra", 1, false);
                this.key_Special_Deriv__Ya.Text = this.GetSinhalaLetter(letter__L, "LYa", 1, false);

                // The 18 vowel-sign keys are rewritten with L forms in the shared suffix order.
                // For example, key_Deriv_oe gets "Loe" and key_Deriv__I gets "LI".
                this.key_Deriv__.Text = this.GetSinhalaLetter(letter__L, tempLetter__L, 1, false);
                this.key_Deriv__aa.Text = this.GetSinhalaLetter(letter__L, tempLetter__L + "aa", 1, false);
                this.key_Deriv__A.Text = this.GetSinhalaLetter(letter__L, tempLetter__L + "A", 1, false);
                this.key_Deriv_Aa.Text = this.GetSinhalaLetter(letter__L, tempLetter__L + "Aa", 1, false);
                this.key_Deriv_i.Text = this.GetSinhalaLetter(letter__L, tempLetter__L + "i", 1, false);
                this.key_Deriv_ii.Text = this.GetSinhalaLetter(letter__L, tempLetter__L + "ii", 1, false);
                this.key_Deriv_u.Text = this.GetSinhalaLetter(letter__L, tempLetter__L + "u", 1, false);
                this.key_Deriv_uu.Text = this.GetSinhalaLetter(letter__L, tempLetter__L + "uu", 1, false);
                this.key_Deriv_e.Text = this.GetSinhalaLetter(letter__L, tempLetter__L + "e", 1, false);
                this.key_Deriv_ei.Text = this.GetSinhalaLetter(letter__L, tempLetter__L + "ei", 1, false);
                this.key_Deriv_o.Text = this.GetSinhalaLetter(letter__L, tempLetter__L + "o", 1, false);
                this.key_Deriv_oe.Text = this.GetSinhalaLetter(letter__L, tempLetter__L + "oe", 1, false);
                this.key_Deriv_au.Text = this.GetSinhalaLetter(letter__L, tempLetter__L + "au", 1, false);
                this.key_Deriv_aau.Text = this.GetSinhalaLetter(letter__L, tempLetter__L + "aau", 1, false);
                this.key_Deriv_ru.Text = this.GetSinhalaLetter(letter__L, tempLetter__L + "ru", 1, false);
                this.key_Deriv_ruu.Text = this.GetSinhalaLetter(letter__L, tempLetter__L + "ruu", 1, false);
                this.key_Deriv__I.Text = this.GetSinhalaLetter(letter__L, tempLetter__L + "I", 1, false);
                this.key_Deriv___I.Text = this.GetSinhalaLetter(letter__L, "I", 1, false);

                // Special r
                this.special_Deriv_r[0] = this.GetSinhalaLetter(letter__L, tempLetter__L + "r", 1, true);
                // Pairs slot by slot with the vowel-sign keys. Slot 1 "Lraa" matches
                // key_Deriv__aa's "Laa", and slot 12 "Lrau" matches key_Deriv_au's "Lau".
                this.special_Deriv_r[1] = this.GetSinhalaLetter(letter__L, tempLetter__L + "raa", 1, true);
                this.special_Deriv_r[2] = this.GetSinhalaLetter(letter__L, tempLetter__L + "rA", 1, true);
                this.special_Deriv_r[3] = this.GetSinhalaLetter(letter__L, tempLetter__L + "rAa", 1, true);
                this.special_Deriv_r[4] = this.GetSinhalaLetter(letter__L, tempLetter__L + "ri", 1, true);
                this.special_Deriv_r[5] = this.GetSinhalaLetter(letter__L, tempLetter__L + "rii", 1, true);
                this.special_Deriv_r[6] = this.GetSinhalaLetter(letter__L, tempLetter__L + "ru", 1, true);
                this.special_Deriv_r[7] = this.GetSinhalaLetter(letter__L, tempLetter__L + "ruu", 1, true);
                this.special_Deriv_r[8] = this.GetSinhalaLetter(letter__L, tempLetter__L + "re", 1, true);
                this.special_Deriv_r[9] = this.GetSinhalaLetter(letter__L, tempLetter__L + "rei", 1, true);
                this.special_Deriv_r[10] = this.GetSinhalaLetter(letter__L, tempLetter__L + "ro", 1, true);
                this.special_Deriv_r[11] = this.GetSinhalaLetter(letter__L, tempLetter__L + "roe", 1, true);
                this.special_Deriv_r[12] = this.GetSinhalaLetter(letter__L, tempLetter__L + "rau", 1, true);
                this.special_Deriv_r[13] = this.GetSinhalaLetter(letter__L, tempLetter__L + "raau", 1, true);
                this.special_Deriv_r[14] = this.GetSinhalaLetter(letter__L, tempLetter__L + "rru", 1, true);
                this.special_Deriv_r[15] = this.GetSinhalaLetter(letter__L, tempLetter__L + "rruu", 1, true);
                this.special_Deriv_r[16] = this.GetSinhalaLetter(letter__L, tempLetter__L + "rI", 1, true);
                this.special_Deriv_r[17] = this.GetSinhalaLetter(letter__L, "I", 1, true);

                // Special Ya
                this.special_Deriv_Ya[0] = this.GetSinhalaLetter(letter__L, tempLetter__L + "Y", 1, true);
                // Slot 1 "LYaa" follows slot 0 "LY"; the order is the same as in the r set, so
                // index n means the same vowel suffix in both arrays.
                this.special_Deriv_Ya[1] = this.GetSinhalaLetter(letter__L, tempLetter__L + "Yaa", 1, true);
                this.special_Deriv_Ya[2] = this.GetSinhalaLetter(letter__L, tempLetter__L + "YA", 1, true);
                this.special_Deriv_Ya[3] = this.GetSinhalaLetter(letter__L, tempLetter__L + "YAa", 1, true);
                this.special_Deriv_Ya[4] = this.GetSinhalaLetter(letter__L, tempLetter__L + "Yi", 1, true);
                this.special_Deriv_Ya[5] = this.GetSinhalaLetter(letter__L, tempLetter__L + "Yii", 1, true);
                this.special_Deriv_Ya[6] = this.GetSinhalaLetter(letter__L, tempLetter__L + "Yu", 1, true);
                this.special_Deriv_Ya[7] = this.GetSinhalaLetter(letter__L, tempLetter__L + "Yuu", 1, true);
                this.special_Deriv_Ya[8] = this.GetSinhalaLetter(letter__L, tempLetter__L + "Ye", 1, true);
                this.special_Deriv_Ya[9] = this.GetSinhalaLetter(letter__L, tempLetter__L + "Yei", 1, true);
                this.special_Deriv_Ya[10] = this.GetSinhalaLetter(letter__L, tempLetter__L + "Yo", 1, true);
                this.special_Deriv_Ya[11] = this.GetSinhalaLetter(letter__L, tempLetter__L + "Yoe", 1, true);
                this.special_Deriv_Ya[12] = this.GetSinhalaLetter(letter__L, tempLetter__L + "Yau", 1, true);
                this.special_Deriv_Ya[13] = this.GetSinhalaLetter(letter__L, tempLetter__L + "Yaau", 1, true);
                this.special_Deriv_Ya[14] = this.GetSinhalaLetter(letter__L, tempLetter__L + "Yru", 1, true);
                this.special_Deriv_Ya[15] = this.GetSinhalaLetter(letter__L, tempLetter__L + "Yruu", 1, true);
                this.special_Deriv_Ya[16] = this.GetSinhalaLetter(letter__L, tempLetter__L + "YI", 1, true);
                this.special_Deriv_Ya[17] = this.GetSinhalaLetter(letter__L, "I", 1, true);
            }
            catch (Exception ex)
            {
                // An error while filling any L form is passed to HandleException. The forms
                // written before it stay in place and are not restored.
                this.HandleException(ex);
            }
        }

        /// <summary>
        /// Conso_fa Key the click using the specified sender.
        /// And this provides letter. "ෆ" or <see cref="Letter_f"/>. The <paramref name="e"/> is <see cref="EventArgs"/> instance
        /// containing the event data.
        /// This handels the character selection.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The </param>
        private void Key_Conso_fa_Click(object sender, EventArgs e)
        {
            // Code for this consonant, giving derived codes such as "fii" for key_Deriv_ii and
            // "fYo" for Ya slot 10. The steps are the same as in the other four consonant
            // handlers.
            const string tempLetter_f = "f";
            // Letter object for this consonant, created fresh on each click and used for all 40
            // GetSinhalaLetter calls below. That is 1 for the preview, 2 for the conjunct buttons,
            // 18 for the vowel keys and 19 for the two arrays: slot 0 of each array has its own
            // line, so that makes 17 plus 2.
            Letter_f letter_f = new Letter_f();

            try
            {
                this.isSpecialModeActive = false;
                this.derivedSet01GroupBox.Visible = true;
                this.derivedSet02GroupBox.Visible = true;

                // The "fa" form goes onto the end of the existing preview text; the rest of the
                // preview is untouched.
                this.previewTextBox.Text = this.previewTextBox.Text +
                                           this.GetSinhalaLetter(letter_f, "fa", 1, false);

                this.currentKeyTextBox.Clear();

                this.isAddLetterA = true;
                // The current-key box ends up holding only "f"; the Clear call just before it
                // ensures no text from an earlier key remains.
                this.currentKeyTextBox.Text = tempLetter_f;

                // Literal codes "fra" and "fYa"; they are not derived from tempLetter_f.
                this.key_Special_Deriv_r.Text = this.GetSinhalaLetter(letter_f, "fra", 1, false);
                this.key_Special_Deriv__Ya.Text = this.GetSinhalaLetter(letter_f, "fYa", 1, false);

                // All vowel-sign keys switch to f forms here. For example, key_Deriv_aau gets
                // "faau" and key_Deriv_ruu gets "fruu".
                this.key_Deriv__.Text = this.GetSinhalaLetter(letter_f, tempLetter_f, 1, false);
                this.key_Deriv__aa.Text = this.GetSinhalaLetter(letter_f, tempLetter_f + "aa", 1, false);
                this.key_Deriv__A.Text = this.GetSinhalaLetter(letter_f, tempLetter_f + "A", 1, false);
                this.key_Deriv_Aa.Text = this.GetSinhalaLetter(letter_f, tempLetter_f + "Aa", 1, false);
                this.key_Deriv_i.Text = this.GetSinhalaLetter(letter_f, tempLetter_f + "i", 1, false);
                this.key_Deriv_ii.Text = this.GetSinhalaLetter(letter_f, tempLetter_f + "ii", 1, false);
                this.key_Deriv_u.Text = this.GetSinhalaLetter(letter_f, tempLetter_f + "u", 1, false);
                this.key_Deriv_uu.Text = this.GetSinhalaLetter(letter_f, tempLetter_f + "uu", 1, false);
                this.key_Deriv_e.Text = this.GetSinhalaLetter(letter_f, tempLetter_f + "e", 1, false);
                this.key_Deriv_ei.Text = this.GetSinhalaLetter(letter_f, tempLetter_f + "ei", 1, false);
                this.key_Deriv_o.Text = this.GetSinhalaLetter(letter_f, tempLetter_f + "o", 1, false);
                this.key_Deriv_oe.Text = this.GetSinhalaLetter(letter_f, tempLetter_f + "oe", 1, false);
                this.key_Deriv_au.Text = this.GetSinhalaLetter(letter_f, tempLetter_f + "au", 1, false);
                this.key_Deriv_aau.Text = this.GetSinhalaLetter(letter_f, tempLetter_f + "aau", 1, false);
                this.key_Deriv_ru.Text = this.GetSinhalaLetter(letter_f, tempLetter_f + "ru", 1, false);
                this.key_Deriv_ruu.Text = this.GetSinhalaLetter(letter_f, tempLetter_f + "ruu", 1, false);
                this.key_Deriv__I.Text = this.GetSinhalaLetter(letter_f, tempLetter_f + "I", 1, false);
                this.key_Deriv___I.Text = this.GetSinhalaLetter(letter_f, "I", 1, false);

                // Special r
                this.special_Deriv_r[0] = this.GetSinhalaLetter(letter_f, tempLetter_f + "r", 1, true);
                // Continues the r set from slot 0 "fr". For example, slot 5 gets "frii" to pair
                // with key_Deriv_ii's "fii".
                this.special_Deriv_r[1] = this.GetSinhalaLetter(letter_f, tempLetter_f + "raa", 1, true);
                this.special_Deriv_r[2] = this.GetSinhalaLetter(letter_f, tempLetter_f + "rA", 1, true);
                this.special_Deriv_r[3] = this.GetSinhalaLetter(letter_f, tempLetter_f + "rAa", 1, true);
                this.special_Deriv_r[4] = this.GetSinhalaLetter(letter_f, tempLetter_f + "ri", 1, true);
                this.special_Deriv_r[5] = this.GetSinhalaLetter(letter_f, tempLetter_f + "rii", 1, true);
                this.special_Deriv_r[6] = this.GetSinhalaLetter(letter_f, tempLetter_f + "ru", 1, true);
                this.special_Deriv_r[7] = this.GetSinhalaLetter(letter_f, tempLetter_f + "ruu", 1, true);
                this.special_Deriv_r[8] = this.GetSinhalaLetter(letter_f, tempLetter_f + "re", 1, true);
                this.special_Deriv_r[9] = this.GetSinhalaLetter(letter_f, tempLetter_f + "rei", 1, true);
                this.special_Deriv_r[10] = this.GetSinhalaLetter(letter_f, tempLetter_f + "ro", 1, true);
                this.special_Deriv_r[11] = this.GetSinhalaLetter(letter_f, tempLetter_f + "roe", 1, true);
                this.special_Deriv_r[12] = this.GetSinhalaLetter(letter_f, tempLetter_f + "rau", 1, true);
                this.special_Deriv_r[13] = this.GetSinhalaLetter(letter_f, tempLetter_f + "raau", 1, true);
                this.special_Deriv_r[14] = this.GetSinhalaLetter(letter_f, tempLetter_f + "rru", 1, true);
                this.special_Deriv_r[15] = this.GetSinhalaLetter(letter_f, tempLetter_f + "rruu", 1, true);
                this.special_Deriv_r[16] = this.GetSinhalaLetter(letter_f, tempLetter_f + "rI", 1, true);
                this.special_Deriv_r[17] = this.GetSinhalaLetter(letter_f, "I", 1, true);

                // Special Ya
                this.special_Deriv_Ya[0] = this.GetSinhalaLetter(letter_f, tempLetter_f + "Y", 1, true);
                // Continues the Ya set from slot 0 "fY". For example, slot 7 gets "fYuu", matching
                // key_Deriv_uu's "fuu" at the same position in the key order.
                this.special_Deriv_Ya[1] = this.GetSinhalaLetter(letter_f, tempLetter_f + "Yaa", 1, true);
                this.special_Deriv_Ya[2] = this.GetSinhalaLetter(letter_f, tempLetter_f + "YA", 1, true);
                this.special_Deriv_Ya[3] = this.GetSinhalaLetter(letter_f, tempLetter_f + "YAa", 1, true);
                this.special_Deriv_Ya[4] = this.GetSinhalaLetter(letter_f, tempLetter_f + "Yi", 1, true);
                this.special_Deriv_Ya[5] = this.GetSinhalaLetter(letter_f, tempLetter_f + "Yii", 1, true);
                this.special_Deriv_Ya[6] = this.GetSinhalaLetter(letter_f, tempLetter_f + "Yu", 1, true);
                this.special_Deriv_Ya[7] = this.GetSinhalaLetter(letter_f, tempLetter_f + "Yuu", 1, true);
                this.special_Deriv_Ya[8] = this.GetSinhalaLetter(letter_f, tempLetter_f + "Ye", 1, true);
                this.special_Deriv_Ya[9] = this.GetSinhalaLetter(letter_f, tempLetter_f + "Yei", 1, true);
                this.special_Deriv_Ya[10] = this.GetSinhalaLetter(letter_f, tempLetter_f + "Yo", 1, true);
                this.special_Deriv_Ya[11] = this.GetSinhalaLetter(letter_f, tempLetter_f + "Yoe", 1, true);
                this.special_Deriv_Ya[12] = this.GetSinhalaLetter(letter_f, tempLetter_f + "Yau", 1, true);
                this.special_Deriv_Ya[13] = this.GetSinhalaLetter(letter_f, tempLetter_f + "Yaau", 1, true);
                this.special_Deriv_Ya[14] = this.GetSinhalaLetter(letter_f, tempLetter_f + "Yru", 1, true);
                this.special_Deriv_Ya[15] = this.GetSinhalaLetter(letter_f, tempLetter_f + "Yruu", 1, true);
                this.special_Deriv_Ya[16] = this.GetSinhalaLetter(letter_f, tempLetter_f + "YI", 1, true);
                this.special_Deriv_Ya[17] = this.GetSinhalaLetter(letter_f, "I", 1, true);
            }
            catch (Exception ex)
            {
                // The exception goes to HandleException; the click ends without undoing any of the
                // keys or slots filled so far.
                this.HandleException(ex);
            }
        }

        /// <summary>
        /// Key Space the click using the specified sender.
        /// The <paramref name="e"/> is <see cref="EventArgs"/> instance
        /// containing the event data.
        /// This handels the Space Key Pressing.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The </param>
        private void Key_Space_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected letter is replaced with a new SinhalaLetter before the space is
                // added, so the selection made before the word break does not carry past it.
                this.SelectedSinhalaLetter = new SinhalaLetter();

                // Appends exactly one space character. Unlike a consonant click, it leaves the
                // vowel-sign keys, the conjunct arrays, the current-key box and isAddLetterA
                // unchanged.
                this.previewTextBox.Text = this.previewTextBox.Text + " ";
            }
            catch (Exception ex)
            {
                // Failures in the selection reset or the append are passed to HandleException
                // instead of leaving the click event.
                this.HandleException(ex);
            }
        }

        /// <summary>
        /// Key the Backspace click using the specified sender.
        /// The <paramref name="e"/> is <see cref="EventArgs"/> instance
        /// containing the event data.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The </param>
        private void Key_Backspace_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection is reset even when the preview is already empty and nothing gets
                // removed.
                this.SelectedSinhalaLetter = new SinhalaLetter();

                // Guards the empty case: with Length 0 the Substring call below would get a length
                // of -1 and throw ArgumentOutOfRangeException.
                if (this.previewTextBox.Text.Length > 0)
                {
                    // Removes exactly one UTF-16 character from the end, not one whole appended
                    // letter. If a key appended a two-character string, such as a consonant
                    // followed by a separate vowel sign, it takes two presses to remove it. For
                    // example, a preview "ab " of length 3 becomes "ab".
                    this.previewTextBox.Text =
                        this.previewTextBox.Text.Substring(0, this.previewTextBox.Text.Length - 1);
                }
            }
            catch (Exception ex)
            {
                // Any failure here is passed to HandleException in the same way as in the
                // consonant and space handlers.
                this.HandleException(ex);
            }
        }

        #endregion Sinhala Letter event handlers
    }
}
