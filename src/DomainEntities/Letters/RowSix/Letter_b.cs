/*
 * Maps one romanised input string for the consonant whose legacy-font base code is n to a
 * SinhalaLetter. The result holds the font text, three fixed phonetic categories and the marks the
 * input implies. GetSinhalaLetter runs a single if/else chain of exact, case-sensitive matches;
 * the matching key builds the font string from prefix, base and suffix codes and adds its marks,
 * while anything unmatched gets a dash. Keys starting 'br' add Rakaranshaya, keys starting 'bY'
 * add Yanshaya, and combined forms record several marks. isSpecialModeActive only changes the
 * result for 'bru' and 'bruu'.
 */
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSix
{
    using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

    //This is the letter class for:
    //MAIN_TEXT------NOTES:  
    //  b  
    public class Letter_b : ILetter
    {
        //Method for getting processed Sinhala letters
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch reassigns this, so the empty start value never reaches Text.
            string processedText = string.Empty;
            // A fresh SinhalaLetter is built on each call; the class holds no fields, so calls
            // share no state.
            SinhalaLetter sinhalaLetter = new SinhalaLetter();

            // The base code is set for all inputs, matched or not. Most outputs below are this 'n'
            // with prefix or suffix codes around it.
            sinhalaLetter.MainLetterText = "n";

            //Adding letter categories
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Alpaprana);
            // The categories describe the consonant, not the typed vowel, so they are the same for
            // every input.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Oshtaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);

            //################### PILLAM QUERIES WITH SINHALA LETTER OUTPUT ###################
            //Main letter with pilla=a
            if (singlishText == "ba")
            {
                // 'ba' is the bare consonant: Text is just 'n' and no mark is added. Unlike every
                // other branch, ModifiedLetterText is not set here.
                processedText = string.Format("{0}", "n");
            }
            //Main letter with pilla=bra
            else if (singlishText == "bra")
            {
                // 'bra' gives 'n' followed by '%' with Rakaranshaya. The later branch for 'br' and
                // 'brr' produces the identical result.
                processedText = string.Format("{0}", "n%");
                sinhalaLetter.ModifiedLetterText = processedText;

                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            //Main letter with pilla=bYa
            else if (singlishText == "bYa")
            {
                // 'bYa' gives 'nH': the Yanshaya code H follows the base, the same H the Y letter
                // class uses as its main code.
                processedText = string.Format("{0}", "nH");
                sinhalaLetter.ModifiedLetterText = processedText;

                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            //Main letter with pilla=b
            else if (singlishText == "b")
            {
                // A bare 'b' maps to one font code instead of 'n' plus a suffix, and records
                // DeergathwaSalakuna. The 'bei' and 'brei' branches reuse this same code.
                processedText = string.Format("{0}", "í");
                sinhalaLetter.ModifiedLetterText = processedText;

                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            //Main letter with pilla=baa
            else if (singlishText == "baa") 
            {
                // Long and front vowels append one code to 'n': 'baa' gives 'nd' (Alapilla), 'bA'
                // gives 'ne' and 'bAa' gives 'nE'. The same d, e and E suffixes follow 'nH' and
                // 'n%' in the Yanshaya and Rakaranshaya branches.
                processedText = string.Format("{0}", "nd");
                sinhalaLetter.ModifiedLetterText = processedText;

                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            //Main letter with pilla=bA
            else if (singlishText == "bA")
            {
                processedText = string.Format("{0}", "ne");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            //Main letter with pilla=bAa
            else if (singlishText == "bAa")
            {
                processedText = string.Format("{0}", "nE");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            //Main letter with pilla=bi
            else if (singlishText == "bi")
            {
                // 'bi' and 'bii' use their own single codes rather than 'n' plus a suffix. By
                // contrast, 'bYi' and 'bYii' append 's' and 'S' after 'nH'.
                processedText = string.Format("{0}", "ì");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            //Main letter with pilla=bii
            else if (singlishText == "bii")
            {
                processedText = string.Format("{0}", "î");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            //Main letter with pilla=bu
            else if (singlishText == "bu")
            {
                // 'bu' gives 'nq' with KonPapilla and 'buu' gives 'nQ' with DeergaKonPapilla; the
                // bY forms append the same q and Q.
                processedText = string.Format("{0}", "nq");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            //Main letter with pilla=buu
            else if (singlishText == "buu")
            {
                processedText = string.Format("{0}", "nQ");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            //Main letter with pilla=be
            else if (singlishText == "be")
            {
                // Kombuwa forms put 'f' in front of the base, so the output starts with 'f', not
                // 'n': 'be' gives 'fn'. The 'bo', 'bau', 'bre' and 'bYe' families build on this
                // prefix.
                processedText = string.Format("{0}", "fn");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            //Main letter with pilla=bei
            else if (singlishText == "bei")
            {
                // 'bei' keeps the 'f' prefix but swaps 'n' for the single code of bare 'b'. It
                // records Kombuwa and DeergathwaSalakuna in that order.
                processedText = string.Format("{0}", "fí");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            //Main letter with pilla=bo
            else if (singlishText == "bo")
            {
                // 'bo' is prefix plus base plus Alapilla suffix: 'f' + 'n' + 'd' = 'fnd'. Kombuwa
                // is added first, then Alapilla.
                processedText = string.Format("{0}", "fnd");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            //Main letter with pilla=boe
            else if (singlishText == "boe")
            {
                // 'boe' appends 'A' to the 'bo' string. In place of Alapilla, it records the
                // combined DeergathwaSalakunaSahithaAlapilla mark.
                processedText = string.Format("{0}", "fndA");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            //Main letter with pilla=bau
            else if (singlishText == "bau")
            {
                // 'bau' gives 'fn!' with Kombuwa and Gayanukiththa. The 'baau' branch below drops
                // both the prefix and Kombuwa and gives 'n!'.
                processedText = string.Format("{0}", "fn!");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            //Main letter with pilla=baau
            else if (singlishText == "baau")
            {
                processedText = string.Format("{0}", "n!");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            //Main letter with pilla=bru
            else if (singlishText == "bru" && !isSpecialModeActive)
            {
                // Taken only when special mode is off. With it on, 'bru' skips this branch and
                // reaches the later 'bru' check, which yields the dash. When taken, 'bru' gives
                // 'nD' with GataAlapilla.
                processedText = string.Format("{0}", "nD");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            //Main letter with pilla=bruu
            else if (singlishText == "bruu" && !isSpecialModeActive)
            {
                // 'bruu' has the same special-mode gate; it doubles the D to 'nDD' and records
                // GataAlapiliDeka.
                processedText = string.Format("{0}", "nDD");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            //Main letter with pilla=bI
            else if (singlishText == "bI")
            {
                // 'bI' doubles the prefix, 'ff' + 'n', and records the single KombuDeka mark
                // rather than two Kombuwa entries.
                processedText = string.Format("{0}", "ffn");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            //Main letter with pilla=I
            else if (singlishText == "I")
            {
                // Input 'I' with no b is also handled by this class. It yields only the doubled
                // prefix 'ff' with KombuDeka and no base code.
                processedText = string.Format("{0}", "ff");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            //Main letter with pilla=br
            else if (singlishText == "br" || singlishText == "brr")
            {
                // 'br' and 'brr' give the same 'n%' and Rakaranshaya as 'bra' above.
                processedText = string.Format("{0}", "n%");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            //Main letter with pilla=braa
            else if (singlishText == "braa")
            {
                // Rakaranshaya forms insert '%' between the base and the vowel suffix. For
                // example, 'braa' gives 'n' + '%' + 'd' = 'n%d', adding Rakaranshaya and then
                // Alapilla.
                processedText = string.Format("{0}", "n%d");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            //Main letter with pilla=brA
            else if (singlishText == "brA")
            {
                processedText = string.Format("{0}", "n%e");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            //Main letter with pilla=brAa
            else if (singlishText == "brAa")
            {
                processedText = string.Format("{0}", "n%E");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            //Main letter with pilla=bri
            else if (singlishText == "bri")
            {
                // 'bri' and 'brii' start from the single codes of 'bi' and 'bii' and put '%' after
                // them, with Rakaranshaya added before the vowel mark.
                processedText = string.Format("{0}", "ì%");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            //Main letter with pilla=brii
            else if (singlishText == "brii")
            {
                processedText = string.Format("{0}", "î%");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            //Main letter with pilla=bru
            else if (singlishText == "bru" & isSpecialModeActive)
            {
                // Reached only with special mode on, because the earlier 'bru' branch takes the
                // other case. The result is the dash with no mark, as for unmatched input. The two
                // 'bru' conditions can never both hold, so their order in the chain does not
                // change the outcome.
                processedText = string.Format("{0}", "-");
                sinhalaLetter.ModifiedLetterText = processedText;
            }
            //Main letter with pilla=bruu
            else if (singlishText == "bruu" & isSpecialModeActive)
            {
                // Same special-mode dash for 'bruu', again with no mark recorded.
                processedText = string.Format("{0}", "-");
                sinhalaLetter.ModifiedLetterText = processedText;
            }
            //Main letter with pilla=bre
            else if (singlishText == "bre")
            {
                // Kombuwa with Rakaranshaya wraps the base: 'f' before it and '%' after it, so
                // 'bre' gives 'fn%'.
                processedText = string.Format("{0}", "fn%");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            //Main letter with pilla=brei
            else if (singlishText == "brei")
            {
                // 'brei' combines all three parts: the 'f' prefix, the bare-b single code, then
                // '%'. It records three marks.
                processedText = string.Format("{0}", "fí%");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            //Main letter with pilla=bro
            else if (singlishText == "bro")
            {
                // 'bro' gives 'fn%d', which is the 'bre' string plus the Alapilla suffix d.
                processedText = string.Format("{0}", "fn%d");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            //Main letter with pilla=broe
            else if (singlishText == "broe")
            {
                // 'broe' appends 'da' to 'fn%' and records DeergathwaSalakunaSahithaAlapilla as
                // its third mark.
                processedText = string.Format("{0}", "fn%da");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            //Main letter with pilla=brau
            else if (singlishText == "brau")
            {
                // 'brau' gives 'fn%!' with three marks. The 'braau' branch below drops the 'f' and
                // Kombuwa and gives 'n%!'.
                processedText = string.Format("{0}", "fn%!");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            //Main letter with pilla=braau
            else if (singlishText == "braau")
            {
                processedText = string.Format("{0}", "n%!");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            //Main letter with pilla=brru
            else if (singlishText == "brru") 
            {
                // 'brru' and 'brruu' do not depend on special mode. They give 'n%D' and 'n%DD'
                // even when 'bru' and 'bruu' yield the dash.
                processedText = string.Format("{0}", "n%D");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            //Main letter with pilla=brruu
            else if (singlishText == "brruu")
            {
                // 'brruu' doubles the D and pairs Rakaranshaya with GataAlapiliDeka.
                processedText = string.Format("{0}", "n%DD");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            //Main letter with pilla=brI
            else if (singlishText == "brI")
            {
                // 'brI' gives 'ffn%': the doubled prefix before the base and '%' after it,
                // recording KombuDeka then Rakaranshaya.
                processedText = string.Format("{0}", "ffn%");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            //Main letter with pilla=bY
            else if (singlishText == "bY" || singlishText == "bYr")
            {
                // 'bY' and 'bYr' both give 'nHa'. The trailing 'a' code pairs with
                // DeergathwaSalakuna, the same mark a bare 'b' records.
                processedText = string.Format("{0}", "nHa");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            //Main letter with pilla=bYaa
            else if (singlishText == "bYaa")
            {
                processedText = string.Format("{0}", "nHd");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            //Main letter with pilla=bYA
            else if (singlishText == "bYA")
            {
                processedText = string.Format("{0}", "nHe");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            //Main letter with pilla=bYAa
            else if (singlishText == "bYAa")
            {
                processedText = string.Format("{0}", "nHE");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            //Main letter with pilla=bYi
            else if (singlishText == "bYi")
            {
                processedText = string.Format("{0}", "nHs");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            //Main letter with pilla=bYii
            else if (singlishText == "bYii")
            {
                processedText = string.Format("{0}", "nHS");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            //Main letter with pilla=bYu
            else if (singlishText == "bYu")
            {
                // 'bYu' and 'bYuu' append 'q' and 'Q' to 'nH', just as 'bu' and 'buu' do to 'n'.
                processedText = string.Format("{0}", "nHq");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            //Main letter with pilla=bYuu
            else if (singlishText == "bYuu")
            {
                processedText = string.Format("{0}", "nHQ");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            //Main letter with pilla=bYe
            else if (singlishText == "bYe")
            {
                // Yanshaya forms with Kombuwa keep the 'f' prefix ahead of 'n' and put 'H' after
                // it, so 'bYe' gives 'fnH'.
                processedText = string.Format("{0}", "fnH");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            //Main letter with pilla=bYei
            else if (singlishText == "bYei")
            {
                // 'bYei' adds 'a' to 'fnH'. Its marks are added as Kombuwa, Yanshaya, then
                // DeergathwaSalakuna.
                processedText = string.Format("{0}", "fnHa");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            //Main letter with pilla=bYo
            else if (singlishText == "bYo")
            {
                // 'bYo' gives 'fnHd': prefix, base, Yanshaya code, then the Alapilla suffix, with
                // the marks added in that order.
                processedText = string.Format("{0}", "fnHd");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            //Main letter with pilla=bYoe
            else if (singlishText == "bYoe")
            {
                // 'bYoe' appends 'da' to 'fnH' and ends its marks with
                // DeergathwaSalakunaSahithaAlapilla.
                processedText = string.Format("{0}", "fnHda");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            //Main letter with pilla=bYau
            else if (singlishText == "bYau")
            {
                // 'bYau' gives 'fnH!' with Kombuwa, Yanshaya and Gayanukiththa.
                processedText = string.Format("{0}", "fnH!");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            //Main letter with pilla=bYaau
            else if (singlishText == "bYaau")
            {
                // 'bYaau' gives 'nH!' with no Kombuwa, differing from 'bYau' the same way 'baau'
                // differs from 'bau'.
                processedText = string.Format("{0}", "nH!");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            //Main letter with pilla=bYru
            else if (singlishText == "bYru")
            {
                // 'bYru' and 'bYruu' are not gated by special mode, unlike 'bru' and 'bruu'. They
                // give 'nHD' and 'nHDD'.
                processedText = string.Format("{0}", "nHD");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            //Main letter with pilla=bYruu
            else if (singlishText == "bYruu")
            {
                processedText = string.Format("{0}", "nHDD");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            //Main letter with pilla=bYI
            else if (singlishText == "bYI")
            {
                // 'bYI' gives 'ffnH', recording KombuDeka then Yanshaya.
                processedText = string.Format("{0}", "ffnH");
                sinhalaLetter.ModifiedLetterText = processedText;
                
                //Adding letter pillam
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // Every other key falls here, including null, an empty string or a key for another
                // letter. The result is the dash in both text fields with no mark added.
                processedText = string.Format("{0}", "-");
                sinhalaLetter.ModifiedLetterText = processedText;
            }

            // Text is set once after the chain. ModifiedLetterText holds the same string on every
            // path except 'ba'.
            sinhalaLetter.Text = processedText;

            // MainLetterText and the categories are filled even when Text is the dash, so only
            // Text shows whether the input matched.
            return sinhalaLetter;
        }
    }
}
