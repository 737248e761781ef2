/*
 * Turns one romanized syllable for a single consonant into a string of legacy-font character
 * codes, and describes the attached marks. GetSinhalaLetter builds a fresh SinhalaLetter and
 * stamps on it a fixed main text and three phonetic categories. It then walks one long chain of
 * exact string comparisons, and the first match picks the output codes and records the vowel signs
 * and conjunct marks in the pillam set. The boolean mode flag changes the outcome only for \Nru
 * and \Nruu. Text that matches nothing falls through to a "-" placeholder rather than signalling
 * an error.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowOne
{
    /// <summary>
    /// Implements ILetter for one consonant and holds no fields, so the result of a call depends
    /// only on its arguments and not on earlier calls.
    /// </summary>
    public class Letter_BackSlashN : ILetter
    {
        /// <summary>
        /// The special-mode flag matters only for \Nru and \Nruu. When the flag is false, those
        /// inputs match the earlier branches, which produce "XD" with GataAlapilla and "XDD" with
        /// GataAlapiliDeka. When it is true, those branches are skipped and the later pair matches
        /// instead, producing "-" with no pillam recorded. Example: \Nru with the flag false
        /// returns Text "XD"; with the flag true it returns Text "-".
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch of the chain below, including the final else, assigns asciiText. This
            // empty starting value is therefore always overwritten before it is copied into Text.
            string asciiText = string.Empty;
            // A new instance is created on every call, and the category and pillam collections
            // below are filled on it. Nothing is stored on this class, so two calls never hand
            // back the same object.
            SinhalaLetter sinhalaLetter = new SinhalaLetter();
            // MainLetterText holds the same base code whatever the input. ModifiedLetterText, set
            // in most branches below, carries the full combined form. For \Nei, for example, the
            // two hold "X" and "fÙ".
            sinhalaLetter.MainLetterText = "X";
            // The categories are added unconditionally before the input is examined, so even
            // unmatched input returns all three.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Kantaja);
            // Several inputs share an output. \Nra, \Nr and \Nrr all give "X%" with only
            // Rakaranshaya recorded. \NY and \NYr both give "XHa" with Yanshaya and
            // DeergathwaSalakuna. \NYI gives "ffXH", the \NI form with the yansha code, and it
            // records Yanshaya as well as KombuDeka.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.WarganthaAnuNasika);
            // The categories describe the consonant alone and are the same for every vowel and
            // conjunct form. Everything that depends on the typed syllable goes into
            // SinhalaLetterPillamSet and the two text fields instead.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);
            if (singlishText == @"\Na") { asciiText = "X"; }
            else if (singlishText == @"\Nra") { asciiText = "X%"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); }
            else if (singlishText == @"\NYa") { asciiText = "XH"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); }
            else if (singlishText == @"\N") { asciiText = "Ù"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == @"\Naa") { asciiText = "Xd"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == @"\NA") { asciiText = "Xe"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla); }
            else if (singlishText == @"\NAa") { asciiText = "XE"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla); }
            else if (singlishText == @"\Ni") { asciiText = "Xs"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla); }
            else if (singlishText == @"\Nii") { asciiText = "XS"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla); }
            else if (singlishText == @"\Nu") { asciiText = "Xq"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla); }
            else if (singlishText == @"\Nuu") { asciiText = "XQ"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla); }
            else if (singlishText == @"\Ne") { asciiText = "fX"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); }
            else if (singlishText == @"\Nei") { asciiText = "fÙ"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == @"\No") { asciiText = "fXd"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == @"\Noe") { asciiText = "fXda"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla); }
            else if (singlishText == @"\Nau") { asciiText = "fX!"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            else if (singlishText == @"\Naau") { asciiText = "X!"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            else if (singlishText == @"\Nru" && !isSpecialModeActive) { asciiText = "XD"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla); }
            else if (singlishText == @"\Nruu" && !isSpecialModeActive) { asciiText = "XDD"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka); }
            else if (singlishText == @"\NI") { asciiText = "ffX"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka); }
            else if (singlishText == @"I") { asciiText = "ff"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka); }
            else if (singlishText == @"\Nr" || singlishText == @"\Nrr") { asciiText = "X%"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); }
            else if (singlishText == @"\Nraa") { asciiText = "X%d"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == @"\NrA") { asciiText = "X%e"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla); }
            else if (singlishText == @"\NrAa") { asciiText = "X%E"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla); }
            else if (singlishText == @"\Nri") { asciiText = "Ù%"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla); }
            else if (singlishText == @"\Nrii") { asciiText = "XS%"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla); }
            else if (singlishText == @"\Nru" & isSpecialModeActive) { asciiText = "-"; sinhalaLetter.ModifiedLetterText = asciiText; }
            else if (singlishText == @"\Nruu" & isSpecialModeActive) { asciiText = "-"; sinhalaLetter.ModifiedLetterText = asciiText; }
            else if (singlishText == @"\Nre") { asciiText = "fX%"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); }
            else if (singlishText == @"\Nrei") { asciiText = "fÙ%"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == @"\Nro") { asciiText = "fX%d"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == @"\Nroe") { asciiText = "fX%da"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla); }
            else if (singlishText == @"\Nrau") { asciiText = "fX%!"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            else if (singlishText == @"\Nraau") { asciiText = "X%!"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            else if (singlishText == @"\Nrru") { asciiText = "X%D"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla); }
            else if (singlishText == @"\Nrruu") { asciiText = "X%DD"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka); }
            else if (singlishText == @"\NrI") { asciiText = "ffX%"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); }
            else if (singlishText == @"\NY" || singlishText == @"\NYr") { asciiText = "XHa"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == @"\NYaa") { asciiText = "XHd"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == @"\NYA") { asciiText = "XHe"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla); }
            else if (singlishText == @"\NYAa") { asciiText = "XHE"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla); }
            else if (singlishText == @"\NYi") { asciiText = "XHs"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla); }
            else if (singlishText == @"\NYii") { asciiText = "XHS"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla); }
            else if (singlishText == @"\NYu") { asciiText = "XHq"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla); }
            else if (singlishText == @"\NYuu") { asciiText = "XHQ"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla); }
            else if (singlishText == @"\NYe") { asciiText = "fXH"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); }
            else if (singlishText == @"\NYei") { asciiText = "fXHa"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == @"\NYo") { asciiText = "fXHd"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == @"\NYoe") { asciiText = "fXHda"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla); }
            else if (singlishText == @"\NYau") { asciiText = "fXH!"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            else if (singlishText == @"\NYaau") { asciiText = "XH!"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            else if (singlishText == @"\NYru") { asciiText = "XHD"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla); }
            else if (singlishText == @"\NYruu") { asciiText = "XHDD"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka); }
            else if (singlishText == @"\NYI") { asciiText = "ffXH"; sinhalaLetter.ModifiedLetterText = asciiText; sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka); sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); }
            else { asciiText = "-"; sinhalaLetter.ModifiedLetterText = asciiText; }
            // Text always receives the codes chosen by the matching branch. For \Na it is "X",
            // while ModifiedLetterText keeps whatever value the SinhalaLetter constructor gave it,
            // because this method never sets it on that path.
            sinhalaLetter.Text = asciiText;
            // The caller receives the instance that carries the categories, the pillam entries and
            // both texts. For unknown input, both Text and ModifiedLetterText hold "-" and the
            // pillam set stays as constructed.
            return sinhalaLetter;
        }
    }
}
