/*
 * Handles consonant-key clicks on the character map. Each handler builds that consonant's letter
 * object and appends the consonant-plus-"a" form to previewTextBox. It writes the bare key text
 * into currentKeyTextBox, fills the two joiner buttons and eighteen vowel-sign buttons, and stores
 * eighteen "r" forms and eighteen "Ya" forms in special_Deriv_r and special_Deriv_Ya. Every lookup
 * goes through GetSinhalaLetter with one letter object, a key string made from the consonant text
 * plus a suffix, a mode number, and a flag that is false for text put into controls and true for
 * the stored array slots. The Cha and ja handlers pass mode 1, while the qa and KN-a handlers ask
 * FontAdjustmentData for a mode based on selectedFontName once per click. Every handler writes the
 * page fields isSpecialModeActive and isAddLetterA and sends exceptions raised inside its try
 * block to HandleException.
 */
using System;
using System.Windows.Forms;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowThree;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowTwo;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.CharacterMap
{
    /// <summary>
    /// Contains methods and properties associated with the "Character Map" tabpage.
    /// </summary>
    public partial class CharacterMapTabPageUserControl : UserControl
    {
        #region Letter 4./ "" Cha

        /// <summary>
        /// 4./ "" Cha
        /// </summary>
        private void Key_Conso__Cha_Click(object sender, EventArgs e)
        {
            // Every lookup key in this handler starts with this text. A vowel key is this text
            // plus a suffix, so "Ch" + "aa" gives "Chaa". The preview key adds a lone "a" instead,
            // giving "Cha".
            string currentKeyText = "Ch";
            // One letter object serves every lookup in this click. It is built before the try
            // block, so an exception from its constructor is not passed to HandleException but
            // goes back to whatever raised the click event.
            var temporaryLetterDataObject = new Letter__Ch();

            // An exception anywhere in this block stops the remaining assignments at that point.
            // Controls and array slots already written keep their new values, so after a failure
            // the buttons and arrays can hold a mix of this consonant's forms and those of the key
            // pressed before.
            try
            {
                // Reset on every consonant click, so a special mode switched on earlier does not
                // carry over into this letter's entry.
                isSpecialModeActive = false;

                // Unhide Derive-Joiners and Sub-Letters 
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;

                // First, Modify the preview and clear existing data before proceeding;
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(temporaryLetterDataObject, "Cha", 1, false);
                // The key box is emptied and then given currentKeyText, so it ends up holding only
                // "Ch" and never text left from an earlier key. The preview line above appends
                // rather than replaces, so clicking Cha twice adds the looked-up "Cha" form twice.
                currentKeyTextBox.Clear();

                // Add Letter "a" automatically to the Consonent Letters.
                isAddLetterA = true;
                // The flag is raised before the key text is written below, so it is already true
                // at the moment the key box takes its new text.
                currentKeyTextBox.Text = currentKeyText;

                // Second, Extract and store data-pack for each(!) Joiners.
                key_Special_Deriv_r.Text = GetSinhalaLetter(temporaryLetterDataObject, "Chra", 1, false);
                // The joiner keys are written out in full rather than built from currentKeyText.
                // "ChYa" is the same string as currentKeyText + "Ya", so a change to the key text
                // must be made in these two literals as well.
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(temporaryLetterDataObject, "ChYa", 1, false);

                // The eighteen vowel-sign buttons run in a fixed order, and the eighteen slots of
                // each special array follow the same suffix order, so slot n goes with the nth
                // button. This first button uses the bare key "Ch", while the preview used "Cha".
                key_Deriv__.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText, 1, false);
                key_Deriv__aa.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Aa", 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "aau", 1, false);
                // The "ru" and "ruu" suffixes build "Chru" and "Chruu". These are the same keys
                // used by special_Deriv_r slots 6 and 7 further down, and only the last argument
                // (false here, true there) tells those lookups apart.
                key_Deriv_ru.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ru", 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ruu", 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "I", 1, false);
                // This last button's key is "I" on its own, with no consonant in front, so it asks
                // for the same key whichever consonant was clicked. Slot 17 of both arrays does
                // the same with the flag set to true.
                key_Deriv___I.Text = GetSinhalaLetter(temporaryLetterDataObject, "I", 1, false);

                // Each "r" key is currentKeyText, then "r", then the matching button suffix. Slot
                // 0 has no vowel and gives "Chr", and slot 14 joins "r" to "ru" to give "Chrru".
                // Each array must hold at least eighteen entries because slot 17 is written; a
                // shorter array throws at the first missing index, and HandleException gets it
                // with the later slots left as they were.
                special_Deriv_r[0] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "r", 1, true);
                special_Deriv_r[1] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "raau", 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rI", 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(temporaryLetterDataObject, "I", 1, true);

                // The "Ya" forms use the same slot order with a capital "Y" where the "r" array
                // has "r". Slot 2 is "Ch" + "YA", giving "ChYA", and slot 15 is "ChYruu".
                special_Deriv_Ya[0] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Y", 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "YI", 1, true);
                special_Deriv_Ya[17] = GetSinhalaLetter(temporaryLetterDataObject, "I", 1, true);
            }
            catch (Exception ex)
            {
                // Only exceptions thrown inside the try reach this call. The handler then returns
                // without undoing the preview text or the button and array changes already made.
                HandleException(ex);
            }
        }

        #endregion

        #region Letter 9./ "" jaa

        /// <summary>
        /// 9./ "" jaa
        /// </summary>
        private void Key_Conso_ja_Click(object sender, EventArgs e)
        {
            // Same flow as the Cha handler with "j" as the consonant text. The preview key is
            // therefore "ja", and the first vowel-sign button uses "j" alone.
            string currentKeyText = "j";
            // Constructed before the try block, like the Cha letter object, so an exception from
            // this constructor does not go through HandleException.
            var temporaryLetterDataObject = new Letter_j();

            try
            {
                // Also cleared here, so pressing ja right after a special-mode action leaves
                // isSpecialModeActive false before any letter text is produced.
                isSpecialModeActive = false;

                // Unhide Derive-Joiners and Sub-Letters 
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;

                // First, Modify the preview and clear existing data before proceeding;
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(temporaryLetterDataObject, "ja", 1, false);
                // Clearing before assignment leaves only "j" in the key box, whatever the previous
                // consonant's text was.
                currentKeyTextBox.Clear();


                // Add Letter "a" automatically to the Consonent Letters.
                isAddLetterA = true;
                // Written after isAddLetterA is set to true, the same order as in the Cha handler.
                currentKeyTextBox.Text = currentKeyText;

                // Second, Extract and store data-pack for each(!) Joiners.
                key_Special_Deriv_r.Text = GetSinhalaLetter(temporaryLetterDataObject, "jra", 1, false);
                // The joiner keys "jra" and "jYa" are literals and must stay in step with
                // currentKeyText if the consonant text changes.
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(temporaryLetterDataObject, "jYa", 1, false);

                // The mode argument stays at 1 for every lookup in this handler, so the selected
                // font plays no part in choosing the ja forms. Each suffix below matches the one
                // used at the same position in the Cha handler.
                key_Deriv__.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText, 1, false);
                key_Deriv__aa.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Aa", 1, false);
                // Key "j" + "i" = "ji". Its "r" partner is slot 4, "jri", and its "Ya" partner is
                // slot 4 of the other array, "jYi".
                key_Deriv_i.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "aau", 1, false);
                key_Deriv_ru.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ru", 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ruu", 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "I", 1, false);
                // As in every handler here, the last button ignores the consonant and looks up "I"
                // alone.
                key_Deriv___I.Text = GetSinhalaLetter(temporaryLetterDataObject, "I", 1, false);

                // Slot numbers follow the button order above. For example, slot 9 uses "jrei" to
                // pair with the "jei" button, and slot 16 uses "jrI" to pair with "jI".
                special_Deriv_r[0] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "r", 1, true);
                special_Deriv_r[1] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "raau", 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rI", 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(temporaryLetterDataObject, "I", 1, true);

                // Slot 12 here is "j" + "Yau" = "jYau", the "Ya" partner of the "jau" button. The
                // flag is true for every slot, as in the "r" array.
                special_Deriv_Ya[0] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Y", 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "YI", 1, true);
                // Slot 17 takes the consonant-free "I" key, so this array ends with the same key
                // as the "r" array's last slot.
                special_Deriv_Ya[17] = GetSinhalaLetter(temporaryLetterDataObject, "I", 1, true);
            }
            catch (Exception ex)
            {
                // The handler ends here after a failure, with earlier assignments left in place.
                HandleException(ex);
            }
        }

        #endregion

        #region Letter 19./ "" Qa

        /// <summary>
        /// 19./ "" Qa
        /// </summary>
        private void Key_Conso_qa_Click(object sender, EventArgs e)
        {
            // Keys here are built as in the Cha handler from the one-character text "q"; for
            // example, "q" + "aau" gives "qaau".
            string currentKeyText = "q";
            var temporaryLetterDataObject = new Letter_q();
            // Created before the try block along with the letter object, so an exception from
            // either constructor does not reach HandleException.
            var fontAdjustmentDataObject = new DomainEntities.Letters.FontInformation.FontAdjustmentData();

            try
            {
                // Reset first, before the font mode is read, so it is already false even if the
                // mode lookup below throws.
                isSpecialModeActive = false;

                // Starts at 0, but the next line always either replaces it or throws, so 0 is
                // never passed to a lookup.
                int returnedValue = 0;
                // The mode is read once per click from selectedFontName and passed to every lookup
                // below, in place of the fixed 1 used for Cha and ja. If the font changes after
                // this click, the qa buttons and arrays keep the old mode's strings until qa is
                // clicked again. If this call throws, only isSpecialModeActive has changed so far.
                returnedValue = fontAdjustmentDataObject.GetFontAdjustmentMode(selectedFontName);

                // Unhide Derive-Joiners and Sub-Letters 
                derivedSet01GroupBox.Visible = true;
                // Both groups are shown only after the font mode is known, so a failed mode lookup
                // leaves their visibility as it was.
                derivedSet02GroupBox.Visible = true;

                // First, Modify the preview and clear existing data before proceeding;
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(temporaryLetterDataObject, "qa", returnedValue, false);
                // The preview line above already used returnedValue. The key box then ends up
                // holding only "q".
                currentKeyTextBox.Clear();


                // Add Letter "a" automatically to the Consonent Letters.
                isAddLetterA = true;
                // The key box text is the bare "q"; the appended preview used "qa".
                currentKeyTextBox.Text = currentKeyText;

                // Second, Extract and store data-pack for each(!) Joiners.
                key_Special_Deriv_r.Text = GetSinhalaLetter(temporaryLetterDataObject, "qra", returnedValue, false);
                // The literal keys "qra" and "qYa" are looked up under the same font mode as
                // everything else in this click.
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(temporaryLetterDataObject, "qYa", returnedValue, false);

                // From here on, each "q" key is looked up under the mode chosen for the current
                // font rather than under 1. The suffix order is the same as in the other handlers,
                // so the buttons line up with the same array slots.
                key_Deriv__.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText, returnedValue, false);
                key_Deriv__aa.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "aa", returnedValue, false);
                key_Deriv__A.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "A", returnedValue, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Aa", returnedValue, false);
                key_Deriv_i.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "i", returnedValue, false);
                key_Deriv_ii.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ii", returnedValue, false);
                key_Deriv_u.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "u", returnedValue, false);
                key_Deriv_uu.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "uu", returnedValue, false);
                key_Deriv_e.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "e", returnedValue, false);
                key_Deriv_ei.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ei", returnedValue, false);
                key_Deriv_o.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "o", returnedValue, false);
                key_Deriv_oe.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "oe", returnedValue, false);
                key_Deriv_au.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "au", returnedValue, false);
                key_Deriv_aau.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "aau", returnedValue, false);
                key_Deriv_ru.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ru", returnedValue, false);
                // Key "qruu". Slot 7 of special_Deriv_r asks for the same key with the flag set to
                // true.
                key_Deriv_ruu.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ruu", returnedValue, false);
                key_Deriv__I.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "I", returnedValue, false);
                // The consonant-free "I" key also gets returnedValue here, so its text can depend
                // on the font even though no "q" is in the key.
                key_Deriv___I.Text = GetSinhalaLetter(temporaryLetterDataObject, "I", returnedValue, false);

                // Slot 0 is "qr" with no vowel suffix, and slot 13 is "q" + "raau". All eighteen
                // slots use the font mode and the true flag.
                special_Deriv_r[0] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "r", returnedValue, true);
                special_Deriv_r[1] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "raa", returnedValue, true);
                special_Deriv_r[2] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rA", returnedValue, true);
                special_Deriv_r[3] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rAa", returnedValue, true);
                special_Deriv_r[4] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ri", returnedValue, true);
                special_Deriv_r[5] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rii", returnedValue, true);
                special_Deriv_r[6] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ru", returnedValue, true);
                special_Deriv_r[7] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ruu", returnedValue, true);
                special_Deriv_r[8] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "re", returnedValue, true);
                special_Deriv_r[9] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rei", returnedValue, true);
                special_Deriv_r[10] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ro", returnedValue, true);
                special_Deriv_r[11] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "roe", returnedValue, true);
                special_Deriv_r[12] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rau", returnedValue, true);
                special_Deriv_r[13] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "raau", returnedValue, true);
                special_Deriv_r[14] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rru", returnedValue, true);
                special_Deriv_r[15] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rruu", returnedValue, true);
                special_Deriv_r[16] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rI", returnedValue, true);
                special_Deriv_r[17] = GetSinhalaLetter(temporaryLetterDataObject, "I", returnedValue, true);

                // Slot 3 here is "q" + "YAa" = "qYAa", pairing with the "qAa" button. Slot 14 is
                // "qYru", pairing with the "qru" button.
                special_Deriv_Ya[0] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Y", returnedValue, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yaa", returnedValue, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "YA", returnedValue, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "YAa", returnedValue, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yi", returnedValue, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yii", returnedValue, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yu", returnedValue, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yuu", returnedValue, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Ye", returnedValue, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yei", returnedValue, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yo", returnedValue, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yoe", returnedValue, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yau", returnedValue, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yaau", returnedValue, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yru", returnedValue, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yruu", returnedValue, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "YI", returnedValue, true);
                // The last slot repeats the consonant-free "I" key under the font mode.
                special_Deriv_Ya[17] = GetSinhalaLetter(temporaryLetterDataObject, "I", returnedValue, true);
            }
            catch (Exception ex)
            {
                // Reached by failures from the mode lookup as well as from any lookup or
                // assignment after it.
                HandleException(ex);
            }
        }

        #endregion

        #region Letter 101./ "" K-N-a

        /// <summary>
        /// 101./ "" K-N-a
        /// </summary>
        private void Key_Conso_KNa_Click(object sender, EventArgs e)
        {
            // The consonant text has two characters, so every key starts with both. The preview
            // key is "KNa", the aa button key is "KNaa", and slot 0 of the "r" array is "KNr".
            string currentKeyText = "KN";
            var temporaryLetterDataObject = new Letter_KN();
            // Built before the try block, like the letter object, so neither constructor's failure
            // is handled by HandleException.
            var fontAdjustmentDataObject = new DomainEntities.Letters.FontInformation.FontAdjustmentData();

            try
            {
                isSpecialModeActive = false;

                int returnedValue = 0;
                // Read once per click from selectedFontName, just as in the qa handler. Every
                // lookup below shares this one value.
                returnedValue = fontAdjustmentDataObject.GetFontAdjustmentMode(selectedFontName);

                // Unhide Derive-Joiners and Sub-Letters 
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;

                // First, Modify the preview and clear existing data before proceeding;
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(temporaryLetterDataObject, "KNa", returnedValue, false);
                currentKeyTextBox.Clear();


                // Add Letter "a" automatically to the Consonent Letters.
                isAddLetterA = true;
                // The key box ends up holding "KN", with no "a" added.
                currentKeyTextBox.Text = currentKeyText;

                // Second, Extract and store data-pack for each(!) Joiners.
                key_Special_Deriv_r.Text = GetSinhalaLetter(temporaryLetterDataObject, "KNra", returnedValue, false);
                // "KNYa" equals currentKeyText + "Ya". Both joiner literals must change together
                // with the key text.
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(temporaryLetterDataObject, "KNYa", returnedValue, false);

                // The bare "KN" key fills the first button under the font mode. The rest follow
                // the shared suffix order, so button n matches slot n of each array.
                key_Deriv__.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText, returnedValue, false);
                key_Deriv__aa.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "aa", returnedValue, false);
                key_Deriv__A.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "A", returnedValue, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Aa", returnedValue, false);
                key_Deriv_i.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "i", returnedValue, false);
                key_Deriv_ii.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ii", returnedValue, false);
                key_Deriv_u.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "u", returnedValue, false);
                key_Deriv_uu.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "uu", returnedValue, false);
                key_Deriv_e.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "e", returnedValue, false);
                key_Deriv_ei.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ei", returnedValue, false);
                key_Deriv_o.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "o", returnedValue, false);
                key_Deriv_oe.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "oe", returnedValue, false);
                key_Deriv_au.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "au", returnedValue, false);
                key_Deriv_aau.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "aau", returnedValue, false);
                key_Deriv_ru.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ru", returnedValue, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ruu", returnedValue, false);
                // Key "KN" + "I" = "KNI". The next button uses "I" alone.
                key_Deriv__I.Text = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "I", returnedValue, false);
                key_Deriv___I.Text = GetSinhalaLetter(temporaryLetterDataObject, "I", returnedValue, false);

                // The "r" keys put "r" between the two-character consonant and the vowel suffix.
                // For example, slot 5 is "KNrii" and slot 15 is "KNrruu".
                special_Deriv_r[0] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "r", returnedValue, true);
                special_Deriv_r[1] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "raa", returnedValue, true);
                special_Deriv_r[2] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rA", returnedValue, true);
                special_Deriv_r[3] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rAa", returnedValue, true);
                special_Deriv_r[4] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ri", returnedValue, true);
                special_Deriv_r[5] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rii", returnedValue, true);
                special_Deriv_r[6] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ru", returnedValue, true);
                special_Deriv_r[7] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ruu", returnedValue, true);
                special_Deriv_r[8] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "re", returnedValue, true);
                special_Deriv_r[9] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rei", returnedValue, true);
                special_Deriv_r[10] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "ro", returnedValue, true);
                special_Deriv_r[11] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "roe", returnedValue, true);
                special_Deriv_r[12] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rau", returnedValue, true);
                special_Deriv_r[13] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "raau", returnedValue, true);
                special_Deriv_r[14] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rru", returnedValue, true);
                special_Deriv_r[15] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rruu", returnedValue, true);
                special_Deriv_r[16] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "rI", returnedValue, true);
                special_Deriv_r[17] = GetSinhalaLetter(temporaryLetterDataObject, "I", returnedValue, true);

                // The "Ya" keys use "Y" in the same position. For example, slot 8 is "KNYe" and
                // slot 16 is "KNYI".
                special_Deriv_Ya[0] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Y", returnedValue, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yaa", returnedValue, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "YA", returnedValue, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "YAa", returnedValue, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yi", returnedValue, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yii", returnedValue, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yu", returnedValue, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yuu", returnedValue, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Ye", returnedValue, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yei", returnedValue, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yo", returnedValue, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yoe", returnedValue, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yau", returnedValue, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yaau", returnedValue, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yru", returnedValue, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "Yruu", returnedValue, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(temporaryLetterDataObject, currentKeyText + "YI", returnedValue, true);
                // Last slot written by this handler. Its key leaves out "KN" entirely, as in every
                // other handler.
                special_Deriv_Ya[17] = GetSinhalaLetter(temporaryLetterDataObject, "I", returnedValue, true);
            }
            catch (Exception ex)
            {
                // After this call the handler returns, leaving any changes already made to the
                // preview, buttons and arrays in place.
                HandleException(ex);
            }
        }

        #endregion
    }
}
