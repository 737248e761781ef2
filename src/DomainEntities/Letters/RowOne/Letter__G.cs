/*
 * Converts one phonetic token for a single aspirated consonant into a glyph-code string for a
 * legacy Sinhala font. The result comes back inside a SinhalaLetter along with sign data the rest
 * of the tool can inspect. Letter__G implements ILetter with one method that fills a new
 * SinhalaLetter in a fixed order: the base glyph, three phonetic categories, then one branch of an
 * exact-match string chain. That branch sets the modified text and adds vowel-sign entries. Text
 * is copied last from whichever glyph string the chain picked, so every call returns a populated
 * object, even for input the chain does not recognise.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowOne
{
    /// <summary>
    /// Has no fields and keeps no state between calls, so one instance can serve any number of
    /// calls and each call builds its own SinhalaLetter.
    /// </summary>
    public class Letter__G : ILetter
    {
        /// <summary>
        /// Matches singlishText against fixed tokens using C# string equality, which is ordinal and
        /// case-sensitive. So "ga" matches nothing, and "GA" takes its own branch rather than the
        /// "Ga" one. A null input matches no token and falls to the dash. adjustmentMode is not
        /// read here, and isSpecialModeActive only changes the outcome for "Gru" and "Gruu".
        /// Example: "Gi" gives Text "&gt;s", ModifiedLetterText "&gt;s", one Ispilla entry and the
        /// three categories.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Holds the glyph string chosen by the matching branch; every branch, fallback
            // included, overwrites the empty start value, so Text is never left empty.
            string cText = string.Empty;
            SinhalaLetter sl = new SinhalaLetter();

            // MainLetterText is the bare base glyph for every input, while the branches put the
            // combined form into ModifiedLetterText.
            sl.MainLetterText = ">";

            // The three categories are added before any branching, so they are present even when
            // the input is unknown and the result is the dash.
            sl.SinhalaLetterCategories.Add(SinhalaLetterCategory.Mahaprana);
            sl.SinhalaLetterCategories.Add(SinhalaLetterCategory.Kantaja);
            sl.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);

            if (singlishText == "Ga")
            {
                // Plain token: Text becomes the bare base glyph, and, unlike every other branch,
                // ModifiedLetterText is left unassigned and no sign is recorded.
                cText = ">";
                //Default output. No special need to add pillam Set
            }
            else if (singlishText == "Gra")
            {
                // Signs written after the consonant are appended to the base glyph; here the
                // rakaransha glyph follows it, and this same two-glyph pair begins every later
                // "Gr" output.
                cText = ">%";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "GYa")
            {
                cText = ">H";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "G")
            {
                // A bare "G" with no vowel gives the base plus one trailing glyph, recorded as
                // DeergathwaSalakuna; "Gr", "Grr", "GY" and "GYr" later reuse this trailing glyph
                // after their own modifier glyph.
                cText = ">a";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Gaa")
            {
                cText = ">d";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "GA")
            {
                cText = ">e";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "GAa")
            {
                cText = ">E";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "Gi")
            {
                cText = ">s";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "Gii")
            {
                cText = ">S";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "Gu")
            {
                cText = ">q";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "Guu")
            {
                cText = ">Q";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "Ge")
            {
                // Signs written before the consonant come first in the string: whenever Kombuwa is
                // recorded the output starts with "f". The "Gei", "Go", "Goe" and "Gau" branches
                // keep this prefix, add a trailing glyph and record a second sign.
                cText = "f>";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "Gei")
            {
                // Two-part vowel: the leading sign is recorded first and the trailing sign second,
                // matching their left-to-right order in the glyph string.
                cText = "f>a";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Go")
            {
                cText = "f>d";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "Goe")
            {
                cText = "f>da";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "Gau")
            {
                cText = "f>!";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Gaau")
            {
                // Unlike "Gau", no leading glyph is used here and only Gayanukiththa is recorded,
                // so the two tokens differ exactly by the leading "f" and the Kombuwa entry.
                cText = ">!";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Gru" && !isSpecialModeActive)
            {
                // Only reached when special mode is off. With it on, "Gru" skips this branch and
                // matches the dash branch further down, which keeps the three categories but
                // records no sign.
                cText = ">D";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "Gruu" && !isSpecialModeActive)
            {
                // The double form repeats the trailing glyph, and the set records a single
                // GataAlapiliDeka entry rather than two GataAlapilla entries.
                cText = ">DD";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "GI")
            {
                // KombuDeka is written as a doubled leading glyph placed before the base.
                cText = "ff>";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                // This token has no leading "G" and yields only the doubled leading glyph with no
                // base glyph, while MainLetterText and the categories are still set as for any
                // other input.
                cText = "ff";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "Gr" || singlishText == "Grr")
            {
                // "Gr" and "Grr" give the same output: the rakaransha glyph followed by the
                // trailing glyph from the bare "G" case, with Rakaranshaya recorded before
                // DeergathwaSalakuna.
                cText = ">%a";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Graa")
            {
                // This and the next four rakaransha rows mirror their plain counterparts. Each
                // puts the plain row's trailing glyph after the base-plus-rakaransha pair and
                // records Rakaranshaya before the vowel sign; for example "Graa" is the base, the
                // rakaransha glyph, then the glyph "Gaa" ends with.
                cText = ">%d";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "GrA")
            {
                cText = ">%e";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "GrAa")
            {
                cText = ">%E";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "Gri")
            {
                cText = ">%s";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "Grii")
            {
                cText = ">%S";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "Gru" & isSpecialModeActive)
            {
                // Special-mode counterpart of the earlier "Gru" branch, reached only with the flag
                // set because the flag-off case matched first. The output is the same dash as
                // unknown input, and no sign entry is added.
                cText = "-";
                sl.ModifiedLetterText = cText;
            }
            else if (singlishText == "Gruu" & isSpecialModeActive)
            {
                cText = "-";
                sl.ModifiedLetterText = cText;
            }
            else if (singlishText == "Gre")
            {
                // Leading glyph first, then the base, then the rakaransha glyph; the recorded
                // order Kombuwa then Rakaranshaya follows that left-to-right layout.
                cText = "f>%";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "Grei")
            {
                cText = "f>%a";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "Gro")
            {
                cText = "f>%d";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "Groe")
            {
                cText = "f>%da";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "Grau")
            {
                cText = "f>%!";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Graau")
            {
                // Like "Gaau", this omits the leading glyph and the Kombuwa entry that "Grau"
                // carries.
                cText = ">%!";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "Grru")
            {
                // Unlike "Gru" and "Gruu", the doubled-r forms are matched without checking the
                // special mode flag, so they map the same way whether it is set or not.
                cText = ">%D";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "Grruu")
            {
                cText = ">%DD";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "GrI")
            {
                // Combines the doubled leading glyph, the base and the rakaransha glyph, recording
                // KombuDeka before Rakaranshaya.
                cText = "ff>%";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "GY" || singlishText == "GYr")
            {
                // The yansaya rows that follow use the yansaya glyph where the rakaransha rows use
                // the rakaransha glyph. "GY" and "GYr" share one output just as "Gr" and "Grr" do,
                // and each row records Yanshaya alongside the vowel sign.
                cText = ">Ha";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "GYaa")
            {
                cText = ">Hd";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "GYA")
            {
                cText = ">He";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "GYAa")
            {
                cText = ">HE";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "GYi")
            {
                cText = ">Hs";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "GYii")
            {
                cText = ">HS";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "GYu")
            {
                cText = ">Hq";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "GYuu")
            {
                cText = ">HQ";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "GYe")
            {
                // The leading glyph stays in front of the base, and the yansaya glyph sits between
                // the base and any trailing vowel glyph. For example, "GYo" is the leading glyph,
                // the base, the yansaya glyph, then the glyph "Go" ends with.
                cText = "f>H";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "GYei")
            {
                cText = "f>Ha";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "GYo")
            {
                cText = "f>Hd";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "GYoe")
            {
                cText = "f>Hda";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "GYau")
            {
                cText = "f>H!";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "GYaau")
            {
                cText = ">H!";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "GYru")
            {
                cText = ">HD";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "GYruu")
            {
                // The double form repeats the trailing glyph after the yansaya glyph and records
                // one GataAlapiliDeka entry after Yanshaya.
                cText = ">HDD";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "GYI")
            {
                cText = "ff>H";
                sl.ModifiedLetterText = cText;
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                // Recorded order is KombuDeka then Yanshaya, matching the doubled leading glyph
                // before the base and the yansaya glyph after it.
                sl.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }                        
            else
            {
                // Fallback for any token not listed, including null and case variants.
                // ModifiedLetterText and Text become a dash, and no sign is recorded. The three
                // categories and MainLetterText set earlier remain on the result.
                cText = "-";
                sl.ModifiedLetterText = cText;
            }

            // Text is assigned once after the chain, so every path ends with Text equal to the
            // chosen glyph string; for every branch except "Ga" it also equals ModifiedLetterText.
            sl.Text = cText;

            // The object is created inside this call; nothing is cached on the class, so each call
            // returns a fresh SinhalaLetter.
            return sl;
        }
    }
}
