/*
 * Maps one typed Latin key sequence for this consonant to a string of legacy font codes, using
 * exact matches in a long if/else chain. The adjustment mode picks one of two parallel tables. The
 * single method builds a new SinhalaLetter on each call and sets its MainLetterText to the bare
 * consonant code. In nearly every matched branch it also sets ModifiedLetterText and appends the
 * marks used to the pillam set, then copies the chosen string into Text. No state is kept between
 * calls, and inputs outside the tables, null included, fall to a "-" fallback in modes 1 and 2.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

#region GN

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.RowThree
{
	/// <summary>
	/// Has no fields, so all work happens inside GetSinhalaLetter and one instance can be called
	/// any number of times with no effect between calls.
	/// </summary>
	public class Letter_GN : ILetter
	{
		#region Public Methods

		/// <summary>
		/// Matching uses exact, case-sensitive string equality. GNa and GNA, or GNi and GNI, reach
		/// different branches, and input with extra characters such as GNaaa matches nothing and
		/// drops to the fallback. isSpecialModeActive is consulted only for GNru and GNruu.
		/// adjustmentMode values other than 1 and 2 skip both tables.
		/// </summary>
		public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
		{
			// Starts empty because Text is assigned after the two mode branches and there is no
			// else. An adjustmentMode such as 0 or 3 therefore returns an empty Text, and the
			// compiler's definite-assignment rule is satisfied.
			string letter = string.Empty;

			SinhalaLetter sinhalaLetter = new SinhalaLetter();
			// Set before any branching and never changed afterwards, so it holds the same bare
			// consonant code in both modes, for every input, and even when the mode is
			// unrecognised.
			sinhalaLetter.MainLetterText = "{";

			// Mode 1 table. A typical branch assigns the font string, mirrors it into
			// ModifiedLetterText and adds each mark it contains. The Rakaranshaya forms in this
			// table use × as their base character.
			if (adjustmentMode == 1)
			{
				// GNa only sets the local string. ModifiedLetterText keeps whatever value
				// SinhalaLetter starts with and no mark is added, so Text ends equal to
				// MainLetterText.
				if (singlishText == "GNa")
				{
					letter = "{";
				}
				else if (singlishText == "GNra")
				{
					// GNra replaces the base with a single different code and records only
					// Rakaranshaya. Each later GNr… branch in this table builds on this same code.
					letter = "×";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
				}
				else if (singlishText == "GNYa")
				{
					// Every Yanshaya form in this table starts from this two-character prefix. The
					// GNY… branches below add a trailing code, a leading code, or both.
					letter = "{H";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
				}



				else if (singlishText == "GN")
				{
					// Bare GN with no vowel letter gives the base plus one trailing code and
					// records DeergathwaSalakuna. GNr/GNrr and GNY/GNYr reuse the same trailing
					// code on their own bases.
					letter = "{a";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
				}
				else if (singlishText == "GNaa")
				{
					// The next four branches share one pattern: base code plus one trailing code,
					// with one matching mark. For example, GNaa gives "{d" with Alapilla, and GNA
					// gives "{e" with Adapilla.
					letter = "{d";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
				}
				else if (singlishText == "GNA")
				{
					letter = "{e";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
				}
				else if (singlishText == "GNAa")
				{
					letter = "{E";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
				}
				else if (singlishText == "GNi")
				{
					// GNi and GNii differ only by the case of the trailing code, recording Ispilla
					// and DeergaIspilla respectively.
					letter = "{s";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
				}
				else if (singlishText == "GNii")
				{
					letter = "{S";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
				}
				else if (singlishText == "GNu")
				{
					// GNu and GNuu both return "-" with no mark added. That is the same result as
					// unmatched input, so Text alone does not separate them from the fallback.
					letter = "-";
					sinhalaLetter.ModifiedLetterText = letter;
				}
				else if (singlishText == "GNuu")
				{
					letter = "-";
					sinhalaLetter.ModifiedLetterText = letter;
				}
				else if (singlishText == "GNe")
				{
					// Branches that add Kombuwa put an extra character before the base, so the
					// string is no longer base-plus-suffix. In each such branch Kombuwa is added
					// to the set before any other mark.
					letter = "f{";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
				}
				else if (singlishText == "GNei")
				{
					// GNei joins GNe's leading code to bare GN's trailing code, and the set
					// receives Kombuwa then DeergathwaSalakuna.
					letter = "f{a";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
				}
				else if (singlishText == "GNo")
				{
					// GNo joins GNe's leading code to GNaa's trailing code, recording Kombuwa then
					// Alapilla.
					letter = "f{d";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
				}
				else if (singlishText == "GNoe")
				{
					// GNoe extends GNo's string by one character. It records the single combined
					// DeergathwaSalakunaSahithaAlapilla mark instead of Alapilla and
					// DeergathwaSalakuna separately.
					letter = "f{da";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
				}
				else if (singlishText == "GNau")
				{
					// GNau records Kombuwa with Gayanukiththa. GNaau below keeps the same trailing
					// code without the leading one and records only Gayanukiththa.
					letter = "f{!";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
				}
				else if (singlishText == "GNaau")
				{
					letter = "{!";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
				}

				else if (singlishText == "GNru" && !isSpecialModeActive)
				{
					// The GNru/GNruu pair splits on isSpecialModeActive. With the mode off, these
					// two branches give GataAlapilla forms. With it on, they are skipped and the
					// later & branches return "-" with no marks. The conditions are mutually
					// exclusive, so the order of the branches does not change the outcome.
					letter = "{D";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
				}
				else if (singlishText == "GNruu" && !isSpecialModeActive)
				{
					// Doubling the trailing code changes the recorded mark from GataAlapilla to
					// GataAlapiliDeka.
					letter = "{DD";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
				}


				else if (singlishText == "GNI")
				{
					// GNI puts two leading codes before the base and records KombuDeka alone, not
					// two Kombuwa entries.
					letter = "ff{";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
				}
				else if (singlishText == "I")
				{
					// Bare I, with no GN prefix, is accepted here too. It yields only the two
					// leading codes, with KombuDeka, and no consonant in Text or
					// ModifiedLetterText.
					letter = "ff";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
				}
				else if (singlishText == "GNr" || singlishText == "GNrr")
				{
					// GNr and GNrr are treated as one input. Both give the Rakaranshaya base with
					// bare GN's trailing code and record Rakaranshaya then DeergathwaSalakuna.
					letter = "×a";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
				}
				else if (singlishText == "GNraa")
				{
					// From here the Rakaranshaya forms repeat the plain-consonant endings on the ×
					// base. Rakaranshaya is added first, then the vowel mark: GNraa gives "×d"
					// with Rakaranshaya and Alapilla.
					letter = "×d";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
				}
				else if (singlishText == "GNrA")
				{
					letter = "×e";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
				}
				else if (singlishText == "GNrAa")
				{
					letter = "×E";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
				}
				else if (singlishText == "GNri")
				{
					// GNri and GNrii mirror GNi and GNii on the Rakaranshaya base, adding Ispilla
					// or DeergaIspilla after Rakaranshaya.
					letter = "×s";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
				}
				else if (singlishText == "GNrii")
				{
					letter = "×S";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
				}
				else if (singlishText == "GNru" & isSpecialModeActive)
				{
					// Reached only when isSpecialModeActive is true, because the earlier GNru
					// branch handles the false case. The single & evaluates both operands, but for
					// two bools it gives the same truth value as &&.
					letter = "-";
					sinhalaLetter.ModifiedLetterText = letter;
				}
				else if (singlishText == "GNruu" & isSpecialModeActive)
				{
					letter = "-";
					sinhalaLetter.ModifiedLetterText = letter;
				}
				else if (singlishText == "GNre")
				{
					// With Kombuwa present, the set lists Kombuwa, then Rakaranshaya, then any
					// vowel mark. For example, GNro gives "f×d" and records Kombuwa, Rakaranshaya
					// and Alapilla in that order.
					letter = "f×";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
				}
				else if (singlishText == "GNrei")
				{
					letter = "f×a";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
				}
				else if (singlishText == "GNro")
				{
					letter = "f×d";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
				}
				else if (singlishText == "GNroe")
				{
					// GNroe follows GNoe: one combined DeergathwaSalakunaSahithaAlapilla mark,
					// here after Kombuwa and Rakaranshaya.
					letter = "f×da";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
				}
				else if (singlishText == "GNrau")
				{
					letter = "f×!";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
				}
				else if (singlishText == "GNraau")
				{
					// GNraau drops the leading code that GNrau has and records only Rakaranshaya
					// and Gayanukiththa.
					letter = "×!";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
				}

				else if (singlishText == "GNrru")
				{
					// GNrru and GNrruu are the Rakaranshaya forms of GNru and GNruu. They do not
					// check isSpecialModeActive, so they give GataAlapilla forms in either state
					// of that flag.
					letter = "×D";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
				}
				else if (singlishText == "GNrruu")
				{
					letter = "×DD";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
				}
				else if (singlishText == "GNrI")
				{
					// GNrI records KombuDeka before Rakaranshaya, the same leading-mark-first
					// order used for GNre.
					letter = "ff×";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
				}
				else if (singlishText == "GNY" || singlishText == "GNYr")
				{
					// GNY and GNYr are treated as one input, giving the Yanshaya prefix plus bare
					// GN's trailing code. There is no GNYrr entry, so that input reaches the
					// fallback.
					letter = "{Ha";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
				}
				else if (singlishText == "GNYaa")
				{
					// The Yanshaya endings repeat the plain ones on the two-character prefix. For
					// example, GNYaa gives "{Hd" with Yanshaya then Alapilla.
					letter = "{Hd";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
				}
				else if (singlishText == "GNYA")
				{
					letter = "{He";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
				}
				else if (singlishText == "GNYAa")
				{
					letter = "{HE";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
				}
				else if (singlishText == "GNYi")
				{
					letter = "{Hs";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
				}
				else if (singlishText == "GNYii")
				{
					letter = "{HS";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
				}
				else if (singlishText == "GNYu")
				{
					// GNYu and GNYuu have their own codes with KonPapilla and DeergaKonPapilla.
					// Plain GNu and GNuu return the fallback string instead.
					letter = "{Hq";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
				}
				else if (singlishText == "GNYuu")
				{
					letter = "{HQ";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
				}

				else if (singlishText == "GNYe")
				{
					// GNYe places the leading code before the whole Yanshaya prefix and records
					// Kombuwa then Yanshaya.
					letter = "f{H";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
				}
				else if (singlishText == "GNYei")
				{
					letter = "f{Ha";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
				}
				else if (singlishText == "GNYo")
				{
					letter = "f{Hd";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);

				}
				else if (singlishText == "GNYoe")
				{
					// GNYoe records Kombuwa, Yanshaya and the combined
					// DeergathwaSalakunaSahithaAlapilla mark, the same three-mark pattern as
					// GNroe.
					letter = "f{HdA";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);

				}
				else if (singlishText == "GNYau")
				{
					letter = "f{H!";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
				}
				else if (singlishText == "GNYaau")
				{
					// GNYaau omits the leading code and records Yanshaya then Gayanukiththa, as
					// GNaau does for the plain base.
					letter = "{H!";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
				}

				else if (singlishText == "GNYru")
				{
					// The Yanshaya GataAlapilla forms are not gated by isSpecialModeActive, unlike
					// plain GNru and GNruu.
					letter = "{HD";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
				}
				else if (singlishText == "GNYruu")
				{
					letter = "{HDD";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
				}
				else if (singlishText == "GNYI")
				{
					// GNYI puts two leading codes before the Yanshaya prefix and records KombuDeka
					// then Yanshaya.
					letter = "ff{H";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
				}

				else
				{
					// Any other mode 1 input lands here with "-" and no marks added. Null is
					// included, because string equality with null returns false rather than
					// throwing.
					letter = "-";
					sinhalaLetter.ModifiedLetterText = letter;
				}
			}
			else if (adjustmentMode == 2)
			{
				if (singlishText == "GNa")
				{
					// As in mode 1, GNa leaves ModifiedLetterText untouched and adds no mark.
					letter = "{";
				}
				else if (singlishText == "GNra")
				{
					// Mode 2's Rakaranshaya base. Every GNr… branch below builds on this
					// character: for example, GNraa gives "«d" with Rakaranshaya and Alapilla.
					letter = "«";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
				}
				else if (singlishText == "GNYa")
				{
					letter = "{H";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
				}
				else if (singlishText == "GN")
				{
					letter = "{a";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
				}
				else if (singlishText == "GNaa")
				{
					letter = "{d";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
				}
				else if (singlishText == "GNA")
				{
					letter = "{e";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
				}
				else if (singlishText == "GNAa")
				{
					letter = "{E";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
				}
				else if (singlishText == "GNi")
				{
					letter = "{s";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
				}
				else if (singlishText == "GNii")
				{
					letter = "{S";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
				}
				else if (singlishText == "GNu")
				{
					// As in mode 1, GNu and GNuu return "-" with no mark, matching the fallback.
					letter = "-";
					sinhalaLetter.ModifiedLetterText = letter;
				}
				else if (singlishText == "GNuu")
				{
					letter = "-";
					sinhalaLetter.ModifiedLetterText = letter;
				}
				else if (singlishText == "GNe")
				{
					letter = "f{";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
				}
				else if (singlishText == "GNei")
				{
					letter = "f{a";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
				}
				else if (singlishText == "GNo")
				{
					letter = "f{d";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
				}
				else if (singlishText == "GNoe")
				{
					letter = "f{da";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
				}
				else if (singlishText == "GNau")
				{
					letter = "f{!";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
				}
				else if (singlishText == "GNaau")
				{
					letter = "{!";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
				}
				else if (singlishText == "GNru" && !isSpecialModeActive)
				{
					// Same split on isSpecialModeActive as in mode 1. With the flag on, these are
					// skipped and the later & branches supply "-".
					letter = "{D";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
				}
				else if (singlishText == "GNruu" && !isSpecialModeActive)
				{
					letter = "{DD";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
				}
				else if (singlishText == "GNI")
				{
					letter = "ff{";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
				}
				else if (singlishText == "I")
				{
					letter = "ff";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
				}
				else if (singlishText == "GNr" || singlishText == "GNrr")
				{
					// GNr and GNrr again share one result: the « base plus bare GN's trailing
					// code.
					letter = "«a";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
				}
				else if (singlishText == "GNraa")
				{
					letter = "«d";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
				}
				else if (singlishText == "GNrA")
				{
					letter = "«e";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
				}
				else if (singlishText == "GNrAa")
				{
					letter = "«E";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
				}
				else if (singlishText == "GNri")
				{
					letter = "«s";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
				}
				else if (singlishText == "GNrii")
				{
					letter = "«S";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
				}
				else if (singlishText == "GNru" & isSpecialModeActive)
				{
					// Reached only with isSpecialModeActive true, mirroring mode 1.
					letter = "-";
					sinhalaLetter.ModifiedLetterText = letter;
				}
				else if (singlishText == "GNruu" & isSpecialModeActive)
				{
					letter = "-";
					sinhalaLetter.ModifiedLetterText = letter;
				}
				else if (singlishText == "GNre")
				{
					letter = "f«";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
				}
				else if (singlishText == "GNrei")
				{
					letter = "f«a";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
				}
				else if (singlishText == "GNro")
				{
					// Example: GNro in this mode gives "f«d" and records Kombuwa, Rakaranshaya and
					// Alapilla in that order.
					letter = "f«d";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
				}
				else if (singlishText == "GNroe")
				{
					letter = "f«da";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
				}
				else if (singlishText == "GNrau")
				{
					letter = "f«!";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
				}
				else if (singlishText == "GNraau")
				{
					letter = "«!";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
				}
				else if (singlishText == "GNrru")
				{
					// Not gated by isSpecialModeActive, like its mode 1 counterpart.
					letter = "«D";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
				}
				else if (singlishText == "GNrruu")
				{
					letter = "«DD";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
				}
				else if (singlishText == "GNrI")
				{
					letter = "ff«";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
				}
				else if (singlishText == "GNY" || singlishText == "GNYr")
				{
					// The Yanshaya block below does not use the Rakaranshaya base, so its strings
					// are identical to those in mode 1.
					letter = "{Ha";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
				}
				else if (singlishText == "GNYaa")
				{
					letter = "{Hd";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
				}
				else if (singlishText == "GNYA")
				{
					letter = "{He";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
				}
				else if (singlishText == "GNYAa")
				{
					letter = "{HE";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
				}
				else if (singlishText == "GNYi")
				{
					letter = "{Hs";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
				}
				else if (singlishText == "GNYii")
				{
					letter = "{HS";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
				}
				else if (singlishText == "GNYu")
				{
					// KonPapilla and DeergaKonPapilla appear only in the Yanshaya branches of both
					// tables.
					letter = "{Hq";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
				}
				else if (singlishText == "GNYuu")
				{
					letter = "{HQ";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
				}
				else if (singlishText == "GNYe")
				{
					letter = "f{H";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
				}
				else if (singlishText == "GNYei")
				{
					letter = "f{Ha";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
				}
				else if (singlishText == "GNYo")
				{
					letter = "f{Hd";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);

				}
				else if (singlishText == "GNYoe")
				{
					letter = "f{HdA";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);

				}
				else if (singlishText == "GNYau")
				{
					letter = "f{H!";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
				}
				else if (singlishText == "GNYaau")
				{
					letter = "{H!";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
				}
				else if (singlishText == "GNYru")
				{
					letter = "{HD";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
				}
				else if (singlishText == "GNYruu")
				{
					letter = "{HDD";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
				}
				else if (singlishText == "GNYI")
				{
					letter = "ff{H";
					sinhalaLetter.ModifiedLetterText = letter;
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
					sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
				}
				else
				{
					// Mode 2 fallback, identical to mode 1's: "-" with no marks added.
					letter = "-";
					sinhalaLetter.ModifiedLetterText = letter;
				}
			}

			// Assigned once after both tables. Text equals ModifiedLetterText in every matched
			// branch except GNa, and stays empty when adjustmentMode is neither 1 nor 2.
			sinhalaLetter.Text = letter;

			// A new object is returned on each call; nothing is cached or reused between calls.
			return sinhalaLetter;
		}

		#endregion
	}
}

#endregion GN
