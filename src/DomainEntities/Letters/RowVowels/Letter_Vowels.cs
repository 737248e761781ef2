/*
 * Maps one romanised token to a SinhalaLetter holding legacy-font glyph codes and a list of
 * phonetic categories, through a chain of exact string comparisons in GetSinhalaLetter.
 * Letter_Vowels implements ILetter, so callers that hold an ILetter can ask it for a letter
 * without depending on this class. Each call builds a fresh SinhalaLetter and adds categories in
 * the branch that matched. Only after the branches does it copy the glyph code into both text
 * properties. No state is kept between calls.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowVowels
{
    public class Letter_Vowels : ILetter
    {
        /// <summary>
        /// Comparisons use C# string equality, which is ordinal and case-sensitive, so "a" and "A"
        /// pick different branches and "AA" matches nothing. Only the whole token is compared: a
        /// longer string such as "aai" is not split into known parts and falls through to the dash.
        /// A null singlishText equals no literal and also ends in the dash branch.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Starts empty, but every branch, including the final else, overwrites it, so the
            // empty value never reaches the result.
            string convertedLetter = string.Empty;
            // A new object is made on every call, so categories added in one call never appear in
            // the result of another.
            SinhalaLetter convertedSinhalaLetter = new SinhalaLetter();

            // Short vowels take three categories: KetiSwara, then NamyaSwara or AnamyaSwara, then
            // a place category such as Kantaja. Their long partners, like "aa" below, take only
            // DeerghaSwara and the same place category.
            if (singlishText == "a")
            {
                convertedLetter = "w";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.KetiSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.NamyaSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Kantaja);
            }
            else if (singlishText == "aa")
            {
                // A glyph code may be more than one character; here the two-letter input "aa"
                // yields the two-character string "wd", and both characters end up in Text.
                convertedLetter = "wd";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.DeerghaSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Kantaja);
            }
            else if (singlishText == "A")
            {
                convertedLetter = "we";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.KetiSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AnamyaSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.KantaThaluja);
            }
            else if (singlishText == "Aa")
            {
                convertedLetter = "wE";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.DeerghaSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.KantaThaluja);
            }
            else if (singlishText == "i")
            {
                convertedLetter = "b";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.KetiSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AnamyaSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Thaluja);
            }
            else if (singlishText == "ii")
            {
                convertedLetter = "B";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.DeerghaSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Thaluja);
            }
            else if (singlishText == "u")
            {
                convertedLetter = "W";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.KetiSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.NamyaSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Oshtaja);
            }
            else if (singlishText == "uu")
            {
                convertedLetter = "W!";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.DeerghaSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Oshtaja);
            }
            else if (singlishText == "\\R")
            {
                // The C# literal "\\R" is a backslash followed by R, so the typed input must
                // contain a real backslash to reach this branch. The same holds for "\\RU",
                // "a\\n", "a\\h", "\\n" and "\\h".
                convertedLetter = "R";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.KetiSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Murdhaja);

            }
            else if (singlishText == "\\RU")
            {
                convertedLetter = "RD";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.DeerghaSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Murdhaja);
            }
            else if (singlishText == "e")
            {
                convertedLetter = "t";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.KetiSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AnamyaSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.KantaThaluja);
            }
            else if (singlishText == "ei")
            {
                convertedLetter = "ta";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.DeerghaSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.KantaThaluja);
            }
            else if (singlishText == "eai")
            {
                // MishraSwara appears only here and for "au". These two tokens take two categories
                // each, with neither KetiSwara nor DeerghaSwara.
                convertedLetter = "ft";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.MishraSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.KantaThaluja);
            }
            else if (singlishText == "o")
            {
                convertedLetter = "T";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.KetiSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.NamyaSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.KantaOshtaja);
            }
            else if (singlishText == "oe")
            {
                // This glyph is a single non-ASCII character rather than a sequence of letters, so
                // the source file's encoding must keep it intact when the file is saved.
                convertedLetter = "´";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.DeerghaSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.KantaOshtaja);
            }
            else if (singlishText == "au")
            {
                convertedLetter = "T!";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.MishraSwara);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.KantaOshtaja);
            }
            else if (singlishText == "a\\n")
            {
                // The "a\\n" and "\\n" pair gives the same categories; the only difference is the
                // extra leading glyph character in the "a" form, "wx" against "x". The "a\\h" and
                // "\\h" pair follows the same pattern, with four categories each.
                convertedLetter = "wx";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Anusvaraya);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);
            }
            else if (singlishText == "a\\h")
            {
                convertedLetter = "w#";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Visargaya);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Kantaja);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Ushma);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AgoshaVyanjana);
            }
            else if (singlishText == "\\n")
            {
                convertedLetter = "x";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Anusvaraya);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);
            }
            else if (singlishText == "\\h")
            {
                convertedLetter = "#";
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Visargaya);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Kantaja);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Ushma);
                convertedSinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AgoshaVyanjana);
            }
            else
            {
                // Any unmatched token, including an empty string or null, gives "-" and adds no
                // categories. A failed lookup can therefore be recognised either by this text or
                // by an empty category list.
                convertedLetter = "-";
            }

            // Both properties are set after the branches so that each path, the dash included,
            // fills them. From this class Text and MainLetterText always carry the same string.
            convertedSinhalaLetter.Text = convertedLetter;
            convertedSinhalaLetter.MainLetterText = convertedLetter;

            return convertedSinhalaLetter;
        }
    }
}
