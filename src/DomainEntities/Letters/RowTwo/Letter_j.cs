/*
 * Maps one romanized key sequence for a single consonant to a legacy-font Sinhala string. It also
 * tags the result with the consonant's fixed phonetic categories and with each vowel or modifier
 * sign that the sequence uses. The one method builds a new SinhalaLetter on every call, so calls
 * share no state and their order does not matter. Input is matched by exact, case-sensitive string
 * equality against a chain of literals, and the first match wins. Anything left unmatched falls
 * through to a placeholder result, and a flag changes how two of the sequences are treated.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowTwo
{

    /// <summary>
    /// Implements ILetter for one consonant and holds no fields, so one instance can serve any
    /// number of lookups.
    /// </summary>
    public class Letter_j : BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.ILetter
    {
        #region" Methods "
        /// <summary>
        /// Returns a new SinhalaLetter whose Text is the font sequence for singlishText. Null or
        /// unknown input reaches the final else and gives "-" with no sign recorded. adjustmentMode
        /// is not read here. isSpecialModeActive only matters for "jru" and "jruu": when it is
        /// false they match the earlier branches and get a real sequence with a sign, and when it
        /// is true they fall to later branches that give "-".
        /// </summary>
        public BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Holds the chosen sequence until the end, where it is copied into Text. Every branch,
            // including the fallback, assigns it, so it never stays empty.
            string txt = string.Empty;
            BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetter slt = new BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetter();
            // The base consonant sequence, set whatever the input. It is also the exact output of
            // the plain "ja" case.
            slt.MainLetterText = "c";
            // These three categories are added before any matching, so every result carries them,
            // including the "-" fallback.
            slt.SinhalaLetterCategories.Add(SinhalaLetterCategory.Alpaprana);
            slt.SinhalaLetterCategories.Add(SinhalaLetterCategory.Thaluja);
            slt.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);
            // Bare vowel case: the output equals the base sequence, so no sign is recorded. This
            // is the one branch that never assigns ModifiedLetterText, so that property keeps
            // whatever the constructor gave it.
            if (singlishText == "ja")
            {
                txt = "c";
            }
            else if (singlishText == "jra")
            {
                // Every branch that records Rakaranshaya has "%" in its sequence, and every
                // sequence containing "%" records it. Keep the string and the sign set in step
                // when editing a branch.
                txt = "c%";
                slt.ModifiedLetterText = "c%";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "jYa")
            {
                // Every branch that records Yanshaya contains "cH" in its sequence, from "jYa" =
                // "cH" up to "jYI" = "ffcH".
                txt = "cH";
                slt.ModifiedLetterText = "cH";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "j")
            {
                // The consonant with no vowel. "jei" and "jrei" also start from "Ê" and record
                // DeergathwaSalakuna. "jr" gives "Ê%" but records only Rakaranshaya.
                txt = "Ê";
                slt.ModifiedLetterText = "Ê";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "jaa")
            {
                // The long vowel appends "d" to the base. The same trailing "d" appears wherever
                // Alapilla is combined, for example "jo" = "fcd" and "jraa" = "c%d".
                txt = "cd";
                slt.ModifiedLetterText = "cd";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "jA")
            {
                txt = "ce";
                slt.ModifiedLetterText = "ce";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "jAa")
            {
                txt = "cE";
                slt.ModifiedLetterText = "cE";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "ji")
            {
                // "ji" and "jii" replace the base with a single character instead of appending to
                // it. The Yanshaya forms append instead, for example "jYi" = "cHs" and "jYii" =
                // "cHS".
                txt = "ð";
                slt.ModifiedLetterText = "ð";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "jii")
            {
                txt = "Ô";
                slt.ModifiedLetterText = "Ô";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "ju")
            {
                txt = "cq";
                slt.ModifiedLetterText = "cq";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "juu")
            {
                txt = "cQ";
                slt.ModifiedLetterText = "cQ";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "je")
            {
                // Kombuwa forms put "f" before the consonant sequence. The two-sign forms build on
                // this, for example "jo" = "f" + "c" + "d".
                txt = "fc";
                slt.ModifiedLetterText = "fc";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "jei")
            {
                // Records two signs in the order of the Add calls. The sequence is "f" placed
                // before the bare-consonant character rather than before the base "c".
                txt = "fÊ";
                slt.ModifiedLetterText = "fÊ";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "jo")
            {
                txt = "fcd";
                slt.ModifiedLetterText = "fcd";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "joe")
            {
                // "joe" extends the "jo" string with a trailing "A" and records the combined sign
                // in place of Alapilla. The Rakaranshaya and Yanshaya versions ("jroe", "jYoe")
                // also end in "dA".
                txt = "fcdA";
                slt.ModifiedLetterText = "fcdA";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "jau")
            {
                // "jau" wraps the base with a leading "f" and a trailing "!". "jaau" below gives
                // "c!" with no prefix and no Kombuwa, and both record Gayanukiththa.
                txt = "fc!";
                slt.ModifiedLetterText = "fc!";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "jaau")
            {
                // Same trailing "!" as "jau", but without the "f" prefix or Kombuwa, so only one
                // sign is recorded.
                txt = "c!";
                slt.ModifiedLetterText = "c!";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "jru" & !isSpecialModeActive)
            {
                // The test uses the non-short-circuit &, so both operands are evaluated. With the
                // flag set this test fails, and "jru" continues down the chain to the later branch
                // that returns "-".
                txt = "cD";
                slt.ModifiedLetterText = "cD";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "jruu" & !isSpecialModeActive)
            {
                // The doubled "D" matches the doubled sign name. With the flag set, "jruu" skips
                // this branch the same way "jru" does.
                txt = "cDD";
                slt.ModifiedLetterText = "cDD";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "jI")
            {
                // Prefixes the base with "ff" and records KombuDeka. The next branch matches "I"
                // with no consonant and returns only that prefix.
                txt = "ffc";
                slt.ModifiedLetterText = "ffc";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                txt = "ff";
                slt.ModifiedLetterText = "ff";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "jr" | singlishText == "jrr")
            {
                // "jr" and "jrr" produce the same result. The | evaluates both comparisons, which
                // has no side effect for string equality.
                txt = "Ê%";
                slt.ModifiedLetterText = "Ê%";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "jraa")
            {
                // Rakaranshaya plus a vowel takes the "jra" string and adds the vowel piece. For
                // example, "jraa" = "c%" + "d" and "jrA" = "c%" + "e".
                txt = "c%d";
                slt.ModifiedLetterText = "c%d";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "jrA")
            {
                txt = "c%e";
                slt.ModifiedLetterText = "c%e";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "jrAa")
            {
                txt = "c%E";
                slt.ModifiedLetterText = "c%E";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "jri")
            {
                // Here "%" follows the replacement character used by "ji", rather than the base
                // "c".
                txt = "ð%";
                slt.ModifiedLetterText = "ð%";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "jrii")
            {
                txt = "Ô%";
                slt.ModifiedLetterText = "Ô%";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "jru" & isSpecialModeActive)
            {
                // Reached only when the flag is set, because the earlier "jru" branch takes the
                // unset case. It returns the same "-" as unmatched input and records no sign.
                txt = "-";
                slt.ModifiedLetterText = "-";
            }
            else if (singlishText == "jruu" & isSpecialModeActive)
            {
                txt = "-";
                slt.ModifiedLetterText = "-";
            }
            else if (singlishText == "jre")
            {
                // Rakaranshaya forms with Kombuwa put "f" first and "%" right after the consonant.
                // For example, "jro" = "f" + "c%" + "d".
                txt = "fc%";
                slt.ModifiedLetterText = "fc%";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "jrei")
            {
                txt = "fÊ%";
                slt.ModifiedLetterText = "fÊ%";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "jro")
            {
                txt = "fc%d";
                slt.ModifiedLetterText = "fc%d";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "jroe")
            {
                // Built from "jro" by appending "A", with the combined sign recorded instead of
                // Alapilla.
                txt = "fc%dA";
                slt.ModifiedLetterText = "fc%dA";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "jrau")
            {
                txt = "fc%!";
                slt.ModifiedLetterText = "fc%!";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "jraau")
            {
                // Like "jaau", this has no "f" and no Kombuwa, and it ends in "!" after "c%".
                txt = "c%!";
                slt.ModifiedLetterText = "c%!";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "jrru")
            {
                // "jrru" and "jrruu" are not gated by the flag, unlike "jru" and "jruu". They
                // append "D" or "DD" after "c%".
                txt = "c%D";
                slt.ModifiedLetterText = "c%D";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "jrruu")
            {
                txt = "c%DD";
                slt.ModifiedLetterText = "c%DD";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "jrI")
            {
                txt = "ffc%";
                slt.ModifiedLetterText = "ffc%";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "jY" | singlishText == "jYr")
            {
                // "jY" and "jYr" give the same result. It ends in "a" and records
                // DeergathwaSalakuna, whereas the bare "j" uses "Ê" for that sign.
                txt = "cHa";
                slt.ModifiedLetterText = "cHa";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "jYaa")
            {
                txt = "cHd";
                slt.ModifiedLetterText = "cHd";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "jYA")
            {
                txt = "cHe";
                slt.ModifiedLetterText = "cHe";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "jYAa")
            {
                txt = "cHE";
                slt.ModifiedLetterText = "cHE";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "jYi")
            {
                // Yanshaya forms keep "cH" and append the vowel piece, for example "jYi" = "cH" +
                // "s".
                txt = "cHs";
                slt.ModifiedLetterText = "cHs";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "jYii")
            {
                txt = "cHS";
                slt.ModifiedLetterText = "cHS";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "jYu")
            {
                txt = "cHq";
                slt.ModifiedLetterText = "cHq";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "jYuu")
            {
                txt = "cHQ";
                slt.ModifiedLetterText = "cHQ";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "jYe")
            {
                // With Kombuwa the "f" comes before "cH", as in "jYo" = "f" + "cH" + "d".
                txt = "fcH";
                slt.ModifiedLetterText = "fcH";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "jYei")
            {
                txt = "fcHa";
                slt.ModifiedLetterText = "fcHa";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "jYo")
            {
                txt = "fcHd";
                slt.ModifiedLetterText = "fcHd";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "jYoe")
            {
                txt = "fcHdA";
                slt.ModifiedLetterText = "fcHdA";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "jYau")
            {
                txt = "fcH!";
                slt.ModifiedLetterText = "fcH!";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "jYaau")
            {
                txt = "cH!";
                slt.ModifiedLetterText = "cH!";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "jYru")
            {
                txt = "cHD";
                slt.ModifiedLetterText = "cHD";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "jYruu")
            {
                txt = "cHDD";
                slt.ModifiedLetterText = "cHDD";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "jYI")
            {
                // Last matched case: "ff" followed by "cH", recording KombuDeka and Yanshaya.
                txt = "ffcH";
                slt.ModifiedLetterText = "ffcH";
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                slt.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // Unknown, null or empty input lands here. The result keeps the three categories,
                // and this method adds no sign to it.
                txt = "-";
                slt.ModifiedLetterText = "-";
            }
            // Text is set only here, from txt, so on every path Text equals ModifiedLetterText.
            // The exception is "ja", which leaves ModifiedLetterText unassigned.
            slt.Text = txt;
            return slt;
        }
        #endregion


    }


}
