/*
 * Turns one romanized key sequence for a single consonant into the legacy-font glyph string to
 * display, along with a record of the vowel signs and conjunct marks that string carries. The one
 * method builds a new SinhalaLetter and gives it the same base glyph and three phonetic categories
 * on every call. It then runs a long chain of exact string comparisons, where the first key that
 * matches sets the glyph text and adds its marks. The chosen string is copied into Text before the
 * letter is returned, and input that matches no key yields "-" with no marks.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSix
{
    /// <summary>
    /// Holds no fields, so each result depends only on the arguments passed to GetSinhalaLetter,
    /// and separate calls share no state.
    /// </summary>
    public class Letter__P : ILetter
    {
        /// <summary>
        /// Keys are matched with string ==, which is exact and case-sensitive, so "Pa", "PA" and
        /// "Paa" are three different keys, and a key with any extra character falls to the final
        /// else. isSpecialModeActive changes the outcome only for "Pru" and "Pruu". With it false,
        /// the early guarded branches give "MD" plus GataAlapilla, or "MDD" plus GataAlapiliDeka.
        /// With it true, those guards fail and the later "Pru"/"Pruu" branches give "-" with no
        /// marks added.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch of the chain assigns text, so this starting value never reaches Text. A
            // null or empty singlishText compares unequal to every key and gets "-" from the final
            // else, with no exception from the comparisons.
            string text = string.Empty;
            // A new instance is made per call, so the category list and mark set filled below
            // never hold entries left over from an earlier call.
            SinhalaLetter sinhalaLetter = new SinhalaLetter();

            // MainLetterText is set before any matching and keeps this base glyph for every input.
            // That includes unmatched input, which gets "-" as its text, and the key "I", whose
            // own glyph text "ff" contains no base glyph.
            sinhalaLetter.MainLetterText = "M";
            // The same three categories are added whatever the input is, so even a "-" result
            // still reports this consonant's categories.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Mahaprana);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Oshtaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AgoshaVyanjana);

            // Branches are tested from top to bottom, and the first equal key wins. For example,
            // "PYo" passes every earlier key, then sets text to "fMHd" and adds Kombuwa, Yanshaya
            // and Alapilla in that order. "Pa" is the one matching branch that leaves
            // ModifiedLetterText unassigned. The pairs "Pr"/"Prr" and "PY"/"PYr" each share one
            // result. In each branch that adds Kombuwa, the string begins with "f", and in each
            // branch that adds KombuDeka it begins with "ff".
            if (singlishText == "Pa") { text = "M"; }
            else if (singlishText == "Pra") { text = "M%"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); }
            else if (singlishText == "PYa") { text = "MH"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); }
            else if (singlishText == "P") { text = "Ma"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == "Paa") { text = "Md"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == "PA") { text = "Me"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla); }
            else if (singlishText == "PAa") { text = "ME"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla); }
            else if (singlishText == "Pi") { text = "Ý"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla); }
            else if (singlishText == "Pii") { text = "Ú"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla); }
            else if (singlishText == "Pu") { text = "Mq"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla); }
            else if (singlishText == "Puu") { text = "MQ"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla); }
            else if (singlishText == "Pe") { text = "fM"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); }
            else if (singlishText == "Pei") { text = "fMa"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == "Po") { text = "fMd"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == "Poe") { text = "fMda"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla); }
            else if (singlishText == "Pau") { text = "fM!"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            else if (singlishText == "Paau") { text = "M!"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            else if (singlishText == "Pru" && !isSpecialModeActive) { text = "MD"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla); }
            else if (singlishText == "Pruu" && !isSpecialModeActive) { text = "MDD"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka); }
            else if (singlishText == "PI") { text = "ffM"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka); }
            else if (singlishText == "I") { text = "ff"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka); }
            else if (singlishText == "Pr" || singlishText == "Prr") { text = "M%a"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == "Praa") { text = "M%d"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == "PrA") { text = "M%e"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla); }
            else if (singlishText == "PrAa") { text = "M%E"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla); }
            else if (singlishText == "Pri") { text = "Ý%"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla); }
            else if (singlishText == "Prii") { text = "Ú%"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla); }
            else if (singlishText == "Pru" & isSpecialModeActive) { text = "-"; sinhalaLetter.ModifiedLetterText = text; }
            else if (singlishText == "Pruu" & isSpecialModeActive) { text = "-"; sinhalaLetter.ModifiedLetterText = text; }
            else if (singlishText == "Pre") { text = "fM%"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); }
            else if (singlishText == "Prei") { text = "fM%a"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == "Pro") { text = "fM%d"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == "Proe") { text = "fM%da"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla); }
            else if (singlishText == "Prau") { text = "fM%!"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            else if (singlishText == "Praau") { text = "M%!"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            else if (singlishText == "Prru") { text = "M%D"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla); }
            else if (singlishText == "Prruu") { text = "M%DD"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka); }
            else if (singlishText == "PrI") { text = "ffM%"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); }
            else if (singlishText == "PY" || singlishText == "PYr") { text = "MHa"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == "PYaa") { text = "MHd"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == "PYA") { text = "MHe"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla); }
            else if (singlishText == "PYAa") { text = "MHE"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla); }
            else if (singlishText == "PYi") { text = "MHs"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla); }
            else if (singlishText == "PYii") { text = "MHS"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla); }
            else if (singlishText == "PYu") { text = "MHq"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla); }
            else if (singlishText == "PYuu") { text = "MHQ"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla); }
            else if (singlishText == "PYe") { text = "fMH"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); }
            else if (singlishText == "PYei") { text = "fMHa"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == "PYo") { text = "fMHd"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == "PYoe") { text = "fMHda"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla); }
            else if (singlishText == "PYau") { text = "fMH!"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            else if (singlishText == "PYaau") { text = "MH!"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            else if (singlishText == "PYru") { text = "MHD"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla); }
            else if (singlishText == "PYruu") { text = "MHDD"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka); }
            else if (singlishText == "PYI") { text = "ffMH"; sinhalaLetter.ModifiedLetterText = text; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); }
            else { text = "-"; sinhalaLetter.ModifiedLetterText = text; }

            // Text always receives the string the chain chose. For every key except "Pa", it
            // matches the ModifiedLetterText set in that branch. For "Pa", it is the bare base
            // glyph "M".
            sinhalaLetter.Text = text;
            // The returned letter carries the base glyph in MainLetterText and the rendered string
            // in Text. Its marks sit in SinhalaLetterPillamSet in the order the branch added them;
            // for example, "Proe" adds Kombuwa, then Rakaranshaya, then
            // DeergathwaSalakunaSahithaAlapilla.
            return sinhalaLetter;
        }
    }
}
