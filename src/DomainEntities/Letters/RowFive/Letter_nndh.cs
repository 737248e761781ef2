/*
 * Maps a typed romanised sequence for one consonant, with any vowel sign, rakaransaya or yansaya
 * typed after it, to a legacy-font glyph string and to the list of SinhalaLetterPillam flags that
 * string carries. One method builds a new SinhalaLetter on every call. It always gives that letter
 * the same main glyph and the same four phonetic categories, then picks the glyph string from a
 * long if/else chain selected by the layout number. Layouts 1 and 2 share almost every entry and
 * differ only in the rakaransaya glyph and in the flags the plain u and uu signs record. Unmatched
 * input yields "-", and a layout number other than 1 or 2 leaves the text empty.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFive
{
    /// <summary>
    /// Letter_nndh declares no fields, so calls never affect one another and the result depends
    /// only on the three arguments; all of its behaviour is the ILetter method below.
    /// </summary>
    public class Letter_nndh : ILetter
    {
        /// <summary>
        /// Builds the result by exact string comparison: C# == on strings is ordinal and
        /// case-sensitive, so "nndhA" and "nndha" reach different branches. Because every test is
        /// an equality, branch order only matters where the same input is tested twice, which
        /// happens for "nndhru" and "nndhruu"; there isSpecialModeActive decides which of the two
        /// branches runs, and the flag is read nowhere else. A null singlishText equals none of the
        /// literals, so in layouts 1 and 2 it falls through to the "-" branch.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Starts empty and is replaced only inside the layout 1 or layout 2 chains. For any
            // other adjustmentMode it reaches Text unchanged, ModifiedLetterText is never assigned
            // and no pillam is added. Example: adjustmentMode 0 with "nndha" gives an empty Text,
            // yet MainLetterText is still "|" and all four categories are present.
            string text = string.Empty;
            // MainLetterText is "|" for every input and layout. The bare-consonant branches
            // produce the same string, and most other entries either build on "|" (prefixing "f"
            // or "ff", appending suffixes) or replace it with a single composite character such as
            // "ƒ", "¢" or the rakaransaya glyph.
            var sinhalaLetter = new SinhalaLetter
            {
                MainLetterText = "|"
            };
            // These four categories are added before any branching, so every returned letter
            // carries them, including the "-" fallback and unknown layouts; none of them depends
            // on the typed vowel or conjunct.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Sanyaka);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Dhanthaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AnuNasika);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);
            // Layout 1 table. Its glyph strings follow a pattern that can be read off the
            // branches. "f" goes before the base when Kombuwa is added, and "ff" when KombuDeka is
            // added. "H" follows "|" for Yanshaya. Trailing "a" goes with DeergathwaSalakuna, "d"
            // with Alapilla, "!" with Gayanukiththa, and one "D" per GataAlapilla. Example:
            // "nndhYo" gives "f" + "|" + "H" + "d" = "f|Hd", with Kombuwa, Yanshaya and Alapilla
            // added in that same left-to-right order.
            if (adjustmentMode == 1)
            {
                if (singlishText == "nndha")
                {
                    // The bare consonant with its inherent vowel sets only Text, to the same "|"
                    // as MainLetterText. Unlike every other matched branch it leaves
                    // ModifiedLetterText unassigned and adds no pillam.
                    text = "|";
                }
                else if (singlishText == "nndhra")
                {
                    // "nndhra" replaces the whole consonant with one composite character, written
                    // "\\" in C# (a single backslash). Every later rakaransaya entry in this table
                    // builds on that character instead of on "|". Layout 2 uses "¹" in the same
                    // role.
                    text = "\\";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "nndhYa")
                {
                    // "nndhYa" appends "H" to the base "|". The later yansaya entries all start
                    // from "|H" and add the suffixes the rest of the table uses, for example "|Hd"
                    // for "nndhYaa".
                    text = "|H";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "nndh")
                {
                    // "nndh" with no vowel appends "a" and records DeergathwaSalakuna. Because the
                    // comparison is exact, this branch never catches longer inputs such as
                    // "nndha", even though it is tested before them.
                    text = "|a";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndhaa")
                {
                    // "d" recorded as Alapilla is the same suffix that reappears inside "f|d" for
                    // "nndho" and "f|da" for "nndhoe".
                    text = "|d";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndhA")
                {
                    // "nndhA" is one precomposed character with no "|" in it, while "nndhAa" just
                    // below keeps "|" and appends "E". A change to the base glyph therefore would
                    // not carry over to this entry or to the "i", "ii", "u" and "uu" entries.
                    text = "ƒ";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "nndhAa")
                {
                    // DeergaAdapilla is drawn here as a suffix on the base, not as a composite
                    // character.
                    text = "|E";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "nndhi")
                {
                    // "nndhi" and "nndhii" use the single characters "¢" and "£". The rakaransaya
                    // and yansaya versions of the same signs use the suffixes "s" and "S" instead.
                    text = "¢";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "nndhii")
                {
                    text = "£";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "nndhu")
                {
                    // In layout 1 "nndhu" records KonPapilla. Layout 2 returns the same "÷" but
                    // records WakPapilla. Example: "nndhu" gives Text "÷" in both layouts, with
                    // the flag KonPapilla for layout 1 and WakPapilla for layout 2.
                    text = "÷";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "nndhuu")
                {
                    // Counterpart of "nndhu" for the long sign: "ª" with DeergaKonPapilla here,
                    // DeergaWakPapilla in layout 2.
                    text = "ª";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                }
                else if (singlishText == "nndhe")
                {
                    // Kombuwa puts "f" before the base, so the string begins with the sign rather
                    // than the consonant. The Add calls list Kombuwa first, matching that glyph
                    // order.
                    text = "f|";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                }
                else if (singlishText == "nndhei")
                {
                    // "nndhei" combines the "nndhe" prefix with the "nndh" suffix: "f" + "|" +
                    // "a", giving two pillam.
                    text = "f|a";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndho")
                {
                    // "nndho" composes "f" with the Alapilla suffix "d"; the two flags match the
                    // two added glyphs.
                    text = "f|d";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndhoe")
                {
                    // "f|da" contains both the "d" and "a" suffixes, but records the single
                    // combined DeergathwaSalakunaSahithaAlapilla instead of separate Alapilla and
                    // DeergathwaSalakuna entries. Code that counts pillam sees two entries here,
                    // not three.
                    text = "f|da";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "nndhau")
                {
                    // "nndhau" puts Kombuwa before the base and "!" after it. The "nndhaau" branch
                    // below drops the "f" and its flag and keeps only Gayanukiththa.
                    text = "f|!";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndhaau")
                {
                    // Without the "f" prefix, only Gayanukiththa is recorded for "!".
                    text = "|!";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndhru" && !isSpecialModeActive)
                {
                    // Runs only when isSpecialModeActive is false. When it is true this branch is
                    // skipped and the later "nndhru" branch returns "-". Example: "nndhru" with
                    // false gives "|D" plus GataAlapilla; with true it gives "-" and no pillam.
                    text = "|D";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "nndhruu" && !isSpecialModeActive)
                {
                    // Two "D" glyphs are recorded as the single flag GataAlapiliDeka, not as two
                    // GataAlapilla entries. The branch is gated by the same flag as "nndhru".
                    text = "|DD";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "nndhI")
                {
                    // KombuDeka is drawn as "ff" before the base and recorded once.
                    text = "ff|";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                }
                else if (singlishText == "I")
                {
                    // Matches the input "I" on its own, with no consonant letters. It returns "ff"
                    // without the base glyph, although MainLetterText is still "|" and the four
                    // categories are still added.
                    text = "ff";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                }
                else if (singlishText == "nndhr" || singlishText == "nndhrr")
                {
                    // Two inputs, "nndhr" and "nndhrr", share this branch and give identical
                    // output: the rakaransaya character followed by "a".
                    text = "\\a";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndhraa")
                {
                    // The rakaransaya entries reuse the plain table's suffixes on the composite
                    // character: "d" for Alapilla, and below "e", "E", "s" and "S".
                    text = "\\d";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndhrA")
                {
                    // Here Adapilla is the suffix "e" on the rakaransaya character, whereas plain
                    // "nndhA" uses a single precomposed character.
                    text = "\\e";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "nndhrAa")
                {
                    text = "\\E";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "nndhri")
                {
                    // The i sign becomes the suffix "s" here, while plain "nndhi" uses "¢";
                    // "nndhrii" below uses "S".
                    text = "\\s";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "nndhrii")
                {
                    text = "\\S";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "nndhru" & isSpecialModeActive)
                {
                    // Reached only when isSpecialModeActive is true, because the earlier "nndhru"
                    // branch takes the false case. Both operands of & are plain comparisons, so it
                    // behaves as && would. The output matches the final fallback: "-" in both Text
                    // and ModifiedLetterText, with no pillam.
                    text = "-";
                    sinhalaLetter.ModifiedLetterText = text;
                }
                else if (singlishText == "nndhruu" & isSpecialModeActive)
                {
                    // Same special-mode case for "nndhruu"; it also returns "-" and adds no
                    // pillam.
                    text = "-";
                    sinhalaLetter.ModifiedLetterText = text;
                }
                else if (singlishText == "nndhre")
                {
                    // Kombuwa's "f" precedes the rakaransaya character, and the Add calls follow
                    // that order: Kombuwa, then Rakaranshaya.
                    text = "f\\";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "nndhrei")
                {
                    // "nndhrei" adds the "a" suffix to the "nndhre" form, giving three pillam in
                    // glyph order.
                    text = "f\\a";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndhro")
                {
                    // "nndhro" is the "nndhre" form plus the Alapilla suffix "d".
                    text = "f\\d";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndhroe")
                {
                    // As with "nndhoe", the "da" ending records only the combined
                    // DeergathwaSalakunaSahithaAlapilla flag.
                    text = "f\\da";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "nndhrau")
                {
                    // "nndhrau" is Kombuwa, rakaransaya and the "!" suffix, giving three flags.
                    text = "f\\!";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndhraau")
                {
                    // Without "f", only Rakaranshaya and Gayanukiththa are recorded.
                    text = "\\!";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndhrru")
                {
                    // Unlike "nndhru", "nndhrru" is not gated by isSpecialModeActive, so it
                    // returns this string whatever the flag is.
                    text = "\\D";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "nndhrruu")
                {
                    // Two "D" glyphs again map to the single GataAlapiliDeka flag.
                    text = "\\DD";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "nndhrI")
                {
                    // "ff" goes before the rakaransaya character, and KombuDeka is added before
                    // Rakaranshaya.
                    text = "ff\\";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "nndhY" || singlishText == "nndhYr")
                {
                    // Both "nndhY" and "nndhYr" share this branch: yansaya plus the trailing "a".
                    text = "|Ha";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndhYaa")
                {
                    // The yansaya block mirrors the rakaransaya block's suffixes ("d", "e", "E",
                    // "s", "S") on the base "|H" instead of on the composite character.
                    text = "|Hd";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndhYA")
                {
                    text = "|He";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "nndhYAa")
                {
                    text = "|HE";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "nndhYi")
                {
                    // Suffix "s" with Ispilla, the same suffix the rakaransaya "nndhri" entry
                    // uses.
                    text = "|Hs";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "nndhYii")
                {
                    text = "|HS";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "nndhYu")
                {
                    // With yansaya the u sign is the suffix "q" and records KonPapilla. That flag
                    // is the same in both layouts, unlike plain "nndhu", which records WakPapilla
                    // in layout 2.
                    text = "|Hq";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "nndhYuu")
                {
                    // Long form: suffix "Q" with DeergaKonPapilla, also unchanged in layout 2.
                    text = "|HQ";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                }
                else if (singlishText == "nndhYe")
                {
                    // Kombuwa before "|H"; the flags follow the glyph order, Kombuwa then
                    // Yanshaya.
                    text = "f|H";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "nndhYei")
                {
                    text = "f|Ha";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndhYo")
                {
                    text = "f|Hd";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndhYoe")
                {
                    // Records the combined DeergathwaSalakunaSahithaAlapilla for the "da" ending,
                    // as the plain and rakaransaya "oe" entries do.
                    text = "f|Hda";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "nndhYau")
                {
                    // "nndhYau" is Kombuwa, yansaya and "!", giving three flags.
                    text = "f|H!";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndhYaau")
                {
                    // Without "f", only Yanshaya and Gayanukiththa are recorded.
                    text = "|H!";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndhYru")
                {
                    // Not gated by isSpecialModeActive; "nndhYru" gives "|HD" in either mode.
                    text = "|HD";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "nndhYruu")
                {
                    text = "|HDD";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "nndhYI")
                {
                    // "ff" goes before "|H", with KombuDeka added ahead of Yanshaya.
                    text = "ff|H";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else
                {
                    // Any other string lands here in layout 1. That includes null, the empty
                    // string, partial input such as "nn" or "nnd", and case variants not listed
                    // above. Each of these returns "-" in both Text and ModifiedLetterText and
                    // adds no pillam, which is the same output as the special-mode "nndhru" and
                    // "nndhruu" branches.
                    text = "-";
                    sinhalaLetter.ModifiedLetterText = text;
                }
            }
            else if (adjustmentMode == 2)
            {
                // Layout 2 table. It tests the same inputs in the same order and returns the same
                // strings as layout 1, except that the rakaransaya character is "¹" and plain
                // "nndhu" and "nndhuu" record WakPapilla and DeergaWakPapilla. An edit to a shared
                // entry has to be made in both chains to keep the layouts consistent.
                if (singlishText == "nndha")
                {
                    // Same as layout 1: Text only, with no ModifiedLetterText and no pillam.
                    text = "|";
                }
                else if (singlishText == "nndhra")
                {
                    // Layout 2's rakaransaya character. The entries below that carry Rakaranshaya
                    // build on it in place of layout 1's backslash.
                    text = "¹";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "nndhYa")
                {
                    // The yansaya form is identical to layout 1; only rakaransaya glyphs and the
                    // plain u flags differ between the layouts.
                    text = "|H";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "nndh")
                {
                    text = "|a";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndhaa")
                {
                    text = "|d";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndhA")
                {
                    // The same precomposed character as layout 1, with no "|" in the string.
                    text = "ƒ";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "nndhAa")
                {
                    text = "|E";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "nndhi")
                {
                    text = "¢";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "nndhii")
                {
                    text = "£";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "nndhu")
                {
                    // Same glyph as layout 1, but the flag is WakPapilla instead of KonPapilla.
                    text = "÷";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.WakPapilla);
                }
                else if (singlishText == "nndhuu")
                {
                    // Same glyph as layout 1, but the flag is DeergaWakPapilla instead of
                    // DeergaKonPapilla.
                    text = "ª";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaWakPapilla);
                }
                else if (singlishText == "nndhe")
                {
                    text = "f|";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                }
                else if (singlishText == "nndhei")
                {
                    text = "f|a";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndho")
                {
                    text = "f|d";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndhoe")
                {
                    // The "da" ending records only the combined DeergathwaSalakunaSahithaAlapilla
                    // flag, as in layout 1.
                    text = "f|da";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "nndhau")
                {
                    text = "f|!";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndhaau")
                {
                    text = "|!";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndhru" && !isSpecialModeActive)
                {
                    // Gated on isSpecialModeActive being false, exactly as in layout 1; when the
                    // flag is true the later branch returns "-".
                    text = "|D";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "nndhruu" && !isSpecialModeActive)
                {
                    text = "|DD";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "nndhI")
                {
                    text = "ff|";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                }
                else if (singlishText == "I")
                {
                    // The bare input "I" again yields "ff" with no consonant glyph.
                    text = "ff";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                }
                else if (singlishText == "nndhr" || singlishText == "nndhrr")
                {
                    // "nndhr" and "nndhrr" share this branch, with "¹" in place of layout 1's
                    // backslash character.
                    text = "¹a";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndhraa")
                {
                    text = "¹d";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndhrA")
                {
                    // The Adapilla suffix "e" on "¹", mirroring layout 1's rakaransaya entry.
                    text = "¹e";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "nndhrAa")
                {
                    text = "¹E";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "nndhri")
                {
                    text = "¹s";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "nndhrii")
                {
                    text = "¹S";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "nndhru" & isSpecialModeActive)
                {
                    // Reached only with isSpecialModeActive true; returns "-" with no pillam, as
                    // in layout 1.
                    text = "-";
                    sinhalaLetter.ModifiedLetterText = text;
                }
                else if (singlishText == "nndhruu" & isSpecialModeActive)
                {
                    // Special-mode "nndhruu" also returns "-" with no pillam.
                    text = "-";
                    sinhalaLetter.ModifiedLetterText = text;
                }
                else if (singlishText == "nndhre")
                {
                    // Kombuwa's "f" precedes "¹", with flags in the same order.
                    text = "f¹";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "nndhrei")
                {
                    text = "f¹a";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndhro")
                {
                    text = "f¹d";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndhroe")
                {
                    // Combined DeergathwaSalakunaSahithaAlapilla flag for the "da" ending on the
                    // rakaransaya form.
                    text = "f¹da";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "nndhrau")
                {
                    text = "f¹!";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndhraau")
                {
                    text = "¹!";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndhrru")
                {
                    // Not gated by isSpecialModeActive, the same as layout 1's "nndhrru".
                    text = "¹D";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "nndhrruu")
                {
                    text = "¹DD";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "nndhrI")
                {
                    // "ff" before "¹", with KombuDeka added ahead of Rakaranshaya.
                    text = "ff¹";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "nndhY" || singlishText == "nndhYr")
                {
                    // Both "nndhY" and "nndhYr" map here; the yansaya block from here on is
                    // identical to layout 1's.
                    text = "|Ha";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndhYaa")
                {
                    text = "|Hd";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndhYA")
                {
                    text = "|He";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "nndhYAa")
                {
                    text = "|HE";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "nndhYi")
                {
                    text = "|Hs";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "nndhYii")
                {
                    text = "|HS";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "nndhYu")
                {
                    // KonPapilla is still recorded for the yansaya u sign in this layout.
                    text = "|Hq";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "nndhYuu")
                {
                    text = "|HQ";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                }
                else if (singlishText == "nndhYe")
                {
                    text = "f|H";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "nndhYei")
                {
                    text = "f|Ha";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "nndhYo")
                {
                    text = "f|Hd";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "nndhYoe")
                {
                    // Combined flag for "da" on the yansaya form, as in the other blocks.
                    text = "f|Hda";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "nndhYau")
                {
                    text = "f|H!";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndhYaau")
                {
                    text = "|H!";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "nndhYru")
                {
                    text = "|HD";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "nndhYruu")
                {
                    text = "|HDD";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "nndhYI")
                {
                    // "ff" before "|H", as in layout 1.
                    text = "ff|H";
                    sinhalaLetter.ModifiedLetterText = text;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else
                {
                    // Layout 2 fallback: any unlisted or null input gives "-" with no pillam.
                    text = "-";
                    sinhalaLetter.ModifiedLetterText = text;
                }
            }
            // Text receives whatever text ended as. It is empty for an unknown layout and "|" for
            // "nndha". Every other matched branch has already stored the same string in
            // ModifiedLetterText, so for those branches Text and ModifiedLetterText are equal.
            sinhalaLetter.Text = text;
            // A new SinhalaLetter is returned on every call and this class keeps no reference to
            // it.
            return sinhalaLetter;
        }
    }
}
