/*
 * Converts one romanized input string for a single consonant into a SinhalaLetter that carries
 * legacy-font output text and the diacritic signs applied to it. GetSinhalaLetter builds the
 * result object and fills in the fixed base text and three phonetic categories. It then walks one
 * long chain of exact string comparisons, and the first match picks the output string and adds one
 * to three SinhalaLetterPillam values. Text always ends up equal to the chosen string. Input that
 * matches no branch, including null or empty input, yields "-" with no signs recorded. The
 * isSpecialModeActive flag changes the outcome for only two inputs, "dhru" and "dhruu".
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFive
{
    /// <summary>
    /// Holds no fields, so each call builds and returns a fresh SinhalaLetter and no state carries
    /// over between calls.
    /// </summary>
    public class Letter_dh : ILetter
    {
        /// <summary>
        /// The comparisons use string ==, which is ordinal and case-sensitive. "dhA" and "dha" are
        /// therefore different inputs, and input with extra spaces or other casing falls through to
        /// the final else. isSpecialModeActive is read only by the two "dhru" and the two "dhruu"
        /// branches.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch below overwrites this value, so its initial value never reaches Text.
            string sinhalaText = string.Empty;
            SinhalaLetter sinhalaLetter = new SinhalaLetter();
            // Set before any matching, so even unrecognized input returns this base string here.
            // Many combined outputs below contain it, for example "dhaa" gives "od" and "dhe"
            // gives "fo".
            sinhalaLetter.MainLetterText = "o";
            // All three categories are added on every path, including the "-" fallback, so a
            // caller cannot tell a failed match from the categories alone.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Alpaprana);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Dhanthaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);

            // Bare form: the output equals MainLetterText and no pillam is recorded. This is the
            // only matched branch that does not assign ModifiedLetterText, so that property keeps
            // whatever value the SinhalaLetter constructor gave it.
            if (singlishText == "dha")
            {
                sinhalaText = "o";
            }
            else if (singlishText == "dhra")
            {
                // Uses "ø" in place of the base string and records only Rakaranshaya. Every later
                // "dhr..." branch builds its output on this same "ø".
                sinhalaText = "ø";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "dhYa")
            {
                // Appends "H" to the base string for Yanshaya. The later "dhY..." outputs all
                // contain this "oH" pair.
                sinhalaText = "oH";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "dh")
            {
                // The consonant typed with no vowel appends "a" and records DeergathwaSalakuna.
                // The same trailing "a" reappears in the "dhei", "dhr" and "dhY" outputs.
                sinhalaText = "oa";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "dhaa")
            {
                // Long "aa" appends "d" and records Alapilla. The "dho" forms below reuse this
                // trailing "d".
                sinhalaText = "od";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "dhA")
            {
                // Uppercase "A" is a separate input from lowercase "a" because the comparison is
                // case-sensitive. It appends "e" with Adapilla, while "dhAa" appends "E" with
                // DeergaAdapilla.
                sinhalaText = "oe";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "dhAa")
            {
                sinhalaText = "oE";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "dhi")
            {
                // Unlike most branches, the i, ii, u and uu forms replace the whole output with a
                // single character instead of appending to the base string. For example, "dhi"
                // yields the one-character string "È".
                sinhalaText = "È";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "dhii")
            {
                sinhalaText = "§";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "dhu")
            {
                sinhalaText = "ÿ";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "dhuu")
            {
                sinhalaText = "¥";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "dhe")
            {
                // The e-vowel puts "f" before the base string and records Kombuwa. Later branches
                // build the ei, o, oe and au forms on this "fo" start.
                sinhalaText = "fo";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "dhei")
            {
                // Adds DeergathwaSalakuna on top of Kombuwa. The output is the "dhe" string plus
                // "a", so "dhei" gives "foa" with two pillam entries.
                sinhalaText = "foa";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "dho")
            {
                // Combines the Kombuwa start with the Alapilla ending "d", giving "fod". Both
                // signs are recorded in the order Kombuwa, then Alapilla.
                sinhalaText = "fod";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "dhoe")
            {
                // Trace for "dhoe": the output is "fo" plus "da", giving "foda". The recorded
                // signs are Kombuwa and the combined DeergathwaSalakunaSahithaAlapilla, not
                // Alapilla and DeergathwaSalakuna as two separate entries.
                sinhalaText = "foda";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "dhau")
            {
                // "dhau" includes Kombuwa and gives "fo!", while "dhaau" below drops the Kombuwa
                // start and gives "o!" with only Gayanukiththa.
                sinhalaText = "fo!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "dhaau")
            {
                sinhalaText = "o!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "dhru" && isSpecialModeActive == false)
            {
                // Appends "D" for GataAlapilla. "dhruu" appends "DD" and records the single
                // GataAlapiliDeka value rather than two GataAlapilla entries.
                sinhalaText = "oD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "dhruu" && isSpecialModeActive == false)
            {
                sinhalaText = "oDD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "dhI")
            {
                // Uppercase "I" doubles the "f" before the base string and records KombuDeka.
                sinhalaText = "ffo";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                // Matches the bare input "I" with no consonant prefix and returns "ff". The base
                // MainLetterText and the three categories set above are still on the result.
                sinhalaText = "ff";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "dhr" || singlishText == "dhrr")
            {
                // "dhr" and "dhrr" give the same result: "ø" plus "a", with Rakaranshaya and
                // DeergathwaSalakuna recorded.
                sinhalaText = "øa";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "dhraa")
            {
                // The "dhr" vowel forms mirror the plain ones on the "ø" base, using the same
                // endings "d", "e" and "E" with Rakaranshaya recorded first.
                sinhalaText = "ød";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "dhrA")
            {
                sinhalaText = "øe";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "dhrAa")
            {
                sinhalaText = "øE";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "dhri")
            {
                // Here the i and ii forms append "s" and "S" to "ø". This differs from plain "dhi"
                // and "dhii", which replace the whole string with one character.
                sinhalaText = "øs";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "dhrii")
            {
                sinhalaText = "øS";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "dhru" && isSpecialModeActive == true)
            {
                // With special mode on, "dhru" and "dhruu" return "-" with no pillam entries, the
                // same result the final else gives for unknown input.
                sinhalaText = "-";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
            }
            else if (singlishText == "dhruu" && isSpecialModeActive == true)
            {
                sinhalaText = "-";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
            }
            else if (singlishText == "dhre")
            {
                // The e-family with r places "f" before "ø" and records Kombuwa before
                // Rakaranshaya. The following ei, o, oe and au branches extend "fø" with the same
                // endings used for the plain forms.
                sinhalaText = "fø";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "dhrei")
            {
                sinhalaText = "føa";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "dhro")
            {
                sinhalaText = "fød";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "dhroe")
            {
                sinhalaText = "føda";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "dhrau")
            {
                // "dhrau" includes the Kombuwa start and gives "fø!", while "dhraau" below gives
                // "ø!" without it.
                sinhalaText = "fø!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "dhraau")
            {
                sinhalaText = "ø!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "dhrru")
            {
                // "dhrru" and "dhrruu" are not gated by isSpecialModeActive, so they always yield
                // "øD" or "øDD" with Rakaranshaya and the matching GataAlapilla value.
                sinhalaText = "øD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "dhrruu")
            {
                sinhalaText = "øDD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "dhrI")
            {
                // KombuDeka is recorded before Rakaranshaya here, matching the order of the output
                // string, where "ff" precedes "ø".
                sinhalaText = "ffø";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "dhY" || singlishText == "dhYr")
            {
                // "dhY" and "dhYr" give the same result: the Yanshaya base "oH" plus "a", with
                // DeergathwaSalakuna.
                sinhalaText = "oHa";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "dhYaa")
            {
                // The "dhY" vowel forms append the plain endings to "oH", and Yanshaya is always
                // recorded first. Unlike the plain i/ii/u/uu forms, the i and u forms here append
                // "s", "S", "q" and "Q" rather than replacing the string.
                sinhalaText = "oHd";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "dhYA")
            {
                sinhalaText = "oHe";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "dhYAa")
            {
                sinhalaText = "oHE";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "dhYi")
            {
                sinhalaText = "oHs";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "dhYii")
            {
                sinhalaText = "oHS";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "dhYu")
            {
                sinhalaText = "oHq";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "dhYuu")
            {
                sinhalaText = "oHQ";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "dhYe")
            {
                // With Yanshaya the Kombuwa "f" goes before the whole "oH" pair, giving "foH".
                // Kombuwa is recorded before Yanshaya, and the ei, o, oe and au branches below
                // extend "foH".
                sinhalaText = "foH";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "dhYei")
            {
                sinhalaText = "foHa";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "dhYo")
            {
                sinhalaText = "foHd";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "dhYoe")
            {
                // Trace for "dhYoe": the output is "foHda", with Kombuwa, Yanshaya and
                // DeergathwaSalakunaSahithaAlapilla recorded in that order, and both Text and
                // ModifiedLetterText become "foHda".
                sinhalaText = "foHda";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "dhYau")
            {
                sinhalaText = "foH!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "dhYaau")
            {
                sinhalaText = "oH!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "dhYru")
            {
                // The Yanshaya ru and ruu forms are not gated by isSpecialModeActive, unlike plain
                // "dhru"/"dhruu". They yield "oHD" or "oHDD".
                sinhalaText = "oHD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "dhYruu")
            {
                sinhalaText = "oHDD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "dhYI")
            {
                // "ff" goes before the whole "oH" pair, and KombuDeka is recorded before Yanshaya.
                sinhalaText = "ffoH";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // Reached for null, empty or any unlisted input, such as "dhx". The result carries
                // "-" in Text and ModifiedLetterText, no pillam entries, and the base text and
                // categories set at the start.
                sinhalaText = "-";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
            }

            // Text is assigned once, after the chain, so every path, including the bare form that
            // skips ModifiedLetterText, ends with Text equal to the chosen string.
            sinhalaLetter.Text = sinhalaText;

            return sinhalaLetter;
        }
    }
}
