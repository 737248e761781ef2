/*
 * Maps one phonetic Latin-letter key sequence for a single consonant onto a glyph-code string of a
 * legacy Sinhala font, and records on a new SinhalaLetter which vowel signs and modifiers that
 * string carries. GetSinhalaLetter first fills in the fixed base glyph and three fixed categories.
 * It then walks one long chain of exact, case-sensitive string comparisons in which the first
 * match picks both the glyph string and the modifier list, and any input that no branch matches,
 * empty or null included, yields a single dash. The chosen string is copied to Text only at the
 * end, so a caller reads the result from Text, ModifiedLetterText and SinhalaLetterPillamSet
 * together.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSeven
{
    /// <summary>
    /// Declares no fields, so every call builds its result from its arguments alone and calls share
    /// nothing.
    /// </summary>
    public class Letter_v : ILetter
    {

        /// <summary>
        /// The result depends on singlishText and, for "vru" and "vruu" only, on
        /// isSpecialModeActive. When the flag is false those two inputs get their own glyph
        /// strings. When it is true they pass their early branches and land on later branches that
        /// give a dash. Every other input maps the same way whatever the flag holds.
        /// </summary>
        public BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Starts empty, but every branch, the final else included, assigns it. So the empty
            // value never reaches Text.
            string inputText = string.Empty;
            // A fresh object is created on each call and filled in place. Nothing outside the
            // method holds it until it is returned.
            BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetter sinhalaLetter = new BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetter();

            // Set before any input is compared and left unchanged by every branch. Even a dash
            // result or the bare "I" input carries this base glyph as MainLetterText.
            sinhalaLetter.MainLetterText = "j";
            // These three categories are added on every call, in this order, before and regardless
            // of the input match.
            sinhalaLetter.SinhalaLetterCategories.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterCategory.ArdhaSwara);
            sinhalaLetter.SinhalaLetterCategories.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterCategory.DhanthaOshtaja);
            sinhalaLetter.SinhalaLetterCategories.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterCategory.GoshaVyanjana);            

            // Each comparison uses string ==, which is ordinal and case-sensitive, so "va", "vA"
            // and "vAa" are distinct branches. "va" is the one matched input that adds no modifier
            // and leaves ModifiedLetterText unassigned here. Only Text receives "j".
            if (singlishText == "va")
            {
                inputText = "j";
            }
            else if (singlishText == "vra")
            {
                // Gives the same string and the same single Rakaranshaya modifier as the later
                // "vr" and "vrr" branch.
                inputText = "j%";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "vYa")
            {
                inputText = "jH";
                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "v")
            {
                // The bare consonant with no vowel replaces the base code with a single different
                // glyph code instead of appending a sign to "j". It records DeergathwaSalakuna as
                // the modifier.
                inputText = "õ";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "vaa")
            {
                inputText = "jd";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "vA")
            {
                inputText = "je";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "vAa")
            {
                inputText = "jE";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "vi")
            {
                inputText = "ú";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "vii")
            {
                inputText = "ù";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "vu")
            {
                inputText = "jq";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "vuu")
            {
                inputText = "jQ";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "ve")
            {
                // Every branch that records Kombuwa produces a string that begins with "f" ahead
                // of the consonant code, and every KombuDeka branch begins with "ff". Kombuwa is
                // always listed first in the modifier set. Example: "ve" gives "fj" with modifiers
                // [Kombuwa].
                inputText = "fj";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "vei")
            {
                // Combines the leading "f" with the glyph that the bare "v" branch uses. It
                // records Kombuwa then DeergathwaSalakuna, the same second modifier as "v".
                inputText = "fõ";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "vo")
            {
                // Builds on the "ve" string by appending the "d" that "vaa" uses for Alapilla.
                // Example: "vo" gives "fjd" with [Kombuwa, Alapilla].
                inputText = "fjd";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "voe")
            {
                // Extends the "vo" string with a trailing "a" and records
                // DeergathwaSalakunaSahithaAlapilla in place of Alapilla as the second modifier.
                inputText = "fjda";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "vau")
            {
                // The trailing "!" pairs with Gayanukiththa here and in "vaau". This branch adds
                // the leading "f" and Kombuwa on top.
                inputText = "fj!";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "vaau")
            {
                // The same trailing "!" and Gayanukiththa as "vau", but with no leading "f" and no
                // Kombuwa. Example: "vaau" gives "j!" with [Gayanukiththa].
                inputText = "j!";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "vru" && !isSpecialModeActive)
            {
                inputText = "jD";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "vruu" && !isSpecialModeActive)
            {
                // Like "vru" but with the "D" doubled and GataAlapiliDeka recorded. It too is
                // taken only when the special mode is off.
                inputText = "jDD";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "vI")
            {
                // The doubled "ff" prefix pairs with KombuDeka, recorded as the single modifier.
                inputText = "ffj";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.KombuDeka);
            }
            else if ((singlishText == "I"))
            {
                // Matches a bare "I" with no leading "v". The string "ff" then contains no
                // consonant code, yet MainLetterText is still "j" and the three categories are
                // still added.
                inputText = "ff";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "vr" || singlishText == "vrr")
            {
                inputText = "j%";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "vraa")
            {
                // Every branch that records Rakaranshaya produces a string containing "%". For the
                // a-type vowels, "%" sits right after "j" and is followed by the same suffix the
                // plain vowel uses. Example: "vraa" gives "j%d" with [Rakaranshaya, Alapilla].
                inputText = "j%d";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "vrA")
            {
                inputText = "j%e";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "vrAa")
            {
                inputText = "j%E";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "vri")
            {
                // Starts from the single glyph that "vi" uses, which replaces "j", and then
                // appends "%". Rakaranshaya is recorded before Ispilla. "vrii" below follows the
                // same pattern with the "vii" glyph.
                inputText = "ú%";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "vrii")
            {
                inputText = "ù%";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "vru" & isSpecialModeActive)
            {
                inputText = "-";
                sinhalaLetter.ModifiedLetterText = inputText;
            }
            else if (singlishText == "vruu" & isSpecialModeActive)
            {
                inputText = "-";
                sinhalaLetter.ModifiedLetterText = inputText;
            }
            else if (singlishText == "vre")
            {
                // Places "%" after the "fj" of "ve". Kombuwa is recorded before Rakaranshaya,
                // which keeps Kombuwa first as in the other Kombuwa branches.
                inputText = "fj%";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "vrei")
            {
                // Uses the "vei" string with "%" appended, recording three modifiers in order:
                // Kombuwa, Rakaranshaya, DeergathwaSalakuna.
                inputText = "fõ%";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "vro")
            {
                // Inserts "%" between the "fj" and "d" of "vo". The result is "fj%d" with
                // [Kombuwa, Rakaranshaya, Alapilla].
                inputText = "fj%d";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "vroe")
            {
                inputText = "fj%da";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "vrau")
            {
                inputText = "fj%!";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "vraau")
            {
                inputText = "j%!";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "vrru")
            {
                // Unlike "vru", this input does not depend on the special mode. It gives "j%D"
                // with Rakaranshaya then GataAlapilla in either mode.
                inputText = "j%D";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "vrruu")
            {
                inputText = "j%DD";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "vrI")
            {
                // Uses the "ff" prefix of "vI" and appends "%". KombuDeka is recorded before
                // Rakaranshaya.
                inputText = "ffj%";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "vY" || singlishText == "vYr")
            {
                inputText = "jHa";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "vYaa")
            {
                // The Yanshaya vowel branches append a one-character suffix after "jH" rather than
                // replacing "j" with a single glyph. Example: "vYi" gives "jHs", whereas "vi"
                // gives a single code. Likewise "vYii" gives "jHS" with [Yanshaya, DeergaIspilla].
                inputText = "jHd";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "vYA")
            {
                inputText = "jHe";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "vYAa")
            {
                inputText = "jHE";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "vYi")
            {
                inputText = "jHs";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "vYii")
            {
                inputText = "jHS";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "vYu")
            {
                inputText = "jHq";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "vYuu")
            {
                inputText = "jHQ";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "vYe")
            {
                // Puts the Kombuwa "f" before "jH". It records Kombuwa then Yanshaya, matching the
                // order used by "vre".
                inputText = "fjH";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "vYei")
            {
                // Combines the "vYe" string with the trailing "a" also seen in "vY". It adds
                // DeergathwaSalakuna as the third modifier.
                inputText = "fjHa";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "vYo")
            {
                inputText = "fjHd";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "vYoe")
            {
                inputText = "fjHda";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "vYau")
            {
                inputText = "fjH!";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "vYaau")
            {
                // Has no leading "f" and no Kombuwa, mirroring "vaau". The result is "jH!" with
                // [Yanshaya, Gayanukiththa].
                inputText = "jH!";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "vYru")
            {
                // Unlike "vru", this input does not depend on the special mode. It gives "jHD"
                // with Yanshaya then GataAlapilla.
                inputText = "jHD";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "vYruu")
            {
                inputText = "jHDD";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "vYI")
            {
                // The "ff" prefix goes before "jH". KombuDeka is recorded before Yanshaya.
                inputText = "ffjH";

                sinhalaLetter.ModifiedLetterText = inputText;
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation.SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // Catches anything no earlier branch matched: the empty string, other letters,
                // case variants such as "VA", and null, since == with a null string is simply
                // false and throws nothing. The dash goes into both fields, and no modifier is
                // added.
                inputText = "-";
                sinhalaLetter.ModifiedLetterText = inputText;
            }

            // Text is filled only here, after the chain, so it receives the string of whichever
            // branch ran. For "va" Text becomes "j" while ModifiedLetterText is not set by this
            // method.
            sinhalaLetter.Text = inputText;
            // Each call returns a newly built object. Results from separate calls never share
            // categories or modifier lists.
            return sinhalaLetter;
        }
    }
}
