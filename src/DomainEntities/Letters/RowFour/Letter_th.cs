/*
 * Maps one romanised spelling of the dental "th" consonant, with any vowel sign and conjunct
 * marks, to a keystroke string and a record of the signs used. The single method walks a chain of
 * exact string comparisons and fills a new SinhalaLetter in one matching branch. The output is
 * always built around the base code ";": sign codes written after the consonant are appended to
 * it, and the kombuwa codes "f" or "ff" are put in front of it. The three phonetic categories are
 * added before any matching and are the same for every input. isSpecialModeActive changes only how
 * "thru" and "thruu" are handled, and any spelling with no branch gets "-".
 */
using System;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFour
{
    /// <summary>
    /// Holds no fields, so calls do not share state and the result depends only on the arguments.
    /// </summary>
    public class Letter_th : ILetter
    {
        /// <summary>
        /// Matching uses string ==, which is exact and case-sensitive, so "tha", "thA" and "THA"
        /// are different inputs. A null singlishText equals no literal and reaches the final else.
        /// Each branch that sets ModifiedLetterText sets it to the same string that later goes into
        /// Text.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch, including the final else, assigns this, so the empty starting value
            // never reaches Text.
            string processedString = String.Empty;
            SinhalaLetter s = new SinhalaLetter();
            // MainLetterText is ";" for every input, even where the produced Text does not contain
            // ";", such as "I" or the "-" cases.
            s.MainLetterText = ";";

            // The categories are added before the comparisons, so every returned letter carries
            // these three, even the "-" fallback.
            s.SinhalaLetterCategories.Add(SinhalaLetterCategory.Alpaprana);
            s.SinhalaLetterCategories.Add(SinhalaLetterCategory.Dhanthaja);
            s.SinhalaLetterCategories.Add(SinhalaLetterCategory.AgoshaVyanjana);

            //Processing word
            if (singlishText == "tha")
            {
                // This is the only matched branch that does not assign ModifiedLetterText, so that
                // property keeps whatever value SinhalaLetter starts with, while Text still
                // becomes ";".
                processedString = ";";
            }
            else if (singlishText == "thra")
            {
                // "%" after ";" goes with Rakaranshaya. Every later "thr…" branch keeps ";%" as
                // its core and adds vowel codes around it, e.g. "thraa" gives ";%" + "d" = ";%d".
                processedString = ";%";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "thYa")
            {
                // "H" after ";" goes with Yanshaya and is the core of every "thY…" branch, e.g.
                // "thYi" gives ";H" + "s" = ";Hs".
                processedString = ";H";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "th")
            {
                // The "a" code goes with DeergathwaSalakuna and is reused as the final code
                // wherever that mark is added, as in "thei" = "f;a" and "thr" = ";%a".
                processedString = ";a";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "thaa")
            {
                // The vowel suffixes follow one scheme across the plain, r and Y groups: "d"
                // Alapilla, "e" Adapilla, "E" DeergaAdapilla, "s" Ispilla, "S" DeergaIspilla.
                processedString = ";d";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);

            }
            else if (singlishText == "thA")
            {
                // Capital "A" in the input selects Adapilla, while lowercase "aa" selects
                // Alapilla, so the letter case of the input decides the sign.
                processedString = ";e";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "thAa")
            {
                processedString = ";E";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "thi")
            {
                processedString = ";s";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "thii")
            {
                processedString = ";S";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "thu")
            {
                // The plain group uses "=" and "+" with WakPapilla, while the Y group uses "q" and
                // "Q" with KonPapilla for the same "u" and "uu" endings.
                processedString = ";=";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.WakPapilla);
            }
            else if (singlishText == "thuu")
            {
                processedString = ";+";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaWakPapilla);
            }
            else if (singlishText == "the")
            {
                // Kombuwa is written before the consonant, so its "f" goes in front of ";". The
                // keystroke order therefore differs from the typed spelling, where "e" comes last.
                processedString = "f;";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "thei")
            {
                // Prefix and suffix combine: "f" + ";" + "a". The set records Kombuwa first, then
                // DeergathwaSalakuna, in the order they are added.
                processedString = "f;a";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "tho")
            {
                // The "o" sound is Kombuwa plus Alapilla: "f" + ";" + "d".
                processedString = "f;d";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "thoe")
            {
                // The keystrokes append both "d" and "a", but the set records one combined entry,
                // DeergathwaSalakunaSahithaAlapilla, after Kombuwa, not Alapilla and
                // DeergathwaSalakuna separately.
                processedString = "f;da";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "thau")
            {
                // "!" goes with Gayanukiththa. Here it gets the "f" prefix and a Kombuwa entry,
                // while "thaau" just below has neither.
                processedString = "f;!";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "thaau")
            {
                // Same "!" suffix as "thau", without the kombuwa prefix, giving ";!" and a single
                // pillam entry.
                processedString = ";!";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "thru" && !isSpecialModeActive)
            {
                //Adayima->Gataalapilla 
                processedString = ";D";
                // Reached only when isSpecialModeActive is false. With the flag set, this test
                // fails and "thru" is matched again further down, where it yields "-".
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "thruu" && !isSpecialModeActive)
            {
                //Dehtha Adayima->Gataalapiliyuta Deka
                processedString = ";DD";
                // The doubled "D" mirrors the doubled sign, but the set gets one GataAlapiliDeka
                // entry rather than two GataAlapilla entries. As with "thru", special mode sends
                // this input to a later "-" branch.
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "thI")
            {
                //Kombu Deka
                processedString = "ff;";
                // "ff" in front of ";" goes with KombuDeka, the two-kombu counterpart of the
                // single "f" used with Kombuwa.
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                //Kombu Deka
                processedString = "ff";
                // The lone "I" produces only "ff" with no ";". The returned letter still has
                // MainLetterText ";" and the three consonant categories added above.
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "thr" || singlishText == "thrr")
            {
                // Both spellings give the same result. Rakaranshaya is recorded before
                // DeergathwaSalakuna, matching the order of "%" and "a" after ";".
                processedString = ";%a";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "thraa")
            {
                // Every Rakaranshaya combination adds Rakaranshaya to the set before the vowel
                // sign, in step with "%" coming before the vowel code.
                processedString = ";%d";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "thrA")
            {

                processedString = ";%e";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "thrAa")
            {

                processedString = ";%E";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "thri")
            {
                // "i" endings stack the same way: ";" + "%" + "s", with Rakaranshaya and then
                // Ispilla in the set.
                processedString = ";%s";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "thrii")
            {
                processedString = ";%S";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "thru" & isSpecialModeActive)
            {
                // With special mode on, "thru" gives "-" in both texts and adds no pillam entries,
                // the same result as an unknown spelling, though reached through its own branch.
                processedString = "-";
                s.ModifiedLetterText = processedString;
            }
            else if (singlishText == "thruu" & isSpecialModeActive)
            {
                processedString = "-";
                s.ModifiedLetterText = processedString;
            }
            else if (singlishText == "thre")
            {

                // Kombuwa combined with Rakaranshaya: "f" goes before ";%", and the set lists
                // Kombuwa before Rakaranshaya even though "%" follows the consonant.
                processedString = "f;%";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "threi")
            {

                processedString = "f;%a";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "thro")
            {

                processedString = "f;%d";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "throe")
            {

                processedString = "f;%da";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "thrau")
            {

                // Kombuwa, Rakaranshaya and Gayanukiththa together: "f" + ";%" + "!". Three
                // entries are recorded in that order.
                processedString = "f;%!";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "thraau")
            {

                // Like "thaau" but with "%": ";%!" with no kombuwa prefix.
                processedString = ";%!";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "thrru")
            {

                // Unlike "thru", the doubled-r spelling does not check isSpecialModeActive, so it
                // always gives ";%D" with Rakaranshaya and GataAlapilla.
                processedString = ";%D";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "thrruu")
            {
                // ";%" followed by the doubled "D", paired with one GataAlapiliDeka entry.
                processedString = ";%DD";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "thrI")
            {

                // "ff" goes in front of ";%". The set records KombuDeka first, then Rakaranshaya.
                processedString = "ff;%";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "thY" || singlishText == "thYr")
            {

                // "thY" and "thYr" share one result, ";Ha", in the same way that "thr" and "thrr"
                // share ";%a".
                processedString = ";Ha";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "thYaa")
            {

                // The Y group follows the plain vowel scheme with "H" inserted after ";", e.g.
                // "thaa" ";d" becomes "thYaa" ";Hd".
                processedString = ";Hd";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "thYA")
            {
                processedString = ";He";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "thYAa")
            {

                processedString = ";HE";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "thYi")
            {

                processedString = ";Hs";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "thYii")
            {

                processedString = ";HS";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "thYu")
            {

                // The only place KonPapilla appears. The "q" code here differs from the "=" that
                // "thu" produces without Yanshaya.
                processedString = ";Hq";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "thYuu")
            {

                processedString = ";HQ";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "thYe")
            {

                // "f" goes before ";H". Kombuwa is recorded before Yanshaya, as in the r group.
                processedString = "f;H";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "thYei")
            {

                processedString = "f;Ha";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "thYo")
            {

                processedString = "f;Hd";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "thYoe")
            {

                // Same combined DeergathwaSalakunaSahithaAlapilla entry as "thoe", with "H"
                // between the consonant and "da".
                processedString = "f;Hda";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "thYau")
            {

                // Three entries, Kombuwa, Yanshaya and Gayanukiththa, matching "f" + ";H" + "!".
                processedString = "f;H!";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "thYaau")
            {

                processedString = ";H!";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "thYru")
            {

                // Like "thrru", this Y combination is not gated by isSpecialModeActive and always
                // yields ";HD".
                processedString = ";HD";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "thYruu")
            {
                // ";H" followed by the doubled "D", with one GataAlapiliDeka entry.
                processedString = ";HDD";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "thYI")
            {

                // "ff" goes in front of ";H". KombuDeka is recorded before Yanshaya.
                processedString = "ff;H";
                s.ModifiedLetterText = processedString;
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                s.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // Any input not listed gets "-" in both ModifiedLetterText and Text, with the
                // consonant categories but no pillam entries. This covers null, empty, other
                // letters and wrong letter case such as "THA".
                processedString = "-";
                s.ModifiedLetterText = processedString;
            }

            // Text is set here for every path. It equals ModifiedLetterText except after the plain
            // "tha" branch, which leaves that property unassigned.
            s.Text = processedString;
            return s;
        }
    }
}
