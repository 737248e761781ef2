/*
 * Maps one romanised key sequence for a single consonant to the glyph-code string a legacy Sinhala
 * font needs, and records which marks that string carries. GetSinhalaLetter builds a new
 * SinhalaLetter on every call. It gives the letter a fixed base glyph and three letter categories,
 * then uses one switch over the exact input to choose the glyph string and add its vowel signs and
 * conjunct marks. The cases fall into a bare-vowel family, a Rakaranshaya family, a Yanshaya
 * family and a fallback that yields "-". Nothing is kept between calls, so calls can come in any
 * order.
 */
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowEight
{
    /// <summary>
    /// Has no fields, so each result depends only on the arguments passed in.
    /// </summary>
    public class Letter__Sh : ILetter
    {
        /// <summary>
        /// Matching is exact and case-sensitive, so "Sha" and "ShA" pick different forms. A null or
        /// unlisted sequence lands in the default case. isSpecialModeActive only changes the result
        /// for "Shru" and "Shruu".
        /// </summary>
        public LetterInformation.SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every switch branch, including default, overwrites this before it is copied into
            // Text, so the returned Text is never empty.
            string sinhalaUnicodeText = string.Empty;
            LetterInformation.SinhalaLetter sinhalaLetter = new LetterInformation.SinhalaLetter();

            // The base glyph is set before the switch and is the same for every input, even when
            // the switch falls through to "-". Callers can therefore read the consonant from
            // MainLetterText whichever form matched.
            sinhalaLetter.MainLetterText = "I";
            // These three categories are added on every call, in this order, whatever the input,
            // including input that reaches default.
            sinhalaLetter.SinhalaLetterCategories.Add(LetterInformation.SinhalaLetterCategory.Murdhaja);
            sinhalaLetter.SinhalaLetterCategories.Add(LetterInformation.SinhalaLetterCategory.Ushma);
            sinhalaLetter.SinhalaLetterCategories.Add(LetterInformation.SinhalaLetterCategory.AgoshaVyanjana);

            // Each branch sets the glyph string and, apart from the plain form, copies it into
            // ModifiedLetterText. It then adds the marks in the same left-to-right order as their
            // characters in the string; for example, "Shre" gives "fI%" and records Kombuwa, then
            // Rakaranshaya. A new branch should follow this pattern so the string and the mark
            // list stay in step.
            switch (singlishText)
            {
                case "Sha":
                    // The inherent-vowel form is the only branch that leaves ModifiedLetterText
                    // unassigned and adds no marks, so here Text equals MainLetterText.
                    sinhalaUnicodeText = "I";
                    break;

                case "Shra":
                    // Rakaranshaya is appended after the base glyph. The "Shr..." cases further
                    // down reuse this two-character prefix and add a vowel sign after it.
                    sinhalaUnicodeText = "I%";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    break;

                case "ShYa":
                    // Yanshaya follows the base glyph in the same way, and the "ShY..." cases
                    // further down build on this "IH" prefix.
                    sinhalaUnicodeText = "IH";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    break;

                case "Sh":
                    // The vowel-less consonant takes DeergathwaSalakuna as one trailing character.
                    // "Shei", "Shr" and "ShY" reuse that same trailing character.
                    sinhalaUnicodeText = "Ia";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                    break;

                case "Shaa":
                    // The long "aa" form adds Alapilla as one trailing character, which the "o"
                    // forms below reuse after Kombuwa.
                    sinhalaUnicodeText = "Id";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                    break;


                // Differs from "Sha" only in the case of the A, which selects Adapilla instead of
                // the plain form.
                case "ShA":
                    sinhalaUnicodeText = "Ie";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Adapilla);
                    break;

                // "Aa" selects the long counterpart, DeergaAdapilla, again as a single trailing
                // character.
                case "ShAa":
                    sinhalaUnicodeText = "IE";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
                    break;

                // Short i takes Ispilla.
                case "Shi":
                    sinhalaUnicodeText = "Is";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Ispilla);
                    break;

                // Long ii takes DeergaIspilla. Its only difference from "Shi" is the mark recorded
                // and the trailing character.
                case "Shii":
                    sinhalaUnicodeText = "IS";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaIspilla);
                    break;

                // Short u takes KonPapilla. The Rakaranshaya family has no matching u form, but
                // the Yanshaya family does.
                case "Shu":
                    sinhalaUnicodeText = "Iq";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KonPapilla);
                    break;

                // Long uu takes DeergaKonPapilla.
                case "Shuu":
                    sinhalaUnicodeText = "IQ";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaKonPapilla);
                    break;

                // Kombuwa is written before the base glyph and is recorded as the first mark.
                // Every Kombuwa form below starts with this same leading character.
                case "She":
                    sinhalaUnicodeText = "fI";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    break;

                // Adds DeergathwaSalakuna after the consonant, so a three-character string records
                // two marks.
                case "Shei":
                    sinhalaUnicodeText = "fIa";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                    break;

                // Combines Kombuwa in front with Alapilla behind.
                case "Sho":
                    sinhalaUnicodeText = "fId";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                    break;

                // The last two characters are recorded as one combined mark,
                // DeergathwaSalakunaSahithaAlapilla, so three added characters give only two
                // marks.
                case "Shoe":
                    sinhalaUnicodeText = "fIda";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                    break;

                // Pairs Kombuwa with Gayanukiththa. "Shaau" below uses Gayanukiththa alone, with
                // no leading character.
                case "Shau":
                    sinhalaUnicodeText = "fI!";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                    break;

                // No leading character, so Gayanukiththa is the only mark recorded.
                case "Shaau":
                    sinhalaUnicodeText = "I!";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                    break;

                // This guard and the special-mode guard for "Shru" further down exclude each
                // other, so exactly one matches and their order in the switch does not matter.
                // With the flag off, the result is "ID" with GataAlapilla.
                case "Shru" when !isSpecialModeActive:
                    sinhalaUnicodeText = "ID";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapilla);
                    break;

                // Repeats the trailing character but records one mark, GataAlapiliDeka. With the
                // flag on, the special-mode branch further down answers instead.
                case "Shruu" when !isSpecialModeActive:
                    sinhalaUnicodeText = "IDD";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
                    break;

                // KombuDeka puts two leading characters before the consonant, yet the mark list
                // holds a single entry for them.
                case "ShI":
                    sinhalaUnicodeText = "ffI";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
                    break;

                case "I":
                    sinhalaUnicodeText = "ff";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
                    break;

                // "Shr" and "Shrr" share one result: Rakaranshaya plus DeergathwaSalakuna, giving
                // "I%a" with two marks.
                case "Shr":
                case "Shrr":
                    sinhalaUnicodeText = "I%a";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                    break;

                // From here to "ShrI", each case takes the "I%" prefix followed by the vowel
                // character used in the bare family. Rakaranshaya is recorded first and the vowel
                // sign second; for example, "Shraa" gives "I%d" with Rakaranshaya, then Alapilla.
                case "Shraa":
                    sinhalaUnicodeText = "I%d";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                    break;

                case "ShrA":
                    sinhalaUnicodeText = "I%e";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Adapilla);
                    break;

                // The long Adapilla form follows the same pattern: the prefix, then one vowel
                // character.
                case "ShrAa":
                    sinhalaUnicodeText = "I%E";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
                    break;

                // Short and long i follow the same pattern, with Ispilla or DeergaIspilla as the
                // second mark.
                case "Shri":
                    sinhalaUnicodeText = "I%s";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Ispilla);
                    break;

                case "Shrii":
                    sinhalaUnicodeText = "I%S";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaIspilla);
                    break;

                // With special mode on, "Shru" and "Shruu" give the same "-" as the default case
                // and add no marks. A caller can tell the two apart only by the flag it passed.
                case "Shru" when isSpecialModeActive:
                    sinhalaUnicodeText = "-";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    break;

                case "Shruu" when isSpecialModeActive:
                    sinhalaUnicodeText = "-";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    break;

                // Kombuwa combined with Rakaranshaya records marks in string order: Kombuwa,
                // Rakaranshaya, then any trailing vowel sign.
                case "Shre":
                    sinhalaUnicodeText = "fI%";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    break;

                // Three marks for four characters, with DeergathwaSalakuna last.
                case "Shrei":
                    sinhalaUnicodeText = "fI%a";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                    break;

                // Kombuwa, Rakaranshaya and Alapilla, matching the leading, middle and trailing
                // characters.
                case "Shro":
                    sinhalaUnicodeText = "fI%d";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                    break;

                // Ends with the combined mark, so five characters produce three marks.
                case "Shroe":
                    sinhalaUnicodeText = "fI%da";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                    break;

                // Gayanukiththa closes the Kombuwa–Rakaranshaya form, just as it does in the bare
                // "Shau".
                case "Shrau":
                    sinhalaUnicodeText = "fI%!";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                    break;

                // No Kombuwa here, so only two marks are recorded.
                case "Shraau":
                    sinhalaUnicodeText = "I%!";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                    break;

                // The doubled r sets this apart from "Shru": it keeps Rakaranshaya, adds
                // GataAlapilla, and is not affected by isSpecialModeActive.
                case "Shrru":
                    sinhalaUnicodeText = "I%D";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapilla);
                    break;

                // Adds GataAlapiliDeka after the prefix, one mark for the repeated trailing
                // character.
                case "Shrruu":
                    sinhalaUnicodeText = "I%DD";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
                    break;

                // KombuDeka comes first, so the mark list starts with KombuDeka rather than
                // Kombuwa.
                case "ShrI":
                    sinhalaUnicodeText = "ffI%";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    break;

                // "ShY" and "ShYr" both give Yanshaya plus DeergathwaSalakuna. From here to
                // "ShYI", the Yanshaya family follows the same pattern as the Rakaranshaya one,
                // with "IH" in place of "I%".
                case "ShY":
                case "ShYr":
                    sinhalaUnicodeText = "IHa";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                    break;

                // Yanshaya first, then Alapilla, as in "Shraa".
                case "ShYaa":
                    sinhalaUnicodeText = "IHd";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                    break;

                case "ShYA":
                    sinhalaUnicodeText = "IHe";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Adapilla);
                    break;

                case "ShYAa":
                    sinhalaUnicodeText = "IHE";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
                    break;

                // Short and long i add Ispilla or DeergaIspilla after Yanshaya.
                case "ShYi":
                    sinhalaUnicodeText = "IHs";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Ispilla);
                    break;

                case "ShYii":
                    sinhalaUnicodeText = "IHS";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaIspilla);
                    break;

                // Unlike the Rakaranshaya family, the Yanshaya family has u and uu forms, taking
                // KonPapilla and DeergaKonPapilla.
                case "ShYu":
                    sinhalaUnicodeText = "IHq";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KonPapilla);
                    break;

                case "ShYuu":
                    sinhalaUnicodeText = "IHQ";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaKonPapilla);
                    break;

                // Kombuwa leads and Yanshaya follows, so the mark order is Kombuwa, then Yanshaya.
                case "ShYe":
                    sinhalaUnicodeText = "fIH";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    break;

                case "ShYei":
                    sinhalaUnicodeText = "fIHa";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                    break;

                // Three marks in string order: Kombuwa, Yanshaya, Alapilla.
                case "ShYo":
                    sinhalaUnicodeText = "fIHd";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                    break;

                // The combined trailing mark again counts as one entry, so five characters give
                // three marks.
                case "ShYoe":
                    sinhalaUnicodeText = "fIHda";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                    break;

                // Gayanukiththa closes the Kombuwa–Yanshaya form.
                case "ShYau":
                    sinhalaUnicodeText = "fIH!";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                    break;

                case "ShYaau":
                    sinhalaUnicodeText = "IH!";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                    break;

                // "ShYru" and "ShYruu" add GataAlapilla forms after Yanshaya. Unlike "Shru" and
                // "Shruu", they have no special-mode guard.
                case "ShYru":
                    sinhalaUnicodeText = "IHD";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapilla);
                    break;

                case "ShYruu":
                    sinhalaUnicodeText = "IHDD";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
                    break;

                // Keeps the usual order: KombuDeka first, then Yanshaya.
                case "ShYI":
                    sinhalaUnicodeText = "ffIH";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    break;

                // Reached for null, empty, wrongly cased or unlisted input; for example, lowercase
                // "sha" ends here. It sets Text and ModifiedLetterText to "-" and adds no marks.
                // The base glyph and categories set before the switch remain.
                default:
                    sinhalaUnicodeText = "-";
                    sinhalaLetter.ModifiedLetterText = sinhalaUnicodeText;
                    break;
            }

            // Text is assigned once after the switch, so every branch ends with Text equal to the
            // chosen string. For every branch except the plain form, Text also equals
            // ModifiedLetterText.
            sinhalaLetter.Text = sinhalaUnicodeText;

            // Returns the object built above. Nothing is cached between calls.
            return sinhalaLetter;
        }
    }
}
