/*
 * Maps one complete phonetic Latin key sequence for a single consonant to its glyph text in a
 * legacy Sinhala font. It returns a SinhalaLetter that also carries the consonant's phonetic
 * categories and the set of vowel signs the sequence implies. GetSinhalaLetter starts from
 * defaults for the plain consonant, then an exact-match chain over the input picks one branch.
 * That branch sets the output glyphs and, in most cases, ModifiedLetterText and the attached
 * signs. The special-mode flag affects only the two "ru" forms, and any unmatched input, including
 * null, yields "-"; a fresh letter object is built per call, so no state is shared between calls.
 */
using System;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowEight
{
    /// <summary>
    /// Implements ILetter for one consonant; it declares no fields, so one instance can serve any
    /// number of calls.
    /// </summary>
    public class Letter__L : ILetter
    {
     
		#region Interface implementation - BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.ILetter

        /// <summary>
        /// The input must be the whole key sequence, not a prefix still being typed: each test is
        /// an exact, case-sensitive ordinal comparison, so "LA" and "La" reach different branches
        /// and "Lax" reaches none. isSpecialModeActive is read only by the "Lru" and "Lruu" tests.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Holds the glyph string chosen by the matching branch; it is copied into Text at the
            // end, so every branch assigns it.
            String outputString = string.Empty;
            SinhalaLetter sinhalaLetter = new SinhalaLetter();
            // These defaults describe the bare consonant, and they stay as set here unless the
            // "Lu" branch replaces them; no other branch touches MainLetterText or the categories.
            sinhalaLetter.MainLetterText = "<";
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Murdhaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);

            // "La" gives the bare consonant glyph; like "Lra" below, it does not assign
            // ModifiedLetterText and adds no vowel sign, so only Text carries the result.
            if (singlishText == "La")
            {
                outputString = "<";
            }
            else if (singlishText == "Lra")
            {
                // "Lra" produces the same "-" as the final fallback, but unlike the fallback it
                // does not assign ModifiedLetterText.
                outputString = "-";
            }
            else if (singlishText == "LYa")
            {
                // From here on most branches write the same string to ModifiedLetterText and
                // record each vowel sign it carries; every Yanshaya branch in this chain places
                // "H" right after "<".
                outputString = "<H";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "L")
            {
                // A bare "L" with nothing after it maps to the consonant plus DeergathwaSalakuna;
                // the trailing "a" seen here recurs in each branch that adds that sign, for
                // example "Lei" gives "f<a" and "LY" gives "<Ha".
                outputString = "<a";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Laa")
            {
                // Alapilla branches end in "d": "<d" here, "f<d" for "Lo", "<Hd" for "LYaa",
                // "f<Hd" for "LYo".
                outputString = "<d";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "LA")
            {
                outputString = "<e";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "LAa")
            {
                // "LAa" is built on "<", matching the MainLetterText default set above.
                outputString = "<E";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "Li")
            {
                outputString = "<s";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "Lii")
            {
                outputString = "<S";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "Lu")
            {
                // "Lu" is handled as a different base glyph rather than a vowel sign: it replaces
                // MainLetterText, rebuilds the categories as Murdhaja and KetiSwara, leaves
                // ModifiedLetterText unassigned and adds no pillam. Clear must come before the
                // Adds, or GoshaVyanjana from the defaults would remain.
                outputString = "¿";
                sinhalaLetter.MainLetterText = outputString;
                sinhalaLetter.SinhalaLetterCategories.Clear();
                sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Murdhaja);
                sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.KetiSwara);
            }
            else if (singlishText == "Luu")
            {
                // "Luu" and "Luuu" start from the same "¿" glyph as "Lu" but keep the default
                // MainLetterText and categories, recording the sign in the pillam set instead.
                outputString = "¿q"; ;
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "Luuu")
            {
                outputString = "¿Q";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "Le")
            {
                // Kombuwa branches put "f" before the consonant, so that sign's glyph precedes the
                // letter in the output even though it is typed after it; two-sign forms such as
                // "Lei" add both signs, Kombuwa first.
                outputString = "f<"; ;
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "Lei")
            {
                outputString = "f<a";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Lo")
            {
                outputString = "f<d";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "Loe")
            {
                // "Loe" records the single combined DeergathwaSalakunaSahithaAlapilla sign rather
                // than DeergathwaSalakuna and Alapilla separately.
                outputString = "f<da"; ;
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "Lau")
            {
                outputString = "f<!";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Laau")
            {
                // "Laau" yields the Gayanukiththa form with no leading "f" and no Kombuwa, unlike
                // "Lau" just above.
                outputString = "<!";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Lru" && !isSpecialModeActive) // normal mode
            {
                // Reached only when special mode is off; with it on, "Lru" and "Lruu" fail these
                // tests and drop to the final else, giving "-". The Yanshaya forms "LYru" and
                // "LYruu" further down are not gated by the flag.
                outputString = "<D"; ;
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "Lruu" && !isSpecialModeActive) // normal mode
            {
                // "Lruu" doubles the glyph from "Lru" ("<D" becomes "<DD") and records
                // GataAlapiliDeka as one sign.
                outputString = "<DD"; ;
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "LI")
            {
                // KombuDeka forms start with "ff", one more "f" than the Kombuwa forms.
                outputString = "ff<";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                // A bare "I" produces "ff" with no consonant glyph, though MainLetterText still
                // holds the default "<"; it is the only tested input here that does not begin with
                // "L".
                outputString = "ff";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "LY" || singlishText == "LYr")
            {
                // "LY" and "LYr" are treated as the same input and give an identical result.
                outputString = "<Ha";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "LYaa")
            {
                outputString = "<Hd";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "LYA")
            {
                outputString = "<He";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "LYAa")
            {
                outputString = "<HE";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "LYi")
            {
                outputString = "<Hs";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "LYii")
            {
                outputString = "<HS";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "LYu")
            {
                outputString = "<Hq";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "LYuu")
            {
                outputString = "<HQ";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "LYe")
            {
                // In every "LY" branch that also takes Kombuwa, the pillam set is filled in the
                // order Kombuwa, Yanshaya, then any third sign.
                outputString = "f<H";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "LYei")
            {
                outputString = "f<Ha";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "LYo")
            {
                outputString = "f<Hd";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "LYoe")
            {
                outputString = "f<Hda";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "LYau")
            {
                outputString = "f<H!";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "LYaau")
            {
                // "LYaau" drops the Kombuwa and the leading "f", as "Laau" does.
                outputString = "<H!";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "LYru")
            {
                // Unlike "Lru", this test ignores isSpecialModeActive, so "LYru" maps the same way
                // in both modes.
                outputString = "<HD";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "LYruu")
            {
                outputString = "<HDD";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "LYI")
            {
                // "LYI" puts "ff" before "<H", recording KombuDeka then Yanshaya.
                outputString = "ff<H";
                sinhalaLetter.ModifiedLetterText = outputString;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // This fallback catches every unmatched input, including null (== against a null
                // string is false for each test) and "Lru" or "Lruu" in special mode. Text and
                // ModifiedLetterText both become "-" and no pillam is added, while the default
                // MainLetterText and categories remain.
                outputString = "-";
                sinhalaLetter.ModifiedLetterText = outputString;
            }

            // Text always receives the chosen glyph string, whichever branch ran; a new
            // SinhalaLetter is returned on each call, so a caller changing it does not affect
            // later results.
            sinhalaLetter.Text = outputString;
            return sinhalaLetter;
        }

        #endregion
    }
}
