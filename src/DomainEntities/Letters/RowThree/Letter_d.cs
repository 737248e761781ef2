/*
 * Maps a romanised keystroke sequence for one consonant onto glyph codes of a legacy font. The
 * result is a SinhalaLetter that also carries the consonant's fixed phonetic categories and the
 * set of vowel signs and conjunct marks (pillam) that the sequence implies. A single method walks
 * an ordered chain of exact, case-sensitive string comparisons. The first match picks the glyph
 * string and the pillam entries, and any unmatched input yields "-". The glyph strings are built
 * piece by piece: "f" or "ff" in front for Kombuwa or KombuDeka, "%" for Rakaranshaya, "H" for
 * Yanshaya, and mostly trailing codes for the following vowel sign.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowThree
{
   /// <summary>
   /// Implements ILetter and holds no fields, so every call builds its result from the arguments
   /// alone and calls do not affect one another.
   /// </summary>
   public  class Letter_d : ILetter
    {

       /// <summary>
       /// Returns a new SinhalaLetter whose Text is the glyph string for singlishText.
       /// isSpecialModeActive changes the outcome only for "dru" and "druu"; every other input
       /// gives the same result in either mode.
       /// </summary>
       public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
       {
           
           // Starts empty, but every branch, the final else included, assigns it, so the returned
           // Text is never empty.
           var outputText = string.Empty;
           // A fresh object per call, so the category and pillam entries added below never pile up
           // across calls.
           var mSinhalaLetter =  new SinhalaLetter();
           // The base glyph is set to "v" for every input, including the lone "I" branch and the
           // unmatched fallback.
           mSinhalaLetter.MainLetterText = "v";
          
            // These three categories are added before any input is checked, so even an unmatched
            // input returns a letter carrying all of them.
            mSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Alpaprana);
            mSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Murdhaja);
            mSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);
           

           // The == comparisons are ordinal and case-sensitive, so "dA" and "da" reach different
           // branches. A null or empty input matches nothing and ends in the final else. Order
           // matters only where two conditions can accept the same text, which here means "dru"
           // and "druu" split by mode.
           if (singlishText == "da")
             {
                 // The bare consonant is the only match that assigns no ModifiedLetterText; it
                 // also adds no pillam, so only Text receives the glyph.
                 outputText = "v";
             }

           else if (singlishText == "dra")
             {
                // "%" appended to the base "v" marks the Rakaranshaya. The "dr" and "drr" branches
                // further down give these same glyphs and the same single entry.
                outputText = "v%";
                mSinhalaLetter.ModifiedLetterText = outputText;
                
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                
             }
           else if (singlishText == "dYa")
             {
                // "H" appended marks the Yanshaya. Every later Yanshaya branch keeps "vH" and adds
                // codes after it, or "f"/"ff" before it.
                outputText = "vH";
                mSinhalaLetter.ModifiedLetterText = outputText;
              
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);

             }


           else if (singlishText == "d")
            {
                // This form is not "v" plus a mark but the single glyph "â". The "dei" and "drei"
                // branches reuse that glyph behind "f".
                outputText = "â";
                mSinhalaLetter.ModifiedLetterText = outputText;
                
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);

            }


           else if (singlishText == "daa")
             {
                // "d" after the consonant is the Alapilla code. The same "d" reappears in "do",
                // "draa", "dro", "dYaa" and "dYo".
                outputText = "vd";
                mSinhalaLetter.ModifiedLetterText= outputText;

                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);


            }


           else if (singlishText == "dA" )
             {
                // A capital A selects Adapilla, coded "e". The "dAa" branch below differs only by
                // the trailing "a" and selects the long form, coded "E".
                outputText = "ve";
                mSinhalaLetter.ModifiedLetterText = outputText;

                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);

            }


           else if (singlishText == "dAa")
            {
                outputText = "vE";
                mSinhalaLetter.ModifiedLetterText = outputText;

                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);


            }


           else if (singlishText == "di")
             {
                 // "di" and "dii" map to the single glyphs "ä" and "ã" rather than "v" plus a
                 // code. With Yanshaya present, the same signs become the trailing codes "s" and
                 // "S" instead.
                 outputText = "ä";
                 mSinhalaLetter.ModifiedLetterText = outputText;
                 
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);

            }


           else if (singlishText == "dii")
             {

                 outputText = "ã";
                 mSinhalaLetter.ModifiedLetterText = outputText;
               
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);

             }

           else if (singlishText == "du")
            {
                // "q" marks KonPapilla and "Q" its long form DeergaKonPapilla. The Yanshaya forms
                // "dYu" and "dYuu" append these same codes after "vH".
                outputText = "vq";
                mSinhalaLetter.ModifiedLetterText= outputText;

                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);


            }


           else if (singlishText == "duu" )
            {
                outputText = "vQ";
                mSinhalaLetter.ModifiedLetterText = outputText;

                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);


            }


           else if (singlishText == "de")
             {

                // Kombuwa is written before the consonant, so its code "f" leads the string, and
                // it is also the first pillam entry.
                outputText = "fv";
                mSinhalaLetter.ModifiedLetterText = outputText;
               
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);

             }


           else if (singlishText == "dei" )
             {
                // Combines the leading "f" with the "â" glyph from the "d" branch and records two
                // entries, Kombuwa then DeergathwaSalakuna.
                outputText = "fâ";
                mSinhalaLetter.ModifiedLetterText = outputText;
                
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);

             }


           else if (singlishText == "do")
             {
                // Worked example: "do" gives "f" + "v" + "d" = "fvd". The pillam set gains two
                // entries, Kombuwa then Alapilla.
                outputText = "fvd";
                mSinhalaLetter.ModifiedLetterText = outputText;
               
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);

             }

           else if (singlishText == "doe")
             {

                // Appends "a" after the Alapilla code. It records
                // DeergathwaSalakunaSahithaAlapilla in place of Alapilla, so the set holds Kombuwa
                // plus that one combined entry.
                outputText = "fvda";
                mSinhalaLetter.ModifiedLetterText = outputText;
                
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);

             }
           else if (singlishText == "dau")
             {
                // "!" marks Gayanukiththa. Here it comes with the leading "f" and Kombuwa, whereas
                // "daau" below gives "v!" with no Kombuwa.
                outputText = "fv!";
                mSinhalaLetter.ModifiedLetterText = outputText;
                
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);

             }

           else if (singlishText == "daau")
             {

                 // Two trailing a's drop the Kombuwa prefix. Only the base and "!" remain, with
                 // one pillam entry.
                 outputText = "v!";
                 mSinhalaLetter.ModifiedLetterText = outputText;
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);

             }


           else if (singlishText == "dru" && !isSpecialModeActive)
             {
                // Taken only when special mode is off. With the mode on, "dru" skips this branch
                // and reaches the one further down that returns "-". "D" marks GataAlapilla, and
                // "druu" doubles it for GataAlapiliDeka.
                outputText = "vD";
                mSinhalaLetter.ModifiedLetterText = outputText;

                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);


            }
           else if (singlishText == "druu"  && !isSpecialModeActive)
             {

                 outputText = "vDD";
                 mSinhalaLetter.ModifiedLetterText = outputText;
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
             }


           else if (singlishText == "dI")
             {
                // "ff" before the consonant marks KombuDeka. It is recorded as one KombuDeka
                // entry, not as two Kombuwa entries.
                outputText =  "ffv";
                mSinhalaLetter.ModifiedLetterText = outputText;
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);



            }
           else if (singlishText == "I" )
            {
                // Matches a lone "I" with no consonant keystroke. The glyph string is just "ff"
                // without "v", yet MainLetterText is still "v" and the three categories are still
                // present.
                outputText =  "ff";
                mSinhalaLetter.ModifiedLetterText = outputText;
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);

            }
           else if (singlishText == "dr" || singlishText == "drr")
            {
                // "dr" and "drr" give the same result as "dra". Because the match is exact, "drrr"
                // or longer runs fall through to "-".
                outputText = "v%";
                mSinhalaLetter.ModifiedLetterText = outputText;
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);

            }


           else if (singlishText == "draa")
             {

                 // Worked example: "v%" + "d" = "v%d". The Rakaranshaya code precedes the
                 // vowel-sign code, and Rakaranshaya is added to the set before Alapilla.
                 outputText = "v%d";
                 mSinhalaLetter.ModifiedLetterText = outputText;
                
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);

             }

           else if (singlishText == "drA")
             {
                // Same pattern as "dA", with "%" inserted between the base and the Adapilla code
                // "e".
                outputText = "v%e";
                mSinhalaLetter.ModifiedLetterText = outputText;
                
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);

             }

           else if (singlishText == "drAa")
             {
                outputText = "v%E";
                mSinhalaLetter.ModifiedLetterText = outputText;
                
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);

             }


           else if (singlishText == "dri")
            {
                // "%" follows the single "ä" glyph, so the Ispilla form keeps its own glyph and
                // the Rakaranshaya is appended after it. "drii" does the same with "ã".
                outputText = "ä%";
                mSinhalaLetter.ModifiedLetterText = outputText;
               
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);

            }

           else if (singlishText == "drii")
             {
                 outputText = "ã%";
                 mSinhalaLetter.ModifiedLetterText = outputText;
                
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);

             }


           else if (singlishText == "dru" & isSpecialModeActive )
             {
                 // Reached only with special mode on, because the earlier "dru" branch took the
                 // off case. The result is "-" with no pillam, just like unmatched input. Here &
                 // evaluates both bool operands and gives the same answer as &&.
                 outputText = "-";
                 mSinhalaLetter.ModifiedLetterText = outputText;
               
             }

           else if (singlishText == "druu" & isSpecialModeActive )
             {
                 // Same mode rule as "dru" above. With the mode on, "druu" also yields "-" and no
                 // pillam.
                 outputText = "-";
                 mSinhalaLetter.ModifiedLetterText = outputText;
               
             }

           else if (singlishText == "dre")
             {

                 // "f" + "v%": the Kombuwa code leads the string, and the set lists Kombuwa before
                 // Rakaranshaya, following the left-to-right glyph order.
                 outputText = "fv%";
                 mSinhalaLetter.ModifiedLetterText = outputText;
                
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);

             }

           else if (singlishText == "drei")
             {
                // Three entries: Kombuwa, Rakaranshaya and DeergathwaSalakuna. The "â" glyph
                // replaces "v", so "%" follows it, giving "fâ%".
                outputText =  "fâ%";
                mSinhalaLetter.ModifiedLetterText = outputText;
               
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);

             }


           else if (singlishText == "dro")
             {

                 // Worked example: "dro" gives "f" + "v" + "%" + "d" = "fv%d". It records Kombuwa,
                 // Rakaranshaya and Alapilla, in that order.
                 outputText =  "fv%d";
                 mSinhalaLetter.ModifiedLetterText = outputText;
               
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);

             }

           else if (singlishText == "droe")
             {
                 // The "do"/"doe" pattern with "%" inserted: "fv%da", where the last entry is the
                 // combined DeergathwaSalakunaSahithaAlapilla.
                 outputText = "fv%da";
                 mSinhalaLetter.ModifiedLetterText = outputText;
               
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);

             }
           else if (singlishText == "drau")
            {
                // Leading "f" plus "%" and "!" gives three entries, Kombuwa, Rakaranshaya and
                // Gayanukiththa.
                outputText = "fv%!";
                mSinhalaLetter.ModifiedLetterText = outputText;
               
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);

            }

           else if (singlishText == "draau")
             {

                 // No leading "f" and no Kombuwa, unlike "drau"; only "%" and "!" follow the base.
                 outputText = "v%!";
                 mSinhalaLetter.ModifiedLetterText = outputText;
               
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);

             }

           else if (singlishText == "drru")
             {

                 // With the doubled r, this GataAlapilla form is reached in either mode. It yields
                 // "v%D" with Rakaranshaya, and "drruu" below doubles the "D".
                 outputText = "v%D";
                 mSinhalaLetter.ModifiedLetterText = outputText;
            
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);

             }


           else if (singlishText == "drruu")
             {
                 outputText = "v%DD";
                 mSinhalaLetter.ModifiedLetterText = outputText;
               
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);

             }


           else if (singlishText == "drI")
            {

                // KombuDeka is added to the set before Rakaranshaya, even though "%" sits at the
                // end of "ffv%".
                outputText = "ffv%";
                mSinhalaLetter.ModifiedLetterText = outputText;
               
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);

            }


           else if (singlishText == "dY" || singlishText == "dYr")
             {
                 // "dY" and "dYr" both produce "vHa": Yanshaya plus DeergathwaSalakuna, with "a"
                 // appended rather than the "â" glyph used by the plain "d" branch.
                 outputText = "vHa";
                 mSinhalaLetter.ModifiedLetterText = outputText;

                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);

             }
           else if (singlishText == "dYaa")
            {
                outputText = "vHd";
                mSinhalaLetter.ModifiedLetterText = outputText;

                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);

            }


           else if (singlishText == "dYA")
            {
                outputText = "vHe";
                mSinhalaLetter.ModifiedLetterText = outputText;

                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);

            }


           else if (singlishText == "dYAa")
            {
                outputText = "vHE";
                mSinhalaLetter.ModifiedLetterText = outputText;

                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);

            }

           else if (singlishText == "dYi")
            {
                // With Yanshaya present, Ispilla is the trailing code "s" after "vH" rather than
                // the "ä" glyph. "dYii" uses "S".
                outputText = "vHs";
                mSinhalaLetter.ModifiedLetterText = outputText;

                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);

            }

           else if (singlishText == "dYii")
             {
                 outputText = "vHS";
                 mSinhalaLetter.ModifiedLetterText = outputText;
                
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);

             }


           else if (singlishText == "dYu")
            {
                outputText = "vHq";
                mSinhalaLetter.ModifiedLetterText = outputText;

                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);

            }

           else if (singlishText == "dYuu")
             {

                 outputText = "vHQ";
                 mSinhalaLetter.ModifiedLetterText = outputText;
               
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);

             }
           else if (singlishText == "dYe")
            {
                // Kombuwa is listed before Yanshaya, mirroring the "f" that leads "fvH".
                outputText = "fvH";
                mSinhalaLetter.ModifiedLetterText = outputText;
               
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);

            }

           else if (singlishText == "dYei")
            {

                // "fvH" + "a" with three entries; the trailing "a" again pairs with
                // DeergathwaSalakuna.
                outputText = "fvHa";
                mSinhalaLetter.ModifiedLetterText = outputText;
                
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);

            }

           else if (singlishText == "dYo")
             {
                 outputText = "fvHd";
                 mSinhalaLetter.ModifiedLetterText = outputText;
                
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);

             }
           else if (singlishText == "dYoe")
            {

                // "fvH" + "da" with three entries, the last being the combined
                // DeergathwaSalakunaSahithaAlapilla.
                outputText = "fvHda";
                mSinhalaLetter.ModifiedLetterText = outputText;
                
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);

            }

           else if (singlishText == "dYau")
             {

                 outputText = "fvH!";
                 mSinhalaLetter.ModifiedLetterText = outputText;
               
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);

             }

           else if (singlishText == "dYaau")
            {
                // Like "daau": no Kombuwa prefix, only "H" and "!" after the base.
                outputText = "vH!";
                mSinhalaLetter.ModifiedLetterText = outputText;
               
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);

            }
           else if (singlishText == "dYru")
             {
                 // Unlike "dru", this branch does not test the mode, so "dYru" yields "vHD"
                 // whether the mode is on or off.
                 outputText = "vHD";
                 mSinhalaLetter.ModifiedLetterText = outputText;
              
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);

             }

           else if (singlishText == "dYruu")
            {
                outputText = "vHDD";
                mSinhalaLetter.ModifiedLetterText = outputText;
               
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);

            }

           else if (singlishText == "dYI")
             {
                 // Places "ff" before "vH" and records KombuDeka, then Yanshaya.
                 outputText = "ffvH";
                 mSinhalaLetter.ModifiedLetterText = outputText;
               
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                 mSinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);

             }


           else
             {
                 // Anything unmatched returns "-" as both Text and ModifiedLetterText and adds no
                 // pillam. This covers null, empty, other letters and longer runs. The three
                 // categories added above remain.
                 outputText = "-";
                 mSinhalaLetter.ModifiedLetterText = outputText;
             }
           // Text is copied from outputText after the chain, so Text equals ModifiedLetterText in
           // every branch except "da", where only Text is set.
           mSinhalaLetter.Text = outputText;
           return mSinhalaLetter;

       }
    }
}
