/*
 * Maps one phonetic Latin-key spelling to the glyph-code string that a legacy font draws for it,
 * and records which marks that string carries. GetSinhalaLetter builds a new SinhalaLetter on each
 * call and sets the base glyph and three fixed categories. It then tests the input against a chain
 * of exact string matches. The matching branch chooses the glyph string and adds one
 * SinhalaLetterPillam entry for each mark in it. Input that matches no branch yields the
 * placeholder "-". No state is kept between calls, so calls may come in any order and from any
 * number of callers.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowOne
{
    /// <summary>
    /// Implements ILetter for the keys that begin with "k", plus the bare key "I". The class has no
    /// fields, so one instance can answer any number of calls.
    /// </summary>
    public class Letter_k:ILetter
    {

        /// <summary>
        /// Matching compares the whole string with ordinal, case-sensitive equality. So "ka", "kA"
        /// and "KA" are three different keys, and "KA" matches nothing. isSpecialModeActive only
        /// changes the result for "kru" and "kruu". A null singlishText is false against every ==
        /// test, so it reaches the final else and returns "-" instead of throwing.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch, the fallback included, assigns this variable. The empty start value
            // therefore never reaches Text.
            string displayItemToSet = string.Empty;
            // A new object is created on each call and nothing is cached, so one call's result
            // never leaks into another.
            var sinhalaLetterToReturn = new SinhalaLetter();
            // MainLetterText is always the base glyph, whatever the input, even when the result is
            // the "-" fallback. It equals the glyph string returned for plain "ka".
            sinhalaLetterToReturn.MainLetterText = "l";
            // These three categories are added before any matching. Every result carries them,
            // including results for unmatched input and for the bare "I" key.
            sinhalaLetterToReturn.SinhalaLetterCategories.Add(SinhalaLetterCategory.Alpaprana);
            sinhalaLetterToReturn.SinhalaLetterCategories.Add(SinhalaLetterCategory.Kantaja);
            sinhalaLetterToReturn.SinhalaLetterCategories.Add(SinhalaLetterCategory.AgoshaVyanjana);

            // "ka" is the only branch that neither assigns ModifiedLetterText nor adds a pillam.
            // For this key ModifiedLetterText keeps whatever value SinhalaLetter starts with, and
            // only Text receives the glyph string.
            if (singlishText == "ka")
            {
                displayItemToSet = "l";
            }
            else if (singlishText == "kra")
            {
                // From here on, each matched branch writes the same string to ModifiedLetterText
                // and, after the chain, to Text. "kra" records only Rakaranshaya because it
                // carries no vowel sign.
                displayItemToSet = "l%";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "kYa")
            {
                // "kYa" is the Yanshaya counterpart of "kra": the base glyph plus one conjunct
                // code, with a single Yanshaya entry.
                displayItemToSet = "lH";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "k")
            {
                // The bare "k" key, with no vowel, adds DeergathwaSalakuna. The same entry is
                // added after the other marks by "kei", "kr"/"krr", "krei", "kY"/"kYr" and "kYei".
                displayItemToSet = "la";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "kaa")
            {
                // "kaa", "kA" and "kAa" are three separate keys. Each gets its own glyph code and
                // its own pillam: Alapilla, Adapilla and DeergaAdapilla.
                displayItemToSet = "ld";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "kA")
            {
                displayItemToSet = "le";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "kAa")
            {
                displayItemToSet = "lE";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "ki")
            {
                // The short and long pairs "ki"/"kii" and "ku"/"kuu" work the same way. Each key
                // adds exactly one pillam that matches its glyph string.
                displayItemToSet = "ls";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "kii")
            {
                displayItemToSet = "lS";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "ku")
            {
                displayItemToSet = "l=";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.WakPapilla);
            }
            else if (singlishText == "kuu")
            {
                displayItemToSet = "l+";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaWakPapilla);
            }
            else if (singlishText == "ke")
            {
                // For the e, ei, o, oe and au keys, the glyph string starts with a code placed
                // before the base glyph, and Kombuwa is always the first pillam added. For
                // example, "ko" adds Kombuwa then Alapilla and returns "fld".
                displayItemToSet = "fl";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "kei")
            {
                displayItemToSet = "fla";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "ko")
            {
                displayItemToSet = "fld";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "koe")
            {
                // "koe" adds DeergathwaSalakunaSahithaAlapilla, not the separate Alapilla and
                // DeergathwaSalakuna entries, even though its glyph string extends the one for
                // "ko".
                displayItemToSet = "flda";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "kau")
            {
                // "kau" and "kaau" both add Gayanukiththa. Only "kau" also adds Kombuwa and starts
                // with the code that comes before the base glyph.
                displayItemToSet = "fl!";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "kaau")
            {
                displayItemToSet = "l!";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "kru" && !isSpecialModeActive)
            {
                displayItemToSet = "lD";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "kruu" && !isSpecialModeActive)
            {
                displayItemToSet = "lDD";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "kI")
            {
                // "kI" adds KombuDeka and places the doubled prefix code before the base glyph.
                displayItemToSet = "ffl";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                // The bare "I" key has no "k". Its glyph string is only the prefix codes with no
                // base glyph, but MainLetterText and the categories set above still describe the
                // base letter.
                displayItemToSet = "ff";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "kr" ||
                singlishText == "krr")
            {
                displayItemToSet = "l%a";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "kraa")
            {
                // The "kr" keys combine Rakaranshaya with the same vowel marks that the plain keys
                // use. Rakaranshaya is added first. For example, "krii" adds Rakaranshaya then
                // DeergaIspilla and returns "l%S".
                displayItemToSet = "l%d";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "krA")
            {
                displayItemToSet = "l%e";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "krAa")
            {
                displayItemToSet = "l%E";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "kri")
            {
                displayItemToSet = "l%s";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "krii")
            {
                displayItemToSet = "l%S";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "kru" && isSpecialModeActive)
            {
                // With the special mode on, "kru" and "kruu" set only the "-" text and add no
                // pillam. The caller gets the same Text, ModifiedLetterText and pillam entries as
                // for unmatched input.
                displayItemToSet = "-";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
            }
            else if (singlishText == "kruu" && isSpecialModeActive)
            {
                displayItemToSet = "-";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
            }
            else if (singlishText == "kre")
            {
                // For "kr" keys with the e, ei, o, oe and au signs, the order of additions is
                // Kombuwa, then Rakaranshaya, then any vowel mark. "krei" therefore ends with
                // three entries.
                displayItemToSet = "fl%";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "krei")
            {
                displayItemToSet = "fl%a";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "kro")
            {
                displayItemToSet = "fl%d";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "kroe")
            {
                displayItemToSet = "fl%da";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "krau")
            {
                displayItemToSet = "fl%!";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "kraau")
            {
                // "kraau" adds Rakaranshaya and Gayanukiththa without Kombuwa. This matches how
                // "kaau" differs from "kau".
                displayItemToSet = "l%%!";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "krru")
            {
                // "krru" and "krruu" are matched whatever isSpecialModeActive is, unlike "kru" and
                // "kruu".
                displayItemToSet = "l%%D";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "krruu")
            {
                displayItemToSet = "l%%DD";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "krI")
            {
                // "krI" adds KombuDeka before Rakaranshaya. This follows the order the Kombuwa
                // keys use, where the vowel prefix mark comes first.
                displayItemToSet = "ffl%%";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "kY" || singlishText == "kYr")
            {
                // "kY" and "kYr" share one result, Yanshaya plus DeergathwaSalakuna. No entry is
                // added for the trailing "r" of "kYr".
                displayItemToSet = "lHa";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "kYaa")
            {
                // The "kY" keys mirror the "kr" keys, with Yanshaya added first in place of
                // Rakaranshaya. For example, "kYaa" returns "lHd" with Yanshaya then Alapilla.
                displayItemToSet = "lHd";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "kYA")
            {
                displayItemToSet = "lHe";

                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "kYAa")
            {
                displayItemToSet = "lHE";

                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "kYi")
            {
                displayItemToSet = "lHs";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "kYii")
            {
                displayItemToSet = "lHS";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "kYu")
            {
                // With Yanshaya, the u and uu keys add KonPapilla and DeergaKonPapilla. The plain
                // "ku" and "kuu" keys add WakPapilla and DeergaWakPapilla instead.
                displayItemToSet = "lHq";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "kYuu")
            {
                displayItemToSet = "lHQ";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "kYe")
            {
                // As in the other Kombuwa groups, Kombuwa goes in before Yanshaya. So "kYo" adds
                // Kombuwa, Yanshaya and Alapilla in that order and returns "flHd".
                displayItemToSet = "flH";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "kYei")
            {
                displayItemToSet = "flHa";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "kYo")
            {
                displayItemToSet = "flHd";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "kYoe")
            {
                displayItemToSet = "flHda";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "kYau")
            {
                displayItemToSet = "flH!";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "kYaau")
            {
                // "kYaau" adds Yanshaya and Gayanukiththa but no Kombuwa. This follows the same
                // split as "kau" and "kaau".
                displayItemToSet = "lH!";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "kYru")
            {
                // "kYru" and "kYruu" do not depend on isSpecialModeActive.
                displayItemToSet = "lHD";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "kYruu")
            {
                displayItemToSet = "lHDD";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "kYI")
            {
                // "kYI" records KombuDeka before Yanshaya, in the same order as "krI".
                displayItemToSet = "fflH";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetterToReturn.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // This branch handles null, the empty string, keys from other letters, keys with
                // different letter case and the special-mode "kru"/"kruu". The result gets "-" in
                // both text fields and no pillam, while MainLetterText and the three categories
                // stay as set above.
                displayItemToSet = "-";
                sinhalaLetterToReturn.ModifiedLetterText = displayItemToSet;
            }
            // Text is assigned once, after the chain, so every path returns Text equal to the
            // chosen glyph string. For every branch except "ka", it also equals
            // ModifiedLetterText.
            sinhalaLetterToReturn.Text = displayItemToSet;
            return sinhalaLetterToReturn;
        }
    }
}
