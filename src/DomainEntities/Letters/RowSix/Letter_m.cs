/*
 * Maps one romanized spelling of a single consonant to the legacy-font glyph string that draws it.
 * The result is a SinhalaLetter that carries the base glyph, the consonant's phonetic categories
 * and the set of attached signs. GetSinhalaLetter builds a fresh object on every call and sets the
 * base glyph and three categories before any branching. It then walks one long if/else chain of
 * exact, case-sensitive string comparisons, and the first match fills in the output glyphs,
 * ModifiedLetterText and the sign set. The special-mode flag changes the outcome only for the mru
 * and mruu spellings. Any spelling not listed, including null or an empty string, reaches the
 * final branch and yields "-".
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSix
{
    /// <summary>
    /// Has no fields, so each call is independent and the same input always gives an equal result.
    /// </summary>
    public class Letter_m : ILetter
    {
        /// <summary>
        /// Matching is whole-string, so a longer run such as "mat" matches nothing and returns "-".
        /// The caller must therefore pass exactly one letter's spelling, already split from the
        /// surrounding text.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch below assigns output, including the final else, so this empty starting
            // value never reaches Text.
            string output = string.Empty;
            SinhalaLetter sinhalaLetter = new SinhalaLetter();
            // The base glyph is set before branching, and only the mri and mrii branches replace
            // it.
            sinhalaLetter.MainLetterText = "u";
            // These three categories are added on every call; mri and mrii then replace them with
            // categories of their own.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Oshtaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.WarganthaAnuNasika);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);
            // String == is ordinal and case-sensitive, so "ma", "mA" and "mAa" are separate
            // spellings. A null argument fails every test and falls to the last branch. All
            // conditions name distinct strings except the two mru/mruu pairs, so the order of the
            // chain matters only for those pairs.
            if (singlishText == ("ma"))
            {
                // Output equals the base glyph. ModifiedLetterText is not assigned here and no
                // sign is added, so the letter carries only its categories.
                output = "u";
            }

            else if (singlishText == ("mra"))
            {
                // The mr/mrr branch further down produces the same glyphs and the same sign as
                // this one.
                output = "u%";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }

            else if (singlishText == ("mYa"))
            {
                output = "uH";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }

            else if (singlishText == ("m"))
            {
                // The bare consonant gets a single glyph in place of the base glyph. That glyph is
                // reused as the first character of the mei, mri and mrii outputs.
                output = "ï";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);

            }

            else if (singlishText == ("maa"))
            {
                // The trailing d appears again in every branch that adds Alapilla, for example
                // "ud" here, "u%d" for mraa and "uHd" for mYaa.
                output = "ud";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);

            }

            else if (singlishText == ("mA"))
            {
                // Lower and upper case A are told apart only by case, and their outputs differ
                // only in the case of the suffix, e, E.
                output = "ue";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }

            else if (singlishText == ("mAa"))
            {
                output = "uE";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }

            else if (singlishText == ("mi"))
            {
                // Unlike the Yanshaya forms further down, the i and ii spellings replace the whole
                // output with one glyph rather than appending a sign to "u".
                output = "ñ";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }

            else if (singlishText == ("mii"))
            {
                output = "ó";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }

            else if (singlishText == ("mu"))
            {
                output = "uq";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == ("muu"))
            {
                output = "uQ";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }

            else if (singlishText == ("me"))
            {
                // Every branch that adds Kombuwa starts its output with f, ahead of the base
                // glyph, and every KombuDeka branch starts with ff.
                output = "fu";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == ("mei"))
            {
                // Joins the Kombuwa prefix f with the bare-consonant glyph from the "m" branch,
                // and records both signs.
                output = "fï";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }

            else if (singlishText == ("mo"))
            {
                output = "fud";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);

            }
            else if (singlishText == ("moe"))
            {
                // The output adds a after the "fud" of mo, but the sign set swaps Alapilla for the
                // single combined sign instead of listing both.
                output = "fuda";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }

            else if (singlishText == ("mau"))
            {
                // For mau the output has the Kombuwa prefix, while for maau below it does not. The
                // two spellings therefore differ in both glyphs and signs.
                output = "fu!";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }

            else if (singlishText == ("maau"))
            {
                // Only Gayanukiththa is recorded here, with no Kombuwa, matching the missing f
                // prefix.
                output = "u!";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }

            else if (singlishText == ("mru") && !isSpecialModeActive)
            {
                output = "uD";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }

            else if (singlishText == ("mruu") && !isSpecialModeActive)
            {
                output = "uDD";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }

            else if (singlishText == ("mI"))
            {
                // The ff prefix goes ahead of the base glyph, and KombuDeka is recorded as the
                // only sign.
                output = "ffu";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }

            else if (singlishText == ("I"))
            {
                output = "ff";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == ("mr") || singlishText == ("mrr"))
            {
                // Both spellings, one r or two, give exactly the same result as "mra".
                output = "u%";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }

            else if (singlishText == ("mraa"))
            {
                // The r-conjunct combinations keep "u%" and append the same vowel suffix used by
                // the plain forms, for example d for aa. They list Rakaranshaya first in the sign
                // set.
                output = "u%d";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);

            }


            else if (singlishText == ("mrA"))
            {
                output = "u%e";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }


            else if (singlishText == ("mrAa"))
            {
                output = "u%E";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == ("mri"))
            {
                // The result is reshaped around a second letter. MainLetterText becomes "r" and
                // that letter's categories replace the consonant's three. Text holds the
                // bare-consonant glyph followed by the modifier, while ModifiedLetterText holds
                // only the modifier.
                output = "ïß";
                sinhalaLetter.MainLetterText = "r";
                sinhalaLetter.SinhalaLetterCategories.Clear();
                sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.ArdhaSwara);
                sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Murdhaja);
                sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);
                sinhalaLetter.ModifiedLetterText = "ß";

                // Clearing the set before the add leaves Ispilla as its only entry.
                sinhalaLetter.SinhalaLetterPillamSet.Clear();

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }

            else if (singlishText == ("mrii"))
            {
                // Follows the same pattern as mri, with a different trailing glyph and
                // DeergaIspilla as the only sign.
                output = "ïÍ";

                sinhalaLetter.MainLetterText = "r";
                sinhalaLetter.SinhalaLetterCategories.Clear();
                sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.ArdhaSwara);
                sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Murdhaja);
                sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);
                sinhalaLetter.ModifiedLetterText = "Í";

                sinhalaLetter.SinhalaLetterPillamSet.Clear();

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);

            }

            else if (singlishText == ("mru") & isSpecialModeActive)
            {
                // Reached only when the flag is true, because the earlier mru test required it to
                // be false. The result is identical to the unknown-input fallback: "-" and no
                // signs.
                output = "-";

                sinhalaLetter.ModifiedLetterText = output;
            }

            else if (singlishText == ("mruu") & isSpecialModeActive)
            {
                output = "-";

                sinhalaLetter.ModifiedLetterText = output;
            }
            else if (singlishText == ("mre"))
            {
                // The Kombuwa prefix is placed before the r-conjunct form "u%", and both signs are
                // recorded.
                output = "fu%";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }

            else if (singlishText == ("mrei"))
            {
                // Combines the three pieces seen separately above: the prefix f, the
                // bare-consonant glyph and the % of the r-conjunct.
                output = "fï%";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }

            else if (singlishText == ("mro"))
            {
                output = "fu%d";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }



            else if (singlishText == ("mroe"))
            {
                // Extends mro with a trailing a and uses the combined sign in place of Alapilla,
                // mirroring "moe".
                output = "fu%da";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);


            }

            else if (singlishText == ("mrau"))
            {
                output = "fu%!";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }

            else if (singlishText == ("mraau"))
            {
                // As with maau, the output has no Kombuwa prefix and no Kombuwa sign.
                output = "u%!";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }

            else if (singlishText == ("mrru"))
            {
                // The flag does not affect mrru or mrruu. These produce the r-conjunct followed by
                // one or two D glyphs whatever the mode.
                output = "u%D";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }

            else if (singlishText == ("mrruu"))
            {
                output = "u%DD";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }

            else if (singlishText == ("mrI"))
            {
                // KombuDeka's ff prefix is placed before the r-conjunct form. The signs are listed
                // with KombuDeka first.
                output = "ffu%";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);

            }
            else if (singlishText == ("mY") || singlishText == ("mYr"))
            {
                // Both spellings give "uHa", with Yanshaya and DeergathwaSalakuna recorded.
                output = "uHa";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }

            else if (singlishText == ("mYaa"))
            {
                output = "uHd";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }

            else if (singlishText == ("mYA"))
            {
                output = "uHe";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }


            else if (singlishText == ("mYAa"))
            {
                output = "uHE";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == ("mYi"))
            {
                // The Yanshaya forms build on "uH" and append a vowel glyph. For i this is s, in
                // contrast to the single-glyph replacement used by mi.
                output = "uHs";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }

            else if (singlishText == ("mYii"))
            {
                output = "uHS";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }

            else if (singlishText == ("mYu"))
            {
                output = "uHq";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == ("mYuu"))
            {
                output = "uHQ";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }

            else if (singlishText == ("mYe"))
            {
                // The Kombuwa prefix is placed before the Yanshaya form "uH". The sign set lists
                // Kombuwa ahead of Yanshaya, as in the other prefixed cases.
                output = "fuH";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == ("mYei"))
            {
                output = "fuHa";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }

            else if (singlishText == ("mYo"))
            {
                output = "fuHd";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == ("mYoe"))
            {
                // Adds the combined sign, as in moe and mroe, after Kombuwa and Yanshaya.
                output = "fuHdA";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }

            else if (singlishText == ("mYau"))
            {
                output = "fuH!";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }

            else if (singlishText == ("mYaau"))
            {
                // As with maau and mraau, the output has no prefix and no Kombuwa sign.
                output = "uH!";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == ("mYru"))
            {
                // Yanshaya spellings with ru and ruu append D or DD to "uH", like the plain and
                // r-conjunct forms. Unlike mru, they are not affected by the special-mode flag.
                output = "uHD";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }

            else if (singlishText == ("mYruu"))
            {
                output = "uHDD";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }

            else if (singlishText == ("mYI"))
            {
                // The ff prefix is placed ahead of the Yanshaya form, with KombuDeka and Yanshaya
                // recorded.
                output = "ffuH";

                sinhalaLetter.ModifiedLetterText = output;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }

            else
            {
                // Any unlisted spelling, including null or empty input, gives "-". No sign is
                // added, while the base glyph and the three categories set above remain.
                output = "-";

                sinhalaLetter.ModifiedLetterText = output;
            }
            // Text always receives the branch's output. For most matches it equals
            // ModifiedLetterText. For mri and mrii it holds an extra leading glyph, and for plain
            // ma ModifiedLetterText is left unset.
            sinhalaLetter.Text = output;

            // A new object is returned on each call, so the caller may change it freely without
            // affecting later calls.
            return sinhalaLetter;
        }
    }
}
