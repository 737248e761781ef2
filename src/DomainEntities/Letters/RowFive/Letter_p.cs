/*
 * Maps one romanised input string for the consonant typed with the legacy-font key "m" to the
 * keystroke string that draws it. It also records the signs that keystroke string carries.
 * GetSinhalaLetter builds a fresh SinhalaLetter on each call and stamps fixed consonant data on
 * it. It then walks a chain of exact string comparisons, and the first match picks the keystrokes
 * and adds the matching SinhalaLetterPillam values. Keystrokes are built around "m": "f" or "ff"
 * go before it, "%" or "H" go straight after it, and then a vowel-sign key follows. Input that
 * matches no branch yields "-" with no signs.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowFive
{
    /// <summary>
    /// The class has no fields, so nothing carries over between calls and one instance can serve
    /// any number of conversions.
    /// </summary>
    public class Letter_p:ILetter
    {
        /// <summary>
        /// isSpecialModeActive changes the result only for "pru" and "pruu". Every other input maps
        /// the same way whichever flag is passed. The result is always a new SinhalaLetter whose
        /// Text is the chosen keystroke string.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Every branch below assigns this, so its starting value never reaches the returned
            // Text.
            string sinhalaText = string.Empty;
            // MainLetterText and the three categories are set before any matching. As a result,
            // even the "-" fallback and the bare "I" input return them.
            SinhalaLetter sinhalaLetter = new SinhalaLetter();
            sinhalaLetter.MainLetterText = "m";
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Alpaprana);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Oshtaja);
            sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.AgoshaVyanjana);

            // String == is an ordinal, case-sensitive comparison, so "pa" and "pA" are separate
            // keys. A null input matches no branch and falls through to the final else without
            // throwing. Each input must be the whole key, since "pra" and "praa" are tested as
            // distinct complete strings, not as prefixes.
            if (singlishText == "pa")
            {
                // The inherent vowel needs no sign key. This branch adds no pillam and does not
                // assign ModifiedLetterText; every other branch does assign it.
                sinhalaText = "m";
            }

            else if (singlishText == "pra")
            {
                // "%" typed straight after "m" is paired here with Rakaranshaya. Every "pr…"
                // branch below keeps "%" in that position.
                sinhalaText = "m%";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "pYa")
            {
                // "H" typed straight after "m" is paired with Yanshaya. Every "pY…" branch below
                // keeps "H" in that position, just as the "pr…" branches keep "%".
                sinhalaText = "mH";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "p")
            {
                // A consonant typed with no vowel gets the suffix key "a", recorded as
                // DeergathwaSalakuna. The same "a" suffix returns for "pr", "pY" and the "…ei"
                // inputs.
                sinhalaText = "ma";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "paa")
            {
                // Plain vowel signs are single suffix keys after "m". "paa" gives "d" (Alapilla),
                // "pA" gives "e", "pAa" gives "E", "pi" gives "s", "pii" gives "S", "pu" gives "q"
                // and "puu" gives "Q".
                sinhalaText = "md";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "pA")
            {
                // The lower-case key "e" is paired with Adapilla. The upper-case "E" in the next
                // branch is paired with the long form.
                sinhalaText = "me";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "pAa")
            {
                sinhalaText = "mE";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "pi")
            {
                // Short and long forms differ only in case, "s" versus "S". The same holds for "q"
                // versus "Q" in the next two branches.
                sinhalaText = "ms";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "pii")
            {
                sinhalaText = "mS";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "pu")
            {
                sinhalaText = "mq";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "puu")
            {
                sinhalaText = "mQ";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "pe")
            {
                // Kombuwa is the one sign typed before the consonant: "f" comes first, giving "fm"
                // for "pe".
                sinhalaText = "fm";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
            }
            else if (singlishText == "pei")
            {
                // "pei" combines the "f" prefix with the "a" suffix, for "fma". Both pillam values
                // are added, Kombuwa first.
                sinhalaText = "fma";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "po")
            {
                // "po" wraps the consonant, with "f" before and "d" after. It records Kombuwa plus
                // Alapilla, not a separate sign for the "o" vowel.
                sinhalaText = "fmd";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "poe")
            {
                // "poe" extends "fmd" with "A". It records the single combined value
                // DeergathwaSalakunaSahithaAlapilla in place of Alapilla.
                sinhalaText = "fmdA";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "pau")
            {
                // "pau" gives "fm!", which is the Kombuwa prefix plus the "!" key paired with
                // Gayanukiththa.
                sinhalaText = "fm!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "paau")
            {
                // "paau" uses the same "!" key without the "f" prefix, so only Gayanukiththa is
                // recorded.
                sinhalaText = "m!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "pru" && !isSpecialModeActive)
            {
                sinhalaText = "mD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "pruu" && !isSpecialModeActive)
            {
                // The doubled "DD" is paired with GataAlapiliDeka, while the single "D" above is
                // paired with GataAlapilla.
                sinhalaText = "mDD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "pI")
            {
                // Two "f" keys before "m" are recorded as the single value KombuDeka, not as two
                // Kombuwa entries.
                sinhalaText = "ffm";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "I")
            {
                // The input "I" has no "p", so the output has only the two prefix keys and no "m".
                // MainLetterText and the categories set above still say "m".
                sinhalaText = "ff";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
            }
            else if (singlishText == "pr" || singlishText == "prr")
            {
                sinhalaText = "m%a";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "praa")
            {
                // Rakaranshaya plus a vowel puts "%" between "m" and the vowel key, as in "praa" =
                // "m%d". "prA", "prAa", "pri" and "prii" follow with "e", "E", "s" and "S".
                sinhalaText = "m%d";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "prA")
            {
                sinhalaText = "m%e";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "prAa")
            {
                sinhalaText = "m%E";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "pri")
            {
                sinhalaText = "m%s";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "prii")
            {
                sinhalaText = "m%S";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "pru" & isSpecialModeActive)
            {
                sinhalaText = "-";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
            }
            else if (singlishText == "pruu" & isSpecialModeActive)
            {
                sinhalaText = "-";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
            }
            else if (singlishText == "pre")
            {
                // The Kombuwa prefix and the Rakaranshaya suffix surround the consonant, as in "f"
                // + "m" + "%". The pillam values are added in that left-to-right order.
                sinhalaText = "fm%";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "prei")
            {
                // "prei" stacks three keys around "m": "f" before, then "%" and "a" after, for
                // three pillam entries.
                sinhalaText = "fm%a";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "pro")
            {
                // This is the "po" pattern with "%" inserted after "m". The vowel key "d" comes
                // after the Rakaranshaya key.
                sinhalaText = "fm%d";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "proe")
            {
                // "proe" ends in "d" then "a", for "fm%da", and records the combined
                // DeergathwaSalakunaSahithaAlapilla value next to Kombuwa and Rakaranshaya.
                sinhalaText = "fm%da";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "prau")
            {
                // "prau" keeps the Kombuwa prefix and "prau" below drops it, mirroring the "pau"
                // and "paau" pair above with "%" added.
                sinhalaText = "fm%!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "praau")
            {
                sinhalaText = "m%!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "prru")
            {
                // "prru" and "prruu" add "D" or "DD" after "%". Unlike plain "pru" and "pruu",
                // they do not depend on isSpecialModeActive.
                sinhalaText = "m%D";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "prruu")
            {
                sinhalaText = "m%DD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "prI")
            {
                // "prI" puts "ff" before "m%". KombuDeka is added before Rakaranshaya, matching
                // the key order.
                sinhalaText = "ffm%";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
            }
            else if (singlishText == "pY" || singlishText == "pYr")
            {
                sinhalaText = "mHa";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }

            else if (singlishText == "pYaa")
            {
                // The Yanshaya series repeats the Rakaranshaya series key for key, with "H" after
                // "m". For example, "pYaa" gives "mHd" with Yanshaya and Alapilla.
                sinhalaText = "mHd";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "pYA")
            {
                sinhalaText = "mHe";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
            }
            else if (singlishText == "pYAa")
            {
                sinhalaText = "mHE";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
            }
            else if (singlishText == "pYi")
            {
                sinhalaText = "mHs";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
            }
            else if (singlishText == "pYii")
            {
                sinhalaText = "mHS";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
            }
            else if (singlishText == "pYu")
            {
                sinhalaText = "mHq";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
            }
            else if (singlishText == "pYuu")
            {
                sinhalaText = "mHQ";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
            }
            else if (singlishText == "pYe")
            {
                // In the Kombuwa forms, "f" still comes first and "H" stays attached to "m": "pYe"
                // gives "fmH".
                sinhalaText = "fmH";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else if (singlishText == "pYei")
            {
                sinhalaText = "fmHa";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
            }
            else if (singlishText == "pYo")
            {
                sinhalaText = "fmHd";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
            }
            else if (singlishText == "pYoe")
            {
                // "pYoe" gives "fmHda". It records Kombuwa, Yanshaya and the combined
                // DeergathwaSalakunaSahithaAlapilla value.
                sinhalaText = "fmHda";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
            else if (singlishText == "pYau")
            {
                // "pYau" gives "fmH!" with three pillam values. "pYaau" below drops the "f" and
                // Kombuwa.
                sinhalaText = "fmH!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "pYaau")
            {
                sinhalaText = "mH!";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
            }
            else if (singlishText == "pYru")
            {
                // Yanshaya forms accept "pYru" and "pYruu" whatever isSpecialModeActive is, giving
                // "mHD" and "mHDD".
                sinhalaText = "mHD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
            }
            else if (singlishText == "pYruu")
            {
                sinhalaText = "mHDD";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
            }
            else if (singlishText == "pYI")
            {
                // "pYI" places "ff" before "mH" and records KombuDeka then Yanshaya.
                sinhalaText = "ffmH";
                sinhalaLetter.ModifiedLetterText = sinhalaText;

                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
            }
            else
            {
                // This catches every other string, including empty and null input. It adds no
                // pillam, so callers see only "-" in both text properties and the fixed
                // categories.
                sinhalaText = "-";
                sinhalaLetter.ModifiedLetterText = sinhalaText;
            }
            // Text is copied from sinhalaText on every path. For "pa" this gives "m", even though
            // that branch never set ModifiedLetterText.
            sinhalaLetter.Text = sinhalaText;
            return sinhalaLetter;
        }
    }
}
