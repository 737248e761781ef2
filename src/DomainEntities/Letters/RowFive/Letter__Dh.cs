/*
 * Converts one typed romanized syllable built on the Dh consonant into a legacy-font code string,
 * and wraps that code in a SinhalaLetter that describes it. A single method compares the whole
 * input against a fixed list of spellings. The first exact match picks the code, stores it on the
 * letter and records which vowel signs and conjunct marks the code uses. The letter's three
 * phonetic categories are added before any matching, so every result carries them, including the
 * dash returned for unknown input. The special-mode flag only changes the outcome for Dhru and
 * Dhruu, and each call builds and returns its own SinhalaLetter.
 */
using System;

using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFive
{
    /// <summary>
    /// Implements ILetter for one consonant. It declares no fields, so a single instance gives the
    /// same answer for the same arguments however often it is called.
    /// </summary>
    public class Letter__Dh : ILetter
    {
        /// <summary>
        /// Matching is exact and case-sensitive: "DhA" and "Dha" reach different branches, and a
        /// spelling with extra or missing characters falls to the final dash branch. A null or
        /// empty singlishText also ends there, because string equality against a non-null literal
        /// is false for both.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(String singlishText, int adjustmentMode, Boolean isSpecialModeActive)
        {
            #region Variable Definitions

            // rText holds the code chosen by whichever branch matches. Text is set from it once,
            // after the chain, so every path ends with the same assignment.
            String rText = "";

            SinhalaLetter sinhalaLetter = new SinhalaLetter();

            // MainLetterText keeps the bare consonant code whatever the branch below chooses. Most
            // branches build their code around this same character, adding prefixes before it or
            // signs after it.
            sinhalaLetter.MainLetterText = "O"; //M
            // These three categories are added before the input is examined, so even an unmatched
            // syllable returns with them alongside the dash.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Mahaprana);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Dhanthaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);

            #endregion

            // The bare syllable maps to the base code alone and records no vowel sign. Unlike
            // every other branch, it does not assign ModifiedLetterText and returns its code only
            // through Text.
            if (singlishText == "Dha")
            {
                rText = "O";
            }
            else if (singlishText == "Dhra")
            {
                // Gives the same code and mark as the Dhr and Dhrr branch further down, so Dhra,
                // Dhr and Dhrr are interchangeable spellings.
                rText = "O%"; //A%
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "DhYa")
            {
                rText = "OH"; //AH
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "Dh")
            {
                // The bare consonant with no vowel uses a single code character of its own in
                // place of the base code, rather than appending a sign to it.
                rText = "è"; //êa
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Dhaa")
            {
                // The vowel-sign branches append one character to the base code and record one
                // matching mark. For example, "Dhaa" gives "O" followed by "d" and records
                // Alapilla.
                rText = "Od"; //Ad
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "DhA")
            {
                rText = "Oe"; //Ae
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "DhAa")
            {
                rText = "OE"; //AE
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "Dhi")
            {
                // Like the bare Dh case, the i and ii forms use their own single code characters
                // instead of the base code plus a sign. They still record Ispilla or DeergaIspilla
                // as the sign used.
                rText = "ê"; //àa
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "Dhii")
            {
                rText = "ë"; //àA
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "Dhu")
            {
                rText = "Oq"; //Aq
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "Dhuu")
            {
                rText = "OQ"; //AQ
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "Dhe")
            {
                // The e-vowel forms place a prefix character before the base code and record
                // Kombuwa. The next four spellings keep that prefix and add a second mark, for
                // example "Dho" gives "f" + "O" + "d" and records Kombuwa then Alapilla.
                rText = "fO"; //MA
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "Dhei")
            {
                rText = "fè"; //Mêa
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Dho")
            {
                rText = "fOd"; //MAd
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "Dhoe")
            {
                rText = "fOda"; //MAda
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "Dhau")
            {
                // Dhau and Dhaau share the trailing character and differ only in the prefix. That
                // is why Dhaau below records Gayanukiththa without Kombuwa.
                rText = "fO!"; //MA!
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Dhaau")
            {
                rText = "O!"; //A!
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Dhru" && !(isSpecialModeActive)) //AD
            {
                // Reached only when special mode is off. With the mode on, this condition fails
                // and "Dhru" drops through to the later Dhru branch, which returns a dash with no
                // mark.
                rText = "OD";
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "Dhruu" && !(isSpecialModeActive)) //ADD
            {
                // Repeating the trailing character forms the long counterpart of the Dhru code, so
                // this branch records GataAlapiliDeka instead of GataAlapilla.
                rText = "ODD";
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "DhI")
            {
                // Two prefix characters before the base code mark this form, and a single
                // KombuDeka entry is recorded for the pair.
                rText = "ffO"; //MMA
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                rText = "ff"; //MM
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "Dhr" || singlishText == "Dhrr")
            {
                // Two spellings share this branch, and Dhra above yields the identical code and
                // mark.
                rText = "O%"; //A%
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "Dhraa")
            {
                // Each r-conjunct branch from here to DhrI takes the code of the matching plain
                // vowel form and inserts the conjunct character right after its consonant part.
                // Rakaranshaya is recorded along with that form's marks. For example, "Dhaa" is
                // "Od", so "Dhraa" is "O%d" with Rakaranshaya and Alapilla.
                rText = "O%d"; //A%d
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "DhrA")
            {
                rText = "O%e"; //A%e
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "DhrAa")
            {
                rText = "O%E"; //A%E
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "Dhri")
            {
                // The i and ii forms keep the replacement code used by Dhi and Dhii and simply
                // append the conjunct character to it.
                rText = "ê%"; //àa%
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "Dhrii")
            {
                rText = "ë%"; //àA%
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "Dhru" & isSpecialModeActive)
            {
                // Reached only with special mode on, because the earlier Dhru test handles the
                // mode-off case. The result is the same dash text the unknown-input branch gives,
                // with no mark recorded.
                rText = "-";
                sinhalaLetter.ModifiedLetterText = rText;
            }
            else if (singlishText == "Dhruu" & isSpecialModeActive)
            {
                // Same pattern as the Dhru case above: with the mode off, "Dhruu" was already
                // matched by the earlier branch and never gets here.
                rText = "-";
                sinhalaLetter.ModifiedLetterText = rText;
            }
            else if (singlishText == "Dhre")
            {
                // The e-vowel r-conjunct forms keep the Kombuwa prefix from the plain forms, so
                // the conjunct character sits between the base code and any trailing sign. For
                // example, "Dhro" gives "fO%d".
                rText = "fO%"; //MA%
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "Dhrei")
            {
                rText = "fè%"; //Mêa%
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Dhro")
            {
                rText = "fO%d"; //MA%d
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "Dhroe")
            {
                rText = "fO%da"; //MA%da
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "Dhrau")
            {
                rText = "fO%!"; //MA%!
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Dhraau")
            {
                rText = "O%!"; //A%!
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Dhrru")
            {
                // Dhrru and Dhrruu are matched in either mode. Only the exact spellings Dhru and
                // Dhruu depend on the special-mode flag.
                rText = "O%D"; //A%D
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "Dhrruu")
            {
                rText = "O%DD"; //A%DD
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "DhrI")
            {
                // The KombuDeka prefix pair stays in front, and the conjunct character follows the
                // base code, mirroring the DhI branch.
                rText = "ffO%"; //MMA%
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "DhY" || singlishText == "DhYr")
            {
                // DhY and DhYr share this branch. It appends one character to the yansaya code and
                // records DeergathwaSalakuna along with Yanshaya.
                rText = "OHa"; //AHê
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "DhYaa")
            {
                // The Y-conjunct branches down to DhYI follow the same layout as the r-conjunct
                // ones. Any prefix comes first, then the base code, the yansaya character and the
                // vowel sign. For example, "DhYo" gives "f" + "O" + "H" + "d" and records Kombuwa,
                // Yanshaya and Alapilla.
                rText = "OHd"; //AHd
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "DhYA")
            {
                rText = "OHe"; //AHe
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "DhYAa")
            {
                rText = "OHE"; //AHE
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "DhYi")
            {
                // Unlike Dhri, the yansaya i and ii forms keep the base code and append a sign
                // character, instead of switching to the replacement code used by Dhi and Dhii.
                rText = "OHs"; //AHa
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "DhYii")
            {
                rText = "OHS"; //AHA
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "DhYu")
            {
                rText = "OHq"; //AHq
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "DhYuu")
            {
                rText = "OHQ"; //AHQ
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "DhYe")
            {
                rText = "fOH"; //MAH
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "DhYei")
            {
                // The e-vowel Y-conjunct forms add the Kombuwa prefix to the matching plain
                // yansaya code. For example, "DhYei" is "f" before the DhY code "OHa".
                rText = "fOHa"; //MAHê
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "DhYo")
            {
                rText = "fOHd"; //MAHd
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "DhYoe")
            {
                rText = "fOHda"; //MAHda
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "DhYau")
            {
                rText = "fOH!"; //MAH!
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "DhYaau")
            {
                rText = "OH!"; //AH!
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "DhYru")
            {
                // DhYru and DhYruu are matched whatever the special mode, unlike the bare Dhru and
                // Dhruu spellings.
                rText = "OHD"; //AHD
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "DhYruu")
            {
                rText = "OHDD"; //AHDD
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "DhYI")
            {
                rText = "ffOH"; //MMAH
                sinhalaLetter.ModifiedLetterText = rText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // Any spelling not listed ends here, including a null or empty string. No mark is
                // recorded, but the three categories added at the start remain on the returned
                // letter.
                rText = "-";
                sinhalaLetter.ModifiedLetterText = rText;
            }

            // Set after the chain, so every branch returns its code through Text, including Dha,
            // whose branch leaves ModifiedLetterText untouched.
            sinhalaLetter.Text = rText;

            return (sinhalaLetter);
        }
    }
}
