/*
 * Handles clicks on five consonant keys of the character map, with one handler per consonant, each
 * running the same sequence against its own letter object. A click clears the special-mode flag,
 * shows both derived-set group boxes, appends the consonant's base form to the preview, and
 * records the typed key in the current-key box. It then relabels two special keys and eighteen
 * derived keys through GetSinhalaLetter with its last argument false. Finally it refills slots 0
 * to 17 of the special_Deriv_r and special_Deriv_Ya arrays with that argument true. The preview
 * text accumulates across clicks, while the key labels and both arrays are overwritten, so after a
 * successful click they reflect only the last consonant chosen. Any exception inside a handler is
 * passed to HandleException instead of leaving the event.
 */
using System;
using System.Windows.Forms;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSix;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.CharacterMap
{
    public partial class CharacterMapTabPageUserControl : UserControl
    {
        /// <summary>
        /// Handler for the P key. Only key_name, the letter type and the literal preview and
        /// special-key strings differ from the other four handlers, so a change to the shared
        /// sequence must be repeated in all five.
        /// </summary>
        private void Key_Conso__Pa_Click(object sender, EventArgs e)
        {
            // Romanized key used as the prefix for the derived lookups below, e.g. "P" + "aa"
            // gives "Paa". Case is significant here, since the "b" and "B" handlers pair keys that
            // differ only by case with different letter types.
            string key_name = "P";
            // Created once per click and passed to every GetSinhalaLetter call, so all labels and
            // array slots in this handler are looked up against the same letter object.
            var letter = new Letter__P();

            // All steps share one try, so a failure part way leaves the earlier steps applied. The
            // preview may already hold the appended base letter while later labels and slots still
            // show the previous consonant.
            try
            {
                // Cleared on every consonant click before any lookup, so whatever a previous key
                // left in this flag, it is false once this line runs.
                isSpecialModeActive = false;
                // Both group boxes are shown before their keys are relabelled, so they become
                // visible even if a later lookup throws.
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;

                // Set preview with base letter
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(letter, "Pa", 1, false);

                // Clear current key
                currentKeyTextBox.Clear();
                // Raised between clearing and refilling the current-key box. Every consonant
                // handler sets it to true, whatever value it held before.
                isAddLetterA = true;
                // Holds the bare key "P", while the preview above was given "Pa", the key with an
                // "a" appended.
                currentKeyTextBox.Text = key_name;

                // The two special keys are labelled from literal strings that spell the key plus
                // "ra" and "Ya", here "Pra" and "PYa". Changing key_name alone would therefore not
                // update them.
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter, "Pra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter, "PYa", 1, false);
                // The first derived key uses the bare key "P" with no suffix, unlike the preview,
                // which passed "Pa".
                key_Deriv__.Text = GetSinhalaLetter(letter, key_name, 1, false);
                // Each derived key is key_name plus a fixed suffix, looked up with the last
                // argument false like the preview, e.g. "P" + "aa" = "Paa" and "P" + "Aa" = "PAa".
                key_Deriv__aa.Text = GetSinhalaLetter(letter, key_name + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter, key_name + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter, key_name + "Aa", 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter, key_name + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter, key_name + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter, key_name + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter, key_name + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter, key_name + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter, key_name + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter, key_name + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter, key_name + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter, key_name + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter, key_name + "aau", 1, false);
                // Here "P" + "ru" gives "Pru". The special_Deriv_r slot 6 below passes the same
                // string, differing only in its last argument.
                key_Deriv_ru.Text = GetSinhalaLetter(letter, key_name + "ru", 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter, key_name + "ruu", 1, false);
                
                // The two "I" keys close the derived row, making eighteen derived labels in all:
                // sixteen suffixed keys, this one and the next.
                key_Deriv__I.Text = GetSinhalaLetter(letter, key_name + "I", 1, false);
                // Passes "I" alone without key_name, so the key string is the same in all five
                // handlers, and only the letter object passed with it changes.
                key_Deriv___I.Text = GetSinhalaLetter(letter, "I", 1, false);

                // Special case handling
                special_Deriv_r[0] = GetSinhalaLetter(letter, key_name + "r", 1, true);
                // Slot k repeats derived key k's suffix with an "r" inserted after the key and the
                // last argument true. For example, derived "aa" becomes slot 1, "P" + "raa" =
                // "Praa", and derived "ru" becomes slot 14, "Prru".
                special_Deriv_r[1] = GetSinhalaLetter(letter, key_name + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter, key_name + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter, key_name + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter, key_name + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter, key_name + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter, key_name + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter, key_name + "ruu", 1, true);
                // Slot 8 is "P" + "re" = "Pre", matching the ninth derived key "Pe" with the
                // inserted "r".
                special_Deriv_r[8] = GetSinhalaLetter(letter, key_name + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter, key_name + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter, key_name + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter, key_name + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter, key_name + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter, key_name + "raau", 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter, key_name + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter, key_name + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter, key_name + "rI", 1, true);
                // Slot 17 mirrors the last derived key and passes "I" alone. The indexes 0 to 17
                // need each array to hold at least 18 elements. A shorter one throws into the
                // catch with earlier slots already overwritten.
                special_Deriv_r[17] = GetSinhalaLetter(letter, "I", 1, true);

                // Same slot order as special_Deriv_r, with "Y" inserted instead of "r", e.g. slot
                // 0 is "PY" and slot 14 is "P" + "Yru" = "PYru".
                special_Deriv_Ya[0] = GetSinhalaLetter(letter, key_name + "Y", 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter, key_name + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter, key_name + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter, key_name + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter, key_name + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter, key_name + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter, key_name + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter, key_name + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter, key_name + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter, key_name + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter, key_name + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter, key_name + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter, key_name + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter, key_name + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter, key_name + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter, key_name + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter, key_name + "YI", 1, true);
                // Like slot 17 of the r array, this passes only "I", so both arrays end with the
                // same key string.
                special_Deriv_Ya[17] = GetSinhalaLetter(letter, "I", 1, true);
            }
            catch (Exception ex)
            {
                // Any exception from the steps above, such as a failed lookup or an out-of-range
                // slot, goes to HandleException and is not rethrown from the click event.
                HandleException(ex);
            }
        }

        /// <summary>
        /// Handler for the lowercase b key. It follows the P handler step for step, with key "b"
        /// and a Letter_b object.
        /// </summary>
        private void Key_Conso_ba_Click(object sender, EventArgs e)
        {
            // Lowercase "b" is a different key from the "B" used by the last handler, which pairs
            // with Letter__B, so the two must not be merged or case-folded.
            string key_name = "b";
            // The one letter object shared by all lookups in this click.
            var letter = new Letter_b();

            try
            {
                // Reset first, as in every consonant handler, so a click here always leaves
                // special mode off.
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;

                // Set preview with base letter
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(letter, "ba", 1, false);

                // Clear current key
                currentKeyTextBox.Clear();
                // Set to true before the current-key box receives "b", the same order as in the
                // other handlers.
                isAddLetterA = true;
                currentKeyTextBox.Text = key_name;

                // Literal strings "bra" and "bYa" again spell key_name plus "ra" and "Ya".
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter, "bra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter, "bYa", 1, false);
                // Bare "b" with no suffix, which differs from the "ba" sent to the preview.
                key_Deriv__.Text = GetSinhalaLetter(letter, key_name, 1, false);
                key_Deriv__aa.Text = GetSinhalaLetter(letter, key_name + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter, key_name + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter, key_name + "Aa", 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter, key_name + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter, key_name + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter, key_name + "u", 1, false);
                // "b" + "uu" = "buu", the eighth derived label, index 7 in the derived order that
                // the arrays below follow.
                key_Deriv_uu.Text = GetSinhalaLetter(letter, key_name + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter, key_name + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter, key_name + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter, key_name + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter, key_name + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter, key_name + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter, key_name + "aau", 1, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letter, key_name + "ru", 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter, key_name + "ruu", 1, false);

                // "b" + "I" = "bI"; the next key drops the prefix and passes "I" alone.
                key_Deriv__I.Text = GetSinhalaLetter(letter, key_name + "I", 1, false);
                key_Deriv___I.Text = GetSinhalaLetter(letter, "I", 1, false);

                // Special case handling
                special_Deriv_r[0] = GetSinhalaLetter(letter, key_name + "r", 1, true);
                // Slot 1 is "b" + "raa" = "braa". Slot 0 above is "br", from the bare suffix "r".
                special_Deriv_r[1] = GetSinhalaLetter(letter, key_name + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter, key_name + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter, key_name + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter, key_name + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter, key_name + "rii", 1, true);
                // Slot 6 is "b" + "ru" = "bru", the same string used for key_Deriv_ru above, but
                // looked up with the last argument true.
                special_Deriv_r[6] = GetSinhalaLetter(letter, key_name + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter, key_name + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter, key_name + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter, key_name + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter, key_name + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter, key_name + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter, key_name + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter, key_name + "raau", 1, true);
                // Slot 14 is "b" + "rru" = "brru", the derived "ru" suffix with the "r" inserted
                // before it.
                special_Deriv_r[14] = GetSinhalaLetter(letter, key_name + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter, key_name + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter, key_name + "rI", 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter, "I", 1, true);

                // The Ya array is filled after the r array; slot 0 is "b" + "Y" = "bY".
                special_Deriv_Ya[0] = GetSinhalaLetter(letter, key_name + "Y", 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter, key_name + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter, key_name + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter, key_name + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter, key_name + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter, key_name + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter, key_name + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter, key_name + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter, key_name + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter, key_name + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter, key_name + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter, key_name + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter, key_name + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter, key_name + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter, key_name + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter, key_name + "Yruu", 1, true);
                // Slot 16 is "bYI"; slot 17 below is the prefix-free "I".
                special_Deriv_Ya[16] = GetSinhalaLetter(letter, key_name + "YI", 1, true);
                special_Deriv_Ya[17] = GetSinhalaLetter(letter, "I", 1, true);
            }
            catch (Exception ex)
            {
                // Errors from this handler reach HandleException, and any steps done before the
                // failure stay applied.
                HandleException(ex);
            }
        }

        /// <summary>
        /// Handler for the bh key, the only one here whose key_name is two characters long.
        /// </summary>
        private void Key_Conso_bha_Click(object sender, EventArgs e)
        {
            // Two-character prefix, so every derived string is two characters longer than its
            // suffix, e.g. "bh" + "aa" = "bhaa" and "bh" + "rruu" = "bhrruu".
            string key_name = "bh";
            // Paired with Letter_bh; all lookups in this click use this single instance.
            var letter = new Letter_bh();

            try
            {
                // Cleared before the group boxes are shown, keeping the same order as the other
                // handlers.
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;

                // Set preview with base letter
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(letter, "bha", 1, false);

                // Clear current key
                currentKeyTextBox.Clear();
                // Raised on this click as on every other consonant click.
                isAddLetterA = true;
                // The current-key box ends up holding "bh", the full two-character key.
                currentKeyTextBox.Text = key_name;

                // Literals "bhra" and "bhYa" follow the key-plus-"ra" and key-plus-"Ya" pattern
                // for a two-character key.
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter, "bhra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter, "bhYa", 1, false);
                // Bare "bh", with no suffix.
                key_Deriv__.Text = GetSinhalaLetter(letter, key_name, 1, false);
                key_Deriv__aa.Text = GetSinhalaLetter(letter, key_name + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter, key_name + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter, key_name + "Aa", 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter, key_name + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter, key_name + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter, key_name + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter, key_name + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter, key_name + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter, key_name + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter, key_name + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter, key_name + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter, key_name + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter, key_name + "aau", 1, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letter, key_name + "ru", 1, false);
                // "bh" + "ruu" = "bhruu", the last suffixed derived key before the two "I" keys.
                key_Deriv_ruu.Text = GetSinhalaLetter(letter, key_name + "ruu", 1, false);

                key_Deriv__I.Text = GetSinhalaLetter(letter, key_name + "I", 1, false);
                // Passes only "I", so with the bh letter object it still gets the same key string
                // as the other handlers.
                key_Deriv___I.Text = GetSinhalaLetter(letter, "I", 1, false);

                // Special case handling
                special_Deriv_r[0] = GetSinhalaLetter(letter, key_name + "r", 1, true);
                // Slot 1 is "bh" + "raa" = "bhraa"; the inserted "r" goes after the whole
                // two-character key.
                special_Deriv_r[1] = GetSinhalaLetter(letter, key_name + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter, key_name + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter, key_name + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter, key_name + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter, key_name + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter, key_name + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter, key_name + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter, key_name + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter, key_name + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter, key_name + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter, key_name + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter, key_name + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter, key_name + "raau", 1, true);
                // Slot 14 is "bh" + "rru" = "bhrru".
                special_Deriv_r[14] = GetSinhalaLetter(letter, key_name + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter, key_name + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter, key_name + "rI", 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter, "I", 1, true);

                // Slot 0 is "bh" + "Y" = "bhY"; the rest of the Ya slots follow the r-array order.
                special_Deriv_Ya[0] = GetSinhalaLetter(letter, key_name + "Y", 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter, key_name + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter, key_name + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter, key_name + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter, key_name + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter, key_name + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter, key_name + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter, key_name + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter, key_name + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter, key_name + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter, key_name + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter, key_name + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter, key_name + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter, key_name + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter, key_name + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter, key_name + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter, key_name + "YI", 1, true);
                // Last slot of the Ya array, index 17, with "I" alone.
                special_Deriv_Ya[17] = GetSinhalaLetter(letter, "I", 1, true);
            }
            catch (Exception ex)
            {
                // Failures in the bh handler are handled the same way as in the others.
                HandleException(ex);
            }
        }

        /// <summary>
        /// Handler for the m key, identical in sequence to the P handler, with key "m" and a
        /// Letter_m object.
        /// </summary>
        private void Key_Conso_ma_Click(object sender, EventArgs e)
        {
            // Single-character prefix "m", e.g. "m" + "ei" = "mei".
            string key_name = "m";
            // Shared by every GetSinhalaLetter call in this click.
            var letter = new Letter_m();

            try
            {
                // Reset at the start of the click, so special mode is off before any label
                // changes.
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;

                // Set preview with base letter
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(letter, "ma", 1, false);

                // Clear current key
                currentKeyTextBox.Clear();
                // Raised before the current-key box receives "m".
                isAddLetterA = true;
                currentKeyTextBox.Text = key_name;

                // Literals "mra" and "mYa" must be edited together with key_name if the key
                // changes.
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter, "mra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter, "mYa", 1, false);
                // Bare "m" with no suffix, while the preview above was given "ma".
                key_Deriv__.Text = GetSinhalaLetter(letter, key_name, 1, false);
                key_Deriv__aa.Text = GetSinhalaLetter(letter, key_name + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter, key_name + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter, key_name + "Aa", 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter, key_name + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter, key_name + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter, key_name + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter, key_name + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter, key_name + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter, key_name + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter, key_name + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter, key_name + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter, key_name + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter, key_name + "aau", 1, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letter, key_name + "ru", 1, false);
                // "m" + "ruu" = "mruu", index 15 in the derived order.
                key_Deriv_ruu.Text = GetSinhalaLetter(letter, key_name + "ruu", 1, false);

                // "m" + "I" = "mI", index 16; index 17 is the prefix-free "I" on the next line.
                key_Deriv__I.Text = GetSinhalaLetter(letter, key_name + "I", 1, false);
                key_Deriv___I.Text = GetSinhalaLetter(letter, "I", 1, false);

                // Special case handling
                special_Deriv_r[0] = GetSinhalaLetter(letter, key_name + "r", 1, true);
                // Slot 1 is "m" + "raa" = "mraa".
                special_Deriv_r[1] = GetSinhalaLetter(letter, key_name + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter, key_name + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter, key_name + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter, key_name + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter, key_name + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter, key_name + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter, key_name + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter, key_name + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter, key_name + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter, key_name + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter, key_name + "roe", 1, true);
                // Slot 12 is "m" + "rau" = "mrau", derived suffix "au" with the "r" inserted.
                special_Deriv_r[12] = GetSinhalaLetter(letter, key_name + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter, key_name + "raau", 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter, key_name + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter, key_name + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter, key_name + "rI", 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter, "I", 1, true);

                // Slot 0 of the Ya array is "m" + "Y" = "mY".
                special_Deriv_Ya[0] = GetSinhalaLetter(letter, key_name + "Y", 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter, key_name + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter, key_name + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter, key_name + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter, key_name + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter, key_name + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter, key_name + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter, key_name + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter, key_name + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter, key_name + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter, key_name + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter, key_name + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter, key_name + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter, key_name + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter, key_name + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter, key_name + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter, key_name + "YI", 1, true);
                // Prefix-free "I" in slot 17, as in the r array.
                special_Deriv_Ya[17] = GetSinhalaLetter(letter, "I", 1, true);
            }
            catch (Exception ex)
            {
                // Exceptions from the m handler go to HandleException.
                HandleException(ex);
            }
        }

        /// <summary>
        /// Handler for the uppercase B key, distinct from the lowercase b handler above.
        /// </summary>
        private void Key_Conso__Ba_Click(object sender, EventArgs e)
        {
            // Uppercase "B" pairs with Letter__B, while lowercase "b" pairs with Letter_b. Case is
            // what separates the two keys.
            string key_name = "B";
            // The single letter object used for every lookup in this click.
            var letter = new Letter__B();

            try
            {
                // Cleared before any lookup, as in all five handlers.
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;

                // Set preview with base letter
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(letter, "Ba", 1, false);

                // Clear current key
                currentKeyTextBox.Clear();
                // Set to true before "B" is written to the current-key box.
                isAddLetterA = true;
                currentKeyTextBox.Text = key_name;

                // Literals "Bra" and "BYa", uppercase to match the key.
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter, "Bra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter, "BYa", 1, false);
                // Bare "B" with no suffix.
                key_Deriv__.Text = GetSinhalaLetter(letter, key_name, 1, false);
                key_Deriv__aa.Text = GetSinhalaLetter(letter, key_name + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter, key_name + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter, key_name + "Aa", 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter, key_name + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter, key_name + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter, key_name + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter, key_name + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter, key_name + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter, key_name + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter, key_name + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter, key_name + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter, key_name + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter, key_name + "aau", 1, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letter, key_name + "ru", 1, false);
                // "B" + "ruu" = "Bruu".
                key_Deriv_ruu.Text = GetSinhalaLetter(letter, key_name + "ruu", 1, false);

                // "B" + "I" = "BI", index 16 of the derived row.
                key_Deriv__I.Text = GetSinhalaLetter(letter, key_name + "I", 1, false);
                // "I" alone, the same key string the other four handlers pass here.
                key_Deriv___I.Text = GetSinhalaLetter(letter, "I", 1, false);

                // Special case handling
                special_Deriv_r[0] = GetSinhalaLetter(letter, key_name + "r", 1, true);
                // Slot 1 is "B" + "raa" = "Braa". All eighteen r slots for B are overwritten on
                // this click.
                special_Deriv_r[1] = GetSinhalaLetter(letter, key_name + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter, key_name + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter, key_name + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter, key_name + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter, key_name + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter, key_name + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter, key_name + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter, key_name + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter, key_name + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter, key_name + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter, key_name + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter, key_name + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter, key_name + "raau", 1, true);
                // Slot 14 is "B" + "rru" = "Brru".
                special_Deriv_r[14] = GetSinhalaLetter(letter, key_name + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter, key_name + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter, key_name + "rI", 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter, "I", 1, true);

                // Slot 0 of the Ya array is "B" + "Y" = "BY".
                special_Deriv_Ya[0] = GetSinhalaLetter(letter, key_name + "Y", 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter, key_name + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter, key_name + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter, key_name + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter, key_name + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter, key_name + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter, key_name + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter, key_name + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter, key_name + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter, key_name + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter, key_name + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter, key_name + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter, key_name + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter, key_name + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter, key_name + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter, key_name + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter, key_name + "YI", 1, true);
                // Slot 17, the last write of the click, uses "I" alone. After it succeeds, both
                // arrays hold only B's results.
                special_Deriv_Ya[17] = GetSinhalaLetter(letter, "I", 1, true);
            }
            catch (Exception ex)
            {
                // Exceptions from the B handler go to HandleException. Steps already completed,
                // such as the appended preview text, stay in place.
                HandleException(ex);
            }
        }
    }
}
