/*
 * Converts one romanised syllable for the r consonant into a SinhalaLetter holding a legacy-font
 * glyph string, the fixed base glyph "r", the consonant's categories and tags for the signs
 * applied. It follows the same flow as Letter_l: shared fields first, then one exact-match if/else
 * chain, then Text copied from the chosen string. Unmatched or null input returns "-" with no
 * tags.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSeven
{
    public class Letter_r : ILetter
    {
        /// <summary>
        /// isSpecialModeActive gates "rru", "rruu" and bare "I"; with the flag true, those inputs
        /// fall through to the "-" fallback.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            string _sinhalaText = string.Empty;
            SinhalaLetter _sinhalaLetter = new SinhalaLetter();

            _sinhalaLetter.MainLetterText = "r";

            // The second category is Murdhaja here, where Letter_l adds Dhanthaja. All three
            // categories go on every result.
            _sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.ArdhaSwara);
            _sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Murdhaja);
            _sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);


            // "ra" is the only branch that leaves ModifiedLetterText unassigned.
            if (singlishText == "ra")
            {
                _sinhalaText = "r";
            }
            else if (singlishText == "rra")
            {
                // "rra" appends "%" and adds a Rakaranshaya tag, while Letter_l maps its
                // counterpart "lra" to "-" with no tag.
                _sinhalaText = "r%";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "rY" || singlishText == "rYa")
            {
                _sinhalaText = "©";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "r" || singlishText == "rr") //otherway
            {
                // The "¾" glyph chosen here for "r"/"rr" is reused after the Kombuwa prefix in
                // "rei".
                _sinhalaText = "¾";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "raa")
            {
                _sinhalaText = "rd";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "rA")
            {
                // "rA", "rAa", "ri" and "rii" map to single glyphs rather than "r" plus a suffix,
                // so base and sign cannot be separated from the text alone.
                _sinhalaText = "/";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "rAa")
            {
                _sinhalaText = "?";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "ri")
            {
                _sinhalaText = "ß";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "rii")
            {
                _sinhalaText = "Í";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "ru")
            {
                // The u forms here carry AdaPapilla tags, where Letter_l tags "lu" and "luu" with
                // KonPapilla.
                _sinhalaText = "re";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.AdaPapilla);
            }
            else if (singlishText == "ruu")
            {
                _sinhalaText = "rE";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdaPapilla);
            }
            else if (singlishText == "re")
            {
                // Kombuwa branches prefix "f". For example, "ro" gives "f" + "r" + "d", tagged
                // Kombuwa then Alapilla.
                _sinhalaText = "fr";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "rei")
            {
                _sinhalaText = "f¾";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "ro")
            {
                _sinhalaText = "frd";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "roe")
            {
                _sinhalaText = "frda";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(
                    SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "rau")
            {
                _sinhalaText = "fr!";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "raau")
            {
                // "raau" keeps the "!" of "rau" but drops its Kombuwa prefix and tag.
                _sinhalaText = "r!";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "rru" && isSpecialModeActive == false)
            {
                _sinhalaText = "rD";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "rruu" && isSpecialModeActive == false)
            {
                _sinhalaText = "rDD";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "rI")
            {
                _sinhalaText = "ffr";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I" && isSpecialModeActive == false)   //others way
            {
                _sinhalaText = "ff";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;

                _sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else
            {
                _sinhalaText = "-";
                _sinhalaLetter.ModifiedLetterText = _sinhalaText;
            }

            // Text is copied last, so it matches ModifiedLetterText for every branch except "ra".
            _sinhalaLetter.Text = _sinhalaText;
            return _sinhalaLetter;
        }
    }
}
