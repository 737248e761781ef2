/*
 * Maps one romanized key sequence for a single consonant to legacy-font glyph text, and describes
 * the letter that text forms. The method first builds a SinhalaLetter with a fixed base glyph and
 * three fixed phonetic categories. It then compares the input against a chain of exact string
 * matches. Each matching branch picks glyph text and adds the vowel-sign or conjunct entries that
 * text contains. The chosen text is copied into Text at the end, and any sequence that no branch
 * knows becomes a dash. Nothing is kept between calls, so calls can come in any order.
 */
using System;
using System.Collections.Generic;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowEight
{
    /// <summary>
    /// Covers the key sequences that begin with f, plus one branch for a bare I.
    /// </summary>
    public class Letter_f : BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.ILetter
    {
        /// <summary>
        /// Builds a new SinhalaLetter on every call and never returns null. isSpecialModeActive
        /// only changes the result for fru and fruu. Every other sequence maps the same way
        /// whatever the flag is.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch below, including the final else, overwrites this value, so Text is
            // never left empty.
            String finalText = String.Empty;
            SinhalaLetter sinhalaLetter = new SinhalaLetter();

            // The base glyph is set on every path, even when the result is a dash, so callers can
            // always read the plain consonant from MainLetterText.
            sinhalaLetter.MainLetterText = @"*";
            // List of SinhalaLetter Categories
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.DhanthaOshtaja);
            // The categories are added before the branch chain. As a result, a dash result for
            // unknown input still carries all three.
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Ushma);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AgoshaVyanjana);
            #region Letter States
            // Matching uses ordinal, case-sensitive ==, and the first true condition wins, so fa
            // and fA reach different branches. A null or empty input matches nothing and falls
            // through to the final else.
            if (singlishText == @"fa")
            {
                // The plain consonant with its inherent vowel needs no sign. This is the only
                // branch that neither assigns ModifiedLetterText nor adds a pillam entry, so the
                // glyph reaches the caller only through Text.
                finalText = @"*";
            }
            else if (singlishText == @"fra")
            {
                // The % glyph after the base pairs with Rakaranshaya here and in every other
                // branch that adds that entry.
                finalText = @"*%";

                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);

            }
            else if (singlishText == @"fYa")
            {
                // The H glyph after the base pairs with Yanshaya. The fY... branches below all
                // start from this same *H pair.
                finalText = @"*H";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == @"f")
            {
                // A bare f gives the base followed by a, recorded as DeergathwaSalakuna. The same
                // trailing a stands for DeergathwaSalakuna after *%, *H and the kombuwa forms.
                finalText = @"*" + "a";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == @"faa")
            {
                // The suffix glyphs in the branches below pair with these pillam entries: d with
                // Alapilla, e with Adapilla, E with DeergaAdapilla, s with Ispilla, S with
                // DeergaIspilla, q with KonPapilla and Q with DeergaKonPapilla. For example, faa
                // gives * plus d, which is *d with one Alapilla entry.
                finalText = @"*" + "d";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "fA")
            {
                // This branch and the next one test A, which is upper case. Because the test is
                // case-sensitive, a lower-case fa never lands here.
                finalText = @"*" + "e";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "fAa")
            {
                finalText = @"*" + "E";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "fi")
            {
                // The i and ii forms differ only by the case of the suffix glyph. In the same way,
                // fi gives *s and fii gives *S.
                finalText = @"*" + "s";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "fii")
            {
                finalText = @"*" + "S";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "fu")
            {
                // The u and uu forms follow the same case pattern, giving *q and *Q.
                finalText = @"*" + "q";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "fuu")
            {
                finalText = @"*" + "Q";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "fe")
            {
                // The kombuwa sign is written before the consonant in Sinhala script, so its glyph
                // f goes in front of the base rather than after it.
                finalText = @"f*";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);

            }
            else if (singlishText == "fei")
            {
                // The composite vowels keep the leading f and add a suffix. For example, fei gives
                // f*a with two entries: Kombuwa, then DeergathwaSalakuna.
                finalText = @"f*" + "a";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "fo")
            {
                finalText = @"f*" + "d";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "foe")
            {
                // foe carries two suffix glyphs, d and a. It records them as one combined
                // DeergathwaSalakunaSahithaAlapilla entry, not as separate Alapilla and
                // DeergathwaSalakuna entries.
                finalText = @"f*" + "da";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "fau")
            {
                // The ! suffix pairs with Gayanukiththa. fau adds the leading kombuwa glyph, so it
                // gives f*! with two entries.
                finalText = @"f*" + "!";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "faau")
            {
                // faau gives the same ! suffix without the leading f. It therefore records only
                // Gayanukiththa, with no Kombuwa entry.
                finalText = "*" + "!";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "fru" && !isSpecialModeActive)
            {
                // This branch applies only when special mode is off. The D suffix pairs with
                // GataAlapilla.
                finalText = @"*D";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "fruu" && !isSpecialModeActive)
            {
                // The doubled DD is still recorded as a single GataAlapiliDeka entry, not as two
                // GataAlapilla entries.
                finalText = @"*DD";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "fI")
            {
                // The two leading f glyphs form one KombuDeka entry, not two Kombuwa entries.
                finalText = @"ff*";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                // This branch matches the single character I, with no leading f. It yields only
                // the two prefix glyphs and no base glyph.
                finalText = @"ff";

                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "fr" || singlishText == "frr")
            {
                // Both fr and frr land here and give identical output: the conjunct followed by
                // the a suffix.
                finalText = @"*%" + "a";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "fraa")
            {
                finalText = @"*%" + "d";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "frA")
            {
                finalText = @"*%" + "e";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "frAa")
            {
                finalText = @"*%" + "E";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "fri")
            {
                finalText = @"*%" + "s";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "frii")
            {
                // The ra-conjunct vowel forms stack the suffix after *%. For example, frii gives
                // *% plus S, with Rakaranshaya added before DeergaIspilla, following the glyph
                // order.
                finalText = @"*%" + "S";

                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "fru" & isSpecialModeActive)
            {
                // fru with special mode on reaches this branch only because the earlier fru test
                // failed on the flag. It yields a dash with no pillam entries, just like unknown
                // input, except that ModifiedLetterText is assigned here.
                finalText = @"-";

                sinhalaLetter.ModifiedLetterText = finalText;
            }
            else if (singlishText == "fruu" & isSpecialModeActive)
            {
                // This works the same way as the branch above, but for fruu.
                finalText = @"-";

                sinhalaLetter.ModifiedLetterText = finalText;
            }
            else if (singlishText == "fre")
            {
                // The prefix and the conjunct combine: f*% keeps the kombuwa glyph in front and %
                // after the base. The entries are added in that same order.
                finalText = @"f*%";

                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "frei")
            {
                // frei gives f*% plus a, with three entries in glyph order: Kombuwa, Rakaranshaya,
                // DeergathwaSalakuna.
                finalText = @"f*%" + "a";

                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "fro")
            {
                finalText = @"f*%" + "d";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "froe")
            {
                // As with foe, the da suffix is recorded as the single combined entry.
                finalText = @"f*%" + "da";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "frau")
            {
                finalText = @"f*%" + "!";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "fraau")
            {
                // Like faau, this form has no leading f and so no Kombuwa entry. The result is
                // *%!.
                finalText = "*%" + "!";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == @"frru")
            {
                // frru needs no mode check: it gives *%D whether or not special mode is active,
                // unlike fru above.
                finalText = @"*%D";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == @"frruu")
            {
                finalText = @"*%DD";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "frI")
            {
                // The KombuDeka prefix ff goes in front, and the conjunct % stays after the base.
                finalText = @"ff*%";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "fY" || singlishText ==  "fYr")
            {
                // Both fY and fYr give *H plus a, recorded as Yanshaya and then
                // DeergathwaSalakuna.
                finalText = @"*H" + "a";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "fYaa")
            {
                finalText = @"*H" + "d";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "fYA")
            {
                finalText = @"*H" + "e";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "fYAa")
            {
                finalText = @"*H" + "E";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "fYi")
            {
                finalText = @"*H" + "s";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "fYii")
            {
                // The Yanshaya vowel forms reuse the suffix pairs listed earlier, placed after *H.
                // For example, fYii gives *HS.
                finalText = @"*H" + "S";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "fYu")
            {
                finalText = @"*H" + "q";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "fYuu")
            {
                finalText = @"*H" + "Q";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "fYe")
            {
                // The kombuwa glyph is placed before the *H pair, and Kombuwa is added before
                // Yanshaya, following the glyph order.
                finalText = @"f*H";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "fYei")
            {
                finalText = @"f*H" + "a";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "fYo")
            {
                finalText = @"f*H" + "d";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "fYoe")
            {
                // As with foe and froe, the da suffix after f*H is recorded as one combined entry.
                finalText = @"f*H" + "da";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "fYau")
            {
                finalText = @"f*H" + "!";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "fYaau")
            {
                // This form has no leading f, so only Yanshaya and Gayanukiththa are recorded.
                finalText = @"*H" + "!";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "fYru")
            {
                // Unlike fru, the fYru and fYruu branches do not depend on the special-mode flag.
                finalText = @"*H" + "D";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);

            }
            else if (singlishText == "fYruu")
            {
                // The doubled DD after *H is again recorded as one GataAlapiliDeka entry.
                finalText = @"*H" + "DD";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "fYI")
            {
                // The KombuDeka prefix ff goes in front of the *H pair.
                finalText = @"ff*H";
                sinhalaLetter.ModifiedLetterText = finalText;

                // Added to the Pillam set
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // Any unmatched sequence, including null or empty input, becomes a dash with no
                // pillam entries. The categories added earlier are kept.
                finalText = @"-";
                sinhalaLetter.ModifiedLetterText = finalText;
            }
            #endregion

            // Text is assigned once, after the chain, so every branch only needs to set finalText.
            // Only Text reliably holds the result, since the fa branch never sets
            // ModifiedLetterText.
            sinhalaLetter.Text = finalText;

            // A new instance is returned on every call, so callers can change it without affecting
            // later conversions.
            return sinhalaLetter;
        }
    }
}
