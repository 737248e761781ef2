/*
 * Maps one typed romanised key sequence for a single consonant to the glyph string a legacy
 * Sinhala font needs, and tags the result with the letter's categories and the vowel or modifier
 * marks used. The one method builds a fresh SinhalaLetter and fills its fixed fields first. It
 * then uses adjustmentMode to pick one of two parallel if-else chains, one per font layout. Inside
 * the chosen chain, the first exact string match sets the glyph text and the pillam marks. The
 * local glyph string is copied into Text at the end, so every path, including unmatched input,
 * returns a populated object.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowTwo
{
    /// <summary>
    /// Implements ILetter for one consonant key; it holds no fields, so each call depends only on
    /// its three arguments and repeated calls with the same arguments build equal results.
    /// </summary>
    public class Letter_q : ILetter
    {
        /// <summary>
        /// Returns a new SinhalaLetter for the key sequence. Only the values 1 and 2 of
        /// adjustmentMode select glyph output; any other value skips both chains and leaves Text
        /// empty. isSpecialModeActive changes only the "qru" and "qruu" inputs. For example,
        /// ("qYo", 1, false) yields Text "f®Hd" with marks Kombuwa, Yanshaya and Alapilla, and
        /// ("qYo", 2, false) yields "fCOHd" with the same marks.
        /// </summary>
        public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
        {
            // Starts empty and is returned as Text when no branch runs, which happens only when
            // adjustmentMode is neither 1 nor 2; every branch of both chains overwrites it.
            string sinhalaTextFormat = string.Empty;
            // A new instance on every call, so the category and pillam lists filled below start
            // from whatever the SinhalaLetter constructor gives and never carry marks from an
            // earlier call.
            SinhalaLetter result = new SinhalaLetter();
            // Set before adjustmentMode is checked, so both modes and every input, matched or not,
            // receive this same main letter glyph here, while Text and ModifiedLetterText follow
            // the chosen mode.
            result.MainLetterText = "®";
            // These three categories are added unconditionally and in this order, so even the "-"
            // fallback and the empty-Text case for an unknown mode still report them.
            result.SinhalaLetterCategories.Add(SinhalaLetterCategory.Mahaprana);
            result.SinhalaLetterCategories.Add(SinhalaLetterCategory.Thaluja);
            result.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);

            // The first layout: the branches use exact, case-sensitive ordinal string equality and
            // are tested top to bottom, so the first match wins and a longer sequence never
            // matches a shorter key by prefix. A null singlishText makes every comparison false
            // and reaches the final "-" branch.
            if (adjustmentMode == 1)
            {
                if (singlishText == "qa")
                {
                    // The bare consonant with its inherent vowel is the only matched case that
                    // assigns neither ModifiedLetterText nor a pillam mark, so callers see only
                    // Text "®" plus the categories.
                    sinhalaTextFormat = "®";
                }
                else if (singlishText == "qra")
                {
                    // Rakaranshaya alone; the later "qr" and "qrr" branch gives the same glyph
                    // string and the same single mark, so three different key sequences produce an
                    // identical result.
                    sinhalaTextFormat = "®%";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "qYa")
                {
                    // Yanshaya alone gives the base glyph followed by "H"; the later Yanshaya
                    // branches all start from this "®H" pair and add a vowel sign or a prefix
                    // around it.
                    sinhalaTextFormat = "®H";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "q")
                {
                    // The consonant alone gets DeergathwaSalakuna. Here a different glyph replaces
                    // the base "®" rather than being appended to it, and the string equals the one
                    // "qi" produces, so only the pillam set tells the two results apart.
                    sinhalaTextFormat = "¯";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "qaa")
                {
                    // The long vowel appends "d" to the base glyph and records Alapilla; the same
                    // "d" suffix returns in the "qo", "qraa" and "qYaa" cases.
                    sinhalaTextFormat = "®d";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "qA")
                {
                    // Uppercase "A" is a different key from lowercase "a", since matching is
                    // case-sensitive, and gives Adapilla with the "e" suffix.
                    sinhalaTextFormat = "®e";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "qAa")
                {
                    // "qAa" is checked as its own full string, so it gets DeergaAdapilla and "E"
                    // rather than being treated as "qA" plus a trailing "a".
                    sinhalaTextFormat = "®E";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "qi")
                {
                    // Ispilla uses a replacement glyph in place of the base, equal to the one the
                    // bare "q" input produced, so Text cannot separate "q" from "qi" in this mode.
                    sinhalaTextFormat = "¯";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "qii")
                {
                    // The doubled vowel "qii" selects yet another replacement glyph and
                    // DeergaIspilla; it is matched as a whole string, so it never falls into the
                    // "qi" branch.
                    sinhalaTextFormat = "°";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "qu")
                {
                    // KonPapilla appends "q" to the base glyph; the same suffix comes back in the
                    // "qYu" Yanshaya case.
                    sinhalaTextFormat = "®q";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "quu")
                {
                    // The doubled "uu" gives DeergaKonPapilla with uppercase "Q", kept apart from
                    // the "qu" branch by exact matching.
                    sinhalaTextFormat = "®Q";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                }
                else if (singlishText == "qe")
                {
                    // Kombuwa is typed after the consonant but placed in front of it in the glyph
                    // string, so the output order differs from the key order: "qe" gives "f" then
                    // "®".
                    sinhalaTextFormat = "f®";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                }
                else if (singlishText == "qei")
                {
                    // Two marks are recorded in order, Kombuwa first, and the string puts the
                    // prefix before the same replacement glyph that the bare "q" case uses.
                    sinhalaTextFormat = "f¯";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "qo")
                {
                    // The "f" prefix and "d" suffix wrap the base glyph. The recorded marks list
                    // each of them, Kombuwa then Alapilla, rather than one combined mark.
                    sinhalaTextFormat = "f®d";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "qoe")
                {
                    // Uses the single combined mark DeergathwaSalakunaSahithaAlapilla in place of
                    // Alapilla, with an "A" suffix after the "d" that "qo" already produces.
                    sinhalaTextFormat = "f®dA";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "qau")
                {
                    // The "f" prefix plus the "!" suffix give Kombuwa with Gayanukiththa.
                    sinhalaTextFormat = "f®!";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "qaau")
                {
                    // Unlike "qau", the "qaau" input carries no Kombuwa prefix, so only
                    // Gayanukiththa is recorded and the string starts with the base glyph.
                    sinhalaTextFormat = "®!";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "qru" && !isSpecialModeActive) //implicit rule of ruu is overidded (explicit rule of D overrides implicit of ruu)
                {
                    // Reached only when isSpecialModeActive is false; with the flag true this test
                    // fails and control continues down to the special-mode branch that yields "-".
                    // Keep the two branches in this order.
                    sinhalaTextFormat = "®D";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "qruu" && !isSpecialModeActive)
                {
                    // The doubled form appends "D" twice and records GataAlapiliDeka once; like
                    // "qru", it is taken only while the special mode is off.
                    sinhalaTextFormat = "®DD";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "qI")
                {
                    // The prefix appears twice, and the single mark KombuDeka is recorded rather
                    // than Kombuwa added twice.
                    sinhalaTextFormat = "ff®";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                }
                else if (singlishText == "I")
                {
                    // Matches the bare "I" without the consonant key, so this class also answers
                    // for that input. The output holds only the double prefix and no base glyph,
                    // and is the same in both modes.
                    sinhalaTextFormat = "ff";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                }

                else if (singlishText == "qr" || singlishText == "qrr")
                {
                    // Either "qr" or "qrr" gives Rakaranshaya, matching the "qra" result exactly.
                    sinhalaTextFormat = "®%";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "qraa")
                {
                    // Rakaranshaya branches keep the "%" right after the base glyph and add the
                    // vowel sign after it, so "qraa" is "®%" followed by "d". Rakaranshaya is
                    // recorded first, then the vowel mark.
                    sinhalaTextFormat = "®%d";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "qrA")
                {
                    // Same pattern as "qraa": "®%" then the Adapilla suffix "e".
                    sinhalaTextFormat = "®%e";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "qrAa")
                {
                    // "®%" followed by uppercase "E" for DeergaAdapilla.
                    sinhalaTextFormat = "®%E";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "qri")
                {
                    // With Ispilla, the replacement glyph comes first and "%" follows it, rather
                    // than "%" following the base "®".
                    sinhalaTextFormat = "¯%";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "qrii")
                {
                    // Same layout as "qri" with the DeergaIspilla glyph; exact matching keeps
                    // "qrii" out of the "qri" branch.
                    sinhalaTextFormat = "°%";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "qru" & isSpecialModeActive)
                {
                    // Only reachable when isSpecialModeActive is true, because the earlier "qru"
                    // branch takes the false case. The `&` operator on two bools evaluates both
                    // sides and gives the same truth value as `&&`. It returns the same "-" and
                    // empty pillam set as the unmatched fallback.
                    sinhalaTextFormat = "-";
                    result.ModifiedLetterText = sinhalaTextFormat;
                }
                else if (singlishText == "qruu" & isSpecialModeActive)
                {
                    // The special-mode twin for "qruu", again with "-" and no marks.
                    sinhalaTextFormat = "-";
                    result.ModifiedLetterText = sinhalaTextFormat;
                }
                else if (singlishText == "qre")
                {
                    // Kombuwa prefix, base glyph, then Rakaranshaya; the marks go in that order
                    // too, Kombuwa before Rakaranshaya.
                    sinhalaTextFormat = "f®%";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "qrei")
                {
                    // Three marks in order: Kombuwa, Rakaranshaya, DeergathwaSalakuna. The string
                    // places the prefix, then the same replacement glyph that "q" uses, then "%".
                    sinhalaTextFormat = "f¯%";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "qro")
                {
                    // Prefix, base glyph and "%", then "d", with three marks; the "d" comes after
                    // "%", so the vowel sign follows the Rakaranshaya.
                    sinhalaTextFormat = "f®%d";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "qroe")
                {
                    // Uses the combined DeergathwaSalakunaSahithaAlapilla mark after Kombuwa and
                    // Rakaranshaya, ending with "da" after "%".
                    sinhalaTextFormat = "f®%da";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "qrau")
                {
                    // Kombuwa, Rakaranshaya and Gayanukiththa, with "!" after "%".
                    sinhalaTextFormat = "f®%!";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "qraau")
                {
                    // No Kombuwa prefix here, unlike "qrau", so only Rakaranshaya and
                    // Gayanukiththa are recorded.
                    sinhalaTextFormat = "®%!";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "qrru")
                {
                    // With "rr" before "u", the "qrru" input gets both Rakaranshaya and
                    // GataAlapilla. This differs from "qru", which gets only GataAlapilla, or "-"
                    // in the special mode.
                    sinhalaTextFormat = "®%D";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "qrruu")
                {
                    // "%" followed by "DD", recording Rakaranshaya then GataAlapiliDeka.
                    sinhalaTextFormat = "®%DD";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "qrI")
                {
                    // Double prefix for KombuDeka before the base glyph and "%"; KombuDeka is
                    // recorded before Rakaranshaya.
                    sinhalaTextFormat = "ff®%";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "qY" || singlishText == "qYr")
                {
                    // "qY" and "qYr" both record DeergathwaSalakuna alongside Yanshaya, with "A"
                    // after the "®H" pair.
                    sinhalaTextFormat = "®HA";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "qYaa")
                {
                    // Yanshaya branches keep "H" straight after the base glyph and append the
                    // vowel sign after it, so "qYaa" gives "®H" then "d"; Yanshaya is always
                    // recorded first here.
                    sinhalaTextFormat = "®Hd";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "qYA")
                {
                    // "®H" with the Adapilla suffix "e".
                    sinhalaTextFormat = "®He";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "qYAa")
                {
                    // "®H" with uppercase "E" for DeergaAdapilla.
                    sinhalaTextFormat = "®HE";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "qYi")
                {
                    // Unlike the plain and Rakaranshaya Ispilla cases, this one keeps the base
                    // glyph and adds "s" after "H" rather than swapping in a replacement glyph.
                    sinhalaTextFormat = "®Hs";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "qYii")
                {
                    // Same as "qYi" but with uppercase "S" for DeergaIspilla.
                    sinhalaTextFormat = "®HS";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "qYu")
                {
                    // "®H" followed by the KonPapilla suffix "q".
                    sinhalaTextFormat = "®Hq";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "qYuu")
                {
                    // "®H" followed by uppercase "Q" for DeergaKonPapilla.
                    sinhalaTextFormat = "®HQ";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                }
                else if (singlishText == "qYe")
                {
                    // Kombuwa puts "f" before the "®H" pair; the marks are listed Kombuwa, then
                    // Yanshaya.
                    sinhalaTextFormat = "f®H";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "qYei")
                {
                    // Adds DeergathwaSalakuna as a third mark and an "A" suffix to the "qYe"
                    // string.
                    sinhalaTextFormat = "f®HA";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "qYo")
                {
                    // "f", the Yanshaya pair, then "d"; three marks recorded in that order.
                    sinhalaTextFormat = "f®Hd";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "qYoe")
                {
                    // The combined DeergathwaSalakunaSahithaAlapilla mark takes the place of
                    // Alapilla, and "A" follows the "d".
                    sinhalaTextFormat = "f®HdA";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "qYau")
                {
                    // Kombuwa, Yanshaya and Gayanukiththa, ending in "!".
                    sinhalaTextFormat = "f®H!";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "qYaau")
                {
                    // No prefix, so only Yanshaya and Gayanukiththa are recorded.
                    sinhalaTextFormat = "®H!";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "qYru")
                {
                    // "®H" then "D" for GataAlapilla. Unlike "qru", this branch does not check
                    // isSpecialModeActive.
                    sinhalaTextFormat = "®HD";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "qYruu")
                {
                    // "®H" then "DD" for GataAlapiliDeka, again regardless of the special mode.
                    sinhalaTextFormat = "®HDD";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "qYI")
                {
                    // Double prefix before the Yanshaya pair, recording KombuDeka then Yanshaya.
                    sinhalaTextFormat = "ff®H";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else
                {
                    // Any sequence not matched above, including null, empty or uppercase variants,
                    // ends here with "-" as both Text and ModifiedLetterText and no pillam marks,
                    // though the three categories are still present.
                    sinhalaTextFormat = "-";
                    result.ModifiedLetterText = sinhalaTextFormat;
                }
            }
            else if (adjustmentMode == 2)
            {
                // The second layout lists the same keys in the same order with the same pillam
                // marks as the first. Only the glyph strings differ: the base is the two-character
                // "CO", and the "f", "%", "H" and suffix characters keep their positions around
                // it.
                if (singlishText == "qa")
                {
                    // As in mode 1, the bare consonant leaves ModifiedLetterText unassigned and
                    // adds no mark; Text becomes "CO".
                    sinhalaTextFormat = "CO";
                }
                else if (singlishText == "qra")
                {
                    // The base "CO" followed by "%"; the later "qr" and "qrr" branch returns the
                    // same string and mark.
                    sinhalaTextFormat = "CO%";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "qYa")
                {
                    // "CO" followed by "H". The Yanshaya branches below build on this "COH" group.
                    sinhalaTextFormat = "COH";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "q")
                {
                    // Here the "O" of the base is replaced by a different second character, and
                    // this string differs from the "qi" one. The text alone tells "q" from "qi" in
                    // this mode, which is not true in mode 1.
                    sinhalaTextFormat = "Cè";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "qaa")
                {
                    // Suffixes attach after the full two-character base, so "qaa" gives "CO" plus
                    // "d".
                    sinhalaTextFormat = "COd";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "qA")
                {
                    // "CO" with the Adapilla suffix "e"; case-sensitive matching keeps it apart
                    // from "qa".
                    sinhalaTextFormat = "COe";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "qAa")
                {
                    // "CO" with uppercase "E" for DeergaAdapilla.
                    sinhalaTextFormat = "COE";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "qi")
                {
                    // Ispilla swaps the second base character, as "q" does, giving a distinct
                    // string from that case.
                    sinhalaTextFormat = "Cê";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "qii")
                {
                    // DeergaIspilla uses a third variant of the second character.
                    sinhalaTextFormat = "Cë";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "qu")
                {
                    // "CO" then the KonPapilla suffix "q".
                    sinhalaTextFormat = "COq";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "quu")
                {
                    // "CO" then uppercase "Q" for DeergaKonPapilla.
                    sinhalaTextFormat = "COQ";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                }
                else if (singlishText == "qe")
                {
                    // The Kombuwa prefix goes before both base characters: "f" then "CO".
                    sinhalaTextFormat = "fCO";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                }
                else if (singlishText == "qei")
                {
                    // The prefix precedes the same two-character form the bare "q" input produces;
                    // Kombuwa and DeergathwaSalakuna are recorded in that order.
                    sinhalaTextFormat = "fCè";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "qo")
                {
                    // "f", "CO" and "d" wrap the base; Kombuwa then Alapilla.
                    sinhalaTextFormat = "fCOd";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "qoe")
                {
                    // Combined mark with "dA" after the base, as in mode 1.
                    sinhalaTextFormat = "fCOdA";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "qau")
                {
                    // Kombuwa and Gayanukiththa, ending in "!".
                    sinhalaTextFormat = "fCO!";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "qaau")
                {
                    // No prefix, only Gayanukiththa.
                    sinhalaTextFormat = "CO!";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "qru" && !isSpecialModeActive) //implicit rule of ruu is overidded (explicit rule of D overrides implicit of ruu)
                {
                    // Taken only while the special mode is off; when it is on, control falls
                    // through to the "-" branch further down, as in mode 1.
                    sinhalaTextFormat = "COD";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "qruu" && !isSpecialModeActive)
                {
                    // "CO" then "DD", again only with the special mode off.
                    sinhalaTextFormat = "CODD";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "qI")
                {
                    // Double prefix before "CO" with the single KombuDeka mark.
                    sinhalaTextFormat = "ffCO";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                }
                else if (singlishText == "I")
                {
                    // The bare "I" gives the same prefix-only string in both modes, since no base
                    // glyph is included.
                    sinhalaTextFormat = "ff";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                }

                else if (singlishText == "qr" || singlishText == "qrr")
                {
                    // Same output as "qra" in this mode.
                    sinhalaTextFormat = "CO%";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "qraa")
                {
                    // "CO%" then "d"; Rakaranshaya then Alapilla.
                    sinhalaTextFormat = "CO%d";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "qrA")
                {
                    // "CO%" then "e".
                    sinhalaTextFormat = "CO%e";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "qrAa")
                {
                    // "CO%" then "E".
                    sinhalaTextFormat = "CO%E";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "qri")
                {
                    // The swapped Ispilla form comes before "%", mirroring the mode 1 ordering.
                    sinhalaTextFormat = "Cê%";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "qrii")
                {
                    // DeergaIspilla form followed by "%".
                    sinhalaTextFormat = "Cë%";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "qru" & isSpecialModeActive)
                {
                    // Special-mode "qru" gives "-" and no marks, matching the fallback output.
                    sinhalaTextFormat = "-";
                    result.ModifiedLetterText = sinhalaTextFormat;
                }
                else if (singlishText == "qruu" & isSpecialModeActive)
                {
                    // Special-mode "qruu" also gives "-".
                    sinhalaTextFormat = "-";
                    result.ModifiedLetterText = sinhalaTextFormat;
                }
                else if (singlishText == "qre")
                {
                    // Prefix, "CO", then "%"; Kombuwa before Rakaranshaya.
                    sinhalaTextFormat = "fCO%";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "qrei")
                {
                    // Prefix, the "q"-style form, then "%"; three marks.
                    sinhalaTextFormat = "fCè%";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "qro")
                {
                    // "fCO%" then "d"; three marks in prefix, modifier, vowel order.
                    sinhalaTextFormat = "fCO%d";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "qroe")
                {
                    // Combined mark with "da" after "%".
                    sinhalaTextFormat = "fCO%da";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "qrau")
                {
                    // Kombuwa, Rakaranshaya, Gayanukiththa, ending in "!".
                    sinhalaTextFormat = "fCO%!";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "qraau")
                {
                    // No prefix; Rakaranshaya and Gayanukiththa only.
                    sinhalaTextFormat = "CO%!";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "qrru")
                {
                    // "CO%" then "D"; both Rakaranshaya and GataAlapilla, with no special-mode
                    // check.
                    sinhalaTextFormat = "CO%D";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "qrruu")
                {
                    // "CO%" then "DD".
                    sinhalaTextFormat = "CO%DD";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "qrI")
                {
                    // Double prefix then "CO%".
                    sinhalaTextFormat = "ffCO%";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                }
                else if (singlishText == "qY" || singlishText == "qYr")
                {
                    // "qY" and "qYr" both give "COHA" with Yanshaya and DeergathwaSalakuna.
                    sinhalaTextFormat = "COHA";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "qYaa")
                {
                    // Yanshaya group "COH" followed by "d".
                    sinhalaTextFormat = "COHd";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "qYA")
                {
                    // "COH" then "e".
                    sinhalaTextFormat = "COHe";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                }
                else if (singlishText == "qYAa")
                {
                    // "COH" then "E".
                    sinhalaTextFormat = "COHE";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                }
                else if (singlishText == "qYi")
                {
                    // As in mode 1, the Yanshaya Ispilla keeps the full base and adds "s".
                    sinhalaTextFormat = "COHs";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                }
                else if (singlishText == "qYii")
                {
                    // "COH" then "S".
                    sinhalaTextFormat = "COHS";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                }
                else if (singlishText == "qYu")
                {
                    // "COH" then "q".
                    sinhalaTextFormat = "COHq";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                }
                else if (singlishText == "qYuu")
                {
                    // "COH" then "Q".
                    sinhalaTextFormat = "COHQ";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                }
                else if (singlishText == "qYe")
                {
                    // Prefix before the "COH" group.
                    sinhalaTextFormat = "fCOH";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else if (singlishText == "qYei")
                {
                    // Prefix, "COH", then "A"; three marks.
                    sinhalaTextFormat = "fCOHA";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                }
                else if (singlishText == "qYo")
                {
                    // Prefix, "COH", then "d".
                    sinhalaTextFormat = "fCOHd";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                }
                else if (singlishText == "qYoe")
                {
                    // Prefix, "COH", then "dA", with the combined mark.
                    sinhalaTextFormat = "fCOHdA";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                }
                else if (singlishText == "qYau")
                {
                    // Prefix, "COH", then "!".
                    sinhalaTextFormat = "fCOH!";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "qYaau")
                {
                    // No prefix; Yanshaya and Gayanukiththa.
                    sinhalaTextFormat = "COH!";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                }
                else if (singlishText == "qYru")
                {
                    // "COH" then "D", with no special-mode check.
                    sinhalaTextFormat = "COHD";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                }
                else if (singlishText == "qYruu")
                {
                    // "COH" then "DD".
                    sinhalaTextFormat = "COHDD";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                }
                else if (singlishText == "qYI")
                {
                    // Double prefix before "COH".
                    sinhalaTextFormat = "ffCOH";
                    result.ModifiedLetterText = sinhalaTextFormat;
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                    result.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                }
                else
                {
                    // The mode 2 fallback for any unmatched or null input: "-" with no marks.
                    sinhalaTextFormat = "-";
                    result.ModifiedLetterText = sinhalaTextFormat;
                }
            }
            // Text is written once, here, from whichever branch ran. For an unknown mode it is the
            // empty string set at the start, while ModifiedLetterText is left untouched.
            result.Text = sinhalaTextFormat;
            // The caller receives the fresh object; nothing is cached or shared between calls.
            return result;
        }
    }
}
