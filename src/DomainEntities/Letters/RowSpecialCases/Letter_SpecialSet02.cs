/*
 * Maps numbers, punctuation and a carriage return to output text, setting only Text on a new
 * SinhalaLetter. A numeric pattern is tested first, so numbers pass through unchanged. Each
 * punctuation key maps to one font character, except "!" and "+", which pick between two
 * characters by adjustmentMode. Unmatched input yields "-".
 */
using System.Text.RegularExpressions;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSpecialCases
{
    public class Letter_SpecialSet02 : ILetter
    {
        /// <summary>
        /// This is the functionality to be overridden by the each letter object
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            string textData = string.Empty;
            // Matches an optional sign, optional digits and decimal point, then at least one
            // digit. "42", "-3.5" and ".5" match, while "5.", "." and a lone "+" do not, so "."
            // and "+" reach their own branches. A new Regex is built on every call, and IsMatch
            // throws ArgumentNullException for null input.
            Regex floatRegex = new Regex(@"^[-+]?[0-9]*\.?[0-9]+$");
            SinhalaLetter sinhalaLetter = new SinhalaLetter();


            if (floatRegex.IsMatch(singlishText))
            {
                textData = singlishText;
            }
            else if (singlishText == ".")
            {
                textData = "'";
            }
            else if (singlishText == ",")
            {
                textData = "\"";
            }
            else if (singlishText == "/")
            {
                textData = "$";
            }
            else if (singlishText == ":")
            {
                textData = "(";
            }
            else if (singlishText == "*")
            {
                textData = ")";
            }
            else if (singlishText == "?")
            {
                textData = "@";
            }
            else if (singlishText == "'")
            {
                textData = "Z";
            }
            else if (singlishText == "{")
            {
                textData = "™";
            }
            else if (singlishText == "}")
            {
                textData = "š";
            }
            else if (singlishText == "(")
            {
                textData = "^";
            }
            else if (singlishText == ")")
            {
                textData = "&";
            }
            else if (singlishText == "!" && adjustmentMode == 1)
            {
                textData = "æ";
            }
            else if (singlishText == "!" && adjustmentMode == 2)
            {
                textData = "`";
            }
            else if (singlishText == "+" && adjustmentMode == 1)
            {
                textData = "¬";
            }
            else if (singlishText == "+" && adjustmentMode == 2)
            {
                textData = "¤";
            }
            else if (singlishText == "\r")
            {
                // A lone carriage return becomes a carriage return followed by a line feed.
                textData = "\r\n";
            }
            else
            {
                textData = "-";
            }
            sinhalaLetter.Text = textData;
            return sinhalaLetter;
        }
    }
}
