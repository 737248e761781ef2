/*
 * Maps one romanized keystroke sequence for this consonant to legacy-font glyph codes, and returns
 * them in a new SinhalaLetter with the consonant's fixed categories and the signs the sequence
 * implies. GetSinhalaLetter compares the input against a chain of exact, case-sensitive string
 * literals. The first match sets the glyph text and adds its marks, and anything else yields "-".
 * The texts are built from a few pieces: a leading "f" for Kombuwa or "ff" for KombuDeka, "%" for
 * Rakaranshaya, "H" for Yanshaya, and other codes for the remaining signs. The method keeps no
 * state between calls, and only the special-mode flag changes which branch a given string reaches.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowOne
{
    /// <summary>
    /// "k" singlish sound mapped sinhala entity class
    /// </summary>
    public class Letter__K : ILetter
    {
        /// <summary>
        /// give sinhala char for related singlish combination
        /// </summary>
        /// <param name="singlishText">singlish combination</param>
        /// <param name="adjustmentMode">whether sinhala letter was adjusted or not</param>
        /// <param name="isSpecialModeActive">activated special mode or not</param>
        /// <returns>sinhala letter info</returns>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch below, including the final else, assigns this variable, so the empty
            // starting value never reaches the result. The comparisons use string equality, which
            // is ordinal and case-sensitive, so "ka" or "Ka " falls to the else and gives "-". A
            // null input also compares unequal to every literal and returns "-" instead of
            // throwing.
            string sinhalaText = string.Empty;
            // Each call builds its own result object, and the method keeps no fields, so one
            // lookup shares nothing with the next.
            SinhalaLetter sinhalaLetter = new SinhalaLetter();
            // The base glyph is set before any matching and kept for every input, including
            // unmatched ones that return "-".
            sinhalaLetter.MainLetterText = "L";
            // These three categories describe the consonant itself and are added unconditionally,
            // so even the "-" result for an unknown sequence carries them.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Mahaprana);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Kantaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AgoshaVyanjana);

            // The bare "Ka" sequence is the only match that sets no ModifiedLetterText. Text
            // becomes "L", the same code as MainLetterText, and no sign is recorded.
            if (singlishText == "Ka") { sinhalaText = "L"; }
            else if (singlishText == "Kra")
            {
                // "Kra" gives the same text and mark as the later "Kr"/"Krr" branch. Every branch
                // that adds Rakaranshaya puts "%" in its text.
                sinhalaText = "L%";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "KYa")
            {
                // Likewise, every branch that adds Yanshaya writes "H" directly after the base
                // glyph "L".
                sinhalaText = "LH";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "K")
            {
                // A lone "K" with no vowel yields a single code that replaces the base glyph
                // entirely and is marked with DeergathwaSalakuna. "Kei" and "Krei" reuse this same
                // code behind their "f" prefix.
                sinhalaText = "Ä";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Kaa")
            {
                sinhalaText = "Ld";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "KA")
            {
                // The capital "A" keystroke selects Adapilla and "Aa" its long form. Because
                // matching is case-sensitive, "Kaa" and "KA" never reach the same branch.
                sinhalaText = "Le";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "KAa")
            {
                sinhalaText = "LE";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "Ki")
            {
                // For the i and ii signs the whole text is one replacement code rather than the
                // base glyph plus a sign. "Kri" and "Krii" add "%" after it.
                sinhalaText = "Å";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "Kii")
            {
                sinhalaText = "Ç";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "Ku")
            {
                sinhalaText = "Lq";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "Kuu")
            {
                sinhalaText = "LQ";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "Ke")
            {
                // Kombuwa is written as a leading "f" before the base glyph, so the code order
                // differs from the keystroke order, where the vowel comes last.
                sinhalaText = "fL";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "Kei")
            {
                // "Kei" is "f" in front of the lone-"K" code, so it records both Kombuwa and
                // DeergathwaSalakuna.
                sinhalaText = "fÄ";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Ko")
            {
                sinhalaText = "fLd";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "Koe")
            {
                // "Koe" extends the "Ko" text by one code, "a", and records the combined
                // DeergathwaSalakunaSahithaAlapilla instead of a separate Alapilla.
                sinhalaText = "fLda";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "Kau")
            {
                // With Kombuwa the Gayanukiththa sequence is "Kau". The longer "Kaau" below gives
                // the same text without the "f" prefix and without Kombuwa.
                sinhalaText = "fL!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Kaau")
            {
                sinhalaText = "L!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Kru" && !isSpecialModeActive)
            {
                // "Kru" reaches this branch only when special mode is off. With it on, this test
                // fails and the chain continues to a later branch that returns "-" with no sign
                // added. "Krru" gives "L%D" in either mode.
                sinhalaText = "LD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "Kruu" && !isSpecialModeActive)
            {
                // "Kruu" follows the same rule. With special mode off it gives a doubled "D" and
                // GataAlapiliDeka, and with it on it gives "-".
                sinhalaText = "LDD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "KI")
            {
                // "KI" writes KombuDeka as two leading "f" codes before the base glyph.
                sinhalaText = "ffL";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                // The bare "I" sequence has no consonant keystroke, so the text is only the two
                // "f" codes with no base glyph. MainLetterText still stays "L".
                sinhalaText = "ff";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "Kr" || singlishText == "Krr")
            {
                // Both "Kr" and "Krr" produce exactly the "Kra" result.
                sinhalaText = "L%";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "Kraa")
            {
                // The r-conjunct forms below append the same vowel codes as the plain forms,
                // placed after the "%". For example, "Kaa" gives "Ld" and "Kraa" gives "L%d".
                sinhalaText = "L%d";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "KrA")
            {
                sinhalaText = "L%e";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "KrAa")
            {
                sinhalaText = "L%E";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "Kri")
            {
                sinhalaText = "Å%";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "Krii")
            {
                sinhalaText = "Ç%";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "Kru" & isSpecialModeActive) { sinhalaText = "-"; sinhalaLetter.ModifiedLetterText = sinhalaText; }
            else if (singlishText == "Kruu" & isSpecialModeActive) { sinhalaText = "-"; sinhalaLetter.ModifiedLetterText = sinhalaText; }
            else if (singlishText == "Kre")
            {
                sinhalaText = "fL%";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "Krei")
            {
                // Here "%" follows the lone-"K" replacement code, while in the other Kombuwa
                // r-forms it follows "L".
                sinhalaText = "fÄ%";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Kro")
            {
                sinhalaText = "fL%d";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "Kroe")
            {
                sinhalaText = "fL%da";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "Krau")
            {
                sinhalaText = "fL%!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Kraau")
            {
                // As with the plain and Y forms, the Gayanukiththa form without Kombuwa needs the
                // extra "a" in the keystrokes.
                sinhalaText = "L%!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Krru")
            {
                // Unlike "Kru" and "Kruu", this branch and "Krruu" match regardless of special
                // mode.
                sinhalaText = "L%D";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "Krruu")
            {
                sinhalaText = "L%DD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "KrI")
            {
                sinhalaText = "ffL%";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "KY" || singlishText == "KYr")
            {
                // "KY" and "KYr" share one result: the Y-conjunct text followed by "a", with
                // DeergathwaSalakuna. The lone "K" instead uses a replacement code. "KYei" later
                // puts "f" in front of this same text.
                sinhalaText = "LHa";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "KYaa")
            {
                sinhalaText = "LHd";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "KYA")
            {
                sinhalaText = "LHe";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "KYAa")
            {
                sinhalaText = "LHE";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "KYi")
            {
                // Unlike the plain and r forms, the Y-conjunct i and ii signs are appended codes
                // ("s", "S") after "LH" rather than a replacement code.
                sinhalaText = "LHs";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "KYii")
            {
                sinhalaText = "LHS";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "KYu")
            {
                sinhalaText = "LHq";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "KYuu")
            {
                sinhalaText = "LHQ";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "KYe")
            {
                sinhalaText = "fLH";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "KYei")
            {
                sinhalaText = "fLHa";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "KYo")
            {
                sinhalaText = "fLHd";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "KYoe")
            {
                sinhalaText = "fLHda";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "KYau")
            {
                sinhalaText = "fLH!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "KYaau")
            {
                sinhalaText = "LH!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "KYru")
            {
                sinhalaText = "LHD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "KYruu")
            {
                sinhalaText = "LHDD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "KYI")
            {
                // "KYI" puts "ff" in front of "LH", the same pattern as "KI" and "KrI".
                sinhalaText = "ffLH";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else { sinhalaText = "-"; sinhalaLetter.ModifiedLetterText = sinhalaText; }
            // Text comes from the matched branch on every path. It therefore equals
            // ModifiedLetterText everywhere except "Ka", where only Text is assigned.
            sinhalaLetter.Text = sinhalaText;
            // A result object is always returned. An unknown sequence is signalled only by the "-"
            // text, with no sign added and the fixed categories still present.
            return sinhalaLetter;
        }
    }
}
