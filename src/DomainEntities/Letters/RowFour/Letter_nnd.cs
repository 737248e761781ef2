/*
 * Builds a SinhalaLetter for one consonant from a romanized key string by comparing the key
 * against a fixed table, choosing one of two parallel tables by adjustmentMode. Every result
 * carries the same main text and the same four category tags. A matched key also sets the output
 * glyph string and appends the added signs to SinhalaLetterPillamSet in a fixed order. Both tables
 * hold the same keys in the same order with the same pillam entries, and each mode 2 string equals
 * its mode 1 string with every "~" replaced by "Ë". Unmatched keys yield "-", and modes other than
 * 1 and 2 leave Text empty.
 */
using System;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFour
{
    /// <summary>
    /// Holds no fields, so each call builds its result from the arguments alone and nothing carries
    /// over between calls; one instance can serve any number of lookups in any order.
    /// </summary>
    public class Letter_nnd : ILetter
    {
        /// <summary>
        /// Looks up singlishText with string ==, an ordinal, case-sensitive comparison, so "nndA"
        /// and "nnda" reach different branches and a null key matches nothing and falls to the "-"
        /// default. adjustmentMode picks the table, and isSpecialModeActive changes the result only
        /// for "nndru" and "nndruu". Each call returns a new SinhalaLetter whose Text is the last
        /// string assigned to sinhalaInvariantText.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Starts empty so that a call with adjustmentMode other than 1 or 2, which enters
            // neither table, ends with Text equal to String.Empty rather than "-"; such a result
            // still carries the categories and MainLetterText but no pillam entries from this
            // method.
            String sinhalaInvariantText = String.Empty;
            // A fresh object per call; this method only appends to its category and pillam
            // collections and never clears them, so those entries are exactly the ones added
            // below.
            SinhalaLetter sinhalaLetter = new SinhalaLetter();
            // Set to "~" before the mode is known, so MainLetterText stays "~" in mode 2 as well,
            // even though the mode 2 table builds its strings on "Ë"; code that reads
            // MainLetterText gets the mode 1 base in both modes.
            sinhalaLetter.MainLetterText = "~";

            // Added before any branch, so these four categories, in the order Sanyaka, Murdhaja,
            // AnuNasika, GoshaVyanjana, appear on every result: matched keys, the "-" default,
            // special-mode results and unknown modes alike.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Sanyaka);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Murdhaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AnuNasika);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);

            // Mode 1 table. In every branch except "nnda" the chosen string is copied into
            // ModifiedLetterText and the pillam entries are appended with the Kombuwa or KombuDeka
            // entry first, then Rakaranshaya or Yanshaya, then the vowel sign, matching the
            // left-to-right order of the string.
            if (adjustmentMode == 1)
            {
                if (singlishText == "nnda")
                {
                    // The bare "nnda" key is the only match that sets neither ModifiedLetterText
                    // nor any pillam entry, so its result differs from every other matched key by
                    // those two fields; only Text is set, to the same "~" as MainLetterText.
                    sinhalaInvariantText = "~";
                }
                else if (singlishText == "nndra")
                {
                    // Gives the same string and the same single Rakaranshaya entry as the "nndr"
                    // and "nndrr" keys further down, so the three keys produce equal results in
                    // this mode.
                    sinhalaInvariantText = "~%";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "nndYa")
                {
                    // The Y group further down builds on this "~H" string: for example "nndYaa"
                    // appends "d" to give "~Hd", the same way "nndaa" appends "d" to the bare "~".
                    sinhalaInvariantText = "~H";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "nnd")
                {
                    // The string for "nnd" does not contain "~", so it is the same in both modes;
                    // "nndei" and "nndrei" reuse it after a leading "f". The only entry recorded
                    // is DeergathwaSalakuna.
                    sinhalaInvariantText = "å";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndaa")
                {
                    // Every branch that records Alapilla ends its string with "d": here "~d", and
                    // likewise "f~d" for "nndo", "~%d" for "nndraa" and "~Hd" for "nndYaa".
                    sinhalaInvariantText = "~d";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndA")
                {
                    // "nndA" and "nndAa" differ only in case and in the trailing character, "e"
                    // versus "E", so a change to one key's casing moves input to the other branch.
                    sinhalaInvariantText = "~e";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "nndAa")
                {
                    sinhalaInvariantText = "~E";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "nndi")
                {
                    // Like "nnd", the "nndi" and "nndii" strings lack "~" and so stay the same in
                    // mode 2; their Rakaranshaya forms "nndri" and "nndrii" append "%" after them
                    // instead of placing it after a base.
                    sinhalaInvariantText = "ç";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "nndii")
                {
                    sinhalaInvariantText = "é";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "nndu")
                {
                    // "nndu" and "nnduu" pair lowercase "q" with KonPapilla and uppercase "Q" with
                    // DeergaKonPapilla, the same pairing the Yanshaya forms "nndYu" and "nndYuu"
                    // use after "~H".
                    sinhalaInvariantText = "~q";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "nnduu")
                {
                    sinhalaInvariantText = "~Q";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                }
                else if (singlishText == "nnde")
                {
                    // Every branch that records Kombuwa starts its string with one "f", and every
                    // KombuDeka branch starts with "ff", so the sign placed first in the string is
                    // also the first pillam entry appended.
                    sinhalaInvariantText = "f~";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                }
                else if (singlishText == "nndei")
                {
                    // Prefixes "f" to the "nnd" string and records Kombuwa then
                    // DeergathwaSalakuna, two entries for the one key.
                    sinhalaInvariantText = "få";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndo")
                {
                    // Trace for "nndo" in mode 1: the string becomes "f~d", and the pillam set
                    // gets Kombuwa followed by Alapilla.
                    sinhalaInvariantText = "f~d";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndoe")
                {
                    // Appends "a" to the "nndo" string, but records
                    // DeergathwaSalakunaSahithaAlapilla as one combined entry in place of
                    // Alapilla, so the set has two entries, not three.
                    sinhalaInvariantText = "f~da";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "nndau")
                {
                    // "nndau" starts with "f" and records Kombuwa plus Gayanukiththa, while
                    // "nndaau" below has no "f" and records only Gayanukiththa; the two keys
                    // differ in the pillam count as well as the string.
                    sinhalaInvariantText = "f~!";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndaau")
                {
                    // Records Gayanukiththa alone; the string keeps the "!" ending that "nndau"
                    // uses but drops the leading "f".
                    sinhalaInvariantText = "~!";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndru" && isSpecialModeActive == false)
                {
                    // Taken only when special mode is off; the "== false" test leaves special-mode
                    // "nndru" to fall through to the "-" branch further down. Without that test
                    // this branch would catch both states and the special branch would never run.
                    sinhalaInvariantText = "~D";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "nndruu" && isSpecialModeActive == false)
                {
                    // Same gating as "nndru": with special mode off the string doubles the "D" of
                    // "nndru" and records GataAlapiliDeka; with it on, the key reaches the "-"
                    // branch below.
                    sinhalaInvariantText = "~DD";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "nndI")
                {
                    // Places "ff" before the base and records a single KombuDeka entry.
                    sinhalaInvariantText = "ff~";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                }
                else if (singlishText == "I")
                {
                    // The only key in either table that does not start with "nnd": a bare "I"
                    // yields "ff" with no base character and records KombuDeka, so whoever calls
                    // this class with "I" gets a result that holds no part of the consonant.
                    sinhalaInvariantText = "ff";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                }
                else if (singlishText == "nndr" || singlishText == "nndrr")
                {
                    // Two keys share one branch; both give "~%" with Rakaranshaya, the same output
                    // as "nndra" above.
                    sinhalaInvariantText = "~%";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "nndraa")
                {
                    // The Rakaranshaya vowel forms insert "%" between the base and the vowel
                    // suffix: "~%d" here, "~%e" and "~%E" below, and Rakaranshaya is appended
                    // before the vowel entry.
                    sinhalaInvariantText = "~%d";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndrA")
                {
                    sinhalaInvariantText = "~%e";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "nndrAa")
                {
                    sinhalaInvariantText = "~%E";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "nndri")
                {
                    // Unlike the other Rakaranshaya forms, "%" follows the single character that
                    // "nndi" uses, giving "ç%", and this string has no "~" so mode 2 uses it
                    // unchanged.
                    sinhalaInvariantText = "ç%";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "nndrii")
                {
                    sinhalaInvariantText = "é%";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "nndru" & isSpecialModeActive)
                {
                    // Reached for "nndru" only when special mode is on, since the earlier branch
                    // took the case where it is off. The single & evaluates both operands but, for
                    // two bools, gives the same result as &&. The output "-" with no pillam
                    // entries matches the unmatched-key default, so callers cannot tell the two
                    // apart from this result.
                    sinhalaInvariantText = "-";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                }
                else if (singlishText == "nndruu" & isSpecialModeActive)
                {
                    // Same as the special-mode "nndru" branch: "-" in both Text and
                    // ModifiedLetterText and no pillam entries.
                    sinhalaInvariantText = "-";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                }
                else if (singlishText == "nndre")
                {
                    // Kombuwa is appended before Rakaranshaya, matching the "f" that precedes "~%"
                    // in the string.
                    sinhalaInvariantText = "f~%";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "nndrei")
                {
                    // Builds on the "nnd" string rather than on "~": "f" plus "å" plus "%", with
                    // three entries appended in the order Kombuwa, Rakaranshaya,
                    // DeergathwaSalakuna.
                    sinhalaInvariantText = "få%";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndro")
                {
                    // Trace for "nndro" in mode 1: "f" + "~%" + "d" gives "f~%d", and the set
                    // receives Kombuwa, Rakaranshaya, Alapilla in that order.
                    sinhalaInvariantText = "f~%d";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndroe")
                {
                    // As with "nndoe", the trailing "a" pairs with the combined
                    // DeergathwaSalakunaSahithaAlapilla entry instead of a separate Alapilla.
                    sinhalaInvariantText = "f~%da";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "nndrau")
                {
                    // Three entries: Kombuwa, Rakaranshaya, Gayanukiththa; "nndraau" below drops
                    // both the leading "f" and the Kombuwa entry.
                    sinhalaInvariantText = "f~%!";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndraau")
                {
                    // Records Rakaranshaya and Gayanukiththa only, with no Kombuwa entry.
                    sinhalaInvariantText = "~%!";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndrru")
                {
                    // Returns the same "~D" string as non-special "nndru", but also records
                    // Rakaranshaya before GataAlapilla, and this key is not gated on
                    // isSpecialModeActive, so it gives the same result in both special states.
                    sinhalaInvariantText = "~D";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "nndrruu")
                {
                    // Same text as non-special "nndruu", with Rakaranshaya added before
                    // GataAlapiliDeka; not gated on special mode.
                    sinhalaInvariantText = "~DD";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "nndrI")
                {
                    // KombuDeka comes first, then Rakaranshaya, matching "ff" before "~%".
                    sinhalaInvariantText = "ff~%";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "nndY" || singlishText == "nndYr")
                {
                    // Two keys share this branch. The string ends with an "a" after "~H", and the
                    // set records Yanshaya then DeergathwaSalakuna.
                    sinhalaInvariantText = "~Ha";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndYaa")
                {
                    // The Yanshaya vowel forms append one suffix character after "~H"; for example
                    // "nndYaa" gives "~Hd", with Yanshaya appended before the vowel entry.
                    sinhalaInvariantText = "~Hd";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndYA")
                {
                    sinhalaInvariantText = "~He";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "nndYAa")
                {
                    sinhalaInvariantText = "~HE";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "nndYi")
                {
                    // Unlike "nndi", which uses a single character with no base, the Yanshaya form
                    // keeps "~H" and appends "s", and "nndYii" appends "S".
                    sinhalaInvariantText = "~Hs";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "nndYii")
                {
                    sinhalaInvariantText = "~HS";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "nndYu")
                {
                    sinhalaInvariantText = "~Hq";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "nndYuu")
                {
                    sinhalaInvariantText = "~HQ";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                }
                else if (singlishText == "nndYe")
                {
                    // Kombuwa is appended before Yanshaya, matching "f" placed ahead of "~H".
                    sinhalaInvariantText = "f~H";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "nndYei")
                {
                    // Three entries, Kombuwa, Yanshaya, DeergathwaSalakuna, for "f~Ha", which is
                    // the "nndY" string with a leading "f".
                    sinhalaInvariantText = "f~Ha";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndYo")
                {
                    // Trace for "nndYo" in mode 1: "f" + "~H" + "d" gives "f~Hd" with Kombuwa,
                    // Yanshaya, Alapilla.
                    sinhalaInvariantText = "f~Hd";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndYoe")
                {
                    // The trailing "a" again pairs with the combined
                    // DeergathwaSalakunaSahithaAlapilla entry, giving three entries in all.
                    sinhalaInvariantText = "f~Hda";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "nndYau")
                {
                    // Has a leading "f" and the Kombuwa entry; "nndYaau" below has neither.
                    sinhalaInvariantText = "f~H!";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndYaau")
                {
                    // Yanshaya and Gayanukiththa only.
                    sinhalaInvariantText = "~H!";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndYru")
                {
                    // Unlike "nndru", these Yanshaya forms are not gated on isSpecialModeActive,
                    // so "nndYru" gives "~HD" in both special states.
                    sinhalaInvariantText = "~HD";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "nndYruu")
                {
                    // Doubles the "D" of "nndYru" and records GataAlapiliDeka.
                    sinhalaInvariantText = "~HDD";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "nndYI")
                {
                    // KombuDeka first, then Yanshaya, matching "ff" ahead of "~H".
                    sinhalaInvariantText = "ff~H";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else
                {
                    // Default for mode 1: any key not listed, including null, the empty string and
                    // keys of other letters, gets "-" in both Text and ModifiedLetterText and no
                    // pillam entries, while the four categories added at the start remain.
                    sinhalaInvariantText = "-";
                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                }
            }
            else if (adjustmentMode == 2)
            {
                // Mode 2 table. It holds the same keys in the same order, with the same gating on
                // special mode and the same pillam entries as mode 1; each string is its mode 1
                // string with every "~" replaced by "Ë". A change to one table needs the matching
                // change in the other for the two modes to stay aligned.
                if (singlishText == "nnda")
                {
                    // As in mode 1, bare "nnda" sets only Text, here "Ë", which now differs from
                    // MainLetterText, which stays "~".
                    sinhalaInvariantText = "Ë";
                }
                else if (singlishText == "nndra")
                {
                    sinhalaInvariantText = "Ë%";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "nndYa")
                {
                    sinhalaInvariantText = "ËH";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "nnd")
                {
                    // Unchanged from mode 1 because the string holds no "~"; the same applies to
                    // "nndi", "nndii", "nndei", "I", "nndri", "nndrii", "nndrei" and the "-"
                    // results.
                    sinhalaInvariantText = "å";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndaa")
                {
                    sinhalaInvariantText = "Ëd";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndA")
                {
                    sinhalaInvariantText = "Ëe";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "nndAa")
                {
                    sinhalaInvariantText = "ËE";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "nndi")
                {
                    sinhalaInvariantText = "ç";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "nndii")
                {
                    sinhalaInvariantText = "é";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "nndu")
                {
                    // Same suffix as mode 1; only the base changes, so "nndu" gives "Ëq" here
                    // against "~q" in mode 1.
                    sinhalaInvariantText = "Ëq";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "nnduu")
                {
                    sinhalaInvariantText = "ËQ";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                }
                else if (singlishText == "nnde")
                {
                    sinhalaInvariantText = "fË";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                }
                else if (singlishText == "nndei")
                {
                    sinhalaInvariantText = "få";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndo")
                {
                    // Trace for "nndo" in mode 2: "f" + "Ë" + "d" gives "fËd", with Kombuwa and
                    // Alapilla, the same entries as in mode 1.
                    sinhalaInvariantText = "fËd";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndoe")
                {
                    sinhalaInvariantText = "fËda";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "nndau")
                {
                    sinhalaInvariantText = "fË!";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndaau")
                {
                    sinhalaInvariantText = "Ë!";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndru" && isSpecialModeActive == false)
                {
                    // Same special-mode gating as mode 1: this branch takes "nndru" only with
                    // special mode off, leaving the "-" branch below for special mode.
                    sinhalaInvariantText = "ËD";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "nndruu" && isSpecialModeActive == false)
                {
                    sinhalaInvariantText = "ËDD";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "nndI")
                {
                    sinhalaInvariantText = "ffË";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                }
                else if (singlishText == "I")
                {
                    // The bare "I" key gives "ff" here too, so its result is the same in both
                    // modes.
                    sinhalaInvariantText = "ff";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                }
                else if (singlishText == "nndr" || singlishText == "nndrr")
                {
                    sinhalaInvariantText = "Ë%";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "nndraa")
                {
                    sinhalaInvariantText = "Ë%d";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndrA")
                {
                    sinhalaInvariantText = "Ë%e";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "nndrAa")
                {
                    sinhalaInvariantText = "Ë%E";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "nndri")
                {
                    sinhalaInvariantText = "ç%";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "nndrii")
                {
                    sinhalaInvariantText = "é%";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "nndru" & isSpecialModeActive)
                {
                    // Special-mode "nndru" and "nndruu" give "-" in mode 2 as well, identical to
                    // an unmatched key.
                    sinhalaInvariantText = "-";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                }
                else if (singlishText == "nndruu" & isSpecialModeActive)
                {
                    sinhalaInvariantText = "-";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                }
                else if (singlishText == "nndre")
                {
                    sinhalaInvariantText = "fË%";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "nndrei")
                {
                    sinhalaInvariantText = "få%";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndro")
                {
                    sinhalaInvariantText = "fË%d";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndroe")
                {
                    sinhalaInvariantText = "fË%da";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "nndrau")
                {
                    sinhalaInvariantText = "fË%!";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndraau")
                {
                    sinhalaInvariantText = "Ë%!";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndrru")
                {
                    // Like mode 1, "nndrru" gives the same text as non-special "nndru" plus a
                    // Rakaranshaya entry, in both special states.
                    sinhalaInvariantText = "ËD";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "nndrruu")
                {
                    sinhalaInvariantText = "ËDD";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "nndrI")
                {
                    sinhalaInvariantText = "ffË%";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "nndY" || singlishText == "nndYr")
                {
                    // "nndY" and "nndYr" share this branch, as in mode 1, giving "ËHa".
                    sinhalaInvariantText = "ËHa";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndYaa")
                {
                    sinhalaInvariantText = "ËHd";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndYA")
                {
                    sinhalaInvariantText = "ËHe";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "nndYAa")
                {
                    sinhalaInvariantText = "ËHE";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "nndYi")
                {
                    sinhalaInvariantText = "ËHs";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "nndYii")
                {
                    sinhalaInvariantText = "ËHS";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "nndYu")
                {
                    sinhalaInvariantText = "ËHq";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "nndYuu")
                {
                    sinhalaInvariantText = "ËHQ";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                }
                else if (singlishText == "nndYe")
                {
                    sinhalaInvariantText = "fËH";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "nndYei")
                {
                    sinhalaInvariantText = "fËHa";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndYo")
                {
                    // Trace for "nndYo" with adjustmentMode 2: the string becomes "fËHd", and the
                    // set records Kombuwa, Yanshaya, Alapilla, matching the mode 1 entries for
                    // "f~Hd".
                    sinhalaInvariantText = "fËHd";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndYoe")
                {
                    sinhalaInvariantText = "fËHda";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "nndYau")
                {
                    sinhalaInvariantText = "fËH!";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndYaau")
                {
                    // Yanshaya and Gayanukiththa only, with no leading "f", as in mode 1.
                    sinhalaInvariantText = "ËH!";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndYru")
                {
                    sinhalaInvariantText = "ËHD";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "nndYruu")
                {
                    sinhalaInvariantText = "ËHDD";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "nndYI")
                {
                    // KombuDeka then Yanshaya for "ffËH", the last listed key before the default.
                    sinhalaInvariantText = "ffËH";

                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else
                {
                    // Mode 2 default, matching mode 1: "-" in both fields and no pillam entries
                    // for any key not listed.
                    sinhalaInvariantText = "-";
                    sinhalaLetter.ModifiedLetterText = sinhalaInvariantText;
                }
            }

            // Text receives the chosen string on every path: for matched keys other than "nnda" it
            // equals ModifiedLetterText; for "nnda" it is "~" or "Ë" with ModifiedLetterText left
            // unset here; for other modes it stays String.Empty.
            sinhalaLetter.Text = sinhalaInvariantText;
            // For example, ("nndrA", 1, false) returns Text and ModifiedLetterText "~%e" with
            // Rakaranshaya and Adapilla, while ("nndru", 1, true) returns "-" with no pillam
            // entries; both carry MainLetterText "~" and the four categories.
            return sinhalaLetter;              
        }
    }
}
