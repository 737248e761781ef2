/*
 * Click handlers for consonant keys on the character map page. Each handler appends the
 * consonant's base letter to the preview text, shows the typed key code, and refills the
 * derived-letter buttons and slots 0 to 17 of the special_Deriv_r and special_Deriv_Ya arrays.
 * Every value comes from GetSinhalaLetter, which gets the letter object, a key string made by
 * adding a suffix to the consonant code, a font mode, and a flag: false for button text and true
 * for array entries. The GN handler reads its mode from FontAdjustmentData for selectedFontName,
 * while the t, T, d and D handlers pass 1. All handlers write to the same preview and key boxes,
 * group boxes, flags and arrays, so the last key pressed decides what they hold.
 */
using System;
using System.Windows.Forms;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.FontInformation;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowOne;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowTwo;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowThree;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFour;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFive;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.CharacterMap
{
    public partial class CharacterMapTabPageUserControl : UserControl
    {
        /// <summary>
        /// Handles the GN consonant key. It asks the font data for a mode once and uses that one
        /// value for all of its GetSinhalaLetter calls, so every output of one press is looked up
        /// under the same mode.
        /// </summary>
        private void Key_Conso_GNa_Click(object sender, EventArgs e)
        {
            // Two-character code that starts every derived key. Each button key is this prefix
            // plus a suffix, for example "GN" + "aa" gives "GNaa" and "GN" + "Yi" gives "GNYi".
            var consonant = "GN";

            // The letter object and the FontAdjustmentData are built before the try block. An
            // exception thrown by either constructor therefore leaves the handler without reaching
            // HandleException.
            var letter = new Letter_GN();
            var fontAdjustment = new FontAdjustmentData();
            try
            {
                // Cleared as the first step inside the try, before any lookup. A press of this key
                // leaves special mode off even if a later lookup throws.
                isSpecialModeActive = false;
                // The starting 0 is overwritten before any use. The mode depends on
                // selectedFontName at the moment of the click, so a font change affects the next
                // press and does not alter text already added to the preview.
                int specialMode = 0;
                specialMode = fontAdjustment.GetFontAdjustmentMode(selectedFontName);
                // Both derived group boxes are shown on every consonant press, whatever visibility
                // earlier code left them with.
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;
                // Appends rather than replaces, so repeated presses build up a string. The key is
                // "GNa", with a trailing a, while the base button below uses the bare "GN".
                // Because this runs before the buttons are refilled, a later failing lookup leaves
                // the preview already extended and the buttons only partly updated.
                this.previewTextBox.Text = this.previewTextBox.Text + GetSinhalaLetter(letter, "GNa", specialMode, false);

                // The key box is emptied and then given only the consonant code, so it ends up
                // holding "GN". isAddLetterA is set before the Text assignment, so a TextChanged
                // handler on the box would already see it as true.
                this.currentKeyTextBox.Clear();
                isAddLetterA = true;
                this.currentKeyTextBox.Text = consonant;

                // The two special buttons take keys that end in a, "GNra" and "GNYa". The array
                // slots below start from "GNr" and "GNY" without the a.
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter, "GNra", specialMode, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter, "GNYa", specialMode, false);
                // The bare key "GN" feeds the first derived button. Each of the next sixteen
                // buttons adds one suffix, and the last uses "I" alone. Letter case is part of the
                // key, so "GNA" on the next-but-one line and "GNaa" here are different lookups.
                key_Deriv__.Text = GetSinhalaLetter(letter, consonant, specialMode, false);
                key_Deriv__aa.Text = GetSinhalaLetter(letter, consonant + "aa", specialMode, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter, consonant + "A", specialMode, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter, consonant + "Aa", specialMode, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter, consonant + "i", specialMode, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter, consonant + "ii", specialMode, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter, consonant + "u", specialMode, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter, consonant + "uu", specialMode, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter, consonant + "e", specialMode, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter, consonant + "ei", specialMode, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter, consonant + "o", specialMode, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter, consonant + "oe", specialMode, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter, consonant + "au", specialMode, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter, consonant + "aau", specialMode, false);
                // The ru and ruu buttons use "GNru" and "GNruu". The same two strings come back at
                // slots 6 and 7 of special_Deriv_r, but there the last argument is true.
                key_Deriv_ru.Text = GetSinhalaLetter(letter, consonant + "ru", specialMode, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter, consonant + "ruu", specialMode, false);
                // __I gets the consonant-prefixed key "GNI". ___I on the next line gets "I" with
                // no consonant, so its text is the same for every handler that passes the same
                // mode.
                key_Deriv__I.Text = GetSinhalaLetter(letter, consonant + "I", specialMode, false);
                key_Deriv___I.Text = GetSinhalaLetter(letter, "I", specialMode, false);
                // From here results go into arrays instead of onto controls, with true as the last
                // argument. Indices 0 through 17 are written, so each array needs at least 18
                // elements. Otherwise the write throws IndexOutOfRangeException, which the catch
                // passes to HandleException after the preview and buttons are already set.
                special_Deriv_r[0] = GetSinhalaLetter(letter, consonant + "r", specialMode, true);
                special_Deriv_r[1] = GetSinhalaLetter(letter, consonant + "raa", specialMode, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter, consonant + "rA", specialMode, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter, consonant + "rAa", specialMode, true);
                // Slot n of the r array pairs with the n-th derived button by putting r before
                // that button's suffix. For example, button key "GNi" pairs with slot 4 key "GN" +
                // "ri" = "GNri", and the pattern runs up to slot 16, "GNrI".
                special_Deriv_r[4] = GetSinhalaLetter(letter, consonant + "ri", specialMode, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter, consonant + "rii", specialMode, true);
                // Slots 6 and 7 are r plus u or uu. Slots 14 and 15 add a second r, "GNrru" and
                // "GNrruu", to pair with the ru and ruu buttons.
                special_Deriv_r[6] = GetSinhalaLetter(letter, consonant + "ru", specialMode, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter, consonant + "ruu", specialMode, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter, consonant + "re", specialMode, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter, consonant + "rei", specialMode, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter, consonant + "ro", specialMode, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter, consonant + "roe", specialMode, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter, consonant + "rau", specialMode, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter, consonant + "raau", specialMode, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter, consonant + "rru", specialMode, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter, consonant + "rruu", specialMode, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter, consonant + "rI", specialMode, true);
                // Slot 17 uses the plain key "I" with no consonant and no r, matching the ___I
                // button. Its content does not depend on which consonant was pressed.
                special_Deriv_r[17] = GetSinhalaLetter(letter, "I", specialMode, true);
                // The Ya array uses the same 18-slot layout with Y in place of r. For example,
                // slot 3 key "GN" + "YAa" = "GNYAa" pairs with the Aa button key "GNAa".
                special_Deriv_Ya[0] = GetSinhalaLetter(letter, consonant + "Y", specialMode, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter, consonant + "Yaa", specialMode, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter, consonant + "YA", specialMode, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter, consonant + "YAa", specialMode, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter, consonant + "Yi", specialMode, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter, consonant + "Yii", specialMode, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter, consonant + "Yu", specialMode, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter, consonant + "Yuu", specialMode, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter, consonant + "Ye", specialMode, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter, consonant + "Yei", specialMode, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter, consonant + "Yo", specialMode, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter, consonant + "Yoe", specialMode, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter, consonant + "Yau", specialMode, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter, consonant + "Yaau", specialMode, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter, consonant + "Yru", specialMode, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter, consonant + "Yruu", specialMode, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter, consonant + "YI", specialMode, true);
                // This is the handler's last write. It runs only if every earlier lookup
                // succeeded, so after a normal return both arrays describe GN in full.
                special_Deriv_Ya[17] = GetSinhalaLetter(letter, "I", specialMode, true);
            }
            catch (Exception ex)
            {
                // Any exception from the mode query, a lookup or an array write goes to
                // HandleException and is not rethrown. The click returns normally, and the
                // controls keep whatever was set before the failing statement.
                this.HandleException(ex);
            }
        }

        /// <summary>
        /// Handles the t consonant key in the same order as the GN handler. Every lookup passes the
        /// fixed mode 1 instead of a mode read from FontAdjustmentData, so selectedFontName has no
        /// effect on this handler's output.
        /// </summary>
        private void Key_Conso_ta_Click(object sender, EventArgs e)
        {
            // Single-character code, joined to suffixes in the same way. For example, "t" + "ei"
            // gives "tei" for key_Deriv_ei.
            var consonant = "t";

            // Created before the try, so an exception from this constructor escapes the handler
            // instead of reaching HandleException.
            var letter = new Letter_t();
            try
            {
                // Reset before any lookup, as in the GN handler, so special mode stays off even if
                // a lookup fails.
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;
                // Appends "ta", the consonant with a trailing a, to whatever the preview already
                // holds. Each press adds one more copy.
                this.previewTextBox.Text = this.previewTextBox.Text + GetSinhalaLetter(letter, "ta", 1, false);

                // The key box ends up showing only "t", and isAddLetterA is already true when that
                // text is assigned.
                this.currentKeyTextBox.Clear();
                isAddLetterA = true;
                this.currentKeyTextBox.Text = consonant;

                // The special buttons use "tra" and "tYa". The matching arrays start from "tr" and
                // "tY".
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter, "tra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter, "tYa", 1, false);

                // Buttons receive mode 1 and false: first the bare key "t", then sixteen suffixed
                // keys from "taa" to "tI", then "I" alone.
                key_Deriv__.Text = GetSinhalaLetter(letter, consonant, 1, false);
                key_Deriv__aa.Text = GetSinhalaLetter(letter, consonant + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter, consonant + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter, consonant + "Aa", 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter, consonant + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter, consonant + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter, consonant + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter, consonant + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter, consonant + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter, consonant + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter, consonant + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter, consonant + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter, consonant + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter, consonant + "aau", 1, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letter, consonant + "ru", 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter, consonant + "ruu", 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(letter, consonant + "I", 1, false);
                // ___I again gets the consonant-free key "I" with mode 1. Its text matches what
                // the T, d and D handlers give it, since they also pass "I" with mode 1.
                key_Deriv___I.Text = GetSinhalaLetter(letter, "I", 1, false);
                // The r array, 18 slots, in button order. For example, slot 1 key "t" + "raa" =
                // "traa" pairs with the button key "taa".
                special_Deriv_r[0] = GetSinhalaLetter(letter, consonant + "r", 1, true);
                special_Deriv_r[1] = GetSinhalaLetter(letter, consonant + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter, consonant + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter, consonant + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter, consonant + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter, consonant + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter, consonant + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter, consonant + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter, consonant + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter, consonant + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter, consonant + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter, consonant + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter, consonant + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter, consonant + "raau", 1, true);
                // The double-r keys "trru" and "trruu" at slots 14 and 15 pair with the "tru" and
                // "truu" buttons.
                special_Deriv_r[14] = GetSinhalaLetter(letter, consonant + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter, consonant + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter, consonant + "rI", 1, true);
                // Slot 17 holds the consonant-free "I", as in the GN handler.
                special_Deriv_r[17] = GetSinhalaLetter(letter, "I", 1, true);
                // The Ya array follows the same order. For example, slot 8 key "tYe" pairs with
                // the e button key "te".
                special_Deriv_Ya[0] = GetSinhalaLetter(letter, consonant + "Y", 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter, consonant + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter, consonant + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter, consonant + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter, consonant + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter, consonant + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter, consonant + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter, consonant + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter, consonant + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter, consonant + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter, consonant + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter, consonant + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter, consonant + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter, consonant + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter, consonant + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter, consonant + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter, consonant + "YI", 1, true);
                special_Deriv_Ya[17] = GetSinhalaLetter(letter, "I", 1, true);
            }
            catch (Exception ex)
            {
                // Exceptions from any lookup or array write go to HandleException. The handler
                // returns normally with the controls updated up to the failing statement.
                this.HandleException(ex);
            }
        }
        /// <summary>
        /// Handles the capital T key. It follows the same steps as the t handler with mode 1, but
        /// uses Letter__T and keys starting with "T", so "Taa" and "taa" are separate lookups on
        /// separate letter objects.
        /// </summary>
        private void Key_Conso__Ta_Click(object sender, EventArgs e)
        {
            var consonant = "T";

            // Built outside the try, so a failure in this constructor is not routed to
            // HandleException.
            var letter = new Letter__T();
            try
            {
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;
                // Appends "Ta". The preview keeps growing across presses of any consonant key
                // shown here.
                this.previewTextBox.Text = this.previewTextBox.Text + GetSinhalaLetter(letter, "Ta", 1, false);

                this.currentKeyTextBox.Clear();
                isAddLetterA = true;
                // After Clear, the box shows only "T", and isAddLetterA is already true.
                this.currentKeyTextBox.Text = consonant;

                // Both special button keys end in a: "Tra" and "TYa".
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter, "Tra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter, "TYa", 1, false);
                // Button keys run "T", "Taa", "TA", "TAa" and on through "TI", and ___I gets "I"
                // alone.
                key_Deriv__.Text = GetSinhalaLetter(letter, consonant, 1, false);
                key_Deriv__aa.Text = GetSinhalaLetter(letter, consonant + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter, consonant + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter, consonant + "Aa", 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter, consonant + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter, consonant + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter, consonant + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter, consonant + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter, consonant + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter, consonant + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter, consonant + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter, consonant + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter, consonant + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter, consonant + "aau", 1, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letter, consonant + "ru", 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter, consonant + "ruu", 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(letter, consonant + "I", 1, false);
                key_Deriv___I.Text = GetSinhalaLetter(letter, "I", 1, false);
                // Slot 0 is "Tr", the r form with no vowel suffix, pairing with the bare "T"
                // button. Slots continue in button order to "TrI" at 16.
                special_Deriv_r[0] = GetSinhalaLetter(letter, consonant + "r", 1, true);
                special_Deriv_r[1] = GetSinhalaLetter(letter, consonant + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter, consonant + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter, consonant + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter, consonant + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter, consonant + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter, consonant + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter, consonant + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter, consonant + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter, consonant + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter, consonant + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter, consonant + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter, consonant + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter, consonant + "raau", 1, true);
                // Slots 14 and 15 carry the double-r keys "Trru" and "Trruu", pairing with the
                // "Tru" and "Truu" buttons.
                special_Deriv_r[14] = GetSinhalaLetter(letter, consonant + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter, consonant + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter, consonant + "rI", 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter, "I", 1, true);
                // The Ya slots mirror the r slots with Y, for example "TY" at 0 and "TYaa" at 1,
                // and end with the consonant-free "I" at 17.
                special_Deriv_Ya[0] = GetSinhalaLetter(letter, consonant + "Y", 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter, consonant + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter, consonant + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter, consonant + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter, consonant + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter, consonant + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter, consonant + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter, consonant + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter, consonant + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter, consonant + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter, consonant + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter, consonant + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter, consonant + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter, consonant + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter, consonant + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter, consonant + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter, consonant + "YI", 1, true);
                special_Deriv_Ya[17] = GetSinhalaLetter(letter, "I", 1, true);
            }
            catch (Exception ex)
            {
                // Receives any exception raised in the try. No statement after the failing one
                // runs, so later buttons or slots keep their values from the previous press.
                this.HandleException(ex);
            }
        }
        /// <summary>
        /// Handles the d consonant key with the same order of steps and fixed mode 1 as the t and T
        /// handlers. Only the code "d" and the Letter_d object differ.
        /// </summary>
        private void Key_Conso_da_Click(object sender, EventArgs e)
        {
            var consonant = "d";

            // Constructed before the try, so its exceptions are not caught below.
            var letter = new Letter_d();
            try
            {
                // Special mode is switched off before any lookup, so a failure later in this
                // handler still leaves it off.
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;
                // Appends "da" to the preview text; earlier letters stay in place.
                this.previewTextBox.Text = this.previewTextBox.Text + GetSinhalaLetter(letter, "da", 1, false);

                // Clear followed by the assignment leaves exactly "d" in the key box.
                this.currentKeyTextBox.Clear();
                isAddLetterA = true;
                this.currentKeyTextBox.Text = consonant;

                // Special button keys are "dra" and "dYa".
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter, "dra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter, "dYa", 1, false);
                key_Deriv__.Text = GetSinhalaLetter(letter, consonant, 1, false);
                key_Deriv__aa.Text = GetSinhalaLetter(letter, consonant + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter, consonant + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter, consonant + "Aa", 1, false);
                // Suffixes follow the same list as the other handlers. For example, "d" + "i" =
                // "di" here and "d" + "ii" = "dii" on the next line.
                key_Deriv_i.Text = GetSinhalaLetter(letter, consonant + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter, consonant + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter, consonant + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter, consonant + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter, consonant + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter, consonant + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter, consonant + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter, consonant + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter, consonant + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter, consonant + "aau", 1, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letter, consonant + "ru", 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter, consonant + "ruu", 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(letter, consonant + "I", 1, false);
                key_Deriv___I.Text = GetSinhalaLetter(letter, "I", 1, false);
                // Slot 0 key "dr" pairs with the bare "d" button, and every later slot inserts r
                // before the matching button suffix.
                special_Deriv_r[0] = GetSinhalaLetter(letter, consonant + "r", 1, true);
                special_Deriv_r[1] = GetSinhalaLetter(letter, consonant + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter, consonant + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter, consonant + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter, consonant + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter, consonant + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter, consonant + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter, consonant + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter, consonant + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter, consonant + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter, consonant + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter, consonant + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter, consonant + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter, consonant + "raau", 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter, consonant + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter, consonant + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter, consonant + "rI", 1, true);
                // Slot 17 is "I", independent of the consonant.
                special_Deriv_r[17] = GetSinhalaLetter(letter, "I", 1, true);
                // In the Ya array, slot 7 key "dYuu" pairs with the uu button key "duu".
                special_Deriv_Ya[0] = GetSinhalaLetter(letter, consonant + "Y", 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter, consonant + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter, consonant + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter, consonant + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter, consonant + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter, consonant + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter, consonant + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter, consonant + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter, consonant + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter, consonant + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter, consonant + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter, consonant + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter, consonant + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter, consonant + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter, consonant + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter, consonant + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter, consonant + "YI", 1, true);
                special_Deriv_Ya[17] = GetSinhalaLetter(letter, "I", 1, true);
            }
            catch (Exception ex)
            {
                // Failures in the lookups or array writes end here through HandleException, with
                // the controls left as far as the handler got.
                this.HandleException(ex);
            }
        }
        /// <summary>
        /// Handles the capital D key with the same steps as the d handler but with Letter__D and
        /// keys starting with "D". "Daa" and "daa" are therefore distinct keys.
        /// </summary>
        private void Key_Conso__Da_Click(object sender, EventArgs e)
        {
            var consonant = "D";

            // Created outside the try block, so a constructor exception is not handled here.
            var letter = new Letter__D();
            try
            {
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;
                // Appends "Da" to the preview, after any letters typed before.
                this.previewTextBox.Text = this.previewTextBox.Text + GetSinhalaLetter(letter, "Da", 1, false);

                this.currentKeyTextBox.Clear();
                isAddLetterA = true;
                // The key box ends up holding only "D".
                this.currentKeyTextBox.Text = consonant;

                // The special buttons take the a-ending keys "Dra" and "DYa".
                key_Special_Deriv_r.Text = GetSinhalaLetter(letter, "Dra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letter, "DYa", 1, false);
                // Button keys start with the bare "D", then run "Daa", "DA", "DAa" and on through
                // "DI".
                key_Deriv__.Text = GetSinhalaLetter(letter, consonant, 1, false);
                key_Deriv__aa.Text = GetSinhalaLetter(letter, consonant + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letter, consonant + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letter, consonant + "Aa", 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letter, consonant + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letter, consonant + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letter, consonant + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letter, consonant + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letter, consonant + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letter, consonant + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letter, consonant + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letter, consonant + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letter, consonant + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letter, consonant + "aau", 1, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letter, consonant + "ru", 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letter, consonant + "ruu", 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(letter, consonant + "I", 1, false);
                key_Deriv___I.Text = GetSinhalaLetter(letter, "I", 1, false);
                // The r array starts at "Dr" and follows button order. For example, slot 9 key
                // "Drei" pairs with the ei button key "Dei".
                special_Deriv_r[0] = GetSinhalaLetter(letter, consonant + "r", 1, true);
                special_Deriv_r[1] = GetSinhalaLetter(letter, consonant + "raa", 1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letter, consonant + "rA", 1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letter, consonant + "rAa", 1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letter, consonant + "ri", 1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letter, consonant + "rii", 1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letter, consonant + "ru", 1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letter, consonant + "ruu", 1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letter, consonant + "re", 1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letter, consonant + "rei", 1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letter, consonant + "ro", 1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letter, consonant + "roe", 1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letter, consonant + "rau", 1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letter, consonant + "raau", 1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letter, consonant + "rru", 1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letter, consonant + "rruu", 1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letter, consonant + "rI", 1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letter, "I", 1, true);
                // The Ya array mirrors it. For example, slot 12 key "DYau" pairs with the au
                // button key "Dau".
                special_Deriv_Ya[0] = GetSinhalaLetter(letter, consonant + "Y", 1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letter, consonant + "Yaa", 1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letter, consonant + "YA", 1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letter, consonant + "YAa", 1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letter, consonant + "Yi", 1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letter, consonant + "Yii", 1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letter, consonant + "Yu", 1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letter, consonant + "Yuu", 1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letter, consonant + "Ye", 1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letter, consonant + "Yei", 1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letter, consonant + "Yo", 1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letter, consonant + "Yoe", 1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letter, consonant + "Yau", 1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letter, consonant + "Yaau", 1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letter, consonant + "Yru", 1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letter, consonant + "Yruu", 1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letter, consonant + "YI", 1, true);
                // The consonant-free "I" fills slot 17 of the Ya array, as in every handler here.
                special_Deriv_Ya[17] = GetSinhalaLetter(letter, "I", 1, true);
            }
            catch (Exception ex)
            {
                // HandleException receives the exception, and the click returns without
                // rethrowing.
                this.HandleException(ex);
            }
        }
    }
}
