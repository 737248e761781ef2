/*
 * Converts one romanised syllable for the l consonant into a SinhalaLetter that carries a
 * legacy-font glyph string, the fixed base glyph, and tags for the vowel signs and conjunct forms
 * (pillam) applied. GetSinhalaLetter sets the shared fields first. An exact-match if/else chain
 * then picks one glyph string and its tags. Finally the chosen string is copied into Text. The
 * class holds no state, so each call builds a fresh SinhalaLetter and calls need no particular
 * order. Input that matches no branch still returns a letter, with "-" as its text and no tags.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSeven
{
    /// <summary>
    /// Matching is by literal, case-sensitive string equality, so "lA" and "la" are different
    /// syllables, and each accepted spelling appears in exactly one branch.
    /// </summary>
    public class Letter_l : ILetter
    {
        /// <summary>
        /// Returns a new SinhalaLetter on every call. A null singlishText fails every == comparison
        /// and ends in the final else.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch below assigns this variable, so the empty starting value never reaches
            // Text.
            string _sinhalaText = string.Empty;
            SinhalaLetter _sinhalaLetter = new SinhalaLetter();

            // MainLetterText is the bare consonant glyph in every result, whatever suffix was
            // typed; only ModifiedLetterText and Text vary by branch.
            _sinhalaLetter.MainLetterText = ",";

            // These three categories describe the consonant itself. They are added before the
            // branch, so they appear on every returned letter, including the fallback.
            _sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.ArdhaSwara);
            _sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Dhanthaja);
            _sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);

            // Plain "la" is the only branch that leaves ModifiedLetterText unassigned, so the
            // caller sees whatever value SinhalaLetter starts with there.
            if (singlishText == "la")
            {
                _sinhalaText = ",";
            }
            else if (singlishText == "lra")
            {
                // "lra" produces the same "-" text as the fallback, but it is matched explicitly
                // and adds no tag.
                _sinhalaText = "-";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;
            }
            else if (singlishText == "lYa")
            {
                // Yanshaya forms insert "H" right after the base ",". Every lY branch below builds
                // on this prefix; for example, "lYaa" gives ",H" + "d", tagged Yanshaya then
                // Alapilla.
                _sinhalaText = ",H";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "l" || singlishText == "lr") //otherway l
            {
                _sinhalaText = ",a";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "laa")
            {
                _sinhalaText = ",d";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "lA")
            {
                _sinhalaText = ",e";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "lAa")
            {
                _sinhalaText = ",E";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "li")
            {
                _sinhalaText = ",s";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "lii")
            {
                _sinhalaText = ",S";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "lu")
            {
                // "lu" and "luu" are single glyphs, not "," plus a suffix. Their Yanshaya
                // versions, "lYu" (",Hq") and "lYuu" (",HQ"), are composed, so a change to one
                // pair does not carry over to the other.
                _sinhalaText = "¨";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "luu")
            {
                _sinhalaText = "Æ";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "le")
            {
                // Each Kombuwa branch puts "f" before the base glyph, so the sign comes first in
                // the stored string even though its vowel is typed after the consonant. For
                // example, "lo" gives "f" + "," + "d" and adds Kombuwa, then Alapilla.
                _sinhalaText = "f,";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "lei")
            {
                // The two signs are recorded as separate tags, Kombuwa then DeergathwaSalakuna,
                // matching the "f" prefix and the "a" suffix.
                _sinhalaText = "f,a";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "lo")
            {
                _sinhalaText = "f,d";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "loe")
            {
                // "loe" gets the single combined DeergathwaSalakunaSahithaAlapilla tag rather than
                // separate Alapilla and DeergathwaSalakuna tags, although its text ends in "da".
                _sinhalaText = "f,da";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "lau")
            {
                _sinhalaText = "f,!";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "laau")
            {
                // "laau" keeps the "!" suffix of "lau" but drops the "f" prefix and the Kombuwa
                // tag.
                _sinhalaText = ",!";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "lru" && isSpecialModeActive == false)
            {
                _sinhalaText = ",D";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "lruu" && isSpecialModeActive == false)
            {
                // GataAlapiliDeka is recorded as one tag even though the text repeats "D" twice.
                _sinhalaText = ",DD";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "lI")
            {
                // KombuDeka uses a doubled "ff" prefix before the base glyph.
                _sinhalaText = "ff,";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);

            }
            else if (singlishText == "I")
            {
                _sinhalaText = "ff";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "lY" || singlishText == "lYr") //other way lY
            {
                _sinhalaText = ",Ha";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "lYaa")
            {
                _sinhalaText = ",Hd";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "lYA")
            {
                _sinhalaText = ",He";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "lYAa")
            {
                _sinhalaText = ",HE";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "lYi")
            {
                _sinhalaText = ",Hs";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "lYii")
            {
                _sinhalaText = ",HS";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "lYu")
            {
                _sinhalaText = ",Hq";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "lYuu")
            {
                _sinhalaText = ",HQ";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "lYe")
            {
                // In the combined Kombuwa and Yanshaya branches, tags are added as Kombuwa,
                // Yanshaya, then any trailing sign. This follows the left-to-right order of "f",
                // ",H" and the suffix in the text.
                _sinhalaText = "f,H";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "lYei")
            {
                _sinhalaText = "f,Ha";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "lYo")
            {
                _sinhalaText = "f,Hd";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "lYoe")
            {
                _sinhalaText = "f,Hda";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "lYau")
            {
                _sinhalaText = "f,H!";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "lYaau")
            {
                _sinhalaText = ",H!";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "lYru")
            {
                // "lYru" and "lYruu" do not test isSpecialModeActive, so they are matched whatever
                // the flag.
                _sinhalaText = ",HD";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "lYruu")
            {
                _sinhalaText = ",HDD";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "lYI")
            {
                _sinhalaText = "ff,H";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                _sinhalaText = "-";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;
            }

            // Text is set last from the branch's choice, so it equals ModifiedLetterText in every
            // case except plain "la", where only Text is assigned.
            _sinhalaLetter.Text = _sinhalaText;
            return _sinhalaLetter;
        }
    }
}
