/*
 * Converts one Singlish key sequence beginning with "nn" into a SinhalaLetter. It matches the
 * whole sequence against a fixed list, using exact, case-sensitive comparison. Every result starts
 * with the same main letter and three phonetic categories. Each branch then sets the glyph string
 * stored in Text, the glyph string for the changed letter alone in ModifiedLetterText, and the
 * vowel signs and conjunct marks it applies in SinhalaLetterPillamSet. Nothing is kept between
 * calls, and a sequence not in the list yields a single dash.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSpecialCases
{
    /// <summary>
    /// Has no fields, so each result depends only on singlishText and a new SinhalaLetter is built
    /// on every call.
    /// </summary>
    public class Letter_nn : ILetter
    {
        /// <summary>
        /// This is the functionality to be overridden by the each letter object
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch below, including the final else, assigns this, so Text never stays
            // empty.
            string textData = string.Empty;
            SinhalaLetter sinhalaLetter = new SinhalaLetter();
            // The main letter and the three categories are set before any matching, so every
            // branch shares them. Only the two "nnrru" branches change the main letter.
            sinhalaLetter.MainLetterText = "k";
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Dhanthaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.WarganthaAnuNasika);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);

            // string == is ordinal and case-sensitive, so "nnA" and "nna" take different branches.
            // A null singlishText matches nothing and reaches the final else. Because every test
            // is an exact match, the order of the branches does not change which one runs.
            if (singlishText == "nna")
            {
                // Text is "ka" followed by the base glyph "k". ModifiedLetterText is not set here,
                // so it keeps whatever default SinhalaLetter gives it, and no pillam entry is
                // added.
                textData = "kak";
            }
            else if (singlishText == "nnr" || singlishText == "nnrr")
            {
                // Here and in most branches below, Text is "ka" followed by ModifiedLetterText:
                // "ka" + "k%a" gives "kak%a". Both "nnr" and "nnrr" produce this same result.
                textData = "kak%a";
                sinhalaLetter.ModifiedLetterText = "k%a";
                // Rakaranshaya is added first, then DeergathwaSalakuna, following the glyphs "%"
                // and "a" from left to right.
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "nnra")
            {
                // Differs from "nnr" only in lacking the trailing "a" and the DeergathwaSalakuna
                // entry that goes with it.
                textData = "kak%";
                sinhalaLetter.ModifiedLetterText = "k%";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "nnYa")
            {
                // Yanshaya is shown by "H" placed right after the base glyph. The "nnY…" branches
                // further down build on this form.
                textData = "kakH";
                sinhalaLetter.ModifiedLetterText = "kH";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "nn")
            {
                // Bare "nn" with no vowel still records a sign: DeergathwaSalakuna, written as a
                // trailing "a" after the base glyph.
                textData = "kaka";
                sinhalaLetter.ModifiedLetterText = "ka";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "nnaa")
            {
                // Each single vowel sign from here to "nnuu" appends one glyph after the base
                // glyph and records one matching pillam value.
                textData = "kakd";
                sinhalaLetter.ModifiedLetterText = "kd";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nnA")
            {
                textData = "kake";
                sinhalaLetter.ModifiedLetterText = "ke";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "nnAa")
            {
                textData = "kakE";
                sinhalaLetter.ModifiedLetterText = "kE";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "nni")
            {
                textData = "kaks";
                sinhalaLetter.ModifiedLetterText = "ks";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "nnii")
            {
                textData = "kakS";
                sinhalaLetter.ModifiedLetterText = "kS";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "nnu")
            {
                textData = "kakq";
                sinhalaLetter.ModifiedLetterText = "kq";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "nnuu")
            {
                textData = "kakQ";
                sinhalaLetter.ModifiedLetterText = "kQ";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "nne")
            {
                // For kombuwa forms the "f" goes before the base glyph in both strings. "nne"
                // gives ModifiedLetterText "fk" and Text "ka" + "fk" = "kafk", and Kombuwa is
                // always added before any further sign.
                textData = "kafk";
                sinhalaLetter.ModifiedLetterText = "fk";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "nnei")
            {
                // "nnei" combines the "nne" form with the trailing "a" of DeergathwaSalakuna, so
                // it records two entries.
                textData = "kafka";
                sinhalaLetter.ModifiedLetterText = "fka";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "nno")
            {
                textData = "kafkd";
                sinhalaLetter.ModifiedLetterText = "fkd";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nnoe")
            {
                // Although the glyphs are "nno" plus a trailing "a", the second entry is the
                // single combined DeergathwaSalakunaSahithaAlapilla value, not separate
                // DeergathwaSalakuna and Alapilla entries.
                textData = "kafkda";
                sinhalaLetter.ModifiedLetterText = "fkda";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "nnau")
            {
                // "nnau" uses the kombuwa prefix plus "!" and records Kombuwa then Gayanukiththa.
                textData = "kafk!";
                sinhalaLetter.ModifiedLetterText = "fk!";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "nnaau")
            {
                // "nnaau" uses the same "!" glyph as "nnau" but without the "f" prefix, so it
                // records Gayanukiththa alone.
                textData = "kak!";
                sinhalaLetter.ModifiedLetterText = "k!";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "nnru")
            {
                textData = "kakD";
                sinhalaLetter.ModifiedLetterText = "kD";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "nnruu")
            {
                // "nnruu" repeats the "D" glyph yet records one GataAlapiliDeka value, not two
                // GataAlapilla entries.
                textData = "kakDD";
                sinhalaLetter.ModifiedLetterText = "kDD";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "nnI")
            {
                // "nnI" doubles the "f" prefix and records KombuDeka in place of Kombuwa.
                textData = "kaffk";
                sinhalaLetter.ModifiedLetterText = "ffk";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "nnraa")
            {
                // The "nnr…" vowel forms keep "%" right after the base glyph and put the vowel
                // glyph after it. For example, "nnraa" gives "k%d", with Rakaranshaya recorded
                // before Alapilla.
                textData = "kak%d";
                sinhalaLetter.ModifiedLetterText = "k%d";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nnrA")
            {
                textData = "kak%e";
                sinhalaLetter.ModifiedLetterText = "k%e";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "nnrAa")
            {
                textData = "kak%E";
                sinhalaLetter.ModifiedLetterText = "k%E";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "nnri")
            {
                textData = "kak%s";
                sinhalaLetter.ModifiedLetterText = "k%s";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "nnrii")
            {
                textData = "kak%S";
                sinhalaLetter.ModifiedLetterText = "k%S";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "nnre")
            {
                // With a kombuwa, entries go Kombuwa, Rakaranshaya, then any vowel sign, matching
                // the glyphs "f", "k", "%" and what follows, as in "fk%a" for "nnrei".
                textData = "kafk%";
                sinhalaLetter.ModifiedLetterText = "fk%";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "nnrei")
            {
                textData = "kafk%a";
                sinhalaLetter.ModifiedLetterText = "fk%a";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "nnro")
            {
                textData = "kafk%d";
                sinhalaLetter.ModifiedLetterText = "fk%d";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nnroe")
            {
                textData = "kafk%da";
                sinhalaLetter.ModifiedLetterText = "fk%da";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "nnrau")
            {
                textData = "kafk%!";
                sinhalaLetter.ModifiedLetterText = "fk%!";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "nnrru")
            {
                // "nnrru" switches the main letter to "r" and replaces the three categories set
                // at the start with three of its own. Text keeps the "kaka" prefix ahead of "rD".
                textData = "kakarD";
                sinhalaLetter.MainLetterText = "r";
                sinhalaLetter.SinhalaLetterCategories.Clear();
                sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.ArdhaSwara);
                sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Murdhaja);
                sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);
                sinhalaLetter.ModifiedLetterText = "rD";
                // Nothing has been added to the pillam set earlier in this call, so after this
                // Clear the set holds GataAlapilla as its only entry.
                sinhalaLetter.SinhalaLetterPillamSet.Clear();
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "nnrruu")
            {
                // Same as "nnrru" except that the doubled "D" goes with the single GataAlapiliDeka
                // value.
                textData = "kakarDD";
                sinhalaLetter.MainLetterText = "r";
                sinhalaLetter.SinhalaLetterCategories.Clear();
                sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.ArdhaSwara);
                sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Murdhaja);
                sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);
                sinhalaLetter.ModifiedLetterText = "rDD";
                sinhalaLetter.SinhalaLetterPillamSet.Clear();
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "nnrI")
            {
                // "nnrI" combines the doubled "f" prefix of "nnI" with the "%" of Rakaranshaya.
                // KombuDeka is recorded first.
                textData = "kaffk%";
                sinhalaLetter.ModifiedLetterText = "ffk%";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "nnY")
            {
                // "nnY" pairs Yanshaya with DeergathwaSalakuna, mirroring bare "nn". The "nnY…"
                // vowel forms that follow place the vowel glyph after "H".
                textData = "kakHa";
                sinhalaLetter.ModifiedLetterText = "kHa";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "nnYaa")
            {
                textData = "kakHd";
                sinhalaLetter.ModifiedLetterText = "kHd";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nnYA")
            {
                textData = "kakHe";
                sinhalaLetter.ModifiedLetterText = "kHe";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "nnYAa")
            {
                textData = "kakHE";
                sinhalaLetter.ModifiedLetterText = "kHE";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "nnYi")
            {
                textData = "kakHs";
                sinhalaLetter.ModifiedLetterText = "kHs";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "nnYii")
            {
                textData = "kakHS";
                sinhalaLetter.ModifiedLetterText = "kHS";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "nnYu")
            {
                textData = "kakHq";
                sinhalaLetter.ModifiedLetterText = "kHq";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "nnYuu")
            {
                textData = "kakHQ";
                sinhalaLetter.ModifiedLetterText = "kHQ";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "nnYe")
            {
                // Kombuwa forms with Yanshaya put "f" before the base glyph and "H" after it.
                // Entries go Kombuwa, Yanshaya, then any vowel sign.
                textData = "kafkH";
                sinhalaLetter.ModifiedLetterText = "fkH";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "nnYei")
            {
                textData = "kafkHa";
                sinhalaLetter.ModifiedLetterText = "fkHa";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "nnYo")
            {
                textData = "kafkHd";
                sinhalaLetter.ModifiedLetterText = "fkHd";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "nnYoe")
            {
                textData = "kafkHda";
                sinhalaLetter.ModifiedLetterText = "fkHda";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "nnYau")
            {
                textData = "kafkH!";
                sinhalaLetter.ModifiedLetterText = "fkH!";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "nnYaau")
            {
                // Like "nnaau", this uses "!" without the "f" prefix, so Kombuwa is not recorded.
                textData = "kakH!";
                sinhalaLetter.ModifiedLetterText = "kH!";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "nnYru")
            {
                // "nnYru" and "nnYruu" are recognised but give "--" for both strings and add no
                // pillam entry. This keeps them distinct from the single "-" of unmatched input.
                textData = "--";
                sinhalaLetter.ModifiedLetterText = textData;
            }
            else if (singlishText == "nnYruu")
            {
                textData = "--";
                sinhalaLetter.ModifiedLetterText = textData;
            }
            else if (singlishText == "nnYI")
            {
                // "nnYI" doubles the "f" prefix, as in "nnI", and keeps "H" after the base glyph.
                textData = "kaffkH";
                sinhalaLetter.ModifiedLetterText = "ffkH";
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // Fallback for any sequence not listed, including null. The result still carries
                // the main letter and three categories set at the start, but has no pillam
                // entries.
                textData = "-";
                sinhalaLetter.ModifiedLetterText = textData;
            }

            // Text is assigned once after the chain, so each branch only needs to set textData.
            sinhalaLetter.Text = textData;
            return sinhalaLetter;
        }
    }
}
