/*
 * Converts a romanized word into output text by splitting it into the longest chunks that some
 * letter rule recognises and joining each chunk's letter text. Each instance builds its own fixed,
 * ordered list of ILetter rules. GetSinhalaLetter asks each rule in turn and takes the first
 * answer whose Text is not "-", the no-match sentinel. GetSinhalaWord drives the greedy split
 * through GetSinhalaLetterText, and GetSinhalaWordEntity then applies one word-level replacement.
 * The font name selects an adjustment mode, which is passed to every rule.
 */
using System.Collections.Generic;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.FontInformation;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowEight;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFive;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFour;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowOne;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSeven;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSix;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSpecialCases;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowThree;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowTwo;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowVowels;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowZero;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.Core
{
    public class SinhalaWordOperations
    {
        /// <summary>
        /// Order is priority: when several rules accept the same text, the one added earlier in
        /// InitializeLetters wins. Inserting or moving a rule can therefore change existing output.
        /// </summary>
        IList<ILetter> letters = new List<ILetter>();

        public SinhalaWordOperations()
        {
            InitializeLetters();
        }

        private void InitializeLetters()
        {
            letters.Add(new Letter_Init());
            letters.Add(new Letter_Vowels());

            letters.Add(new Letter__G());
            letters.Add(new Letter__K());
            letters.Add(new Letter_BackSlashN());

            letters.Add(new Letter_g());
            letters.Add(new Letter_k());

            letters.Add(new Letter__Ch());
            letters.Add(new Letter_ch());
            letters.Add(new Letter_j());
            letters.Add(new Letter_nng());
            letters.Add(new Letter_q());

            letters.Add(new Letter__T());

            letters.Add(new Letter_d());
            letters.Add(new Letter_GN());
            letters.Add(new Letter_KN());
            letters.Add(new Letter_t());
            
            letters.Add(new Letter__D());
            letters.Add(new Letter__N());
            letters.Add(new Letter__Th());
            
            letters.Add(new Letter_nnd());
            letters.Add(new Letter_th());

            letters.Add(new Letter__Dh());
            
            letters.Add(new Letter_dh());
            letters.Add(new Letter_n());
            letters.Add(new Letter_nndh());
            letters.Add(new Letter_p());

            letters.Add(new Letter__B());
            letters.Add(new Letter__P());

            letters.Add(new Letter_b());
            letters.Add(new Letter_bh());
            letters.Add(new Letter_m());

            letters.Add(new Letter_l());
            letters.Add(new Letter_r());
            letters.Add(new Letter_sh());
            letters.Add(new Letter_v());
            letters.Add(new Letter_w());
            letters.Add(new Letter_y());

            letters.Add(new Letter__L());
            letters.Add(new Letter__Sh());
            letters.Add(new Letter_f());
            letters.Add(new Letter_h());
            letters.Add(new Letter_s());

            letters.Add(new Letter_nn());
            letters.Add(new Letter_SpecialSet01());
            letters.Add(new Letter_SpecialSet02());
            letters.Add(new Letter_Y());
        }

        public SinhalaWordEntity GetSinhalaWordEntity(string word, string fontName)
        {
            SinhalaWordEntity sinhalaWordEntity = new SinhalaWordEntity();

            sinhalaWordEntity = GetSinhalaWord(word, fontName);

            // FixMismatches changes the entity in place, so its return value is not needed here.
            FixMismatches(sinhalaWordEntity, fontName);

            return sinhalaWordEntity;
        }

        private SinhalaWordEntity FixMismatches(SinhalaWordEntity sinhalaWordEntity, string fontName)
        {
            // Compares against the whole built word only. On an exact match, the word is replaced
            // by the single letter built from another fixed input for the same font.
            if (sinhalaWordEntity.SinhalaWord == "twb")
            {
                sinhalaWordEntity.LastSinhalaLetter = GetSinhalaLetter("eai", fontName);
                sinhalaWordEntity.SinhalaWord = sinhalaWordEntity.LastSinhalaLetter.Text;
            }

            return sinhalaWordEntity;
        }

        /// <summary>
        /// Greedy longest match: starting at firstIndex, the chunk grows one character at a time
        /// while the lookup succeeds. j counts successes and unmatched single characters, which
        /// equals the current position as long as every prefix of a matched chunk also matches. On
        /// a failure, the chunk minus its last character is stored and scanning restarts at j.
        /// Example: a 5-character word whose first 2 characters match but not its first 3, and
        /// whose characters 2 to 4 match step by step. The chunks are [0,2) and [2,5).
        /// </summary>
        private SinhalaWordEntity GetSinhalaWord(string word, string fontName)
        {
            List<string> subSinhalaWords = new List<string>();

            int firstIndex = 0;
            int lastIndex = word.Length;
            int j = 0;
            int breakPoint = 0;
            var sinhalaWord = System.String.Empty;
            var previousText = System.String.Empty;
            var result = System.String.Empty;
            var subWord = System.String.Empty;

            SinhalaWordEntity sinhalaWordEntity = new SinhalaWordEntity();

            for (int i = 1; i <= lastIndex; i++)
            {
                subWord = word.Substring(firstIndex, i);

                previousText = result;
                result = GetSinhalaLetterText(subWord, fontName);

                if (System.String.Compare(result, "-") == 0)
                {
                    // A failure on the first character after a restart, or at the very start,
                    // leaves j equal to breakPoint. That character becomes a chunk of its own,
                    // which gives "-", and the scan goes on after it. The last character of the
                    // word ends the scan instead and is added below.
                    if (j == breakPoint)
                    {
                        if (firstIndex + 1 == word.Length)
                            break;

                        subSinhalaWords.Add(subWord);
                        j++;
                        breakPoint = j;
                        firstIndex = breakPoint;
                        i = 0;
                        lastIndex = word.Length - breakPoint;
                        continue;
                    }

                    breakPoint = j;
                    firstIndex = breakPoint;

                    // Resetting i to 0 makes the loop's increment start the next chunk at length 1
                    // from the new firstIndex. lastIndex is widened to the remaining length.
                    i = 0;
                    if ((i + firstIndex) < word.Length)
                        lastIndex = word.Length - breakPoint;

                    // The chunk without its last character is the longest prefix that matched;
                    // previousText is "-" only when the previous lookup also failed.
                    if (System.String.Compare(previousText, "-") != 0)
                        subSinhalaWords.Add(subWord.Substring(0, subWord.Length - 1));
                }
                else
                {
                    // Until the chunk reaches the end of the word, lastIndex stays one ahead of i
                    // so the loop keeps extending. At the end it is left equal to i, and the loop
                    // stops after this pass.
                    if ((i + firstIndex) < word.Length)
                        lastIndex = i + 1;

                    j++;
                }
            }

            // subWord is the last chunk tried, whether the scan ended at the end of the word or
            // on an unmatched last character, and it is always added. An empty word skips the loop,
            // so an empty chunk is looked up.
            var lastWord = subWord;
            subSinhalaWords.Add(lastWord);

            foreach (string subWordText in subSinhalaWords)
            {
                // LastSinhalaLetter is overwritten on each pass, so afterwards it holds the letter
                // for the final chunk.
                sinhalaWordEntity.LastSinhalaLetter = GetSinhalaLetter(subWordText, fontName);
                sinhalaWord += sinhalaWordEntity.LastSinhalaLetter.Text;
            }

            sinhalaWordEntity.SinhalaWord = sinhalaWord;
            return sinhalaWordEntity;
        }

        /// <summary>
        /// The font mode is looked up on every call, once per chunk. If no rule accepts the text,
        /// the result is whatever the last rule in the list returned.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText,  string fontName)
        {
            int mode = -1;
            SinhalaLetter result = new SinhalaLetter();
            FontAdjustmentData fontAdjustmentData = new FontAdjustmentData();

            mode = fontAdjustmentData.GetFontAdjustmentMode(fontName);

            foreach (ILetter letter in letters)
            {
                result = letter.GetSinhalaLetter(singlishText, mode, false);
               // Only the exact text "-" means no match; any other value, including empty, stops
               // the search.
               if (System.String.Compare(result.Text, "-") != 0)
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns only the text, so a result of "-" tells GetSinhalaWord that no rule accepted
        /// singlishText.
        /// </summary>
        public string GetSinhalaLetterText(string singlishText, string fontName)
        {
            SinhalaLetter result = new SinhalaLetter();
            result = GetSinhalaLetter( singlishText, fontName);
            
            return result.Text;
        }
    }
}
