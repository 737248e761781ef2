/*
 * Turns one romanised keystroke sequence for a single consonant into a SinhalaLetter. The result
 * holds a legacy-font glyph string plus the diacritic marks that make it up. GetSinhalaLetter
 * first fills in the parts that never vary: the main letter text and three letter categories. It
 * then walks one if/else-if chain of exact string comparisons. The first match sets the glyph
 * string, usually copies it into ModifiedLetterText, and adds its marks to SinhalaLetterPillamSet.
 * Input that matches no branch comes back as "-", and the glyph string is copied into Text just
 * before the return on every path.
 */
using System;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSeven
{
    /// <summary>
    /// Has no fields, so calls never affect each other. Each call builds and returns its own
    /// SinhalaLetter.
    /// </summary>
    public class Letter_y : ILetter
    {
        /// <summary>
        /// singlishText must match a branch exactly and case-sensitively, so "yA" and "ya" are
        /// different inputs. isSpecialModeActive changes only the "yru" and "yruu" results.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(String singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch below, including the final else, overwrites this value. The empty
            // string therefore never reaches Text.
            String sinhalaLetterStr = String.Empty;

            SinhalaLetter sinhalaLetter = new SinhalaLetter();
            // Set to "h" for every input, including inputs that end in the "-" fallback and the
            // bare "I" case.
            sinhalaLetter.MainLetterText = "h";
            // All three categories are added before any branching. They are present on every
            // result, even the "-" fallback.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.ArdhaSwara);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Thaluja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);

            // The plain form is the only branch that sets neither ModifiedLetterText nor any mark,
            // so those keep SinhalaLetter's defaults. A null singlishText fails every ==
            // comparison here and below and ends in the final else.
            if (singlishText == "ya")
            {
                sinhalaLetterStr = "h";
            }
            else if (singlishText == "yra")
            {
                // Forms containing "r" put "%" straight after the base "h" and add Rakaranshaya.
                // For example, "yra" gives "h%".
                sinhalaLetterStr = "h%";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "yYa")
            {
                // Capital-Y forms put "H" after the base and add Yanshaya. Because matching is
                // case-sensitive, "yya" matches no branch and yields "-".
                sinhalaLetterStr = "hH";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "y")
            {
                // A bare "y" with no vowel gives "ha" and DeergathwaSalakuna. The same trailing
                // "a" goes with DeergathwaSalakuna in "yei", "yr" and "yY" below.
                sinhalaLetterStr = "ha";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "yaa")
            {
                // Each simple vowel sign appends one character to "h" and adds one mark. The long
                // form differs only in letter case, e.g. "yi" gives "hs" and "yii" gives "hS".
                sinhalaLetterStr = "hd";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "yA")
            {
                sinhalaLetterStr = "he";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "yAa")
            {
                sinhalaLetterStr = "hE";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "yi")
            {
                sinhalaLetterStr = "hs";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "yii")
            {
                sinhalaLetterStr = "hS";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "yu")
            {
                sinhalaLetterStr = "hq";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "yuu")
            {
                sinhalaLetterStr = "hQ";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "ye")
            {
                // The "e" forms put "f" before the base and add Kombuwa. From here on, the glyph
                // string can therefore start with something other than "h", so the base is not
                // always the first character.
                sinhalaLetterStr = "fh";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "yei")
            {
                // Combines the Kombuwa prefix with the trailing "a" of the bare "y" case to give
                // "fha". Two marks are recorded, in that order.
                sinhalaLetterStr = "fha";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "yo")
            {
                // Kombuwa prefix plus the Alapilla suffix "d" gives "fhd". The "yoe" branch below
                // appends "a" as well, but records one combined mark instead of adding
                // DeergathwaSalakuna separately.
                sinhalaLetterStr = "fhd";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "yoe")
            {
                sinhalaLetterStr = "fhda";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "yau")
            {
                // "yau" pairs the "f" prefix with "!" and records Kombuwa then Gayanukiththa. The
                // "yaau" branch below keeps only the "!" and its single mark.
                sinhalaLetterStr = "fh!";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "yaau")
            {
                sinhalaLetterStr = "h!";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if ((singlishText == "yru") && !(isSpecialModeActive))
            {
                // Taken only when special mode is off. With "yru" and special mode off the result
                // is "hD" with GataAlapilla. With special mode on, both this branch and the "yruu"
                // one are skipped, and the later special-mode branches return "-".
                sinhalaLetterStr = "hD";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if ((singlishText == "yruu") && !(isSpecialModeActive))
            {
                // The doubled suffix "DD" is recorded as one GataAlapiliDeka mark, not as two
                // GataAlapilla marks.
                sinhalaLetterStr = "hDD";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "yI")
            {
                // "yI" doubles the prefix to "ff" before the base and records a single KombuDeka
                // mark.
                sinhalaLetterStr = "ffh";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                sinhalaLetterStr = "ff";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "yr" || singlishText == "yrr")
            {
                // "yr" and "yrr" give the same result: "h%a", with Rakaranshaya added before
                // DeergathwaSalakuna.
                sinhalaLetterStr = "h%a";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "yraa")
            {
                // The remaining "r" forms insert "%" between the base and the vowel suffix of the
                // matching plain form. For example, "yaa" gives "hd" and "yraa" gives "h%d".
                sinhalaLetterStr = "h%d";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "yrA")
            {
                sinhalaLetterStr = "h%e";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "yrAa")
            {
                sinhalaLetterStr = "h%E";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "yri")
            {
                sinhalaLetterStr = "h%s";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "yrii")
            {
                sinhalaLetterStr = "h%S";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if ((singlishText == "yru") & isSpecialModeActive)
            {
                // Only reached with special mode on, because the earlier "yru" branch takes the
                // special-mode-off case. The result equals the fallback: "-" with no marks.
                sinhalaLetterStr = "-";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
            }
            else if ((singlishText == "yruu") & isSpecialModeActive)
            {
                // Same as the "yru" branch above. Only the special-mode-on case arrives here, and
                // it returns "-".
                sinhalaLetterStr = "-";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
            }
            else if (singlishText == "yre")
            {
                // Prefix, base and "%" give "fh%". The marks go in as Kombuwa then Rakaranshaya,
                // the order used by every prefixed "r" form.
                sinhalaLetterStr = "fh%";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "yrei")
            {
                // Three marks in order: Kombuwa, Rakaranshaya, DeergathwaSalakuna. The string is
                // "fh%a".
                sinhalaLetterStr = "fh%a";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "yro")
            {
                sinhalaLetterStr = "fh%d";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "yroe")
            {
                // As with "yoe", the "da" ending is recorded as the one combined
                // DeergathwaSalakunaSahithaAlapilla mark after Kombuwa and Rakaranshaya.
                sinhalaLetterStr = "fh%da";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "yrau")
            {
                sinhalaLetterStr = "fh%!";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "yraau")
            {
                // Unlike "yrau", this branch has no "f" prefix and no Kombuwa. It gives "h%!" with
                // two marks.
                sinhalaLetterStr = "h%!";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "yrru")
            {
                // Not gated by special mode. "yrru" gives "h%D" whether isSpecialModeActive is
                // true or false, unlike "yru".
                sinhalaLetterStr = "h%D";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "yrruu")
            {
                sinhalaLetterStr = "h%DD";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "yrI")
            {
                // The doubled prefix wraps the base and "%", giving "ffh%", with KombuDeka then
                // Rakaranshaya.
                sinhalaLetterStr = "ffh%";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "yY" || singlishText == "yYr")
            {
                // "yY" and "yYr" both give "hHa". "yYr" records no Rakaranshaya and no "%", only
                // Yanshaya and DeergathwaSalakuna.
                sinhalaLetterStr = "hHa";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "yYaa")
            {
                // The capital-Y vowel forms mirror the "r" forms with "H" in place of "%". For
                // example, "yraa" gives "h%d" and "yYaa" gives "hHd".
                sinhalaLetterStr = "hHd";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "yYA")
            {
                sinhalaLetterStr = "hHe";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "yYAa")
            {
                sinhalaLetterStr = "hHE";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "yYi")
            {
                sinhalaLetterStr = "hHs";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "yYii")
            {
                sinhalaLetterStr = "hHS";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "yYu")
            {
                sinhalaLetterStr = "hHq";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "yYuu")
            {
                sinhalaLetterStr = "hHQ";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "yYe")
            {
                // Prefix, base and "H" give "fhH". The marks go in as Kombuwa then Yanshaya, the
                // order used by every prefixed capital-Y form.
                sinhalaLetterStr = "fhH";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "yYei")
            {
                sinhalaLetterStr = "fhHa";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "yYo")
            {
                sinhalaLetterStr = "fhHd";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "yYoe")
            {
                // The capital-Y counterpart of "yoe" gives "fhHda", again ending in the one
                // combined mark.
                sinhalaLetterStr = "fhHda";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "yYau")
            {
                sinhalaLetterStr = "fhH!";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "yYaau")
            {
                // No prefix and no Kombuwa here, unlike "yYau" above. The result is "hH!".
                sinhalaLetterStr = "hH!";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "yYru")
            {
                // Not gated by special mode, like "yrru". "yYru" always gives "hHD".
                sinhalaLetterStr = "hHD";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "yYruu")
            {
                sinhalaLetterStr = "hHDD";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "yYI")
            {
                // The doubled prefix wraps the base and "H", giving "ffhH", with KombuDeka then
                // Yanshaya.
                sinhalaLetterStr = "ffhH";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // Any other input lands here: null, empty, other letters, or wrong-case forms such
                // as "YA". It becomes "-" with no marks, but keeps the main letter text and
                // categories set above.
                sinhalaLetterStr = "-";
                sinhalaLetter.ModifiedLetterText = sinhalaLetterStr;
            }

            // Runs on every path, so Text always holds the chosen glyph string. It equals
            // ModifiedLetterText in every case except "ya", where ModifiedLetterText is never
            // assigned.
            sinhalaLetter.Text = sinhalaLetterStr;
            return sinhalaLetter;
        }
    }
}
