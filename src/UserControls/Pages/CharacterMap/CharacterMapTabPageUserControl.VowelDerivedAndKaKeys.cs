/*
 * Handles clicks on a Sinhala character-map page. Vowel keys append a looked-up vowel to the
 * preview. A consonant key appends its base letter, labels every derived and conjunct button, and
 * fills two 18-entry conjunct tables, special_Deriv_r and special_Deriv_Ya. The "r" and "Ya"
 * handlers read the currentKeyTextBox and tables that a consonant click left behind, so a
 * consonant click has to come first. They then swap the last preview character for the conjunct,
 * copy one table onto the derived buttons and set isSpecialModeActive, which changes what the
 * first derived key sends to GeneratePreview. Exceptions raised inside each handler's try block go
 * to HandleException.
 */
using System;
using System.Windows.Forms;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.Core;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowOne;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.UserControls.Pages.CharacterMap
{
    public partial class CharacterMapTabPageUserControl : UserControl
    {
        /// <summary>
        /// Appends whatever GetMatchingVowel returns for the key "A" to the end of the preview.
        /// Every vowel handler below repeats this with its own key string. None of them touches
        /// currentKeyTextBox, isAddLetterA, isSpecialModeActive or the derived buttons, so a vowel
        /// click leaves the letter being built as it was.
        /// </summary>
        private void Key_Vowel__A_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("A");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        /// <summary>
        /// Same pattern as the "A" key. The key strings are case-sensitive, so "Aa" here and "A"
        /// above are passed to GetMatchingVowel as different keys.
        /// </summary>
        private void Key_Vowel__Aa_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("Aa");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Vowel_i_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("i");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Vowel_ii_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("ii");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Vowel_u_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("u");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Vowel_uu_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("uu");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        /// <summary>
        /// The key is a backslash followed by "R". The escaped "\\" literal is a single backslash
        /// character, so the string passed to GetMatchingVowel is two characters long.
        /// </summary>
        private void Key_Vowel_BackSlash_R_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("\\" + "R");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        /// <summary>
        /// Backslash followed by "RU", three characters in all, built the same way as the "R" key
        /// above.
        /// </summary>
        private void Key_Vowel_BackSlash_RU_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("\\" + "RU");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Vowel_e_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("e");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Vowel_ei_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("ei");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Vowel_eai_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("eai");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Vowel_o_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("o");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Vowel_oe_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("oe");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Vowel_au_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("au");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        /// <summary>
        /// Concatenates "a", one backslash and "n" into a three-character key. This key is distinct
        /// from the two-character backslash-"n" key two handlers further down.
        /// </summary>
        private void Key_Vowel_aBackSlashn_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("a" + "\\" + "n");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Vowel_aBackSlashh_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("a" + "\\" + "h");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        /// <summary>
        /// Two-character key: a single backslash followed by "n", with no leading "a".
        /// </summary>
        private void Key_Vowel_BackSlashn_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("\\" + "n");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        /// <summary>
        /// Two-character key: a single backslash followed by "h".
        /// </summary>
        private void Key_Vowel_BackSlashh_Click(object sender, EventArgs e)
        {
            try
            {
                previewTextBox.Text = previewTextBox.Text + GetMatchingVowel("\\" + "h");
            }
            catch (Exception ex) { HandleException(ex); }
        }

        /// <summary>
        /// Turns the consonant being built into its "r" conjunct. It extends the key in
        /// currentKeyTextBox with "r" and looks up SelectedSinhalaLetter in the current font. It
        /// replaces the last preview character with the conjunct button's text, then loads the
        /// derived buttons from special_Deriv_r, the table the last consonant click filled.
        /// </summary>
        private void Key_special_Deriv_r_Click(object sender, EventArgs e)
        {
            SinhalaWordOperations sinhalaWordOperations = new SinhalaWordOperations();

            try
            {
                // A conjunct button showing "-" is ignored, so clicking it changes nothing.
                if (key_Special_Deriv_r.Text != "-")
                {
                    // For example, after the "k" consonant key, currentKeyTextBox holds "k" and s
                    // becomes "kr". Nothing here changes the button's text, so a second click
                    // extends the key again, to "krr".
                    string s = currentKeyTextBox.Text + "r";
                    currentKeyTextBox.Clear();
                    // Sets isAddLetterA to true here, as the consonant handlers do when they set a
                    // new key.
                    isAddLetterA = true;
                    currentKeyTextBox.Text = s;
                    // The lookup key gets a trailing "a", so "kr" becomes "kra", the same key the
                    // consonant handler used to label this button. The lookup goes through
                    // SinhalaWordOperations with selectedFontName rather than the page's own
                    // four-argument GetSinhalaLetter.
                    s = s + "a";
                    SelectedSinhalaLetter = sinhalaWordOperations.GetSinhalaLetter(s, selectedFontName);
                    // Drops the last character of the preview and puts the conjunct text in its
                    // place. For example, a preview "xyz" becomes "xy" followed by the button
                    // text. This assumes the last character is the base letter the consonant click
                    // appended.
                    if(previewTextBox.Text.Length>1)
                    {
                       previewTextBox.Text = previewTextBox.Text.Substring(0, previewTextBox.Text.Length - 1) + key_Special_Deriv_r.Text;
                    }
                    else
                    {
                        // With one character or an empty preview there is nothing before the
                        // letter to keep, so the preview becomes just the conjunct text.
                        previewTextBox.Text =  key_Special_Deriv_r.Text;
                    }
                    
                    // While this flag is true, the first derived key sends "ei-" instead of an
                    // empty suffix. The consonant handlers reset it to false.
                    isSpecialModeActive = true;

                    // The table indexes follow the order the consonant handler filled them in.
                    // Index 0 is the bare "r" form, 1 is "raa", 2 is "rA", and so on to index 16
                    // "rI" and index 17 "I". Each index lands on the button whose own click
                    // handler sends the matching suffix.
                    key_Deriv__.Text = special_Deriv_r[0];
                    key_Deriv__aa.Text = special_Deriv_r[1];
                    key_Deriv__A.Text = special_Deriv_r[2];
                    key_Deriv_Aa.Text = special_Deriv_r[3];
                    key_Deriv_i.Text = special_Deriv_r[4];
                    key_Deriv_ii.Text = special_Deriv_r[5];
                    key_Deriv_u.Text = special_Deriv_r[6];
                    key_Deriv_uu.Text = special_Deriv_r[7];
                    key_Deriv_e.Text = special_Deriv_r[8];
                    key_Deriv_ei.Text = special_Deriv_r[9];
                    key_Deriv_o.Text = special_Deriv_r[10];
                    key_Deriv_oe.Text = special_Deriv_r[11];
                    key_Deriv_au.Text = special_Deriv_r[12];
                    key_Deriv_aau.Text = special_Deriv_r[13];
                    key_Deriv_ru.Text = special_Deriv_r[14];
                    key_Deriv_ruu.Text = special_Deriv_r[15];
                    key_Deriv__I.Text = special_Deriv_r[16];
                    key_Deriv___I.Text = special_Deriv_r[17];
                    // derivedSet01GroupBox stays hidden while a conjunct table is shown. The
                    // consonant handlers set it visible again.
                    derivedSet01GroupBox.Visible = false;

                    // If the bare "r" form at index 0 is "-", the second group is hidden too.
                    if(special_Deriv_r[0].ToString()=="-")
                    {
                        derivedSet02GroupBox.Visible = false;
                    }
                }
            }
            catch (Exception ex) { HandleException(ex); }
        }

        /// <summary>
        /// Works like the "r" handler, with "Y" in place of "r" and special_Deriv_Ya in place of
        /// special_Deriv_r. Like the "r" handler, it ignores a click while its button shows "-".
        /// </summary>
        private void Key_Special_Deriv__Ya_Click(object sender, EventArgs e)
        {
            SinhalaWordOperations sinhalaWordOperations = new SinhalaWordOperations();

            try
            {
                if (key_Special_Deriv__Ya.Text == "-") return;
                // After the "k" consonant key, the key becomes "kY", and the lookup below uses
                // "kYa".
                string s = currentKeyTextBox.Text + "Y";
                currentKeyTextBox.Clear();
                isAddLetterA = true;
                currentKeyTextBox.Text = s;
                s = s + "a";
                SelectedSinhalaLetter = sinhalaWordOperations.GetSinhalaLetter(s, selectedFontName);
                if (previewTextBox.Text.Length > 1)
                {
                    // Same replacement as in the "r" handler. For example, a preview "xyz" becomes
                    // "xy" followed by this button's text.
                    previewTextBox.Text = previewTextBox.Text.Substring(0, previewTextBox.Text.Length - 1) + key_Special_Deriv__Ya.Text;
                }
                else
                {
                    previewTextBox.Text = key_Special_Deriv__Ya.Text;
                }
                
                isSpecialModeActive = true;

                // Copies the 18 "Ya" forms onto the derived buttons. Index 0 is the bare "Y" form
                // and index 17 is the standalone "I" entry.
                key_Deriv__.Text = special_Deriv_Ya[0];
                key_Deriv__aa.Text = special_Deriv_Ya[1];
                key_Deriv__A.Text = special_Deriv_Ya[2];
                key_Deriv_Aa.Text = special_Deriv_Ya[3];
                key_Deriv_i.Text = special_Deriv_Ya[4];
                key_Deriv_ii.Text = special_Deriv_Ya[5];
                key_Deriv_u.Text = special_Deriv_Ya[6];
                key_Deriv_uu.Text = special_Deriv_Ya[7];
                key_Deriv_e.Text = special_Deriv_Ya[8];
                key_Deriv_ei.Text = special_Deriv_Ya[9];
                key_Deriv_o.Text = special_Deriv_Ya[10];
                key_Deriv_oe.Text = special_Deriv_Ya[11];
                key_Deriv_au.Text = special_Deriv_Ya[12];
                key_Deriv_aau.Text = special_Deriv_Ya[13];
                key_Deriv_ru.Text = special_Deriv_Ya[14];
                key_Deriv_ruu.Text = special_Deriv_Ya[15];
                key_Deriv__I.Text = special_Deriv_Ya[16];
                key_Deriv___I.Text = special_Deriv_Ya[17];
                derivedSet01GroupBox.Visible = false;

                // An index-0 entry of "-" hides the second group as well as the first.
                if (special_Deriv_Ya[0].ToString() == "-")
                {
                    derivedSet02GroupBox.Visible = false;
                }
            }
            catch (Exception ex) { HandleException(ex); }
        }

        /// <summary>
        /// First derived key. In plain mode it sends an empty suffix, so GeneratePreview gets only
        /// what it builds from the current key. After an "r" or "Ya" conjunct click it sends "ei-"
        /// instead.
        /// </summary>
        private void Key_Deriv___Click(object sender, EventArgs e)
        {
            try
            {
                // Every derived handler skips a button showing "-", so that placeholder never
                // reaches GeneratePreview.
                if (key_Deriv__.Text != "-")
                {
                    if (!isSpecialModeActive)
                    {
                        GeneratePreview(string.Empty);
                    }
                    else
                    {
                        // "ei" and "-" concatenate to the three-character suffix "ei-".
                        GeneratePreview("ei" + "-");
                    }
                }
            }
            catch (Exception ex) { HandleException(ex); }
        }

        /// <summary>
        /// From here on, each derived key sends one fixed suffix to GeneratePreview and does not
        /// read isSpecialModeActive. The suffix is the same whether the button currently shows a
        /// plain or a conjunct form.
        /// </summary>
        private void Key_Deriv__aa_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv__aa.Text != "-")
                {
                    GeneratePreview("aa");
                }
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Deriv__A_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv__A.Text != "-")
                {
                    GeneratePreview("A");
                }
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Deriv_Aa_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv_Aa.Text != "-")
                {
                    GeneratePreview("Aa");
                }
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Deriv_i_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv_i.Text != "-")
                {
                    GeneratePreview("i");
                }
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Deriv_ii_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv_ii.Text != "-")
                {
                    GeneratePreview("ii");
                }
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Deriv_u_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv_u.Text != "-")
                {
                    GeneratePreview("u");
                }
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Deriv_uu_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv_uu.Text != "-")
                {
                    GeneratePreview("uu");
                }          
            }
            catch (Exception ex) { HandleException(ex); }
        }

        /// <summary>
        /// Sends "e", the suffix the consonant handler appended to the key when it labelled this
        /// button.
        /// </summary>
        private void Key_Deriv_e_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv_e.Text != "-")
                {
                    GeneratePreview("e");
                }
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Deriv_ei_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv_ei.Text!= "-")
                {
                    GeneratePreview("ei");
                }
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Deriv_o_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv_o.Text != "-")
                {
                    GeneratePreview("o");
                }
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Deriv_oe_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv_oe.Text != "-")
                {
                    GeneratePreview("oe");
                }              
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Deriv_au_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv_au.Text != "-")
                {
                    GeneratePreview("au");
                }               
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Deriv_aau_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv_aau.Text != "-")
                {
                    GeneratePreview("aau");
                }              
            }
            catch (Exception ex) { HandleException(ex); }
        }

        /// <summary>
        /// Sends "ru". The conjunct tables hold this button's form at index 14, built from keys
        /// ending in "rru" or "Yru".
        /// </summary>
        private void Key_Deriv_ru_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv_ru.Text != "-")
                {
                    GeneratePreview("ru");
                }
            }
            catch (Exception ex) { HandleException(ex); }
        }

        private void Key_Deriv_ruu_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv_ruu.Text != "-")
                {
                    GeneratePreview("ruu");
                }
            }
            catch (Exception ex) { HandleException(ex); }
        }

        /// <summary>
        /// Sends "I", matching the consonant-plus-"I" key used for this button's label.
        /// </summary>
        private void Key_Deriv__I_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv__I.Text != "-")
                {
                    GeneratePreview("I");
                }            
            }
            catch (Exception ex) { HandleException(ex); }
        }

        /// <summary>
        /// Sends "I-", which GeneratePreview turns back into the "I" suffix of the key_Deriv__I
        /// handler. This button's labels come from a bare "I" key with no consonant in front.
        /// </summary>
        private void Key_Deriv___I_Click(object sender, EventArgs e)
        {
            try
            {
                if (key_Deriv___I.Text != "-")
                {
                    GeneratePreview("I" + "-");
                }                
            }
            catch (Exception ex) { HandleException(ex); }
        }

        /// <summary>
        /// Selecting the consonant "k" starts a new letter. It appends the base letter to the
        /// preview, stores "k" as the current key and labels both conjunct buttons and all 18
        /// derived buttons. It also precomputes the two conjunct tables that the "r" and "Ya"
        /// handlers copy onto the derived buttons later. Every lookup uses the same Letter_k
        /// instance.
        /// </summary>
        private void Key_Conso_ka_Click(object sender, EventArgs e)
        {
            string selectedKey = "k";
            Letter_k letterObj = new Letter_k();

            try
            {
                // Clears conjunct mode and shows both groups again, so a previous conjunct or "-"
                // result no longer hides any buttons.
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;

                // The base letter is looked up with "ka" and appended, so it becomes the last
                // preview character that the "r" and "Ya" handlers later replace.
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(letterObj, "ka", 1, false);
                currentKeyTextBox.Clear();
                // Sets isAddLetterA to true whenever a new consonant key is stored. The conjunct
                // handlers set it the same way.
                isAddLetterA = true;

                // "k" is the base that the conjunct handlers extend, to "kr" or "kY".
                currentKeyTextBox.Text = selectedKey;
                // The conjunct buttons are labelled from full keys ending in "a", the same keys
                // the conjunct handlers look up: "kra" and "kYa".
                key_Special_Deriv_r.Text = GetSinhalaLetter(letterObj, "kra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letterObj, "kYa", 1, false);
                // Each derived label key is "k" plus the suffix its click handler sends. The first
                // is the bare "k", then "kaa", "kA" and so on down to "kI".
                key_Deriv__.Text = GetSinhalaLetter(letterObj, selectedKey, 1, false);
                key_Deriv__aa.Text = GetSinhalaLetter(letterObj, selectedKey + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letterObj, selectedKey + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letterObj, selectedKey + "Aa", 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letterObj, selectedKey + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letterObj, selectedKey + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letterObj, selectedKey + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letterObj, selectedKey + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letterObj, selectedKey + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letterObj, selectedKey + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letterObj, selectedKey + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letterObj, selectedKey + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letterObj, selectedKey + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letterObj, selectedKey + "aau", 1, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letterObj, selectedKey + "ru", 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letterObj, selectedKey + "ruu", 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(letterObj, selectedKey + "I", 1, false);
                // The last button's key is "I" alone, with no consonant prefix.
                key_Deriv___I.Text = GetSinhalaLetter(letterObj, "I", 1, false);

                // The "r" table is built with the last argument true, while the visible labels
                // above use false. Each key puts "r" right after the consonant: "kr", "kraa",
                // "krA" and so on. For example, index 14 comes from "krru" and index 16 from
                // "krI".
                special_Deriv_r[0] = GetSinhalaLetter(letterObj, selectedKey + "r",
                                     1, true);
                special_Deriv_r[1] = GetSinhalaLetter(letterObj, selectedKey + "raa",
                                     1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letterObj, selectedKey + "rA",
                                     1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letterObj, selectedKey + "rAa",
                                     1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letterObj, selectedKey + "ri",
                                     1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letterObj, selectedKey + "rii",
                                     1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letterObj, selectedKey + "ru",
                                     1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letterObj, selectedKey + "ruu",
                                     1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letterObj, selectedKey + "re",
                                     1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letterObj, selectedKey + "rei",
                                     1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letterObj, selectedKey + "ro",
                                      1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letterObj, selectedKey + "roe",
                                      1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letterObj, selectedKey + "rau",
                                      1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letterObj, selectedKey + "raau",
                                      1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letterObj, selectedKey + "rru",
                                      1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letterObj, selectedKey + "rruu",
                                      1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letterObj, selectedKey + "rI",
                                      1, true);
                // Index 17 uses the bare "I" key, mirroring the last derived button.
                special_Deriv_r[17] = GetSinhalaLetter(letterObj, "I",
                                      1, true);

                // The "Ya" table follows the same 18-slot order with "Y" after the consonant:
                // "kY", "kYaa", "kYA" up to "kYI" at index 16. Index 17 is again the bare "I".
                special_Deriv_Ya[0] = GetSinhalaLetter(letterObj, selectedKey + "Y",
                                      1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letterObj, selectedKey + "Yaa",
                                      1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letterObj, selectedKey + "YA",
                                      1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letterObj, selectedKey + "YAa",
                                      1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letterObj, selectedKey + "Yi",
                                      1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letterObj, selectedKey + "Yii",
                                      1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letterObj, selectedKey + "Yu",
                                      1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letterObj, selectedKey + "Yuu",
                                      1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letterObj, selectedKey + "Ye",
                                      1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letterObj, selectedKey + "Yei",
                                      1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letterObj, selectedKey + "Yo",
                                       1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letterObj, selectedKey + "Yoe",
                                       1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letterObj, selectedKey + "Yau",
                                       1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letterObj, selectedKey + "Yaau",
                                       1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letterObj, selectedKey + "Yru",
                                       1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letterObj, selectedKey + "Yruu",
                                       1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letterObj, selectedKey + "YI",
                                       1, true);
                special_Deriv_Ya[17] = GetSinhalaLetter(letterObj, "I",
                                       1, true);

            }
            catch (Exception ex) { HandleException(ex); }
        }

        /// <summary>
        /// Same steps as the "k" handler, using the key "K" and a Letter__K instance. For example,
        /// the base letter comes from "Ka", the conjunct buttons from "Kra" and "KYa", and a later
        /// "r" click turns the current key into "Kr".
        /// </summary>
        private void Key_Conso__Ka_Click(object sender, EventArgs e)
        {
            string selectedKey = "K";
            Letter__K letterObj = new Letter__K();

            try
            {
                isSpecialModeActive = false;
                derivedSet01GroupBox.Visible = true;
                derivedSet02GroupBox.Visible = true;

                // Appends the base letter looked up with "Ka". This is the preview character a
                // later conjunct click replaces.
                previewTextBox.Text = previewTextBox.Text + GetSinhalaLetter(letterObj, "Ka", 1, false);
                currentKeyTextBox.Clear();
                isAddLetterA = true;

                currentKeyTextBox.Text = selectedKey;
                key_Special_Deriv_r.Text = GetSinhalaLetter(letterObj, "Kra", 1, false);
                key_Special_Deriv__Ya.Text = GetSinhalaLetter(letterObj, "KYa", 1, false);
                key_Deriv__.Text = GetSinhalaLetter(letterObj, selectedKey, 1, false);
                key_Deriv__aa.Text = GetSinhalaLetter(letterObj, selectedKey + "aa", 1, false);
                key_Deriv__A.Text = GetSinhalaLetter(letterObj, selectedKey + "A", 1, false);
                key_Deriv_Aa.Text = GetSinhalaLetter(letterObj, selectedKey + "Aa", 1, false);
                key_Deriv_i.Text = GetSinhalaLetter(letterObj, selectedKey + "i", 1, false);
                key_Deriv_ii.Text = GetSinhalaLetter(letterObj, selectedKey + "ii", 1, false);
                key_Deriv_u.Text = GetSinhalaLetter(letterObj, selectedKey + "u", 1, false);
                key_Deriv_uu.Text = GetSinhalaLetter(letterObj, selectedKey + "uu", 1, false);
                key_Deriv_e.Text = GetSinhalaLetter(letterObj, selectedKey + "e", 1, false);
                key_Deriv_ei.Text = GetSinhalaLetter(letterObj, selectedKey + "ei", 1, false);
                key_Deriv_o.Text = GetSinhalaLetter(letterObj, selectedKey + "o", 1, false);
                key_Deriv_oe.Text = GetSinhalaLetter(letterObj, selectedKey + "oe", 1, false);
                key_Deriv_au.Text = GetSinhalaLetter(letterObj, selectedKey + "au", 1, false);
                key_Deriv_aau.Text = GetSinhalaLetter(letterObj, selectedKey + "aau", 1, false);
                key_Deriv_ru.Text = GetSinhalaLetter(letterObj, selectedKey + "ru", 1, false);
                key_Deriv_ruu.Text = GetSinhalaLetter(letterObj, selectedKey + "ruu", 1, false);
                key_Deriv__I.Text = GetSinhalaLetter(letterObj, selectedKey + "I", 1, false);
                // As in the "k" handler, the last derived label uses the bare "I" key.
                key_Deriv___I.Text = GetSinhalaLetter(letterObj, "I", 1, false);

                // Refills the "r" table for "K", from "Kr" at index 0 to "KrI" at index 16. Every
                // earlier consonant's entries are overwritten.
                special_Deriv_r[0] = GetSinhalaLetter(letterObj, selectedKey + "r",
                                     1, true);
                special_Deriv_r[1] = GetSinhalaLetter(letterObj, selectedKey + "raa",
                                     1, true);
                special_Deriv_r[2] = GetSinhalaLetter(letterObj, selectedKey + "rA",
                                     1, true);
                special_Deriv_r[3] = GetSinhalaLetter(letterObj, selectedKey + "rAa",
                                     1, true);
                special_Deriv_r[4] = GetSinhalaLetter(letterObj, selectedKey + "ri",
                                     1, true);
                special_Deriv_r[5] = GetSinhalaLetter(letterObj, selectedKey + "rii",
                                     1, true);
                special_Deriv_r[6] = GetSinhalaLetter(letterObj, selectedKey + "ru",
                                     1, true);
                special_Deriv_r[7] = GetSinhalaLetter(letterObj, selectedKey + "ruu",
                                     1, true);
                special_Deriv_r[8] = GetSinhalaLetter(letterObj, selectedKey + "re",
                                     1, true);
                special_Deriv_r[9] = GetSinhalaLetter(letterObj, selectedKey + "rei",
                                     1, true);
                special_Deriv_r[10] = GetSinhalaLetter(letterObj, selectedKey + "ro",
                                      1, true);
                special_Deriv_r[11] = GetSinhalaLetter(letterObj, selectedKey + "roe",
                                      1, true);
                special_Deriv_r[12] = GetSinhalaLetter(letterObj, selectedKey + "rau",
                                      1, true);
                special_Deriv_r[13] = GetSinhalaLetter(letterObj, selectedKey + "raau",
                                      1, true);
                special_Deriv_r[14] = GetSinhalaLetter(letterObj, selectedKey + "rru",
                                      1, true);
                special_Deriv_r[15] = GetSinhalaLetter(letterObj, selectedKey + "rruu",
                                      1, true);
                special_Deriv_r[16] = GetSinhalaLetter(letterObj, selectedKey + "rI",
                                      1, true);
                special_Deriv_r[17] = GetSinhalaLetter(letterObj, "I",
                                      1, true);

                // Refills the "Ya" table for "K", from "KY" at index 0 to "KYI" at index 16, with
                // the bare "I" at index 17.
                special_Deriv_Ya[0] = GetSinhalaLetter(letterObj, selectedKey + "Y",
                                      1, true);
                special_Deriv_Ya[1] = GetSinhalaLetter(letterObj, selectedKey + "Yaa",
                                      1, true);
                special_Deriv_Ya[2] = GetSinhalaLetter(letterObj, selectedKey + "YA",
                                      1, true);
                special_Deriv_Ya[3] = GetSinhalaLetter(letterObj, selectedKey + "YAa",
                                      1, true);
                special_Deriv_Ya[4] = GetSinhalaLetter(letterObj, selectedKey + "Yi",
                                      1, true);
                special_Deriv_Ya[5] = GetSinhalaLetter(letterObj, selectedKey + "Yii",
                                      1, true);
                special_Deriv_Ya[6] = GetSinhalaLetter(letterObj, selectedKey + "Yu",
                                      1, true);
                special_Deriv_Ya[7] = GetSinhalaLetter(letterObj, selectedKey + "Yuu",
                                      1, true);
                special_Deriv_Ya[8] = GetSinhalaLetter(letterObj, selectedKey + "Ye",
                                      1, true);
                special_Deriv_Ya[9] = GetSinhalaLetter(letterObj, selectedKey + "Yei",
                                      1, true);
                special_Deriv_Ya[10] = GetSinhalaLetter(letterObj, selectedKey + "Yo",
                                       1, true);
                special_Deriv_Ya[11] = GetSinhalaLetter(letterObj, selectedKey + "Yoe",
                                       1, true);
                special_Deriv_Ya[12] = GetSinhalaLetter(letterObj, selectedKey + "Yau",
                                       1, true);
                special_Deriv_Ya[13] = GetSinhalaLetter(letterObj, selectedKey + "Yaau",
                                       1, true);
                special_Deriv_Ya[14] = GetSinhalaLetter(letterObj, selectedKey + "Yru",
                                       1, true);
                special_Deriv_Ya[15] = GetSinhalaLetter(letterObj, selectedKey + "Yruu",
                                       1, true);
                special_Deriv_Ya[16] = GetSinhalaLetter(letterObj, selectedKey + "YI",
                                       1, true);
                special_Deriv_Ya[17] = GetSinhalaLetter(letterObj, "I",
                                       1, true);

            }
            catch (Exception ex) { HandleException(ex); }
        }
    }
}
