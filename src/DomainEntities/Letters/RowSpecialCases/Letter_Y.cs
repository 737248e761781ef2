/*
 * Maps one romanised input string for the consonant whose legacy-font base code is H to a
 * SinhalaLetter. GetSinhalaLetter first sets the base code and three fixed phonetic categories. It
 * then walks one if/else chain of exact, case-sensitive whole-string matches, so '=aa' never falls
 * into the '=a' branch. The matched key sets the output font text and adds the mark it represents.
 * Every key handled here starts with '='. Unmatched input, including null, ends in the dash
 * placeholder.
 */
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSpecialCases
{
    using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

    //This is the letter class for:
    //MAIN_TEXT------NOTES:  
    //  Y
    public class Letter_Y : ILetter
    {
        //Method for getting processed Sinhala letters
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch below reassigns this, so the empty starting value never reaches Text.
            string processedText = string.Empty;
            SinhalaLetter sinhalaLetter = new SinhalaLetter();

            // The base code and the categories below are set before any matching, so they are
            // filled in for every input, including unmatched input whose Text is the dash.
            sinhalaLetter.MainLetterText = "H";

            //Adding letter categories
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.ArdhaSwara);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Thaluja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AgoshaVyanjana);

            //################### PILLAM QUERIES WITH SINHALA LETTER OUTPUT ###################
            //Main letter with pilla=a
            if (singlishText == "=a")
            {
                // The bare '=a' form yields just the base code H. Unlike every other branch, it
                // neither sets ModifiedLetterText nor adds a mark.
                processedText = string.Format("{0}", "H");
            }
            //Main letter with pilla=aa
            else if (singlishText == "=aa")
            {
                // Marked forms append a suffix code to H, for example '=aa' gives H plus d, 'Hd',
                // with Alapilla. ModifiedLetterText then holds the same string that ends up in
                // Text.
                processedText = string.Format("{0}", "Hd");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            //Main letter with pilla=A
            else if (singlishText == "=A")
            {
                processedText = string.Format("{0}", "He");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            //Main letter with pilla=Aa
            else if (singlishText == "=Aa")
            {
                processedText = string.Format("{0}", "HE");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            //Main letter with pilla=i
            else if (singlishText == "=i") 
            {
                processedText = string.Format("{0}", "Hs");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            //Main letter with pilla=ii
            else if (singlishText == "=ii")
            {
                processedText = string.Format("{0}", "HS");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            //Main letter with pilla=u
            else if (singlishText == "=u")
            {
                processedText = string.Format("{0}", "Hq");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            //Main letter with pilla=uu
            else if (singlishText == "=uu")
            {
                processedText = string.Format("{0}", "HQ");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            //Main letter with pilla=r
            else if (singlishText == "=r")
            {
                processedText = string.Format("{0}", "HD");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            //Main letter with pilla=ru
            else if (singlishText == "=ru")
            {
                // '=ru' produces exactly what '=r' does, 'HD' with GataAlapilla, so the two keys
                // give the same letter.
                processedText = string.Format("{0}", "HD");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            //Main letter with pilla=ruu
            else if (singlishText == "=ruu")
            {
                // '=ruu' doubles the D suffix and records the single paired mark GataAlapiliDeka,
                // not two GataAlapilla entries.
                processedText = string.Format("{0}", "HDD");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            //Main letter with pilla=
            else if (singlishText == "=") 
            {
                // A lone '=' yields 'HA' with DeergathwaSalakuna. Matching is exact, so testing it
                // last does not let it catch longer keys.
                processedText = string.Format("{0}", "HA");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else
            {
                // Any other key, including null or an empty string, gets the dash with no mark
                // added. This lets callers spot an unsupported combination by its Text.
                processedText = string.Format("{0}", "-");
                sinhalaLetter.ModifiedLetterText = processedText;
            }

            // Text is copied once after the chain, so it is the one output value assigned on every
            // path.
            sinhalaLetter.Text = processedText;

            return sinhalaLetter;
        }
    }
}
