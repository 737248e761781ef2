/*
 * Maps one romanized input string for a single consonant to a legacy-font glyph string, plus a
 * record of which vowel signs and conjunct marks that glyph string carries. The only method builds
 * a fresh SinhalaLetter on each call and stamps the same base text and three categories on it. It
 * then walks one long if/else-if chain of exact string matches: the first match sets the result
 * and adds its marks, and unmatched input becomes a dash. The chosen result is copied into Text at
 * the end. Callers read the glyphs there and the marks from SinhalaLetterPillamSet, and every
 * input except the plain base form also puts the same glyphs in ModifiedLetterText.
 */
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowTwo
{
    /// <summary>
    /// The class declares no fields, so it keeps no state between calls and each returned
    /// SinhalaLetter is independent of earlier ones.
    /// </summary>
    public class Letter__Ch : ILetter
	{
        /// <summary>
        /// The input is compared with string ==, which is ordinal and case-sensitive, so "cha" or
        /// "CHA" fall through to the dash. Null and empty input also reach the dash without
        /// throwing, because == against a literal simply returns false. isSpecialModeActive changes
        /// the outcome only for "Chru" and "Chruu".
        /// </summary>
        public LetterInformation.SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
		{
			// Starts empty, but every branch of the chain, including the final else, assigns it,
			// so this method never leaves Text empty.
			string result = string.Empty;
            // A new object is created per call and nothing here keeps a reference to it after it
            // is returned.
            var sinhalaLetter = new LetterInformation.SinhalaLetter();

			#region Defining the Current Letter

			// The base code is set before matching, so even an unrecognized input returns a letter
			// whose MainLetterText is this value.
			sinhalaLetter.MainLetterText = "P";

            // The categories are added before any matching, so every returned letter, including
            // the dash fallback, carries these same three entries in this order.
            sinhalaLetter.SinhalaLetterCategories.Add(LetterInformation.SinhalaLetterCategory.Mahaprana);
            sinhalaLetter.SinhalaLetterCategories.Add(LetterInformation.SinhalaLetterCategory.Thaluja);
            sinhalaLetter.SinhalaLetterCategories.Add(LetterInformation.SinhalaLetterCategory.AgoshaVyanjana);
			#endregion

			#region switch-case starting Letter


		#region Singlish and Unicode Big connections

		// All literal inputs in the chain are distinct, and the two "Chru"/"Chruu" pairs are split
		// by opposite mode tests, so at most one branch can match and the order of the branches
		// does not change any result. The plain base form returns the base code alone, records no
		// mark, and is the one branch that leaves ModifiedLetterText unset.
		if (singlishText == "Cha") {
                result = "P";
            }
		else if (singlishText == "Chra") {
                // Conjunct marks are appended after the base code. In the shown branches, each one
                // that records Rakaranshaya has % in its result and each that records Yanshaya has
                // H, e.g. "Chra" gives P followed by %.
                result = "P%";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
            }
		else if (singlishText == "ChYa") {
                result = "PH";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
            }
		else if (singlishText == "Ch") {
                // The bare consonant does not append to the base: a single different code replaces
                // it, and DeergathwaSalakuna is the only mark recorded.
                result = "þ";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
            }
		else if (singlishText == "Chaa") {
                // Vowel signs written after the consonant are appended to the base, e.g. "Chaa"
                // gives P then d and records Alapilla; "ChA" and "ChAa" follow the same pattern
                // with e and E.
                result = "Pd";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
            }
		else if (singlishText == "ChA") {
                result = "Pe";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Adapilla);
            }
		else if (singlishText == "ChAa") {
                result = "PE";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
            }
		else if (singlishText == "Chi") {
                // Like the bare form, "Chi" and "Chii" each swap the whole base for one code
                // instead of appending a sign after P.
                result = "ý";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Ispilla);
            }
		else if (singlishText == "Chii") {
                result = "Â";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaIspilla);
            }
		else if (singlishText == "Chu") {
                // "Chu" and "Chuu" append q and Q after the base, recording KonPapilla and
                // DeergaKonPapilla respectively.
                result = "Pq";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KonPapilla);
            }
		else if (singlishText == "Chuu") {
                result = "PQ";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaKonPapilla);
            }
		else if (singlishText == "Che") {
                // Vowels written before the consonant put a leading f on the result. Each branch
                // that records Kombuwa starts with f and adds Kombuwa first in the set, e.g. "Cho"
                // gives f, P, d and records Kombuwa then Alapilla.
                result = "fP";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
            }
		else if (singlishText == "Chei") {
                // Reuses the bare-form code after the leading f instead of the base P, and records
                // two marks in that order.
                result = "fþ";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
            }
		else if (singlishText == "Cho") {
                result = "fPd";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
            }
		else if (singlishText == "Choe") {
                // Extends the "Cho" string with a trailing a and records the combined mark
                // DeergathwaSalakunaSahithaAlapilla in place of Alapilla.
                result = "fPda";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
		else if (singlishText == "Chau") {
                // "Chau" takes the leading f and records Kombuwa before Gayanukiththa; the next
                // branch, "Chaau", has neither the f nor the Kombuwa mark.
                result = "fP!";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
		else if (singlishText == "Chaau") {
                result = "P!";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
		else if (singlishText == "Chru" && !isSpecialModeActive) {
                // Matches only with special mode off. With it on, the same input fails here and
                // reaches the later special-mode branch, which returns a dash.
                result = "PD";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapilla);
            }
		else if (singlishText == "Chruu" && !isSpecialModeActive) {
                // The appended code is written twice, yet only the single mark GataAlapiliDeka is
                // recorded.
                result = "PDD";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
            }
		else if (singlishText == "ChI") {
                // Two leading f codes precede the base, and KombuDeka is recorded as one mark
                // rather than two Kombuwa entries.
                result = "ffP";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
            }
		else if (singlishText == "I") {
                // Matches the input "I" on its own, without the consonant prefix. The result holds
                // only the two leading codes and no base code, while MainLetterText and the
                // categories are still set.
                result = "ff";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
            }

		else if (singlishText == "Chr" || singlishText == "Chrr") {
                // "Chr" and "Chrr" share this branch. Because every test is a whole-string match,
                // "Chr" does not capture longer inputs such as "Chra" or "Chraa".
                result = "þ%";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
            }
		else if (singlishText == "Chraa") {
                // The conjunct code sits between the base and the vowel sign: "Chraa" gives P, %,
                // d, and Rakaranshaya is added before Alapilla.
                result = "P%d";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
            }
		else if (singlishText == "ChrA") {
                result = "P%e";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Adapilla);
            }
		else if (singlishText == "ChrAa") {
                result = "P%E";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
            }
		else if (singlishText == "Chri") {
                // Unlike "Chra", which keeps the base P, the i forms start from the replacement
                // code used by "Chi" or "Chii" and then append %.
                result = "ý%";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Ispilla);
            }
		else if (singlishText == "Chrii") {
                result = "Â%";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaIspilla);
            }
		else if (singlishText == "Chru" & isSpecialModeActive) {
                // In special mode "Chru" gives a dash with no marks, just like the fallback,
                // though the base text and categories set earlier remain on the letter.
                result = "-";
                sinhalaLetter.ModifiedLetterText = result;
            }
		else if (singlishText == "Chruu" & isSpecialModeActive) {
                result = "-";
                sinhalaLetter.ModifiedLetterText = result;
            }
		else if (singlishText == "Chre") {
                // Combines both placements: the leading f before the base and % after it, with
                // Kombuwa recorded before Rakaranshaya.
                result = "fP%";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
            }
		else if (singlishText == "Chrei") {
                // Three marks in a fixed order: Kombuwa, then the conjunct mark, then the vowel
                // mark; the following "Chro", "Chroe" and "Chrau" branches keep the same order.
                result = "fþ%";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
            }
		else if (singlishText == "Chro") {
                result = "fP%d";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
            }
		else if (singlishText == "Chroe") {
                result = "fP%da";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
		else if (singlishText == "Chrau") {
                result = "fP%!";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
		else if (singlishText == "Chraau") {
                // Same shape as "Chaau" with % inserted after the base, and no leading f or
                // Kombuwa.
                result = "P%!";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
		else if (singlishText == "Chrru") {
                // The doubled r keeps Rakaranshaya and appends D. isSpecialModeActive is not
                // checked here, so "Chrru" gives P%D in both modes, unlike "Chru".
                result = "P%D";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapilla);
            }
		else if (singlishText == "Chrruu") {
                result = "P%DD";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
            }
		else if (singlishText == "ChrI") {
                // Two leading f codes, then the base, then the conjunct code; KombuDeka is
                // recorded before Rakaranshaya.
                result = "ffP%";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Rakaranshaya);
            }

		else if (singlishText == "ChY" || singlishText == "ChYr") {
                // "ChY" and "ChYr" share this branch. Unlike the bare "Ch", which swaps in one
                // code, the Yanshaya form keeps P and H and appends a, recording Yanshaya then
                // DeergathwaSalakuna.
                result = "PHa";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
            }
		else if (singlishText == "ChYaa") {
                // Yanshaya forms follow the pattern base, H, vowel sign: "ChYaa" gives P, H, d and
                // records Yanshaya before Alapilla.
                result = "PHd";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
            }
		else if (singlishText == "ChYA") {
                result = "PHe";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Adapilla);
            }
		else if (singlishText == "ChYAa") {
                result = "PHE";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaAdapilla);
            }
        else if (singlishText == "ChYi") {
                // Unlike "Chi", which swaps in a single code, this keeps P and H and appends s
                // where Ispilla is recorded; "ChYii" appends S instead.
                result = "PHs";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Ispilla);
            }
		else if (singlishText == "ChYii") {
                result = "PHS";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaIspilla);
            }
		else if (singlishText == "ChYu") {
                result = "PHq";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KonPapilla);
            }
		else if (singlishText == "ChYuu") {
                result = "PHQ";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergaKonPapilla);
            }
		else if (singlishText == "ChYe") {
                // Leading f, then base and H, with Kombuwa added before Yanshaya; the other
                // ChYe-to-ChYau branches build on this prefix.
                result = "fPH";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
            }
		else if (singlishText == "ChYei") {
                result = "fPHa";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakuna);
            }
		else if (singlishText == "ChYo") {
                result = "fPHd";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Alapilla);
            }
		else if (singlishText == "ChYoe") {
                // Extends the "ChYo" string with a trailing a and records
                // DeergathwaSalakunaSahithaAlapilla as the third mark.
                result = "fPHda";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
            }
		else if (singlishText == "ChYau") {
                result = "fPH!";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Kombuwa);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
		else if (singlishText == "ChYaau") {
                // Same shape as "Chaau" with H after the base, and no leading f or Kombuwa.
                result = "PH!";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Gayanukiththa);
            }
		else if (singlishText == "ChYru") {
                // "ChYru" and "ChYruu" append D once or twice and, unlike "Chru", do not depend on
                // isSpecialModeActive.
                result = "PHD";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapilla);
            }
		else if (singlishText == "ChYruu") {
                result = "PHDD";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.GataAlapiliDeka);
            }
		else if (singlishText == "ChYI") {
                // Two leading f codes before P and H. The #endregion that follows is only a
                // preprocessor directive and does not end this branch.
                result = "ffPH";
                sinhalaLetter.ModifiedLetterText = result;
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.KombuDeka);
                sinhalaLetter.SinhalaLetterPillamSet.Add(LetterInformation.SinhalaLetterPillam.Yanshaya);
		#endregion
			}
		else {
				// Every other input lands here, including null, empty and differently cased text.
				// It records no mark but keeps the base text and categories, and the dash goes
				// into both ModifiedLetterText and Text.
				result = "-";
				sinhalaLetter.ModifiedLetterText = result;
			}
		#endregion
			#region Putting the end result
			// The only place Text is written. Every branch leaves its result here, so Text matches
			// ModifiedLetterText wherever a branch set that property.
			sinhalaLetter.Text = result;

			#endregion
        // The returned letter always has Text, MainLetterText and the three categories filled,
        // whatever the input.
        return sinhalaLetter;
        }

	}//Letter__Ch
}//Namespace
