/*
 * Holds one converted letter's output text and the parts that describe it, and turns them into a
 * multi-line description. A letter carries its full text, the text of its base letter, the text of
 * its modified form, a list of modifier signs and a list of grammatical categories.
 * GetSinhalaLetterInformation walks both lists and maps each enum value through one of two switch
 * tables to a fixed line of text. The properties are set from outside; the class only reads them
 * when building the description.
 */
using System.Collections.Generic;
using System;
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation
{
    public class SinhalaLetter
    {
        /// <summary>
        /// Both lists start empty rather than null, so a new letter can be described without
        /// further setup. Assigning null to either list later would make the matching foreach in
        /// GetSinhalaLetterInformation throw once the text that heads that block is non-blank.
        /// </summary>
        public SinhalaLetter()
        {
            SinhalaLetterCategories = new List<SinhalaLetterCategory>();
            SinhalaLetterPillamSet = new List<SinhalaLetterPillam>();
        }
        /// <summary>
        /// Full output text for the letter. SinhalaWordOperations joins these texts into the word
        /// and treats the exact value "-" as "no rule matched".
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// MainLetterText heads the category block and ModifiedLetterText heads the modifier block.
        /// A null, empty or whitespace value suppresses the whole block it heads.
        /// </summary>
        public string MainLetterText { get; set; }
        public string ModifiedLetterText { get; set; }

        /// <summary>
        /// Each entry adds one description line under MainLetterText, in list order; a duplicate
        /// entry produces a duplicate line.
        /// </summary>
        public IList<SinhalaLetterCategory> SinhalaLetterCategories { get; set; }
        /// <summary>
        /// Each entry adds one line under ModifiedLetterText. The whole list is ignored when
        /// ModifiedLetterText is blank, even if the list has entries.
        /// </summary>
        public IList<SinhalaLetterPillam> SinhalaLetterPillamSet { get; set; }

        /// <summary>
        /// Builds two blocks, modifiers first and main letter second. Example: ModifiedLetterText
        /// "X", pillams [Kombuwa, Alapilla], MainLetterText "Y", categories [Alpaprana]. The result
        /// is "X", the Kombuwa line, the Alapilla line, "Y" and the Alpaprana line, separated by
        /// Environment.NewLine. When both texts are blank, the result is an empty string.
        /// </summary>
        public string GetSinhalaLetterInformation() {

            String infoText = String.Empty;

            if (!String.IsNullOrWhiteSpace(ModifiedLetterText)) {

                // Each modifier line, the last included, ends in a newline. The main block that
                // follows therefore starts on its own line without an extra separator.
                infoText += ModifiedLetterText + Environment.NewLine;

                foreach (SinhalaLetterPillam sinhalaLetterPillam in SinhalaLetterPillamSet) {
                    infoText += GetSinhalaLetterPillamDescription(sinhalaLetterPillam) + Environment.NewLine;
                }
            }

            if (!String.IsNullOrWhiteSpace(MainLetterText)) {
                infoText += MainLetterText;
                foreach (SinhalaLetterCategory sinhalaLetterCategory in SinhalaLetterCategories) {
                    // Here the newline comes before each category line, so a result that ends with
                    // the main block has no trailing newline.
                    infoText += Environment.NewLine + GetSinhalaLetterCategoryDescription(sinhalaLetterCategory);
                }
            }

            return infoText;
        }

        /// <summary>
        /// Maps a modifier value to a fixed description that starts with "- ". The Deerga cases
        /// repeat their base case's text after an extra shared prefix, so a new long form that
        /// follows this pattern keeps the output consistent.
        /// </summary>
        private String GetSinhalaLetterPillamDescription(SinhalaLetterPillam sinhalaLetterPillam) {

            String result = String.Empty;

            switch (sinhalaLetterPillam) {
                case SinhalaLetterPillam.Alapilla:
                    result = "- we,ms,a,";
                    break;
                case SinhalaLetterPillam.Adapilla:
                    result = "- weoms,a,";
                    break;
                case SinhalaLetterPillam.DeergaAdapilla:
                    result = "- §¾> weoms,a,";
                    break;
                case SinhalaLetterPillam.Ispilla:
                    result = "- biams,a,";
                    break;
                case SinhalaLetterPillam.DeergaIspilla:
                    result = "- §¾> biams,a,";
                    break;
                case SinhalaLetterPillam.WakPapilla:
                    result = "- jla mdms,a,";
                    break;
                case SinhalaLetterPillam.KonPapilla:
                    result = "- fldka mdms,a,";
                    break;
                case SinhalaLetterPillam.AdaPapilla:
                    result = "- weo mdms,a,";
                    break;
                case SinhalaLetterPillam.DeergaWakPapilla:
                    result = "- §¾> jla mdms,a,";
                    break;
                case SinhalaLetterPillam.DeergaKonPapilla:
                    result = "- §¾> fldka mdms,a,";
                    break;
                case SinhalaLetterPillam.DeergaAdaPapilla:
                    result = "- §¾> weo mdms,a,";
                    break;
                case SinhalaLetterPillam.GataAlapilla:
                    result = "- .eg we,ms,a,";
                    break;
                case SinhalaLetterPillam.GataAlapiliDeka:
                    result = "- .eg we,ms,s fol";
                    break;
                case SinhalaLetterPillam.Kombuwa:
                    result = "- fldïnqj";
                    break;
                case SinhalaLetterPillam.DeergathwaSalakuna:
                    result = "- §¾>;aj i,l=K";
                    break;
                case SinhalaLetterPillam.KombuDeka:
                    result = "- fldïnq fol";
                    break;
                case SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla:
                    result = "- §¾>;aj i,l=K iys; we,ms,a,";
                    break;
                case SinhalaLetterPillam.Gayanukiththa:
                    result = "- .hkqls;a;";
                    break;
                case SinhalaLetterPillam.Rakaranshaya:
                    result = "- rldrdxYh";
                    break;
                case SinhalaLetterPillam.Yanshaya:
                    result = "- hxYh";
                    break;
                // None and any unlisted value give an empty string. The caller still appends a
                // newline, so such an entry shows up as a blank line.
                case SinhalaLetterPillam.None:
                    break;
                default:
                    break;
            }

            return result;
        }
        /// <summary>
        /// Maps a category value to its fixed description line, using the same scheme as
        /// GetSinhalaLetterPillamDescription: each text starts with "- ".
        /// </summary>
        private String GetSinhalaLetterCategoryDescription(SinhalaLetterCategory sinhalaLetterCategory) {

            String result = String.Empty;

            switch (sinhalaLetterCategory) {
                case SinhalaLetterCategory.Anusvaraya:
                    result = "- wkqiajdrh";
                    break;
                case SinhalaLetterCategory.Visargaya:
                    result = "- úi¾.h";
                    break;

                case SinhalaLetterCategory.KetiSwara:
                    result = "- flá iajrhls";
                    break;
                case SinhalaLetterCategory.DeerghaSwara:
                    result = "- §¾> iajrhls";
                    break;
                case SinhalaLetterCategory.MishraSwara:
                    result = "- ñY% iajrhls";
                    break;
                case SinhalaLetterCategory.ArdhaSwara:
                    result = "- w¾O iajrhls";
                    break;
                case SinhalaLetterCategory.AnamyaSwara:
                    result = "- wkuH iajrhls";
                    break;
                case SinhalaLetterCategory.NamyaSwara:
                    result = "- kuH iajrhls";
                    break;

                case SinhalaLetterCategory.KantaThaluja:
                    result = "- lKaG ;d¨c wlaIrhls";
                    break;
                case SinhalaLetterCategory.KantaOshtaja:
                    result = "- lKaG ´IaGc wlaIrhls";
                    break;
                case SinhalaLetterCategory.DhanthaOshtaja:
                    result = "- oka; ´IaGc wlaIrhls";
                    break;

                case SinhalaLetterCategory.Alpaprana:
                    result = "- w,amm%dK wlaIrhls";
                    break;
                case SinhalaLetterCategory.Mahaprana:
                    result = "- uym%dK wlaIrhls";
                    break;

                case SinhalaLetterCategory.AnuNasika:
                    result = "- wkqkdisl wlaIrhls";
                    break;
                case SinhalaLetterCategory.WarganthaAnuNasika:
                    result = "- j¾.dka; wkqkdisl wlaIrhls";
                    break;
                case SinhalaLetterCategory.Sanyaka:
                    result = "- i[a[l wlaIrhls";
                    break;
                case SinhalaLetterCategory.Kantaja:
                    result = "- lKaGc wlaIrhls";
                    break;
                case SinhalaLetterCategory.Thaluja:
                    result = "- ;d¨c wlaIrhls";
                    break;
                case SinhalaLetterCategory.Murdhaja:
                    result = "- uQ¾Oc wlaIrhls";
                    break;
                case SinhalaLetterCategory.Dhanthaja:
                    result = "- oka;c wlaIrhls";
                    break;
                case SinhalaLetterCategory.Oshtaja:
                    result = "- ´IaGc wlaIrhls";
                    break;
                case SinhalaLetterCategory.Ushma:
                    result = "- W!Iau wlaIrhls";
                    break;
                case SinhalaLetterCategory.GoshaVyanjana:
                    result = "- f>daI jH[ack wlaIrhls";
                    break;
                case SinhalaLetterCategory.AgoshaVyanjana:
                    result = "- wf>daI jH[ack wlaIrhls";
                    break;
                // None or an unlisted value yields an empty string. The caller still adds a
                // newline before it, leaving an empty line in the description.
                case SinhalaLetterCategory.None:
                    break;
                default:
                    break;
            }

            return result;
        }
    }
}
