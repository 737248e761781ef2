/*
 * Handles clicks on four consonant keys of the character map. Each handler appends the consonant's
 * base letter to previewTextBox, writes its key code into currentKeyTextBox, and refreshes the
 * derived-form buttons and the special_Deriv_r and special_Deriv_Ya arrays through
 * GetSinhalaLetter, using that consonant's letter object. The lookup keys are made by appending
 * fixed suffixes to the key code, so the suffix tables are the same for all four consonants and
 * only the letter object and code change. The Na and nnda handlers ask FontAdjustmentData for a
 * mode based on selectedFontName, while the tha and Th handlers pass a fixed mode of 1. The
 * handlers share isSpecialModeActive, isAddLetterA and the two arrays with the rest of the class,
 * and pass any exception raised in the try block to HandleException.
 */
#region Namespaces
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.FontInformation;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFour;
using System;
using System.Windows.Forms;
#endregion

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.CharacterMap
{
    /// <summary>
    /// User control for Character Map content.
    /// </summary>
    public partial class CharacterMapTabPageUserControl : UserControl
    {
        #region Key_Conso_Na_Click
        /// <summary>
        /// Click handler for the "N" consonant key. It works in this order: read the font mode,
        /// append the base letter to the preview, record the key code, fill the visible
        /// derived-form buttons with non-special lookups (last argument false), then fill the two
        /// special arrays with special lookups (last argument true), which the ra and ya
        /// combination buttons can read later.
        /// </summary>
        private void Key_Conso_Na_Click(object sender, EventArgs e)
        {
            // Every derived lookup key starts with this code. For example, "N" + "aa" gives "Naa"
            // and "N" + "rii" gives "Nrii". The preview and the two combination buttons use their
            // own literal keys instead.
            string value = "N";  // Get key value
            // The letter object and the font data object are created before the try block. An
            // exception thrown by either constructor therefore skips HandleException and leaves
            // this handler.
            Letter__N letterObj = new Letter__N();
            FontAdjustmentData fontAdjustmentDataObj = new FontAdjustmentData();

            try
            {
                // Cleared first, so that a consonant click always leaves special mode, whatever
                // key was clicked before.
                isSpecialModeActive = false;
                int modeValue = 0;
                // The mode is read once from the currently selected font and then passed unchanged
                // to every GetSinhalaLetter call below. All glyphs shown for one click therefore
                // follow the same font adjustment.
                modeValue = fontAdjustmentDataObj.GetFontAdjustmentMode(selectedFontName);
                //Make visible the two control sets
                derivedSet01GroupBox.Visible = true;
                // Both derived-form groups are made visible before they are filled, so they show
                // even if a lookup later throws.
                derivedSet02GroupBox.Visible = true;
                // Appends to the existing preview text rather than replacing it, so repeated
                // clicks build up a word. The key here is "Na", which is separate from the bare
                // "N" used for key_Deriv__.
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(letterObj, "Na", modeValue, false);
                // Clearing the box and then assigning value leaves only the current key code in
                // it. isAddLetterA is set to true on every consonant click, between these two
                // steps.
                currentKeyTextBox.Clear();
                isAddLetterA = true;
                currentKeyTextBox.Text = value;
                // The two combination buttons use literal keys, "Nra" and "NYa", rather than keys
                // built from value, with the non-special flag.
                key_Special_Deriv_r.Text = GetSinhalaLetter(letterObj, "Nra", modeValue, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letterObj, "NYa", modeValue, false);
                // The bare code with no suffix is the inherent-vowel form, looked up as "N".
                key_Deriv__.Text = GetSinhalaLetter(letterObj, value, modeValue, false);  // Normal Consonant + a
                // Each suffix picks one vowel-sign form, so "aa" gives the key "Naa". The order of
                // these buttons matches the order of the suffixes in the special arrays below,
                // slot by slot.
                key_Deriv__aa.Text = GetSinhalaLetter(letterObj, value + "aa", modeValue, false);
                key_Deriv__A.Text = GetSinhalaLetter(letterObj, value + "A", modeValue, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letterObj, value + "Aa", modeValue, false);
                key_Deriv_i.Text = GetSinhalaLetter(letterObj, value + "i", modeValue, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letterObj, value + "ii", modeValue, false);
                key_Deriv_u.Text = GetSinhalaLetter(letterObj, value + "u", modeValue, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letterObj, value + "uu", modeValue, false);
                key_Deriv_e.Text = GetSinhalaLetter(letterObj, value + "e", modeValue, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letterObj, value + "ei", modeValue, false);
                key_Deriv_o.Text = GetSinhalaLetter(letterObj, value + "o", modeValue, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letterObj, value + "oe", modeValue, false);
                key_Deriv_au.Text = GetSinhalaLetter(letterObj, value + "au", modeValue, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letterObj, value + "aau", modeValue, false);
                // This button and special_Deriv_r[6] both use the key "Nru". They are told apart
                // only by the last argument, false here and true in the array, so GetSinhalaLetter
                // must treat the same key differently depending on that flag.
                key_Deriv_ru.Text = GetSinhalaLetter(letterObj, value + "ru", modeValue, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letterObj, value + "ruu", modeValue, false);
                key_Deriv__I.Text = GetSinhalaLetter(letterObj, value + "I", modeValue, false);
                // The key is "I" alone, with no consonant prefix, so this button gets the same key
                // for every consonant. Only the letter object and the mode can change its text.
                key_Deriv___I.Text = GetSinhalaLetter(letterObj, "I", modeValue, false);
                // Special consonant with r
                special_Deriv_r[0] = GetSinhalaLetter(letterObj, value + "r", modeValue, true);
                // The ra set inserts "r" after the code and before each vowel suffix, for example
                // "N" + "raa" = "Nraa", and every call passes true. The array needs at least 18
                // slots, indices 0 to 17. A smaller array would throw IndexOutOfRangeException,
                // which goes to HandleException after the earlier slots have already been written.
                special_Deriv_r[1] = GetSinhalaLetter(letterObj, value + "raa", modeValue, true);
                special_Deriv_r[2] = GetSinhalaLetter(letterObj, value + "rA", modeValue, true);
                special_Deriv_r[3] = GetSinhalaLetter(letterObj, value + "rAa", modeValue, true);
                special_Deriv_r[4] = GetSinhalaLetter(letterObj, value + "ri", modeValue, true);
                special_Deriv_r[5] = GetSinhalaLetter(letterObj, value + "rii", modeValue, true);
                special_Deriv_r[6] = GetSinhalaLetter(letterObj, value + "ru", modeValue, true);
                special_Deriv_r[7] = GetSinhalaLetter(letterObj, value + "ruu", modeValue, true);
                special_Deriv_r[8] = GetSinhalaLetter(letterObj, value + "re", modeValue, true);
                special_Deriv_r[9] = GetSinhalaLetter(letterObj, value + "rei", modeValue, true);
                special_Deriv_r[10] = GetSinhalaLetter(letterObj, value + "ro", modeValue, true);
                special_Deriv_r[11] = GetSinhalaLetter(letterObj, value + "roe", modeValue, true);
                special_Deriv_r[12] = GetSinhalaLetter(letterObj, value + "rau", modeValue, true);
                special_Deriv_r[13] = GetSinhalaLetter(letterObj, value + "raau", modeValue, true);
                // Here the vowel suffix itself begins with "r", so the key is "Nrru". That is a
                // different key from "Nru" in slot 6.
                special_Deriv_r[14] = GetSinhalaLetter(letterObj, value + "rru", modeValue, true);
                special_Deriv_r[15] = GetSinhalaLetter(letterObj, value + "rruu", modeValue, true);
                special_Deriv_r[16] = GetSinhalaLetter(letterObj, value + "rI", modeValue, true);
                // Slot 17 mirrors key_Deriv___I. It uses the unprefixed key "I", but with the
                // special flag set to true.
                special_Deriv_r[17] = GetSinhalaLetter(letterObj, "I", modeValue, true);
                // Special consonant with Ya
                special_Deriv_Ya[0] = GetSinhalaLetter(letterObj, value + "Y", modeValue, true);
                // The ya set uses the same 18 suffixes as the ra set, with "Y" in place of "r".
                // Slot 0 is "NY", slot 1 is "NYaa", and slot 16 is "NYI". Upper-case "Y" keeps
                // these keys separate from any lower-case suffix.
                special_Deriv_Ya[1] = GetSinhalaLetter(letterObj, value + "Yaa", modeValue, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letterObj, value + "YA", modeValue, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letterObj, value + "YAa", modeValue, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letterObj, value + "Yi", modeValue, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letterObj, value + "Yii", modeValue, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letterObj, value + "Yu", modeValue, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letterObj, value + "Yuu", modeValue, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letterObj, value + "Ye", modeValue, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letterObj, value + "Yei", modeValue, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letterObj, value + "Yo", modeValue, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letterObj, value + "Yoe", modeValue, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letterObj, value + "Yau", modeValue, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letterObj, value + "Yaau", modeValue, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letterObj, value + "Yru", modeValue, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letterObj, value + "Yruu", modeValue, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letterObj, value + "YI", modeValue, true);
                // As in the ra array, the last slot uses the bare key "I" with the special flag,
                // so it is the same for every consonant.
                special_Deriv_Ya[17] = GetSinhalaLetter(letterObj, "I", modeValue, true);
            }
            catch (Exception exp)
            {
                // Assignments run in order, so an exception partway through leaves the preview,
                // buttons and array slots written before it with their new values, and the later
                // ones with the values from the previous click.
                HandleException(exp);
            }
        }
        #endregion Key_Conso_Na_Click

        #region Key_Conso_nnda_Click
        /// <summary>
        /// Click handler for the "nnd" consonant key. It has the same steps and suffix tables as
        /// the "N" handler, and differs only in the letter object, the key code and the literal
        /// preview and combination keys.
        /// </summary>
        private void Key_Conso_nnda_Click(object sender, EventArgs e)
        {
            // The code is three characters long, so derived keys look like "nnd" + "raa" =
            // "nndraa" or "nnd" + "Yau" = "nndYau". GetSinhalaLetter receives the whole
            // concatenated string as one key.
            string value = "nnd";  // Get key value
            Letter_nnd letterObj = new Letter_nnd();
            // Created outside the try block, like the letter object, so a failure while
            // constructing either one does not reach HandleException.
            FontAdjustmentData fontAdjustmentDataObj = new FontAdjustmentData();

            try
            {
                isSpecialModeActive = false;
                int modeValue = 0;
                // The font-dependent mode is looked up from selectedFontName, as in the "N"
                // handler, and reused for every lookup in this click.
                modeValue = fontAdjustmentDataObj.GetFontAdjustmentMode(selectedFontName);
                //Make visible the two control sets
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;
                // The preview key "nnda" is the code with "a" appended, which is the same pattern
                // as "Na" for the "N" key.
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(letterObj, "nnda", modeValue, false);
                currentKeyTextBox.Clear();
                isAddLetterA = true;
                currentKeyTextBox.Text = value;
                // The combination button keys follow the same pattern as the "N" key, code + "ra"
                // and code + "Ya", written here as literals.
                key_Special_Deriv_r.Text = GetSinhalaLetter(letterObj, "nndra", modeValue, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letterObj, "nndYa", modeValue, false);
                // The bare key "nnd" gives the inherent-vowel form, matching the role of "N" in
                // the previous handler.
                key_Deriv__.Text = GetSinhalaLetter(letterObj, value, modeValue, false);  // Normal Consonant + a
                key_Deriv__aa.Text = GetSinhalaLetter(letterObj, value + "aa", modeValue, false);
                key_Deriv__A.Text = GetSinhalaLetter(letterObj, value + "A", modeValue, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letterObj, value + "Aa", modeValue, false);
                key_Deriv_i.Text = GetSinhalaLetter(letterObj, value + "i", modeValue, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letterObj, value + "ii", modeValue, false);
                key_Deriv_u.Text = GetSinhalaLetter(letterObj, value + "u", modeValue, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letterObj, value + "uu", modeValue, false);
                key_Deriv_e.Text = GetSinhalaLetter(letterObj, value + "e", modeValue, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letterObj, value + "ei", modeValue, false);
                key_Deriv_o.Text = GetSinhalaLetter(letterObj, value + "o", modeValue, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letterObj, value + "oe", modeValue, false);
                key_Deriv_au.Text = GetSinhalaLetter(letterObj, value + "au", modeValue, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letterObj, value + "aau", modeValue, false);
                // "nndru" is used both here with false and in special_Deriv_r[6] with true. As
                // with "N", only the flag separates the two results.
                key_Deriv_ru.Text = GetSinhalaLetter(letterObj, value + "ru", modeValue, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letterObj, value + "ruu", modeValue, false);
                key_Deriv__I.Text = GetSinhalaLetter(letterObj, value + "I", modeValue, false);
                key_Deriv___I.Text = GetSinhalaLetter(letterObj, "I", modeValue, false);
                // Special consonant with r
                special_Deriv_r[0] = GetSinhalaLetter(letterObj, value + "r", modeValue, true);
                // The ra array is refilled in full on every click, so its contents always describe
                // the most recently clicked consonant. Slot 0 is "nndr" and slot 16 is "nndrI".
                special_Deriv_r[1] = GetSinhalaLetter(letterObj, value + "raa", modeValue, true);
                special_Deriv_r[2] = GetSinhalaLetter(letterObj, value + "rA", modeValue, true);
                special_Deriv_r[3] = GetSinhalaLetter(letterObj, value + "rAa", modeValue, true);
                special_Deriv_r[4] = GetSinhalaLetter(letterObj, value + "ri", modeValue, true);
                special_Deriv_r[5] = GetSinhalaLetter(letterObj, value + "rii", modeValue, true);
                special_Deriv_r[6] = GetSinhalaLetter(letterObj, value + "ru", modeValue, true);
                special_Deriv_r[7] = GetSinhalaLetter(letterObj, value + "ruu", modeValue, true);
                special_Deriv_r[8] = GetSinhalaLetter(letterObj, value + "re", modeValue, true);
                special_Deriv_r[9] = GetSinhalaLetter(letterObj, value + "rei", modeValue, true);
                special_Deriv_r[10] = GetSinhalaLetter(letterObj, value + "ro", modeValue, true);
                special_Deriv_r[11] = GetSinhalaLetter(letterObj, value + "roe", modeValue, true);
                special_Deriv_r[12] = GetSinhalaLetter(letterObj, value + "rau", modeValue, true);
                special_Deriv_r[13] = GetSinhalaLetter(letterObj, value + "raau", modeValue, true);
                special_Deriv_r[14] = GetSinhalaLetter(letterObj, value + "rru", modeValue, true);
                special_Deriv_r[15] = GetSinhalaLetter(letterObj, value + "rruu", modeValue, true);
                special_Deriv_r[16] = GetSinhalaLetter(letterObj, value + "rI", modeValue, true);
                // The unprefixed "I" key again fills the last ra slot, independent of the
                // consonant code.
                special_Deriv_r[17] = GetSinhalaLetter(letterObj, "I", modeValue, true);
                // Special consonant with Ya
                special_Deriv_Ya[0] = GetSinhalaLetter(letterObj, value + "Y", modeValue, true);
                // The ya array holds the same 18 positions as the ra array. Slot n of one array
                // and slot n of the other use the same vowel suffix.
                special_Deriv_Ya[1] = GetSinhalaLetter(letterObj, value + "Yaa", modeValue, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letterObj, value + "YA", modeValue, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letterObj, value + "YAa", modeValue, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letterObj, value + "Yi", modeValue, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letterObj, value + "Yii", modeValue, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letterObj, value + "Yu", modeValue, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letterObj, value + "Yuu", modeValue, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letterObj, value + "Ye", modeValue, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letterObj, value + "Yei", modeValue, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letterObj, value + "Yo", modeValue, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letterObj, value + "Yoe", modeValue, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letterObj, value + "Yau", modeValue, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letterObj, value + "Yaau", modeValue, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letterObj, value + "Yru", modeValue, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letterObj, value + "Yruu", modeValue, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letterObj, value + "YI", modeValue, true);
                // The last ya slot also uses the bare "I" key with the special flag.
                special_Deriv_Ya[17] = GetSinhalaLetter(letterObj, "I", modeValue, true);
            }
            catch (Exception exp)
            {
                // An error partway through leaves a mix of nnd values and values from the previous
                // consonant in the buttons and arrays.
                HandleException(exp);
            }
        }
        #endregion Key_Conso_nnda_Click

        #region Key_Conso_tha_Click
        /// <summary>
        /// Click handler for the "th" consonant key. Unlike the two handlers above, it creates no
        /// FontAdjustmentData and passes the literal mode 1 to every GetSinhalaLetter call, so its
        /// glyphs do not change with selectedFontName.
        /// </summary>
        private void Key_Conso_tha_Click(object sender, EventArgs e)
        {
            // Derived keys are "th" plus a suffix, for example "th" + "ei" = "thei". This code is
            // lower case and is a different key from the "Th" used in the next handler.
            string value = "th";  // Get key value
            // Only the letter object is created before the try block here, since no font lookup
            // object is needed when the mode is fixed.
            Letter_th letterObj = new Letter_th();
            try
            {
                // Special mode is cleared first, as in every consonant handler.
                isSpecialModeActive = false;

                //Make visible the two control sets
                derivedSet01GroupBox.Visible = true;
                // As in the other handlers, both groups are shown before any lookup runs.
                derivedSet02GroupBox.Visible = true;
                // Appends the "tha" form using mode 1 and keeps the earlier preview text.
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(letterObj, "tha", 1, false);
                currentKeyTextBox.Clear();
                isAddLetterA = true;
                currentKeyTextBox.Text = value;
                // The combination buttons use the literal keys "thra" and "thYa", both with mode 1
                // and the non-special flag.
                key_Special_Deriv_r.Text = GetSinhalaLetter(letterObj, "thra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letterObj, "thYa", 1, false);

                // The key "th" with no suffix gives the inherent-vowel form.
                key_Deriv__.Text = GetSinhalaLetter(letterObj, value, 1, false);  // Normal Consonant + a
                key_Deriv__aa.Text = GetSinhalaLetter(letterObj, value + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letterObj, value + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letterObj, value + "Aa", 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letterObj, value + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letterObj, value + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letterObj, value + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letterObj, value + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letterObj, value + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letterObj, value + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letterObj, value + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letterObj, value + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letterObj, value + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letterObj, value + "aau", 1, false);
                // "thru" is shared with special_Deriv_r[6]. The button passes false and the array
                // passes true.
                key_Deriv_ru.Text = GetSinhalaLetter(letterObj, value + "ru", 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letterObj, value + "ruu", 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(letterObj, value + "I", 1, false);
                // The bare "I" key gives the same lookup key as in the other handlers, but here
                // the mode is fixed at 1.
                key_Deriv___I.Text = GetSinhalaLetter(letterObj, "I", 1, false);
                // Special consonant with r
                special_Deriv_r[0] = GetSinhalaLetter(letterObj, value + "r", 1, true);
                // The ra array is rebuilt with mode 1 and the special flag, from "thr" in slot 0
                // through "thrI" in slot 16.
                special_Deriv_r[1] = GetSinhalaLetter(letterObj, value + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letterObj, value + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letterObj, value + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letterObj, value + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letterObj, value + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letterObj, value + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letterObj, value + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letterObj, value + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letterObj, value + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letterObj, value + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letterObj, value + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letterObj, value + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letterObj, value + "raau", 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letterObj, value + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letterObj, value + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letterObj, value + "rI", 1, true);
                // Slot 17 is the unprefixed "I" key.
                special_Deriv_r[17] = GetSinhalaLetter(letterObj, "I", 1, true);
                // Special consonant with Ya
                special_Deriv_Ya[0] = GetSinhalaLetter(letterObj, value + "Y", 1, true);
                // The ya array uses the same suffix order, from "thY" through "thYI", with mode 1.
                special_Deriv_Ya[1] = GetSinhalaLetter(letterObj, value + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letterObj, value + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letterObj, value + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letterObj, value + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letterObj, value + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letterObj, value + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letterObj, value + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letterObj, value + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letterObj, value + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letterObj, value + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letterObj, value + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letterObj, value + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letterObj, value + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letterObj, value + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letterObj, value + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letterObj, value + "YI", 1, true);
                // The last ya slot uses the unprefixed "I" key with the special flag.
                special_Deriv_Ya[17] = GetSinhalaLetter(letterObj, "I", 1, true);
            }
            catch (Exception exp)
            {
                // Errors are handled as in the other handlers. Anything assigned before the
                // exception keeps its new value.
                HandleException(exp);
            }
        }
        #endregion Key_Conso_tha_Click

        #region Key_Conso__Tha_Click
        /// <summary>
        /// Click handler for the "Th" consonant key. It mirrors the "th" handler, with its own
        /// letter class, the upper-case code and the fixed mode 1.
        /// </summary>
        private void Key_Conso__Tha_Click(object sender, EventArgs e)
        {
            // The upper-case "Th" makes every key distinct from the "th" keys, for example "Thaa"
            // versus "thaa". Lookups therefore depend on letter case.
            string value = "Th";  // Get key value
            // A different letter class from the one used by the "th" handler is created here, so
            // the same suffix table is resolved against a separate letter object.
            Letter__Th letterObj = new Letter__Th();
            try
            {
                // Cleared first, as in every consonant handler.
                isSpecialModeActive = false;
                //Make visible the two control sets
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;
                // Appends the "Tha" form to the preview using the fixed mode 1.
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(letterObj, "Tha", 1, false);
                currentKeyTextBox.Clear();
                isAddLetterA = true;
                currentKeyTextBox.Text = value;
                // The combination button keys are "Thra" and "ThYa", written as literals.
                key_Special_Deriv_r.Text = GetSinhalaLetter(letterObj, "Thra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letterObj, "ThYa", 1, false);

                // The bare key "Th" gives the inherent-vowel form.
                key_Deriv__.Text = GetSinhalaLetter(letterObj, value, 1, false);  // Normal Consonant + a
                key_Deriv__aa.Text = GetSinhalaLetter(letterObj, value + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letterObj, value + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letterObj, value + "Aa", 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letterObj, value + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letterObj, value + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letterObj, value + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letterObj, value + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letterObj, value + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letterObj, value + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letterObj, value + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letterObj, value + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letterObj, value + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letterObj, value + "aau", 1, false);
                // The key "Thru" appears here with false and in special_Deriv_r[6] with true.
                key_Deriv_ru.Text = GetSinhalaLetter(letterObj, value + "ru", 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letterObj, value + "ruu", 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(letterObj, value + "I", 1, false);
                key_Deriv___I.Text = GetSinhalaLetter(letterObj, "I", 1, false);
                // Special consonant with r
                special_Deriv_r[0] = GetSinhalaLetter(letterObj, value + "r", 1, true);
                // The ra array is refilled with mode 1 and the special flag, from "Thr" in slot 0
                // through "ThrI" in slot 16.
                special_Deriv_r[1] = GetSinhalaLetter(letterObj, value + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letterObj, value + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letterObj, value + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letterObj, value + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letterObj, value + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letterObj, value + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letterObj, value + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letterObj, value + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letterObj, value + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letterObj, value + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letterObj, value + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letterObj, value + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letterObj, value + "raau", 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letterObj, value + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letterObj, value + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letterObj, value + "rI", 1, true);
                // Slot 17 uses the unprefixed "I" key.
                special_Deriv_r[17] = GetSinhalaLetter(letterObj, "I", 1, true);
                // Special consonant with Ya
                special_Deriv_Ya[0] = GetSinhalaLetter(letterObj, value + "Y", 1, true);
                // The ya array follows the same 18-slot suffix order, for example slot 13 is "Th"
                // + "Yaau" = "ThYaau".
                special_Deriv_Ya[1] = GetSinhalaLetter(letterObj, value + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letterObj, value + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letterObj, value + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letterObj, value + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letterObj, value + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letterObj, value + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letterObj, value + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letterObj, value + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letterObj, value + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letterObj, value + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letterObj, value + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letterObj, value + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letterObj, value + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letterObj, value + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letterObj, value + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letterObj, value + "YI", 1, true);
                // The last ya slot uses the bare "I" key with the special flag, as in every
                // handler.
                special_Deriv_Ya[17] = GetSinhalaLetter(letterObj, "I", 1, true);
            }
            catch (Exception exp)
            {
                // A failure here leaves values from this click mixed with values from the previous
                // one, as in the other handlers.
                HandleException(exp);
            }
        }
        #endregion Key_Conso__Tha_Click
    }
}
