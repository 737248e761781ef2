/*
 * Maps one typed Latin token for a single consonant to a string of legacy-font glyph codes, and
 * returns it inside a SinhalaLetter together with fixed phonetic categories and the attached signs
 * the token implies. GetSinhalaLetter builds a fresh SinhalaLetter on each call, so no state is
 * kept between calls. Control passes through one long if/else chain of exact string matches. The
 * first match picks the glyph string and the signs, and any token not listed falls to a final
 * branch that yields "-". The chosen string ends up in Text and, for every token except plain
 * "Da", in ModifiedLetterText too.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;
using System;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFour
{
    /// <summary>
    /// Has no fields, so the result depends only on the arguments and one instance can serve any
    /// number of calls.
    /// </summary>
    public class Letter__D : ILetter
    {
        /// <summary>
        /// Matching uses C# string equality, which is ordinal and case-sensitive, so "DA" and "Da"
        /// take different branches. A null singlishText matches nothing and reaches the final "-"
        /// branch instead of throwing. isSpecialModeActive changes the outcome only for "Dru" and
        /// "Druu".
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, Boolean isSpecialModeActive)
        {
            // Every branch below assigns this, so the empty starting value never reaches Text.
            string finalSinhalaText = string.Empty;
            // A new object is built per call, so callers never share one result between two calls
            // of this method.
            SinhalaLetter sinhalaLetter = new SinhalaLetter();

            // Set before any matching, so MainLetterText holds the base glyph even when the token
            // is unmatched and the result is "-".
            sinhalaLetter.MainLetterText = "V";
            // These three categories are added unconditionally and in this order, so even an
            // unmatched token returns a letter that carries all three.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Mahaprana);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Murdhaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);

            // This is the only matched branch that adds no sign and never assigns
            // ModifiedLetterText, which therefore keeps whatever value SinhalaLetter starts with.
            if (singlishText == "Da")
                finalSinhalaText = "V";
            else if (singlishText == "Dra")
            {
                // Rakaranshaya appends "%" right after the base glyph. The later "Dr" and "Drr"
                // branch returns this same string and sign.
                finalSinhalaText = "V%";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "DYa")
            {
                // Yanshaya appends "H" after the base glyph, and every later "DY..." branch builds
                // on this "VH" pair.
                finalSinhalaText = "VH";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "D")
            {
                // The bare token "D", with no vowel letter, puts "a" after the base glyph and
                // records DeergathwaSalakuna as its only sign.
                finalSinhalaText = "Va";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Daa")
            {
                // The long vowel adds suffix "d" with Alapilla. The same "d" reappears inside the
                // Kombuwa, Rakaranshaya and Yanshaya combinations below.
                finalSinhalaText = "Vd";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "DA")
            {
                // Lowercase "e" here and uppercase "E" for "DAa" separate the short and long
                // forms, so the case of the glyph code carries meaning.
                finalSinhalaText = "Ve";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "DAa")
            {
                // "DAa" is one letter longer than "DA". Because matching is exact, each spelling
                // reaches only its own branch.
                finalSinhalaText = "VE";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "Di")
            {
                // Here the base glyph and the sign are one code, "Î", so ModifiedLetterText does
                // not begin with "V". "Dri" below keeps "Î" and appends "%".
                finalSinhalaText = "Î";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "Dii")
            {
                // Like "Di", this uses one replacement code, "Ð", instead of base plus suffix.
                // "Drii" reuses it.
                finalSinhalaText = "Ð";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "Du")
            {
                // KonPapilla is the suffix "q". The long form "Duu" uses uppercase "Q".
                finalSinhalaText = "Vq";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "Duu")
            {
                // Same layout as "Du", with uppercase "Q" and DeergaKonPapilla.
                finalSinhalaText = "VQ";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "De")
            {
                // Kombuwa is written as "f" before the base glyph. For "De" the glyph string runs
                // "f", "V", the reverse of the typed order "D", "e".
                finalSinhalaText = "fV";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "Dei")
            {
                // This combines the "f" prefix with the "a" suffix of bare "D", and the signs are
                // recorded in that left-to-right order: Kombuwa first, then DeergathwaSalakuna.
                finalSinhalaText = "fVa";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Do")
            {
                // The "f" prefix plus the "d" suffix of "Daa" give "fVd", recorded as Kombuwa
                // followed by Alapilla.
                finalSinhalaText = "fVd";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "Doe")
            {
                // The suffix "da" is recorded as one combined sign,
                // DeergathwaSalakunaSahithaAlapilla, not as Alapilla plus DeergathwaSalakuna.
                finalSinhalaText = "fVda";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "Dau")
            {
                // "!" after the base glyph marks Gayanukiththa. Together with the "f" prefix it
                // records two signs.
                finalSinhalaText = "fV!";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Daau")
            {
                // "Daau" uses the same "!" suffix without the "f" prefix, so only Gayanukiththa is
                // recorded.
                finalSinhalaText = "V!";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Dru" && !isSpecialModeActive)
            {
                // This branch is taken only when special mode is off. With it on, "Dru" skips here
                // and lands on the "-" branch further down. The two conditions exclude each other,
                // so branch order does not decide the result.
                finalSinhalaText = "VD";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "Druu" && !isSpecialModeActive)
            {
                // The "D" code is doubled for the long form and recorded as the single sign
                // GataAlapiliDeka. Like "Dru", this branch requires special mode to be off.
                finalSinhalaText = "VDD";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "DI")
            {
                // KombuDeka writes "ff" before the base glyph, so "DI" gives "ffV".
                finalSinhalaText = "ffV";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                // The token "I", without the consonant letter, yields only the "ff" prefix and no
                // base glyph, while MainLetterText still holds "V".
                finalSinhalaText = "ff";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "Dr" || singlishText == "Drr")
            {
                // "Dr" and "Drr" both produce the same string and sign as "Dra", so three
                // spellings reach the plain Rakaranshaya form.
                finalSinhalaText = "V%";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "Draa")
            {
                // In every "Dr" combination "%" sits directly after the base glyph and the vowel
                // suffix follows it. Here "V" + "%" + "d" gives "V%d", with signs added in that
                // order.
                finalSinhalaText = "V%d";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "DrA")
            {
                // Adds the short Adapilla suffix "e" after "%".
                finalSinhalaText = "V%e";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "DrAa")
            {
                // Adds the long Adapilla suffix "E" after "%".
                finalSinhalaText = "V%E";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "Dri")
            {
                // "Dri" starts from the single code "Î" used for "Di" and appends "%", so the
                // replacement glyph, not "V", carries the Rakaranshaya.
                finalSinhalaText = "Î%";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "Drii")
            {
                // Same pattern as "Dri", using "Ð" from "Dii".
                finalSinhalaText = "Ð%";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "Dru" && isSpecialModeActive)
            {
                // With special mode on, "Dru" returns "-" and records no sign. This is the same
                // text the final branch gives unmatched input.
                finalSinhalaText = "-";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
            }
            else if (singlishText == "Druu" && isSpecialModeActive)
            {
                // With special mode on, "Druu" behaves like "Dru": "-" and no sign.
                finalSinhalaText = "-";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
            }
            else if (singlishText == "Dre")
            {
                // "f" goes before the base glyph and "%" after it. The signs are added as Kombuwa
                // then Rakaranshaya, matching the glyph string read left to right.
                finalSinhalaText = "fV%";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "Drei")
            {
                // Three signs: the "f" prefix, "%", then the "a" suffix, recorded in that same
                // order.
                finalSinhalaText = "fV%a";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Dro")
            {
                // "fV%d" joins the Kombuwa prefix, Rakaranshaya and the Alapilla suffix, giving
                // three signs.
                finalSinhalaText = "fV%d";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "Droe")
            {
                // As with "Doe", the "da" suffix is recorded as the single combined sign, after
                // Kombuwa and Rakaranshaya.
                finalSinhalaText = "fV%da";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "Drau")
            {
                // "!" follows "%" here, so Gayanukiththa comes last in both the string and the
                // sign set.
                finalSinhalaText = "fV%!";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Draau")
            {
                // Without Kombuwa there is no "f" prefix: only "%" and "!" follow the base glyph.
                finalSinhalaText = "V%!";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Drru")
            {
                // "Drru" is not gated by isSpecialModeActive, unlike "Dru", so it returns "V%D" in
                // both modes.
                finalSinhalaText = "V%D";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "Drruu")
            {
                // The doubled "D" suffix follows "%", and GataAlapiliDeka is recorded as one sign.
                finalSinhalaText = "V%DD";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "DrI")
            {
                // The "ff" prefix goes before the base glyph and "%" after it, with KombuDeka
                // recorded before Rakaranshaya.
                finalSinhalaText = "ffV%";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "DY" || singlishText == "DYr")
            {
                // "DY" and "DYr" both give "VHa". Although "DYr" contains "r", it adds no
                // Rakaranshaya, only Yanshaya and DeergathwaSalakuna.
                finalSinhalaText = "VHa";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "DYaa")
            {
                // The Yanshaya pair "VH" is followed by the vowel suffix "d". Every "DY"
                // combination keeps "H" directly after the base glyph.
                finalSinhalaText = "VHd";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "DYA")
            {
                // Short Adapilla "e" follows "VH".
                finalSinhalaText = "VHe";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "DYAa")
            {
                // Long Adapilla "E" follows "VH".
                finalSinhalaText = "VHE";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "DYi")
            {
                // After Yanshaya, Ispilla is written as the suffix "s" instead of the replacement
                // code "Î" used for "Di". This file therefore has two glyph forms for the same
                // sign, depending on Yanshaya.
                finalSinhalaText = "VHs";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "DYii")
            {
                // Likewise, the long form uses suffix "S" instead of "Ð".
                finalSinhalaText = "VHS";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "DYu")
            {
                // KonPapilla keeps its "q" suffix after "VH", as it does after the bare base
                // glyph.
                finalSinhalaText = "VHq";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "DYuu")
            {
                // Long form with "Q" after "VH".
                finalSinhalaText = "VHQ";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "DYe")
            {
                // The "f" prefix wraps the "VH" pair, with Kombuwa recorded before Yanshaya.
                finalSinhalaText = "fVH";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "DYei")
            {
                // Three signs, in the left-to-right order of "f", "H" and "a".
                finalSinhalaText = "fVHa";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "DYo")
            {
                // "fVHd" adds Kombuwa, Yanshaya and Alapilla in that order.
                finalSinhalaText = "fVHd";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "DYoe")
            {
                // Appends "da" after "fVH" and records the combined
                // DeergathwaSalakunaSahithaAlapilla sign after Kombuwa and Yanshaya.
                finalSinhalaText = "fVHda";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "DYau")
            {
                // "!" after "VH", with the "f" prefix, records three signs ending with
                // Gayanukiththa.
                finalSinhalaText = "fVH!";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "DYaau")
            {
                // No "f" prefix here, so only Yanshaya and Gayanukiththa are recorded.
                finalSinhalaText = "VH!";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "DYru")
            {
                // "DYru" has no special-mode condition and always gives "VHD".
                finalSinhalaText = "VHD";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "DYruu")
            {
                // The doubled "D" follows "VH", recorded as the single sign GataAlapiliDeka.
                finalSinhalaText = "VHDD";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "DYI")
            {
                // "ff" goes before "VH", with KombuDeka recorded before Yanshaya.
                finalSinhalaText = "ffVH";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // Every other token ends here, including null, the empty string and tokens for
                // other letters. The result is "-" with no sign, while the categories and
                // MainLetterText set above remain.
                finalSinhalaText = "-";
                sinhalaLetter.ModifiedLetterText = finalSinhalaText;
            }

            // Text is assigned once after the chain, so every branch, including the fallback,
            // returns the chosen string in Text.
            sinhalaLetter.Text = finalSinhalaText;
            return sinhalaLetter;
        }
    }
}
