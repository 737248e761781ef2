/*
 * Builds a character map page for five consonants, selected by the key strings "y", "r", "l", "w"
 * and "sh". Each handler runs the same fixed sequence against shared form state. It resets the
 * mode flags and appends the consonant's base form to the preview text box. It records the key
 * string in the current-key box and fills every derived button's Text through GetSinhalaLetter. It
 * then refills the two shared string arrays special_Deriv_r and special_Deriv_Ya with combined
 * forms, which are stored rather than shown. Lookups are keyed by concatenating the consonant key
 * with a suffix, so the key strings here must match what each letter class accepts. The "sh"
 * handler alone asks FontAdjustmentData for a mode from the selected font name instead of passing
 * the literal 1.
 */
#region Includes

using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.FontInformation;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowEight;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFive;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFour;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowOne;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSeven;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSix;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowThree;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowTwo;

using System;
using System.Windows.Forms;

#endregion Includes

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.CharacterMap
{
    public partial class CharacterMapTabPageUserControl : UserControl
    {
        #region SandamaLe-Row-Seven | ල් කුණු සමූහයේ යෞගික අක්ෂර හෙවත් ව්‍යංජනජක     අ සිට ඇ     දක්වා

        #region Key_Conso_ya_Click(object sender, EventArgs e)

        /// <summary>
        /// Performs the full consonant-press sequence for key "y". The preview is extended, the
        /// current-key box and both derived group boxes are updated, and both special arrays are
        /// overwritten. Every value comes from GetSinhalaLetter with the new Letter_y instance and
        /// mode 1. The display calls pass false as the last argument and the array calls pass true.
        /// The state this leaves in the shared fields replaces whatever an earlier consonant press
        /// stored.
        /// </summary>
        private void Key_Conso_ya_Click(object sender, EventArgs e)
        {
            // Key prefix for every derived lookup below. For example, cKey + "aa" gives "yaa" and
            // cKey + "Yruu" gives "yYruu". Changing it changes every derived key at once, but not
            // the literal keys "ya", "yra" and "yYa", which are written out in full.
            string cKey = "y";
            // Created outside the try block, so an exception thrown by this constructor is not
            // passed to HandleException and reaches the caller instead.
            Letter_y letter_y = new Letter_y();
            try
            {
                // Cleared on every consonant press, so the flag never carries over from an earlier
                // key into the new consonant's state.
                isSpecialModeActive = false;
                // Both derived group boxes are shown again on each press, whatever visibility an
                // earlier action left them in.
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;

                // The base form uses the literal key "ya" rather than cKey. The preview is read
                // and then reassigned with the new form appended, so repeated presses add one more
                // form each time and never replace earlier text.
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(letter_y, "ya", 1, false);
                // The box is emptied and then given cKey, so it ends up holding only "y", never a
                // key left over from an earlier press.
                currentKeyTextBox.Clear();

                // Set to true on every consonant press, together with the key string stored just
                // below.
                isAddLetterA = true;
                currentKeyTextBox.Text = cKey;

                // The two special buttons show fixed combined forms from the literal keys "yra"
                // and "yYa". These keys are not built from cKey, so renaming the consonant key
                // means editing these strings too.
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter_y, "yra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter_y, "yYa", 1, false);

                // The bare key "y" with no suffix fills the first derived button. Every button
                // below adds one suffix to the same prefix.
                key_Deriv__.Text = GetSinhalaLetter(letter_y, cKey, 1, false);
                // Suffix pattern used by all the buttons in this block: "aa" gives "yaa", "A"
                // gives "yA" and "Aa" gives "yAa". The suffix text is case-sensitive as written,
                // so "A" and "a" produce different lookup keys.
                key_Deriv__aa.Text = GetSinhalaLetter(letter_y, (cKey + "aa"), 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter_y, (cKey + "A"), 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter_y, (cKey + "Aa"), 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter_y, (cKey + "i"), 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter_y, (cKey + "ii"), 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter_y, (cKey + "u"), 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter_y, (cKey + "uu"), 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter_y, (cKey + "e"), 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter_y, (cKey + "ei"), 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter_y, (cKey + "o"), 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter_y, (cKey + "oe"), 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter_y, (cKey + "au"), 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter_y, (cKey + "aau"), 1, false);
                // Keys "yru" and "yruu" are looked up here with false. The same two keys are
                // looked up again further down with true for slots 6 and 7 of special_Deriv_r.
                key_Deriv_ru.Text = GetSinhalaLetter(letter_y, (cKey + "ru"), 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter_y, (cKey + "ruu"), 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(letter_y, (cKey + "I"), 1, false);
                // This button is the one lookup in the block with no cKey prefix. It asks the
                // current letter for the key "I" on its own, and every consonant handler in this
                // class does the same.
                key_Deriv___I.Text = GetSinhalaLetter(letter_y, "I", 1, false);

                // The combined forms go into special_Deriv_r, not onto buttons, and are requested
                // with true as the last argument. Indexes 0 to 17 are written on every press, so
                // the array needs at least 18 elements. A shorter array throws
                // IndexOutOfRangeException, which the catch passes to HandleException after the
                // earlier slots are already overwritten.
                special_Deriv_r[0] = GetSinhalaLetter(letter_y, (cKey + "r"), 1, true);
                special_Deriv_r[1] = GetSinhalaLetter(letter_y, (cKey + "raa"), 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter_y, (cKey + "rA"), 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter_y, (cKey + "rAa"), 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter_y, (cKey + "ri"), 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter_y, (cKey + "rii"), 1, true);
                // Slot 6 uses key "yru", the same key that filled key_Deriv_ru above, but with
                // true, so the two calls differ only in that flag.
                special_Deriv_r[6] = GetSinhalaLetter(letter_y, (cKey + "ru"), 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter_y, (cKey + "ruu"), 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter_y, (cKey + "re"), 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter_y, (cKey + "rei"), 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter_y, (cKey + "ro"), 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter_y, (cKey + "roe"), 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter_y, (cKey + "rau"), 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter_y, (cKey + "raau"), 1, true);
                // Slots 14 and 15 add "rru" and "rruu", so here the key holds two r characters:
                // "yrru" and "yrruu".
                special_Deriv_r[14] = GetSinhalaLetter(letter_y, (cKey + "rru"), 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter_y, (cKey + "rruu"), 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter_y, (cKey + "rI"), 1, true);
                // Slot 17 copies the button pattern for "I": the key has no prefix and the flag is
                // true.
                special_Deriv_r[17] = GetSinhalaLetter(letter_y, "I", 1, true);

                // Slot 0 of this array is cKey + "Y", giving "yY". The slots that follow add one
                // vowel suffix after "Y", in the same order as special_Deriv_r, so slot n of both
                // arrays pairs the same suffix.
                special_Deriv_Ya[0] = GetSinhalaLetter(letter_y, (cKey + "Y"), 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter_y, (cKey + "Yaa"), 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter_y, (cKey + "YA"), 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter_y, (cKey + "YAa"), 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter_y, (cKey + "Yi"), 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter_y, (cKey + "Yii"), 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter_y, (cKey + "Yu"), 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter_y, (cKey + "Yuu"), 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter_y, (cKey + "Ye"), 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter_y, (cKey + "Yei"), 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter_y, (cKey + "Yo"), 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter_y, (cKey + "Yoe"), 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter_y, (cKey + "Yau"), 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter_y, (cKey + "Yaau"), 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter_y, (cKey + "Yru"), 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter_y, (cKey + "Yruu"), 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter_y, (cKey + "YI"), 1, true);
                // The last slot of special_Deriv_Ya, like the last slot of special_Deriv_r, is
                // filled from "I" alone with true.
                special_Deriv_Ya[17] = GetSinhalaLetter(letter_y, "I", 1, true);
            }
            catch (Exception exception)
            {
                // Any exception raised inside the try block ends the sequence here. Assignments
                // that ran before the failure stay in place, so the preview may already be
                // extended while later buttons or array slots still hold the previous consonant's
                // values.
                HandleException(exception);
            }
        }

        #endregion

        #region Key_Conso_ra_Click(object sender, EventArgs e)

        /// <summary>
        /// Runs the same sequence as the "y" handler for key "r" with a Letter_r instance, also
        /// with mode 1. Because the combined forms add an r to the key, several lookups here start
        /// with a doubled r.
        /// </summary>
        private void Key_Conso_ra_Click(object sender, EventArgs e)
        {
            string cKey = "r";
            // Constructed before the try block, so a failure in the Letter_r constructor bypasses
            // HandleException.
            Letter_r letter_r = new Letter_r();
            try
            {
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;

                // The literal key "ra" supplies the base form, which is appended after whatever
                // the preview already holds.
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(letter_r, "ra", 1, false);
                currentKeyTextBox.Clear();

                isAddLetterA = true;
                currentKeyTextBox.Text = cKey;

                // The literal special keys become "rra" and "rYa" for this consonant, so the
                // r-combined button key itself begins with a doubled r.
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter_r, "rra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter_r, "rYa", 1, false);

                key_Deriv__.Text = GetSinhalaLetter(letter_r, cKey, 1, false);
                key_Deriv__aa.Text = GetSinhalaLetter(letter_r, (cKey + "aa"), 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter_r, (cKey + "A"), 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter_r, (cKey + "Aa"), 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter_r, (cKey + "i"), 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter_r, (cKey + "ii"), 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter_r, (cKey + "u"), 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter_r, (cKey + "uu"), 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter_r, (cKey + "e"), 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter_r, (cKey + "ei"), 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter_r, (cKey + "o"), 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter_r, (cKey + "oe"), 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter_r, (cKey + "au"), 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter_r, (cKey + "aau"), 1, false);
                // Here cKey + "ru" gives "rru", which is the same key as slot 14 of
                // special_Deriv_r in the "y" handler's suffix scheme, but for Letter_r and with
                // false.
                key_Deriv_ru.Text = GetSinhalaLetter(letter_r, (cKey + "ru"), 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter_r, (cKey + "ruu"), 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(letter_r, (cKey + "I"), 1, false);
                // Same unprefixed "I" lookup as in every handler, now asked of Letter_r.
                key_Deriv___I.Text = GetSinhalaLetter(letter_r, "I", 1, false);

                // Slot 0 is cKey + "r", giving "rr". The later slots are "rraa", "rrA" and so on.
                // Slots 14 and 15 become "rrru" and "rrruu", with three r characters.
                special_Deriv_r[0] = GetSinhalaLetter(letter_r, (cKey + "r"), 1, true);
                special_Deriv_r[1] = GetSinhalaLetter(letter_r, (cKey + "raa"), 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter_r, (cKey + "rA"), 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter_r, (cKey + "rAa"), 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter_r, (cKey + "ri"), 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter_r, (cKey + "rii"), 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter_r, (cKey + "ru"), 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter_r, (cKey + "ruu"), 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter_r, (cKey + "re"), 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter_r, (cKey + "rei"), 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter_r, (cKey + "ro"), 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter_r, (cKey + "roe"), 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter_r, (cKey + "rau"), 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter_r, (cKey + "raau"), 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter_r, (cKey + "rru"), 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter_r, (cKey + "rruu"), 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter_r, (cKey + "rI"), 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter_r, "I", 1, true);

                // Slot 0 here is "rY". The vowel suffixes follow in the same 18-slot order as in
                // the other handlers, ending with the unprefixed "I".
                special_Deriv_Ya[0] = GetSinhalaLetter(letter_r, (cKey + "Y"), 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter_r, (cKey + "Yaa"), 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter_r, (cKey + "YA"), 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter_r, (cKey + "YAa"), 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter_r, (cKey + "Yi"), 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter_r, (cKey + "Yii"), 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter_r, (cKey + "Yu"), 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter_r, (cKey + "Yuu"), 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter_r, (cKey + "Ye"), 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter_r, (cKey + "Yei"), 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter_r, (cKey + "Yo"), 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter_r, (cKey + "Yoe"), 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter_r, (cKey + "Yau"), 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter_r, (cKey + "Yaau"), 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter_r, (cKey + "Yru"), 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter_r, (cKey + "Yruu"), 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter_r, (cKey + "YI"), 1, true);
                special_Deriv_Ya[17] = GetSinhalaLetter(letter_r, "I", 1, true);
            }
            catch (Exception exception)
            {
                // Ends the "r" sequence on any exception from the try block. Anything already
                // written to the preview, buttons or arrays is left as it is.
                HandleException(exception);
            }
        }

        #endregion

        #region Key_Conso_la_Click(object sender, EventArgs e)

        /// <summary>
        /// Runs the same sequence for key "l" with a Letter_l instance and the fixed mode 1. It
        /// differs from the "y" handler only in the prefix, the letter object and the three literal
        /// keys.
        /// </summary>
        private void Key_Conso_la_Click(object sender, EventArgs e)
        {
            string cKey = "l";
            Letter_l letter_l = new Letter_l();
            try
            {
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;

                // Appends the form for the literal key "la". Like the other handlers, it
                // concatenates onto the existing preview text instead of inserting at a caret
                // position.
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(letter_l, "la", 1, false);
                currentKeyTextBox.Clear();

                isAddLetterA = true;
                // After this the current-key box holds "l", the key string used as the prefix for
                // all later lookups in this handler.
                currentKeyTextBox.Text = cKey;

                // The literal special keys are "lra" and "lYa", written out in full rather than
                // built from cKey.
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter_l, "lra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter_l, "lYa", 1, false);

                // The bare "l" fills the first derived button. The suffixed keys then run "laa",
                // "lA", "lAa", "li" and so on down to "lI".
                key_Deriv__.Text = GetSinhalaLetter(letter_l, cKey, 1, false);
                key_Deriv__aa.Text = GetSinhalaLetter(letter_l, (cKey + "aa"), 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter_l, (cKey + "A"), 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter_l, (cKey + "Aa"), 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter_l, (cKey + "i"), 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter_l, (cKey + "ii"), 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter_l, (cKey + "u"), 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter_l, (cKey + "uu"), 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter_l, (cKey + "e"), 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter_l, (cKey + "ei"), 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter_l, (cKey + "o"), 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter_l, (cKey + "oe"), 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter_l, (cKey + "au"), 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter_l, (cKey + "aau"), 1, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letter_l, (cKey + "ru"), 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter_l, (cKey + "ruu"), 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(letter_l, (cKey + "I"), 1, false);
                key_Deriv___I.Text = GetSinhalaLetter(letter_l, "I", 1, false);

                // The 18 r-combined forms for "l" overwrite slots 0 to 17 of special_Deriv_r. Slot
                // 0 is "lr" and slot 16 is "lrI", so nothing from an earlier consonant survives a
                // complete run.
                special_Deriv_r[0] = GetSinhalaLetter(letter_l, (cKey + "r"), 1, true);
                special_Deriv_r[1] = GetSinhalaLetter(letter_l, (cKey + "raa"), 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter_l, (cKey + "rA"), 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter_l, (cKey + "rAa"), 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter_l, (cKey + "ri"), 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter_l, (cKey + "rii"), 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter_l, (cKey + "ru"), 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter_l, (cKey + "ruu"), 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter_l, (cKey + "re"), 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter_l, (cKey + "rei"), 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter_l, (cKey + "ro"), 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter_l, (cKey + "roe"), 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter_l, (cKey + "rau"), 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter_l, (cKey + "raau"), 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter_l, (cKey + "rru"), 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter_l, (cKey + "rruu"), 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter_l, (cKey + "rI"), 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter_l, "I", 1, true);

                // The Y-combined forms for "l" overwrite special_Deriv_Ya from slot 0 ("lY") to
                // slot 16 ("lYI"), with slot 17 taken from "I" alone.
                special_Deriv_Ya[0] = GetSinhalaLetter(letter_l, (cKey + "Y"), 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter_l, (cKey + "Yaa"), 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter_l, (cKey + "YA"), 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter_l, (cKey + "YAa"), 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter_l, (cKey + "Yi"), 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter_l, (cKey + "Yii"), 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter_l, (cKey + "Yu"), 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter_l, (cKey + "Yuu"), 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter_l, (cKey + "Ye"), 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter_l, (cKey + "Yei"), 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter_l, (cKey + "Yo"), 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter_l, (cKey + "Yoe"), 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter_l, (cKey + "Yau"), 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter_l, (cKey + "Yaau"), 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter_l, (cKey + "Yru"), 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter_l, (cKey + "Yruu"), 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter_l, (cKey + "YI"), 1, true);
                special_Deriv_Ya[17] = GetSinhalaLetter(letter_l, "I", 1, true);
            }
            catch (Exception exception)
            {
                // Any exception in the "l" sequence ends here. The consonant state may be only
                // partly updated.
                HandleException(exception);
            }
        }

        #endregion

        #region Key_Conso_wa_Click(object sender, EventArgs e)

        /// <summary>
        /// Runs the same sequence for key "w" with a Letter_w instance and mode 1, using the same
        /// suffix lists and array layout as the other consonants.
        /// </summary>
        private void Key_Conso_wa_Click(object sender, EventArgs e)
        {
            string cKey = "w";
            Letter_w letter_w = new Letter_w();
            try
            {
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;

                // Appends the form for the literal key "wa" to the end of the existing preview
                // text.
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(letter_w, "wa", 1, false);
                currentKeyTextBox.Clear();

                isAddLetterA = true;
                currentKeyTextBox.Text = cKey;

                // The special buttons use "wra" and "wYa". Like the other handlers, these literals
                // must stay in step with cKey by hand.
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter_w, "wra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter_w, "wYa", 1, false);

                // The bare key "w" fills the first derived button. The next lines build keys such
                // as "waa", "wei" and "waau" by concatenation.
                key_Deriv__.Text = GetSinhalaLetter(letter_w, cKey, 1, false);
                key_Deriv__aa.Text = GetSinhalaLetter(letter_w, (cKey + "aa"), 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter_w, (cKey + "A"), 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter_w, (cKey + "Aa"), 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter_w, (cKey + "i"), 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter_w, (cKey + "ii"), 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter_w, (cKey + "u"), 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter_w, (cKey + "uu"), 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter_w, (cKey + "e"), 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter_w, (cKey + "ei"), 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter_w, (cKey + "o"), 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter_w, (cKey + "oe"), 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter_w, (cKey + "au"), 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter_w, (cKey + "aau"), 1, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letter_w, (cKey + "ru"), 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter_w, (cKey + "ruu"), 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(letter_w, (cKey + "I"), 1, false);
                key_Deriv___I.Text = GetSinhalaLetter(letter_w, "I", 1, false);

                // Slots 0 to 16 receive "wr" followed by each suffix, for example slot 4 "wri" and
                // slot 13 "wraau". All are requested with true.
                special_Deriv_r[0] = GetSinhalaLetter(letter_w, (cKey + "r"), 1, true);
                special_Deriv_r[1] = GetSinhalaLetter(letter_w, (cKey + "raa"), 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter_w, (cKey + "rA"), 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter_w, (cKey + "rAa"), 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter_w, (cKey + "ri"), 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter_w, (cKey + "rii"), 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter_w, (cKey + "ru"), 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter_w, (cKey + "ruu"), 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter_w, (cKey + "re"), 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter_w, (cKey + "rei"), 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter_w, (cKey + "ro"), 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter_w, (cKey + "roe"), 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter_w, (cKey + "rau"), 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter_w, (cKey + "raau"), 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter_w, (cKey + "rru"), 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter_w, (cKey + "rruu"), 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter_w, (cKey + "rI"), 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter_w, "I", 1, true);

                // Slots 0 to 16 receive "wY" followed by each suffix, for example slot 9 "wYei".
                // Slot 17 again uses the unprefixed "I".
                special_Deriv_Ya[0] = GetSinhalaLetter(letter_w, (cKey + "Y"), 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter_w, (cKey + "Yaa"), 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter_w, (cKey + "YA"), 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter_w, (cKey + "YAa"), 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter_w, (cKey + "Yi"), 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter_w, (cKey + "Yii"), 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter_w, (cKey + "Yu"), 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter_w, (cKey + "Yuu"), 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter_w, (cKey + "Ye"), 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter_w, (cKey + "Yei"), 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter_w, (cKey + "Yo"), 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter_w, (cKey + "Yoe"), 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter_w, (cKey + "Yau"), 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter_w, (cKey + "Yaau"), 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter_w, (cKey + "Yru"), 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter_w, (cKey + "Yruu"), 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter_w, (cKey + "YI"), 1, true);
                special_Deriv_Ya[17] = GetSinhalaLetter(letter_w, "I", 1, true);
            }
            catch (Exception exception)
            {
                // Exceptions from the "w" sequence are passed to HandleException, with no rollback
                // of values already assigned.
                HandleException(exception);
            }
        }

        #endregion

        #region Key_Conso_sha_Click(object sender, EventArgs e)

        /// <summary>
        /// Runs the same sequence for the two-character key "sh" with a Letter_sh instance. Every
        /// call uses a mode looked up from the selected font name instead of the literal 1 used by
        /// the other four handlers.
        /// </summary>
        private void Key_Conso_sha_Click(object sender, EventArgs e)
        {
            // The key here is two characters long, so suffixed keys are longer. For example, "sh"
            // + "aa" gives "shaa" and "sh" + "Yruu" gives "shYruu".
            string cKey = "sh";
            Letter_sh letter_sh = new Letter_sh();
            // Created before the try block, like letter_sh, so failures in either constructor are
            // not passed to HandleException.
            FontAdjustmentData fontAdjustmentData = new FontAdjustmentData();
            try
            {
                isSpecialModeActive = false;
                // Starts at 0 and is replaced on the next line. The value that reaches
                // GetSinhalaLetter is always the one returned by GetFontAdjustmentMode.
                int intMethod = 0;
                // The mode is read from the selectedFontName field on each press, before any
                // letter lookup. All 58 GetSinhalaLetter calls in this handler therefore use the
                // same mode, and a font change between presses takes effect on the next press.
                intMethod = fontAdjustmentData.GetFontAdjustmentMode(selectedFontName);
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;

                // The base form for the literal key "sha" is fetched with the font-derived mode
                // rather than 1, and appended to the preview.
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(letter_sh, "sha", intMethod, false);
                currentKeyTextBox.Clear();

                isAddLetterA = true;
                currentKeyTextBox.Text = cKey;

                // The special buttons use the literal keys "shra" and "shYa", also with the
                // font-derived mode.
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter_sh, "shra", intMethod, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter_sh, "shYa", intMethod, false);

                // The bare key "sh" starts the derived buttons, followed by "shaa", "shA", "shAa"
                // and the rest, all with intMethod.
                key_Deriv__.Text = GetSinhalaLetter(letter_sh, cKey, intMethod, false);
                key_Deriv__aa.Text = GetSinhalaLetter(letter_sh, (cKey + "aa"), intMethod, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter_sh, (cKey + "A"), intMethod, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter_sh, (cKey + "Aa"), intMethod, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter_sh, (cKey + "i"), intMethod, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter_sh, (cKey + "ii"), intMethod, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter_sh, (cKey + "u"), intMethod, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter_sh, (cKey + "uu"), intMethod, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter_sh, (cKey + "e"), intMethod, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter_sh, (cKey + "ei"), intMethod, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter_sh, (cKey + "o"), intMethod, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter_sh, (cKey + "oe"), intMethod, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter_sh, (cKey + "au"), intMethod, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter_sh, (cKey + "aau"), intMethod, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letter_sh, (cKey + "ru"), intMethod, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter_sh, (cKey + "ruu"), intMethod, false);
                key_Deriv__I.Text = GetSinhalaLetter(letter_sh, (cKey + "I"), intMethod, false);
                // The unprefixed "I" lookup also receives the font-derived mode here, unlike the
                // fixed 1 in the other handlers.
                key_Deriv___I.Text = GetSinhalaLetter(letter_sh, "I", intMethod, false);

                // The r-combined forms for "sh" fill slots 0 to 17 with intMethod and true. Slot 0
                // is "shr" and slot 14 is "shrru".
                special_Deriv_r[0] = GetSinhalaLetter(letter_sh, (cKey + "r"), intMethod, true);
                special_Deriv_r[1] = GetSinhalaLetter(letter_sh, (cKey + "raa"), intMethod, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter_sh, (cKey + "rA"), intMethod, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter_sh, (cKey + "rAa"), intMethod, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter_sh, (cKey + "ri"), intMethod, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter_sh, (cKey + "rii"), intMethod, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter_sh, (cKey + "ru"), intMethod, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter_sh, (cKey + "ruu"), intMethod, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter_sh, (cKey + "re"), intMethod, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter_sh, (cKey + "rei"), intMethod, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter_sh, (cKey + "ro"), intMethod, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter_sh, (cKey + "roe"), intMethod, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter_sh, (cKey + "rau"), intMethod, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter_sh, (cKey + "raau"), intMethod, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter_sh, (cKey + "rru"), intMethod, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter_sh, (cKey + "rruu"), intMethod, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter_sh, (cKey + "rI"), intMethod, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter_sh, "I", intMethod, true);

                // The Y-combined forms fill slots 0 to 17 the same way. Slot 0 is "shY" and slot
                // 16 is "shYI", each with the font-derived mode.
                special_Deriv_Ya[0] = GetSinhalaLetter(letter_sh, (cKey + "Y"), intMethod, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter_sh, (cKey + "Yaa"), intMethod, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter_sh, (cKey + "YA"), intMethod, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter_sh, (cKey + "YAa"), intMethod, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter_sh, (cKey + "Yi"), intMethod, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter_sh, (cKey + "Yii"), intMethod, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter_sh, (cKey + "Yu"), intMethod, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter_sh, (cKey + "Yuu"), intMethod, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter_sh, (cKey + "Ye"), intMethod, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter_sh, (cKey + "Yei"), intMethod, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter_sh, (cKey + "Yo"), intMethod, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter_sh, (cKey + "Yoe"), intMethod, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter_sh, (cKey + "Yau"), intMethod, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter_sh, (cKey + "Yaau"), intMethod, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter_sh, (cKey + "Yru"), intMethod, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter_sh, (cKey + "Yruu"), intMethod, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter_sh, (cKey + "YI"), intMethod, true);
                special_Deriv_Ya[17] = GetSinhalaLetter(letter_sh, "I", intMethod, true);
            }
            catch (Exception exception)
            {
                // Catches exceptions from the lookups and from GetFontAdjustmentMode. If the mode
                // lookup itself throws, nothing is appended and no button or array slot changes.
                // Only isSpecialModeActive has already been cleared.
                HandleException(exception);
            }
        }

        #endregion

        #endregion
    }
}
