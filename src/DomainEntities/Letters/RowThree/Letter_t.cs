/*
 * Maps one romanized syllable typed for a single consonant to the legacy-font string to display,
 * and records the vowel signs and joined forms that string carries. One method builds a fresh
 * SinhalaLetter, fills in the fixed base glyph and three sound categories, then picks a branch by
 * exact match on the input. That branch sets the output text and adds the sign entries. The chosen
 * text is copied into Text at the end. Inputs that match no branch, and the "tru"/"truu" forms
 * when special mode is on, come back as "-" with no sign entries.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowThree
{
    /// <summary>
    /// Handles every romanized spelling that starts from this one consonant. The plain "I" key is
    /// the only handled input that does not start with "t". Holds no state between calls, so one
    /// instance can be reused for any number of syllables.
    /// </summary>
    public class Letter_t : ILetter
    {
        /// <summary>
        /// Works as a single else-if chain of whole-string equality tests, so at most one branch
        /// runs. isSpecialModeActive only matters for "tru" and "truu". Every other spelling gives
        /// the same result in both modes.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, 
            int adjustmentMode, 
            bool isSpecialModeActive)
        {
            // Starts empty but every branch, including the final else, assigns it. At the end it
            // is never empty, and it is the single value copied into ModifiedLetterText and Text.
            string text = string.Empty;

            // MainLetterText is the same base glyph whatever was typed. A caller can still reach
            // the unmodified consonant when Text holds a signed form or "-".
            var sinhalaLetter = new SinhalaLetter
            {
                // Arrange Sinhala letter object model
                MainLetterText = "g"
            };

            // These three categories are added before any branch is chosen. Every returned letter
            // carries all three, including the "-" results. Because the object is new on each
            // call, they are never added twice.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Alpaprana);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Murdhaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AgoshaVyanjana);

            // Comparisons are ordinal and case-sensitive, so "ta", "tA" and "taa" are three
            // different syllables. A null input matches nothing, since string equality with null
            // is false, and falls to the final else.
            if (singlishText == "ta")
            {
                // The bare consonant is the only matched branch that leaves ModifiedLetterText
                // unassigned and adds no sign entry. Here Text ends up equal to MainLetterText.
                text = "g";
            }
            else if (singlishText == "tra")
            {
                // Gives the same text and the same single Rakaranshaya entry as the "tr"/"trr"
                // branch below.
                text = "g%";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "tYa")
            {
                text = "gH";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "t")
            {
                // With no vowel typed, the whole glyph is swapped for Ü rather than having a mark
                // appended. It is paired with DeergathwaSalakuna. The "tei" and "trei" branches
                // reuse the same Ü.
                text = "Ü";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "taa")
            {
                // Vowel signs that follow the consonant are appended after the base glyph. For
                // example, "taa" gives "g" plus "d" for Alapilla, and "tA" and "tAa" append "e"
                // and "E".
                text = "gd";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "tA")
            {
                text = "ge";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "tAa")
            {
                text = "gE";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "ti")
            {
                // The short and long i forms replace the base glyph with one character (á or à)
                // instead of appending a sign. The rakaransaya versions then add % after that
                // character.
                text = "á";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "tii")
            {
                text = "à";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "tu")
            {
                // "tu" appends q and "tuu" appends Q. The yansaya branches "tYu" and "tYuu" append
                // the same characters after H.
                text = "gq";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "tuu")
            {
                text = "gQ";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "te")
            {
                // Every branch that adds Kombuwa starts its text with f placed before the base
                // glyph. Here that gives "fg". Text order therefore differs from typed order,
                // where the e comes after the consonant.
                text = "fg";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "tei")
            {
                // Combines both earlier rules: the leading f of Kombuwa plus the Ü used for the
                // bare "t". That makes two sign entries.
                text = "fÜ";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "to")
            {
                // An o vowel is built as a Kombuwa before the glyph and an Alapilla after it: "f"
                // + "g" + "d". That is why two entries are added.
                text = "fgd";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "toe")
            {
                // Extends the "to" text with a trailing a. The Alapilla entry is replaced by the
                // combined DeergathwaSalakunaSahithaAlapilla value rather than added alongside it.
                text = "fgda";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "tau")
            {
                // "tau" puts ! after the glyph and also has the leading f with Kombuwa. "taau"
                // below uses ! without the f and adds only Gayanukiththa.
                text = "fg!";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "taau")
            {
                text = "g!";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "tru" && isSpecialModeActive == false)
            {
                // This branch and the one for "truu" fire only when special mode is off. With
                // special mode on, the same input skips them and reaches the "-" branches further
                // down the chain.
                text = "gD";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "truu" && isSpecialModeActive == false)
            {
                // GataAlapiliDeka is shown by doubling the D used for the single GataAlapilla,
                // giving "gDD".
                text = "gDD";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "tI")
            {
                // KombuDeka is written as two leading f characters. Only the single KombuDeka
                // entry is added, not two Kombuwa entries.
                text = "ffg";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                // Unlike every other matched branch, this text has no base glyph, only "ff".
                // MainLetterText still holds "g", so a caller joining the two would get the same
                // string as "tI".
                text = "ff";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "tr" || singlishText == "trr")
            {
                // "tr" and "trr" are treated as one spelling, and both give the same result as
                // "tra".
                text = "g%";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "traa")
            {
                // In rakaransaya forms the % sits straight after the base glyph and before any
                // following vowel sign. "traa" becomes "g" + "%" + "d".
                text = "g%d";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "trA")
            {
                text = "g%e";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "trAa")
            {
                text = "g%E";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "tri")
            {
                // Builds on the replaced i glyph from "ti", appending % after á. Rakaranshaya is
                // added before Ispilla.
                text = "á%";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "trii")
            {
                text = "à%";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "tru" && isSpecialModeActive == true)
            {
                // Reached only with special mode on. The output is "-" with no sign entry, the
                // same text as the fallback, and the three categories remain.
                text = "-";

                sinhalaLetter.ModifiedLetterText = text;
            }
            else if (singlishText == "truu" && isSpecialModeActive == true)
            {
                text = "-";

                sinhalaLetter.ModifiedLetterText = text;
            }
            else if (singlishText == "tre")
            {
                // With Kombuwa present, the leading f comes first, then the glyph, then %. So
                // "tre" is "fg%".
                text = "fg%";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "trei")
            {
                // Like "tei" with % appended after Ü. This branch adds three entries.
                text = "fÜ%";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "tro")
            {
                text = "fg%d";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "troe")
            {
                text = "fg%da";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "trau")
            {
                text = "fg%!";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "traau")
            {
                text = "g%!";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "trru")
            {
                // Not gated by special mode, so "trru" and "trruu" always give the
                // rakaransaya-plus-gata form, whichever mode is set.
                text = "g%D";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "trruu")
            {
                text = "g%DD";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "trI")
            {
                // Two leading f characters go before the glyph and % follows it. KombuDeka and
                // Rakaranshaya are added.
                text = "ffg%";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "tY"  || singlishText == "tYr")
            {
                // "tY" and "tYr" share one result. Here DeergathwaSalakuna shows as a trailing a
                // after "gH", not as the Ü used for the bare "t".
                text = "gHa";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "tYaa")
            {
                // In yansaya forms, H follows the base glyph and any vowel sign comes after H.
                // "tYaa" becomes "g" + "H" + "d".
                text = "gHd";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "tYA")
            {
                text = "gHe";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "tYAa")
            {
                text = "gHE";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "tYi")
            {
                // Unlike "ti", which swaps the glyph for á, the yansaya i forms keep "gH" and
                // append s, or S for "tYii".
                text = "gHs";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "tYii")
            {
                text = "gHS";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "tYu")
            {
                text = "gHq";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "tYuu")
            {
                text = "gHQ";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "tYe")
            {
                // The leading f of Kombuwa comes before the whole "gH" cluster, not between g and
                // H.
                text = "fgH";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "tYei")
            {
                // Keeps the trailing a of "tY" with DeergathwaSalakuna and adds the leading f.
                // That makes three entries.
                text = "fgHa";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "tYo")
            {
                text = "fgHd";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "tYoe")
            {
                // Matches "toe" with H inserted after the glyph. The combined
                // salakuna-and-alapilla value is again used in place of Alapilla.
                text = "fgHda";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "tYau")
            {
                text = "fgH!";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "tYaau")
            {
                // Without the leading f, Gayanukiththa appears only as ! after "gH". This mirrors
                // "taau".
                text = "gH!";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "tYru")
            {
                // Not gated by special mode, unlike "tru". "tYru" always gives "gHD", and "tYruu"
                // doubles the D.
                text = "gHD";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "tYruu")
            {
                text = "gHDD";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "tYI")
            {
                // Two leading f characters come before "gH". KombuDeka and Yanshaya are added.
                text = "ffgH";

                sinhalaLetter.ModifiedLetterText = text;
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // Catches every other input, such as null, empty, an unlisted spelling or text for
                // another consonant. The result is "-" with no sign entries, but the three
                // categories are still set.
                text = "-";

                sinhalaLetter.ModifiedLetterText = text;
            }

            // Text always gets the chosen string. In the bare "ta" case it is the only output
            // field besides MainLetterText to be set.
            sinhalaLetter.Text = text;
            // A new object is built on each call, so changes made by the caller do not affect
            // later calls.
            return sinhalaLetter;
        }
    }
}
