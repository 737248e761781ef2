/*
 * Converts one phonetically typed Latin sequence for this consonant into legacy-font text, using
 * one lookup method on a class that keeps no state. The method creates a new SinhalaLetter and
 * sets the fixed base text "Y" and three phonetic categories on it. It then runs the long if/else
 * chain for the chosen adjustment mode: the first matching key sets the output text and adds the
 * marks that text carries. Both mode blocks hold the same keys, marks and texts, except for
 * "shrii". Input that matches no key gives "-", and a mode other than 1 or 2 leaves Text empty.
 */
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowSeven
{
    /// <summary>
    /// The class has no fields, so a single instance can serve any number of calls. Each result
    /// depends only on the three arguments passed to GetSinhalaLetter, the one member it implements
    /// for ILetter.
    /// </summary>
    public class Letter_sh : ILetter
    {
        #region publicMethods

        /// <summary>
        /// singlishText is compared whole with C# string equality, which is ordinal and
        /// case-sensitive, so "shA" and "sha" are different keys. A null input matches no key and
        /// lands in the "-" fallback of mode 1 or 2. adjustmentMode picks one of two nearly
        /// identical tables. isSpecialModeActive only affects "shru" and "shruu", turning them from
        /// a result with a mark into "-". Every returned object has MainLetterText "Y", the three
        /// categories and an assigned Text, whatever the input.
        /// </summary>
        public LetterInformation.SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch in both chains assigns this variable, fallbacks included. It therefore
            // stays empty only when adjustmentMode is neither 1 nor 2, because then no block runs.
            string sinhalaText = string.Empty;
            // Each call creates a new instance, so no two results share their lists. The branches
            // below only add categories and marks to it and never remove any.
            LetterInformation.SinhalaLetter sinhalaLetter = new LetterInformation.SinhalaLetter();
            // MainLetterText always holds the base alone, while Text holds the base together with
            // whatever the matched branch adds. For "sha" both end up as "Y"; for "she" Text is
            // "fY" but MainLetterText is still "Y".
            sinhalaLetter.MainLetterText = "Y";
            // The three categories are added before the mode check and for every input. A result
            // of "-" from an unknown key, or an empty Text from an unknown mode, still carries all
            // three, so the categories cannot show whether the lookup succeeded.
            sinhalaLetter.SinhalaLetterCategories.Add(LetterInformation.SinhalaLetterCategory.Thaluja);
            sinhalaLetter.SinhalaLetterCategories.Add(LetterInformation.SinhalaLetterCategory.Ushma);
            sinhalaLetter.SinhalaLetterCategories.Add(LetterInformation.SinhalaLetterCategory.AgoshaVyanjana);


            // This is the mode 1 table. Branches are tested top to bottom and the first match
            // wins. Order only matters for "shru" and "shruu", which each appear twice and are
            // told apart by isSpecialModeActive. Every text below contains the base character,
            // except "I", this mode's "shrii" and the dash results.
            if (adjustmentMode == 1)
            {
                // This key gives the consonant with no added sign: Text becomes the base alone and
                // no mark is recorded. It is the only matched key in either chain that leaves
                // ModifiedLetterText unassigned.
                if (singlishText == "sha")
                {
                    sinhalaText = "Y";
                }
                else if (singlishText == "shra")
                {
                    // This key records Rakaranshaya and puts "%" after the base. The longer "shr"
                    // keys below build on the same "Y%" stem. For example, "shraa" gives "Y%d":
                    // the stem plus the "d" that "shaa" adds to the plain "Y".
                    sinhalaText = "Y%";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "shYa")
                {
                    // A capital Y after "sh" selects the Yanshaya form: "H" follows the base and
                    // Yanshaya is recorded. The later "shY" keys reuse this "YH" stem with the
                    // plain keys' suffixes; for example, "shYi" gives "YHs" where "shi" gives
                    // "Ys".
                    sinhalaText = "YH";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "sh")
                {
                    // With no vowel typed, this key adds a trailing "a" and records
                    // DeergathwaSalakuna. The same trailing "a" with the same mark appears again
                    // in "shei", "shr"/"shrr", "shrei", "shY"/"shYr" and "shYei", always as the
                    // last character of the text.
                    sinhalaText = "Ya";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "shaa")
                {
                    // From here to "shuu", each key has the same shape: one suffix character after
                    // the base, one recorded mark, and ModifiedLetterText equal to Text.
                    sinhalaText = "Yd";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "shA")
                {
                    // This key is reached only by the capital A. The equality test is
                    // case-sensitive, so "shA" can never match the "sha" branch above, and "SHA"
                    // matches no branch at all.
                    sinhalaText = "Ye";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "shAa")
                {
                    // This key records DeergaAdapilla and uses the upper-case suffix "E" where
                    // "shA" uses a lower-case "e". The pairs "shi"/"shii" ("s"/"S") and
                    // "shYu"/"shYuu" ("q"/"Q") follow the same lower/upper pattern.
                    sinhalaText = "YE";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
                }

                else if (singlishText == "shi")
                {
                    // Ispilla and its Deerga form in the next branch are recorded the same way for
                    // the plain, "shr" and "shY" stems. In this mode, however, the text for
                    // "shrii" leaves that pattern; see that branch below.
                    sinhalaText = "Ys";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "shii")
                {
                    sinhalaText = "YS";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "shu")
                {
                    // For this stem the u vowels record WakPapilla and DeergaWakPapilla, with
                    // suffixes "=" and "+". The "shYu" keys instead record KonPapilla and
                    // DeergaKonPapilla, so the same typed vowel maps to different marks depending
                    // on the stem.
                    sinhalaText = "Y=";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.WakPapilla);
                }
                else if (singlishText == "shuu")
                {
                    sinhalaText = "Y+";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaWakPapilla);
                }
                else if (singlishText == "she")
                {
                    // For a Kombuwa vowel, "f" is placed before the base even though the vowel is
                    // typed after "sh", so this text does not start with MainLetterText. Every
                    // output in this chain that begins with a single "f" has Kombuwa recorded as
                    // its first mark.
                    sinhalaText = "fY";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                }
                else if (singlishText == "shei")
                {
                    // This key joins two patterns: the leading "f" of "she" and the trailing "a"
                    // of "sh" give "fYa". Kombuwa and DeergathwaSalakuna are recorded in that
                    // order, matching left to right in the text.
                    sinhalaText = "fYa";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "sho")
                {
                    // The leading "f" plus the "d" suffix of "shaa" gives "fYd". Kombuwa is
                    // recorded first, then Alapilla.
                    sinhalaText = "fYd";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "shoe")
                {
                    // Text is the "sho" result "fYd" plus the trailing "a", but only two marks are
                    // recorded: Kombuwa and the single combined value
                    // DeergathwaSalakunaSahithaAlapilla, not separate Alapilla and
                    // DeergathwaSalakuna entries. Code that inspects the mark set must check for
                    // the combined value as well.
                    sinhalaText = "fYda";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "shau")
                {
                    // Both "shau" and "shaau" end in "!" and record Gayanukiththa. Only "shau"
                    // gets the leading "f" and Kombuwa: "shau" gives "fY!" with two marks, while
                    // "shaau" below gives "Y!" with one.
                    sinhalaText = "fY!";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "shaau")
                {
                    // This key has no Kombuwa, so the base stays first in Text and Gayanukiththa
                    // is the only recorded mark.
                    sinhalaText = "Y!";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "shru" && !isSpecialModeActive)
                {
                    // With the flag off, "shru" gets "YD" and GataAlapilla. With the flag on, this
                    // test fails and the chain continues to the later "shru" branch, which gives
                    // "-" and no mark. For any flag value, only one of the two "shru" branches can
                    // match.
                    sinhalaText = "YD";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "shruu" && !isSpecialModeActive)
                {
                    // The suffix doubles to "DD", but a single GataAlapiliDeka value is recorded
                    // rather than two GataAlapilla entries. With the flag on, this key also falls
                    // through to a dash branch further down.
                    sinhalaText = "YDD";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
                }

                else if (singlishText == "shI")
                {
                    // Two "f" characters go before the base and KombuDeka is recorded once;
                    // Kombuwa is not recorded. This is the one leading-"f" case outside the
                    // single-"f" rule noted at "she".
                    sinhalaText = "ffY";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
                }
                else if (singlishText == "I")
                {
                    // This is the only key that does not start with "sh". It gives "ff" with no
                    // base character and records KombuDeka, so for this input Text does not
                    // contain MainLetterText.
                    sinhalaText = "ff";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
                }

                else if (singlishText == "shr" || singlishText == "shrr")
                {
                    // Two spellings share one result. "Y%a" is the "shra" stem plus the trailing
                    // "a" of "sh", and Rakaranshaya is recorded before DeergathwaSalakuna.
                    sinhalaText = "Y%a";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "shraa")
                {
                    // The "shr" vowel keys from here to "shri" mirror the plain vowels:
                    // Rakaranshaya is recorded first, then the plain key's mark, and the text is
                    // the "Y%" stem plus the plain key's suffix. For example, "shrA" gives "Y%e"
                    // to match "shA" giving "Ye".
                    sinhalaText = "Y%d";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "shrA")
                {
                    sinhalaText = "Y%e";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "shrAa")
                {
                    sinhalaText = "Y%E";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
                }

                else if (singlishText == "shri")
                {
                    sinhalaText = "Y%s";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "shrii")
                {
                    // In this mode the whole text is the single character "›", not the "Y%S" that
                    // mode 2 produces, while the recorded marks are the same in both modes. It is
                    // the only key whose output differs between the two tables, and its Text does
                    // not contain MainLetterText.
                    sinhalaText = "›";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaIspilla);
                }

                else if (singlishText == "shru" & isSpecialModeActive)
                {
                    // This branch is reached only with the flag on, because the earlier "shru"
                    // test needs it off. The dash becomes both Text and ModifiedLetterText and no
                    // mark is added, so the result is the same as the fallback at the end of the
                    // chain.
                    sinhalaText = "-";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                }
                else if (singlishText == "shruu" & isSpecialModeActive)
                {
                    // As with "shru", this is the flag-on side of "shruu". The "shrru" and
                    // "shYruu" keys further down never check the flag and always return their
                    // mark-bearing text.
                    sinhalaText = "-";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                }
                else if (singlishText == "shre")
                {
                    // The leading "f" goes before the whole "Y%" stem, giving "fY%". Kombuwa is
                    // recorded first, then Rakaranshaya.
                    sinhalaText = "fY%";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "shrei")
                {
                    // Three marks in text order: leading "f", "%" after the base, trailing "a".
                    // They are recorded as Kombuwa, Rakaranshaya, DeergathwaSalakuna.
                    sinhalaText = "fY%a";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "shro")
                {
                    // This is "shre" plus the "d" suffix, so "fY%d", with Alapilla added after
                    // Kombuwa and Rakaranshaya.
                    sinhalaText = "fY%d";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "shroe")
                {
                    // As with "shoe", the trailing "a" after "d" is recorded as the one combined
                    // DeergathwaSalakunaSahithaAlapilla value, giving three marks for a text with
                    // four added characters.
                    sinhalaText = "fY%da";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "shrau")
                {
                    // This is the "shau" pattern on the "Y%" stem: the leading "f" and the "!"
                    // suffix give "fY%!". The next key, "shraau", drops the "f" and Kombuwa.
                    sinhalaText = "fY%!";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "shraau")
                {
                    // There is no leading "f" here, so the text starts with the base, and
                    // Rakaranshaya and Gayanukiththa are the two recorded marks.
                    sinhalaText = "Y%!";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                }

                else if (singlishText == "shrru")
                {
                    // A doubled r after "sh" is needed to reach the GataAlapilla suffix on the
                    // "Y%" stem. A single-r "shru" is handled by the flag-dependent branches above
                    // and never records Rakaranshaya.
                    sinhalaText = "Y%D";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "shrruu")
                {
                    // The doubled suffix "DD" on the "Y%" stem records one GataAlapiliDeka, and
                    // this key does not depend on isSpecialModeActive.
                    sinhalaText = "Y%DD";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
                }

                else if (singlishText == "shrI")
                {
                    // Two "f" characters go before the "Y%" stem. KombuDeka is recorded before
                    // Rakaranshaya.
                    sinhalaText = "ffY%";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                }

                else if (singlishText == "shY" || singlishText == "shYr")
                {
                    // "shY" and "shYr" share "YHa". "shYr" therefore records Yanshaya and
                    // DeergathwaSalakuna but not Rakaranshaya, even though it contains an r.
                    sinhalaText = "YHa";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "shYaa")
                {
                    // The "shY" vowel keys mirror the plain vowels on the "YH" stem, with Yanshaya
                    // recorded first. The u pair is the exception, using KonPapilla where "shu"
                    // uses WakPapilla.
                    sinhalaText = "YHd";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "shYA")
                {
                    sinhalaText = "YHe";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "shYAa")
                {
                    sinhalaText = "YHE";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
                }

                else if (singlishText == "shYi")
                {
                    sinhalaText = "YHs";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "shYii")
                {
                    sinhalaText = "YHS";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "shYu")
                {
                    // Compare "shu", which gives "Y=" with WakPapilla. On the Yanshaya stem the
                    // same typed vowel gives "q" and KonPapilla.
                    sinhalaText = "YHq";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "shYuu")
                {
                    sinhalaText = "YHQ";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaKonPapilla);
                }

                else if (singlishText == "shYe")
                {
                    // The leading "f" again goes before the whole stem, so this key gives "fYH",
                    // and Kombuwa is recorded before Yanshaya.
                    sinhalaText = "fYH";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                }

                else if (singlishText == "shYei")
                {
                    sinhalaText = "fYHa";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "shYo")
                {
                    sinhalaText = "fYHd";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "shYoe")
                {
                    // The "oe" ending records the combined DeergathwaSalakunaSahithaAlapilla value
                    // here too, after Kombuwa and Yanshaya.
                    sinhalaText = "fYHda";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "shYau")
                {
                    sinhalaText = "fYH!";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "shYaau")
                {
                    // As with "shaau" and "shraau", there is no leading "f" or Kombuwa: the "YH"
                    // stem plus "!" records Yanshaya and Gayanukiththa.
                    sinhalaText = "YH!";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                }

                else if (singlishText == "shYru")
                {
                    // Unlike "shru", this key never looks at isSpecialModeActive and always gives
                    // "YHD" with GataAlapilla.
                    sinhalaText = "YHD";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "shYruu")
                {
                    sinhalaText = "YHDD";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
                }

                else if (singlishText == "shYI")
                {
                    // Two "f" characters go before the "YH" stem. KombuDeka is recorded first,
                    // then Yanshaya.
                    sinhalaText = "ffYH";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                }
                else
                {
                    // This fallback catches every other string, null included, as well as case
                    // variants such as "SHA". The dash becomes both Text and ModifiedLetterText
                    // and no mark is recorded. The categories are still present, so only the text
                    // shows that no key matched.
                    sinhalaText = "-";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                }

            }


            else if (adjustmentMode == 2)
            {
                // This is the mode 2 table, with the same keys in the same order, the same marks
                // and the same texts as mode 1 for every key except "shrii". A change to any
                // shared key has to be made in both blocks, or the two modes will start to differ.
                if (singlishText == "sha")
                {
                    // As in mode 1, ModifiedLetterText is not assigned here, so it keeps whatever
                    // value the new SinhalaLetter was created with.
                    sinhalaText = "Y";
                }
                else if (singlishText == "shra")
                {
                    // This is the same "Y%" stem and Rakaranshaya as in mode 1. Every "shr" key in
                    // this block, "shrii" included, keeps the stem's "%" in its text.
                    sinhalaText = "Y%";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "shYa")
                {
                    sinhalaText = "YH";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "sh")
                {
                    // With no vowel typed, this key gives the base plus the trailing "a" and
                    // records DeergathwaSalakuna, as in mode 1.
                    sinhalaText = "Ya";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "shaa")
                {
                    sinhalaText = "Yd";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "shA")
                {
                    sinhalaText = "Ye";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "shAa")
                {
                    sinhalaText = "YE";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
                }

                else if (singlishText == "shi")
                {
                    sinhalaText = "Ys";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "shii")
                {
                    sinhalaText = "YS";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "shu")
                {
                    sinhalaText = "Y=";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.WakPapilla);
                }
                else if (singlishText == "shuu")
                {
                    sinhalaText = "Y+";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaWakPapilla);
                }
                else if (singlishText == "she")
                {
                    // As in mode 1, the leading "f" puts the vowel sign ahead of the base, so the
                    // text starts with "f" rather than the base character.
                    sinhalaText = "fY";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                }
                else if (singlishText == "shei")
                {
                    sinhalaText = "fYa";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "sho")
                {
                    sinhalaText = "fYd";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "shoe")
                {
                    sinhalaText = "fYda";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "shau")
                {
                    // "fY!" with Kombuwa and Gayanukiththa here, and "Y!" with Gayanukiththa alone
                    // for "shaau" next, the same as in mode 1.
                    sinhalaText = "fY!";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "shaau")
                {
                    sinhalaText = "Y!";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "shru" && !isSpecialModeActive)
                {
                    // The flag split works the same way in this mode: with the flag on, this
                    // branch fails and the later "shru" branch returns "-".
                    sinhalaText = "YD";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "shruu" && !isSpecialModeActive)
                {
                    sinhalaText = "YDD";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
                }

                else if (singlishText == "shI")
                {
                    // KombuDeka with two leading "f" characters, the same text and mark as in mode
                    // 1.
                    sinhalaText = "ffY";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
                }
                else if (singlishText == "I")
                {
                    // The lone "I" key appears in this mode as well, with "ff", no base character
                    // and KombuDeka.
                    sinhalaText = "ff";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
                }

                else if (singlishText == "shr" || singlishText == "shrr")
                {
                    // Both spellings map to "Y%a" with Rakaranshaya then DeergathwaSalakuna,
                    // matching mode 1.
                    sinhalaText = "Y%a";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "shraa")
                {
                    sinhalaText = "Y%d";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "shrA")
                {
                    sinhalaText = "Y%e";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "shrAa")
                {
                    sinhalaText = "Y%E";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
                }

                else if (singlishText == "shri")
                {
                    sinhalaText = "Y%s";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "shrii")
                {
                    // This is where mode 2 differs from mode 1. The text follows the r-cluster
                    // pattern, the "Y%" stem plus the "S" suffix of "shii", giving "Y%S", while
                    // mode 1 gives a single different character. The two recorded marks are the
                    // same in both modes.
                    sinhalaText = "Y%S";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaIspilla);
                }

                else if (singlishText == "shru" & isSpecialModeActive)
                {
                    // With the flag on, "shru" returns the dash with no mark in this mode too,
                    // exactly like the fallback below.
                    sinhalaText = "-";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                }
                else if (singlishText == "shruu" & isSpecialModeActive)
                {
                    sinhalaText = "-";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                }
                else if (singlishText == "shre")
                {
                    // The leading "f" goes before the "Y%" stem, and Kombuwa is recorded before
                    // Rakaranshaya, as in mode 1.
                    sinhalaText = "fY%";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "shrei")
                {
                    sinhalaText = "fY%a";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "shro")
                {
                    sinhalaText = "fY%d";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "shroe")
                {
                    // Here too the "oe" ending is recorded as one combined mark, so the mark set
                    // has three entries.
                    sinhalaText = "fY%da";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "shrau")
                {
                    sinhalaText = "fY%!";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "shraau")
                {
                    sinhalaText = "Y%!";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                }

                else if (singlishText == "shrru")
                {
                    // Double r with the GataAlapilla suffix, independent of the flag, the same as
                    // the mode 1 "shrru" branch.
                    sinhalaText = "Y%D";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "shrruu")
                {
                    sinhalaText = "Y%DD";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
                }

                else if (singlishText == "shrI")
                {
                    sinhalaText = "ffY%";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                }

                else if (singlishText == "shY" || singlishText == "shYr")
                {
                    // Both spellings give "YHa". The r in "shYr" adds no Rakaranshaya in this mode
                    // either.
                    sinhalaText = "YHa";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "shYaa")
                {
                    sinhalaText = "YHd";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "shYA")
                {
                    sinhalaText = "YHe";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "shYAa")
                {
                    sinhalaText = "YHE";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
                }

                else if (singlishText == "shYi")
                {
                    sinhalaText = "YHs";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "shYii")
                {
                    sinhalaText = "YHS";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "shYu")
                {
                    // On the Yanshaya stem, u records KonPapilla with "q", and the next key
                    // records DeergaKonPapilla with "Q".
                    sinhalaText = "YHq";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "shYuu")
                {
                    sinhalaText = "YHQ";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaKonPapilla);
                }

                else if (singlishText == "shYe")
                {
                    // The leading "f" goes before the "YH" stem. Kombuwa is recorded before
                    // Yanshaya, as in mode 1.
                    sinhalaText = "fYH";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "shYei")
                {
                    sinhalaText = "fYHa";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "shYo")
                {
                    sinhalaText = "fYHd";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "shYoe")
                {
                    // This is the combined-mark case on the Yanshaya stem: three marks for
                    // "fYHda".
                    sinhalaText = "fYHda";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "shYau")
                {
                    sinhalaText = "fYH!";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "shYaau")
                {
                    sinhalaText = "YH!";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
                }

                else if (singlishText == "shYru")
                {
                    // Like mode 1, this key has no flag check, so "shYru" always yields "YHD" with
                    // GataAlapilla.
                    sinhalaText = "YHD";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "shYruu")
                {
                    sinhalaText = "YHDD";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
                }

                else if (singlishText == "shYI")
                {
                    // Two leading "f" characters on the "YH" stem, with KombuDeka recorded before
                    // Yanshaya.
                    sinhalaText = "ffYH";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
                    sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                }
                else
                {
                    // Any mode 2 input without a matching key gives the dash in both text fields
                    // and records no mark, the same as the mode 1 fallback.
                    sinhalaText = "-";
                    sinhalaLetter.ModifiedLetterText = sinhalaText;
                }
            }


            // This is the one place where Text is set, after both mode blocks. Because of that, an
            // unknown adjustmentMode still returns a complete object, with Text empty and the
            // categories present.
            sinhalaLetter.Text = sinhalaText;
            // Nothing in this class keeps a reference to the returned instance, so the caller is
            // its only holder.
            return sinhalaLetter;
        }

        #endregion publicMethods
    }
}
