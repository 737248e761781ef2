/*
 * Converts one romanised spelling of a single consonant, either bare or with a vowel sign or
 * conjunct, into the glyph string that a legacy font draws for it. GetSinhalaLetter builds a
 * SinhalaLetter and first fills in a fixed base glyph and a fixed set of phonetic categories. It
 * then runs an ordered chain of exact string tests, and the first match picks the output glyphs
 * and the vowel-sign and conjunct tags that go with them. The chosen glyphs always end up in Text,
 * and also in ModifiedLetterText whenever the spelling is more than the bare consonant. The class
 * has no fields, so nothing carries over from one call to the next.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFour
{
    /// <summary>
    /// Sinhala letter aggregate type implementation.
    /// </summary>
    public class Letter__Th : ILetter
    {
        #region ILetter Members

        /// <summary>
        /// The special-mode flag matters only for "Thru" and "Thruu". When the flag is false, those
        /// spellings match their early branches and give ":D" or ":DD", tagged GataAlapilla or
        /// GataAlapiliDeka. When it is true, those branches are skipped, the chain falls through to
        /// a later pair of tests, and both spellings yield "-" with no vowel-sign tag. The method
        /// never returns null, because every path ends by returning the letter created at its
        /// start.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch of the chain below assigns this, including the final else, so this
            // starting value never reaches Text.
            string outputText = string.Empty;
            // A new letter is created on every call, and all the tags added below go only onto
            // this object, which is the one returned.
            SinhalaLetter l = new SinhalaLetter();

            // The base glyph is set before any matching and is the same for every spelling,
            // including spellings that fall through to "-". A caller can therefore always read the
            // plain consonant from MainLetterText, whatever ends up in Text.
            l.MainLetterText = ":";
            // These three category tags are added unconditionally, before the spelling is
            // examined, so even unrecognised or null input returns a letter that carries them.
            // None of the branches below adds or removes categories.
            l.SinhalaLetterCategories.Add(SinhalaLetterCategory.Mahaprana);
            l.SinhalaLetterCategories.Add(SinhalaLetterCategory.Dhanthaja);
            l.SinhalaLetterCategories.Add(SinhalaLetterCategory.AgoshaVyanjana);

            // Spellings are compared with string ==, which is ordinal and case-sensitive, so "ThA"
            // and "Tha" are separate keys and "THA" matches nothing. Null or empty input also
            // matches nothing and reaches the final else. The first true test wins, and each
            // branch writes its glyphs and adds its tags in the order written; for example, "Thro"
            // gives "f:%d" tagged Kombuwa, Rakaranshaya, Alapilla. "Thr" and "Thrr" share one
            // result, as do "ThY" and "ThYr". The bare "I" also matches, giving "ff" tagged
            // KombuDeka.
            if (singlishText == "Tha") { outputText = ":"; }
            else if (singlishText == "Thra") { outputText = ":%"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); }
            else if (singlishText == "ThYa") { outputText = ":H"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); }
            
            else if (singlishText == "Th") { outputText = ":a"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == "Thaa") { outputText = ":d"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == "ThA") { outputText = ":e"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla); }
            else if (singlishText == "ThAa") { outputText = ":E"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla); }

            else if (singlishText == "Thi") { outputText = "Ó"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla); }
            else if (singlishText == "Thii") { outputText = "Ò"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla); }
            else if (singlishText == "Thu") { outputText = ":q"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla); }
            else if (singlishText == "Thuu") { outputText = ":Q"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla); }
            
            else if (singlishText == "The") { outputText = "f:"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); }
            else if (singlishText == "Thei") { outputText = "f:a"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == "Tho") { outputText = "f:d"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == "Thoe") { outputText = "f:da"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla); }
            
            else if (singlishText == "Thau") { outputText = "f:!"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            else if (singlishText == "Thaau") { outputText = ":!"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            
            else if (singlishText == "Thru" && isSpecialModeActive != true) { outputText = ":D"; l.ModifiedLetterText = outputText;  l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla); }
            else if (singlishText == "Thruu" && isSpecialModeActive != true) { outputText = ":DD"; l.ModifiedLetterText = outputText;  l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka); }   
            else if (singlishText == "ThI") { outputText = "ff:"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka); }
            else if (singlishText == "I") { outputText = "ff"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka); }
            
            else if (singlishText == "Thr" || singlishText == "Thrr") { outputText = ":%a"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == "Thraa") { outputText = ":%d"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == "ThrA") { outputText = ":%e"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla); }
            else if (singlishText == "ThrAa") { outputText = ":%E"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla); }
            
            else if (singlishText == "Thri") { outputText = "Ó%"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla); }
            else if (singlishText == "Thrii") { outputText = "Ò%"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla); }
            
            else if (singlishText == "Thru" & isSpecialModeActive != false) { outputText = "-"; l.ModifiedLetterText = outputText; }
            else if (singlishText == "Thruu" & isSpecialModeActive != false) { outputText = "-"; l.ModifiedLetterText = outputText; }

            else if (singlishText == "Thre") { outputText = "f:%"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); }
            else if (singlishText == "Threi") { outputText = "f:%a"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == "Thro") { outputText = "f:%d"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == "Throe") { outputText = "f:%da"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla); }
            
            else if (singlishText == "Thrau") { outputText = "f:%!"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);  l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            else if (singlishText == "Thraau") { outputText = ":%!"; l.ModifiedLetterText = outputText;  l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            
            else if (singlishText == "Thrru") { outputText = ":%D"; l.ModifiedLetterText = outputText;  l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla); }
            else if (singlishText == "Thrruu") { outputText = ":%DD"; l.ModifiedLetterText = outputText;  l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka); }   
            else if (singlishText == "ThrI") { outputText = "ff:%"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya); }
            
            else if (singlishText == "ThY" || singlishText == "ThYr") { outputText = ":Ha"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == "ThYaa") { outputText = ":Hd"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == "ThYA") { outputText = ":He"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla); }
            else if (singlishText == "ThYAa") { outputText = ":HE"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla); }
            
            else if (singlishText == "ThYi") { outputText = ":Hs"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla); }
            else if (singlishText == "ThYii") { outputText = ":HS"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla); }
            else if (singlishText == "ThYu") { outputText = ":Hq"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla); }
            else if (singlishText == "ThYuu") { outputText = ":HQ"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla); }
            
            else if (singlishText == "ThYe") { outputText = "f:H"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); }
            else if (singlishText == "ThYei") { outputText = "f:Ha"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna); }
            else if (singlishText == "ThYo") { outputText = "f:Hd"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla); }
            else if (singlishText == "ThYoe") { outputText = "f:Hda"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla); }
            
            else if (singlishText == "ThYau") { outputText = "f:H!"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            else if (singlishText == "ThYaau") { outputText = ":H!"; l.ModifiedLetterText = outputText;  l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa); }
            
            else if (singlishText == "ThYru") { outputText = ":HD"; l.ModifiedLetterText = outputText;  l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla); }
            else if (singlishText == "ThYruu") { outputText = ":HDD"; l.ModifiedLetterText = outputText;  l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka); }   
            else if (singlishText == "ThYI") { outputText = "ff:H"; l.ModifiedLetterText = outputText; l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka); l.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya); }

            else { outputText = "-"; l.ModifiedLetterText = outputText; }
            
            // Text always receives the chosen glyphs. "Tha" is the only matched spelling that
            // leaves ModifiedLetterText unassigned here, because its output equals the base glyph;
            // every other branch copies its output into ModifiedLetterText. The value "-" comes
            // both from unmatched input and from "Thru" or "Thruu" in special mode, and neither
            // case adds a vowel-sign tag, so Text alone cannot tell these cases apart.
            l.Text = outputText;
            // For example, for "ThYau" the caller gets Text and ModifiedLetterText "f:H!",
            // MainLetterText ":", the three categories, and the tags Kombuwa, Yanshaya and
            // Gayanukiththa in that order. By contrast, "ThYaau" gives ":H!" with only Yanshaya
            // and Gayanukiththa.
            return l;
        }
        #endregion
    }
}
