/*
 * Maps one romanised spelling built on the consonant s to the legacy-font text to display and the
 * signs that text carries. GetSinhalaLetter builds a fresh SinhalaLetter on each call and fills in
 * the same base text and three phonetic categories every time. It then picks exactly one branch of
 * an if-else chain by comparing the whole input exactly and case-sensitively. The chosen branch
 * sets the display string, copies it into ModifiedLetterText for every spelling except "sa", and
 * records the vowel or conjunct signs it uses. Input that matches nothing falls through to a "-"
 * result, and since nothing is kept between calls, they may come in any order.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;


namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowEight
{
    /// <summary>
    /// Implements ILetter for one consonant and holds no fields, so a single instance can serve any
    /// number of calls.
    /// </summary>
    public class Letter_s : ILetter
    {
        /// <summary>
        /// singlishText is compared whole against each spelling with the string == operator, which
        /// is ordinal and case-sensitive. So "sA" and "sa" hit different branches, and a null or
        /// empty input matches nothing and reaches the final else without throwing.
        /// isSpecialModeActive changes the outcome only for "sru" and "sruu".
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch, including the final else, assigns a non-empty string here, so Text is
            // never left at this starting value on return.
            string letterText = string.Empty;
            // Created per call, so the signs and categories added below never carry over from one
            // input to the next.
            SinhalaLetter sinhalaLetter = new SinhalaLetter();

            // The base text is the same for every spelling of this consonant and is set before
            // branching, so even the "-" fallback still reports it.
            sinhalaLetter.MainLetterText = "i";
            // These three categories are added unconditionally, so every returned letter, the
            // fallback included, carries all three.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Dhanthaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Ushma);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AgoshaVyanjana);

            // Plain consonant with its inherent vowel. This is the only matched spelling that sets
            // neither ModifiedLetterText nor a sign, so both stay as the new SinhalaLetter
            // initialised them.
            if (singlishText == "sa")
            {
                letterText = "i";
            }
            else if (singlishText == "sra")
            {
                // Each spelling with r after s records Rakaranshaya, and its text has "%" directly
                // after the base "i", with any vowel sign character after that. For example, "sri"
                // gives "i" + "%" + "s", while "si" gives "is".
                letterText = "i%";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "sYa")
            {
                // Yanshaya spellings use a capital Y and put "H" right after "i", mirroring the
                // "%" of the r series. For example, "sYi" becomes "iHs".
                letterText = "iH";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "s")
            {
                // A bare "s" records DeergathwaSalakuna and appends "a" to the base. The "sr" and
                // "sY" spellings below reuse the same suffix with the same sign.
                letterText = "ia";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "saa")
            {
                // The long a must be typed in full as "saa". Because every comparison is exact, a
                // shorter spelling that already matched above never takes this branch, and a
                // longer one never matches a shorter branch.
                letterText = "id";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "sA")
            {
                // A capital A selects Adapilla, and "Aa" selects the Deerga form in the next
                // branch. The case of the vowel letter matters throughout the chain.
                letterText = "ie";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "sAa")
            {
                letterText = "iE";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "si")
            {
                // The i and u spellings come in short and long pairs: the long form doubles the
                // vowel in the input and shows the Deerga sign as a capital letter in the output.
                // So "si" gives "is", "sii" gives "iS", "su" gives "iq" and "suu" gives "iQ".
                letterText = "is";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "sii")
            {
                letterText = "iS";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "su")
            {
                letterText = "iq";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "suu")
            {
                letterText = "iQ";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "se")
            {
                // Kombuwa spellings put "f" before the base "i" rather than after it, so "se"
                // yields "fi".
                letterText = "fi";
                sinhalaLetter.ModifiedLetterText = letterText; 
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "sei")
            {
                // Signs combine by concatenating text and adding several pillam values in order.
                // "sei" is the "fi" of "se" plus the "a" of "s", recorded as Kombuwa then
                // DeergathwaSalakuna.
                letterText = "fia";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "so")
            {
                // "fid" is the "fi" of "se" plus the "d" that "saa" uses for Alapilla, recorded as
                // Kombuwa then Alapilla.
                letterText = "fid";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "soe")
            {
                // The text "fida" is "fid" with "a" appended. The signs, however, are recorded as
                // Kombuwa plus the single DeergathwaSalakunaSahithaAlapilla value, not as Alapilla
                // and DeergathwaSalakuna separately.
                letterText = "fida";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "sau")
            {
                // "sau" keeps the Kombuwa "f" in front and ends in "!". The next branch, "saau",
                // drops the Kombuwa, so the two spellings differ in both text and recorded signs.
                letterText = "fi!";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "saau")
            {
                // There is no leading "f" and no Kombuwa here, only the base text with "!" and
                // Gayanukiththa.
                letterText = "i!";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "sru" && !isSpecialModeActive)
            {
                // Matches only when special mode is off. With it on, "sru" skips this branch and
                // reaches the later special-mode branch, which yields "-".
                letterText = "iD";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "sruu" && !isSpecialModeActive)
            {
                // The doubled "D" of the long form pairs with GataAlapiliDeka, as the single "D"
                // pairs with GataAlapilla just above.
                letterText = "iDD";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "sI")
            {
                letterText = "ffi";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                letterText = "ff";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "sr" || singlishText == "srr")
            {
                // Both "sr" and "srr" give the r-conjunct with DeergathwaSalakuna, just as a bare
                // "s" does for the plain consonant. Rakaranshaya is added first, then
                // DeergathwaSalakuna.
                letterText = "i%a";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "sraa")
            {
                // The r series repeats the vowel suffixes of the plain series after "%". For
                // example, "sraa" takes the "d" of "saa" and adds Alapilla after Rakaranshaya.
                letterText = "i%d";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "srA")
            {
                letterText = "i%e";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "srAa")
            {
                letterText = "i%E";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "sri")
            {
                // Same pattern for the i vowels: "%" followed by the "s" or "S" that "si" and
                // "sii" use.
                letterText = "i%s";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "srii")
            {
                letterText = "i%S";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "sru" & isSpecialModeActive)
            {
                // Reached only with special mode active, because the inactive case was caught
                // earlier. The result is the same "-" as the fallback: ModifiedLetterText is set
                // and no sign is recorded.
                letterText = "-";
                sinhalaLetter.ModifiedLetterText = letterText;
            }
            else if (singlishText == "sruu" & isSpecialModeActive)
            {
                // Same as the "sru" special-mode branch: "-" text with no sign recorded.
                letterText = "-";
                sinhalaLetter.ModifiedLetterText = letterText;
            }
            else if (singlishText == "sre")
            {
                // With both Kombuwa and r, the text order is "f", then the base, then "%". Kombuwa
                // is recorded before Rakaranshaya, following that left-to-right order.
                letterText = "fi%";
                sinhalaLetter.ModifiedLetterText = letterText; 
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "srei")
            {
                // This adds the "a" of DeergathwaSalakuna to "fi%", giving three recorded values
                // for one spelling.
                letterText = "fi%a";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "sro")
            {
                letterText = "fi%d";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "sroe")
            {
                // Like "soe", this uses the combined DeergathwaSalakunaSahithaAlapilla value, with
                // Rakaranshaya recorded between it and Kombuwa.
                letterText = "fi%da";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "srau")
            {
                letterText = "fi%!";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "sraau")
            {
                // As with "saau", there is no Kombuwa here, only the r-conjunct and Gayanukiththa,
                // so "sraau" and "srau" differ by the leading "f".
                letterText = "i%!";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "srru")
            {
                // "srru" and "srruu" match whatever the mode, whereas "sru" and "sruu" depend on
                // isSpecialModeActive.
                letterText = "i%D";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla); 
            }
            else if (singlishText == "srruu")
            {
                letterText = "i%DD";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "srI")
            {
                // KombuDeka with r puts the doubled "f" before the base and then "%". KombuDeka is
                // recorded before Rakaranshaya.
                letterText = "ffi%";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "sY" || singlishText == "sYr")
            {
                // Both "sY" and "sYr" yield the y-conjunct with DeergathwaSalakuna, parallel to
                // "sr" and "srr".
                letterText = "iHa";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "sYaa")
            {
                letterText = "iHd";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "sYA")
            {
                letterText = "iHe";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "sYAa")
            {
                letterText = "iHE";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "sYi")
            {
                letterText = "iHs";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "sYii")
            {
                letterText = "iHS";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "sYu")
            {
                letterText = "iHq";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "sYuu")
            {
                letterText = "iHQ";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "sYe")
            {
                // Kombuwa combines with Yanshaya the same way it does with Rakaranshaya: "f"
                // before the base and "H" after it.
                letterText = "fiH";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "sYei")
            {
                letterText = "fiHa";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "sYo")
            {
                letterText = "fiHd";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "sYoe")
            {
                // As in the plain and r series, this uses the combined
                // DeergathwaSalakunaSahithaAlapilla value rather than two separate signs.
                letterText = "fiHda";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "sYau")
            {
                letterText = "fiH!";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "sYaau")
            {
                // There is no Kombuwa here, unlike "sYau" just above, which gives "fiH!".
                letterText = "iH!";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "sYru")
            {
                // Unlike "sru", the Yanshaya forms "sYru" and "sYruu" ignore special mode and
                // always give the GataAlapilla forms.
                letterText = "iHD";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "sYruu")
            {
                letterText = "iHDD";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "sYI")
            {
                // KombuDeka with Yanshaya gives the doubled "f", the base, then "H". KombuDeka is
                // recorded first.
                letterText = "ffiH";
                sinhalaLetter.ModifiedLetterText = letterText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // Any other input ends here, including null, empty, case variants not listed above
                // and spellings of other letters. It gets "-" in both Text and ModifiedLetterText
                // with no sign, while the base text and categories set above stay in place.
                letterText = "-";
                sinhalaLetter.ModifiedLetterText = letterText;
            }

            // Text is assigned once, after the chain, from the local variable, so each branch only
            // has to choose letterText. For "sa" this is the only place the chosen text is stored.
            sinhalaLetter.Text = letterText;
            // A new object is returned on every call, so changes a caller makes to it do not
            // affect later calls.
            return sinhalaLetter;
        }
    }
}
