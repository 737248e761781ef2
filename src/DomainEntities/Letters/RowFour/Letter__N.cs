/*
 * Maps one typed Latin sequence for the letter whose MainLetterText is "K" to a SinhalaLetter. The
 * result holds the legacy-font output string, three fixed letter categories and the marks (pillam)
 * that string uses. GetSinhalaLetter is the only member, and it builds a fresh SinhalaLetter on
 * every call, so calls share no state. adjustmentMode picks one of two near-identical chains of
 * exact, case-sensitive string comparisons, for mode 1 or mode 2. isSpecialModeActive changes the
 * result only for "Nru" and "Nruu", and in either chain any sequence not listed yields "-".
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters;

namespace BELTALIX
{
    namespace WindowsDesktop.Forms
    {
        namespace SinhalaWord.DomainEntities
        {
            namespace Letters.RowFour
            {
                /// <summary>
                /// Implements ILetter for this one consonant. It has no fields, so the result
                /// depends only on the three arguments and on what SinhalaLetter's constructor
                /// sets.
                /// </summary>
                public class Letter__N : ILetter
                {
                    /// <summary>
                    /// Returns a new SinhalaLetter whose Text is the font string for singlishText
                    /// under the chosen layout. adjustmentMode must be 1 or 2 for any sequence to
                    /// match. Any other value skips both chains and leaves Text empty. A null
                    /// singlishText compares unequal to every literal without throwing, so in mode
                    /// 1 or 2 it ends in the final else and gives "-".
                    /// </summary>
                    public SinhalaLetter GetSinhalaLetter(string singlishText, int adjustmentMode, bool isSpecialModeActive)
                    {
                        // Starts empty and is replaced only inside the mode 1 and mode 2 chains.
                        // It is copied to Text at the end, so Text stays empty when adjustmentMode
                        // is, for example, 0 or 3.
                        string outputText = string.Empty;
                        // A new object is built per call, so changing a returned letter cannot
                        // affect the result of a later call.
                        SinhalaLetter sinhalaLetter = new SinhalaLetter();
                        // MainLetterText is set before any matching and is never changed
                        // afterwards. It is "K" even for the bare "I" input, whose output contains
                        // no "K", and for the results that are just "-".
                        sinhalaLetter.MainLetterText = "K";
                        // The three categories are added before the mode check. Every returned
                        // letter therefore carries Murdhaja, WarganthaAnuNasika and GoshaVyanjana,
                        // including letters whose Text is "-" or empty.
                        sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.Murdhaja);
                        sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.WarganthaAnuNasika);
                        sinhalaLetter.SinhalaLetterCategories.Add(SinhalaLetterCategory.GoshaVyanjana);
                        // Mode 1 and mode 2 list the same sequences with the same outputs and
                        // marks in all but four branches: "Ni", "Nii", "Nri" and "Nrii". In those
                        // four the i-signs are written differently. Editing any other branch in
                        // only one chain makes the two modes disagree for that sequence. Every
                        // literal here is distinct except "Nru" and "Nruu", which appear twice and
                        // are split by isSpecialModeActive. For all other sequences, branch order
                        // does not change the result.
                        if (adjustmentMode == 1)
                        {
                            // "Na" is the only matched branch that sets neither ModifiedLetterText
                            // nor any mark. The pillam set stays empty, ModifiedLetterText keeps
                            // whatever the constructor gave it, and Text ends up "K", the same as
                            // MainLetterText.
                            if (singlishText == "Na")
                            {
                                outputText = "K";
                            }
                            else if (singlishText == "Nra")
                            {
                                // Rakaranshaya is paired with "%". Every later branch in this
                                // chain that adds Rakaranshaya also has a "%" in its string. For
                                // example, "Nraa" gives "K%d" and "NrI" gives "ffK%".
                                outputText = "K%"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                            }
                            else if (singlishText == "NYa")
                            {
                                // Yanshaya is paired with "H" placed right after "K". Every branch
                                // that adds Yanshaya contains "KH", from "KH" for "NYa" up to
                                // "ffKH" for "NYI".
                                outputText = "KH"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                            }
                            else if (singlishText == "N")
                            {
                                // A lone "N" with no vowel maps to "Ka" with DeergathwaSalakuna.
                                // The same trailing "a" with that mark recurs in "Nei", "Nr", "NY"
                                // and their combinations. For example, "Nrei" becomes "fK%a".
                                outputText = "Ka"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                            }
                            else if (singlishText == "Naa")
                            {
                                // Vowel length is told apart by the typed letters. "Naa" gives
                                // "Kd" with Alapilla, while "Na" gives just "K". Matching is
                                // exact, so "naa" or "NAA" match nothing here and reach the final
                                // else.
                                outputText = "Kd"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                            }
                            else if (singlishText == "NA")
                            {
                                // Upper-case "A" is a separate sequence from "a": "NA" gives "Ke"
                                // with Adapilla, not the "Kd" of "Naa".
                                outputText = "Ke"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                            }
                            else if (singlishText == "NAa")
                            {
                                // The long form differs from the short one only in the case of the
                                // appended letter, "E" for "NAa" against "e" for "NA". The u-sign
                                // pair below follows the same pattern with "q" and "Q".
                                outputText = "KE"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                            }
                            else if (singlishText == "Ni")
                            {
                                // In mode 1 the short i-sign replaces the whole string with one
                                // character instead of appending to "K", so this
                                // ModifiedLetterText does not begin with "K". Mode 2 writes the
                                // same sequence as "Ks".
                                outputText = "‚"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                            }
                            else if (singlishText == "Nii")
                            {
                                // Mode 1 also uses a single replacement character for the long
                                // i-sign. Mode 2 uses a different single character for "Nii", so
                                // the two layouts disagree here as well.
                                outputText = "Œ"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                            }
                            else if (singlishText == "Nu")
                            {
                                // "Nu" appends "q" with KonPapilla. "Nuu" below appends "Q" with
                                // DeergaKonPapilla, keeping one mark per vowel.
                                outputText = "Kq"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                            }
                            else if (singlishText == "Nuu")
                            {
                                outputText = "KQ"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                            }
                            else if (singlishText == "Ne")
                            {
                                // Kombuwa puts "f" in front of "K" rather than after it. Every
                                // branch that adds Kombuwa returns a string beginning with "f";
                                // for example, "NYe" gives "fKH".
                                outputText = "fK"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                            }
                            else if (singlishText == "Nei")
                            {
                                // This vowel is made of two marks, the leading "f" with Kombuwa
                                // and the trailing "a" with DeergathwaSalakuna, giving "fKa" for
                                // "Nei".
                                outputText = "fKa"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                            }
                            else if (singlishText == "No")
                            {
                                // "No" combines the leading "f" of Kombuwa with the trailing "d"
                                // used for Alapilla, so its string surrounds "K" on both sides.
                                outputText = "fKd"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                            }
                            else if (singlishText == "Noe")
                            {
                                // "Noe" records the trailing "da" as one combined mark,
                                // DeergathwaSalakunaSahithaAlapilla, rather than as separate
                                // Alapilla and DeergathwaSalakuna entries. Code counting marks
                                // sees two for "Noe", the same count as for "No".
                                outputText = "fKda"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                            }
                            else if (singlishText == "Nau")
                            {
                                // "Nau" places "f" before "K" and "!" after it, recorded as
                                // Kombuwa followed by Gayanukiththa.
                                outputText = "fK!"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                            }
                            else if (singlishText == "Naau")
                            {
                                // "Naau" drops the leading "f" and the Kombuwa mark and keeps only
                                // "!" with Gayanukiththa. Its output differs from "Nau" by the
                                // missing "f" alone.
                                outputText = "K!"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                            }
                            else if (singlishText == "Nru" && !isSpecialModeActive)
                            {
                                // This branch and the next are taken only when isSpecialModeActive
                                // is false. When it is true, "Nru" and "Nruu" pass over them to
                                // the two branches further down that return "-" with no marks.
                                outputText = "KD"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                            }
                            else if (singlishText == "Nruu" && !isSpecialModeActive)
                            {
                                // Doubling the typed "u" doubles the appended letter. "KD" with
                                // GataAlapilla becomes "KDD", still recorded as a single
                                // GataAlapiliDeka entry.
                                outputText = "KDD"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                            }
                            else if (singlishText == "NI")
                            {
                                // "NI" writes "ff" in front of "K" and records it as one KombuDeka
                                // entry, not two Kombuwa entries.
                                outputText = "ffK"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                            }
                            else if (singlishText == "I")
                            {
                                // A bare "I" with no leading "N" also matches here, the only
                                // matched input that does not start with "N". Its result "ff"
                                // contains no "K" and carries the KombuDeka mark. MainLetterText
                                // is still "K" and the three categories are still present.
                                outputText = "ff"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                            }
                            else if (singlishText == "Nr" || singlishText == "Nrr")
                            {
                                // "Nr" and "Nrr" are two spellings of one result, "K%a", recorded
                                // with Rakaranshaya followed by DeergathwaSalakuna.
                                outputText = "K%a"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                            }
                            else if (singlishText == "Nraa")
                            {
                                // In the r branches, Rakaranshaya is added after any Kombuwa or
                                // KombuDeka and before the vowel mark. For "Nraa" the set is
                                // Rakaranshaya then Alapilla.
                                outputText = "K%d"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                            }
                            else if (singlishText == "NrA")
                            {
                                // Each r branch mirrors a plain branch with "%" added to the
                                // string and Rakaranshaya added to the marks. For example, "NrA"
                                // gives "K%e" where "NA" gives "Ke".
                                outputText = "K%e"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                            }
                            else if (singlishText == "NrAa")
                            {
                                outputText = "K%E"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                            }
                            else if (singlishText == "Nri")
                            {
                                // Mode 1 appends "%" to the single character used for "Ni" instead
                                // of inserting it after "K". Mode 2 gives "Ks%" for "Nri", with
                                // "%" after the i-sign letter.
                                outputText = "‚%"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                            }
                            else if (singlishText == "Nrii")
                            {
                                // "Nrii" likewise appends "%" to mode 1's single long-i character
                                // and records Rakaranshaya before DeergaIspilla.
                                outputText = "Œ%"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                            }
                            else if (singlishText == "Nru" & isSpecialModeActive)
                            {
                                // Reached for "Nru" only when isSpecialModeActive is true, because
                                // the false case was taken earlier. It returns "-" as unmatched
                                // input does, but skips the final else and adds no mark. The
                                // single & evaluates both sides, which gives the same truth value
                                // as && for these bool operands.
                                outputText = "-";
                                sinhalaLetter.ModifiedLetterText = outputText;
                            }
                            else if (singlishText == "Nruu" & isSpecialModeActive)
                            {
                                // Same rule for "Nruu": with the special mode on it yields "-" and
                                // an empty pillam set, while with it off the earlier branch gives
                                // "KDD".
                                outputText = "-";
                                sinhalaLetter.ModifiedLetterText = outputText;
                            }
                            else if (singlishText == "Nre")
                            {
                                // "Nre" keeps the leading "f" of Kombuwa and puts "%" after "K",
                                // giving "fK%". Kombuwa is listed before Rakaranshaya.
                                outputText = "fK%"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                            }
                            else if (singlishText == "Nrei")
                            {
                                // Worked example in mode 1: "Nrei" gives Text and
                                // ModifiedLetterText "fK%a". The marks are Kombuwa, Rakaranshaya
                                // and DeergathwaSalakuna, in that order, plus the three fixed
                                // categories.
                                outputText = "fK%a"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                            }
                            else if (singlishText == "Nro")
                            {
                                // "Nro" combines the three pieces: "f" in front, "%" after "K" and
                                // "d" at the end, with the marks in that same left-to-right order.
                                outputText = "fK%d"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                            }
                            else if (singlishText == "Nroe")
                            {
                                // As with "Noe", the trailing "da" is one combined mark, so "Nroe"
                                // records three entries and "fK%da" has the same mark count as
                                // "Nro".
                                outputText = "fK%da"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                            }
                            else if (singlishText == "Nrau")
                            {
                                // "Nrau" ends with "!" and carries three marks: Kombuwa,
                                // Rakaranshaya and Gayanukiththa.
                                outputText = "fK%!"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                            }
                            else if (singlishText == "Nraau")
                            {
                                // "Nraau" drops the "f" and Kombuwa of "Nrau", leaving "K%!" with
                                // Rakaranshaya and Gayanukiththa.
                                outputText = "K%!"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                            }
                            else if (singlishText == "Nrru")
                            {
                                // "Nrru" is not gated by isSpecialModeActive. With the special
                                // mode on, "Nrru" still gives "K%D" even though "Nru" gives "-".
                                outputText = "K%D"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                            }
                            else if (singlishText == "Nrruu")
                            {
                                // "Nrruu" is also ungated, giving "K%DD" with one GataAlapiliDeka
                                // entry after Rakaranshaya in either state of the special mode.
                                outputText = "K%DD"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                            }
                            else if (singlishText == "NrI")
                            {
                                // "NrI" puts "ff" in front and "%" after "K". KombuDeka is listed
                                // first, then Rakaranshaya.
                                outputText = "ffK%"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                            }

                            else if (singlishText == "NY" || singlishText == "NYr")
                            {
                                // "NY" and "NYr" share one result, "KHa". This parallels how "Nr"
                                // and "Nrr" share "K%a".
                                outputText = "KHa"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                            }
                            else if (singlishText == "NYaa")
                            {
                                // The Y branches mirror the plain vowel branches with "H" inserted
                                // right after "K" and Yanshaya added before the vowel mark. For
                                // example, "NYaa" gives "KHd" where "Naa" gives "Kd".
                                outputText = "KHd"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                            }
                            else if (singlishText == "NYA")
                            {
                                outputText = "KHe"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                            }
                            else if (singlishText == "NYAa")
                            {
                                outputText = "KHE"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                            }
                            else if (singlishText == "NYi")
                            {
                                // Unlike "Ni", "NYi" appends "s" in both modes instead of
                                // replacing the string with one character, so it reads "KHs"
                                // whatever the layout.
                                outputText = "KHs"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                            }
                            else if (singlishText == "NYii")
                            {
                                // "NYii" appends upper-case "S" for the long i-sign, again the
                                // same in both modes.
                                outputText = "KHS"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                            }
                            else if (singlishText == "NYu")
                            {
                                outputText = "KHq"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                            }
                            else if (singlishText == "NYuu")
                            {
                                outputText = "KHQ"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                            }
                            else if (singlishText == "NYe")
                            {
                                // With Kombuwa the Y form still starts with "f", giving "fKH".
                                // Kombuwa is listed before Yanshaya.
                                outputText = "fKH"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                            }
                            else if (singlishText == "NYei")
                            {
                                outputText = "fKHa"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                            }
                            else if (singlishText == "NYo")
                            {
                                outputText = "fKHd"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                            }
                            else if (singlishText == "NYoe")
                            {
                                // "NYoe" records the trailing "da" as the single combined mark, so
                                // its set is Kombuwa, Yanshaya and
                                // DeergathwaSalakunaSahithaAlapilla.
                                outputText = "fKHda"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                            }
                            else if (singlishText == "NYau")
                            {
                                // "NYau" wraps "KH" with "f" in front and "!" behind, with three
                                // marks.
                                outputText = "fKH!"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                            }
                            else if (singlishText == "NYaau")
                            {
                                // "NYaau" is "NYau" without the leading "f" and without Kombuwa.
                                outputText = "KH!"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                            }
                            else if (singlishText == "NYru")
                            {
                                // "NYru" and "NYruu" have no isSpecialModeActive guard, so the
                                // special mode affects only the plain "Nru" and "Nruu".
                                outputText = "KHD"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                            }
                            else if (singlishText == "NYruu")
                            {
                                outputText = "KHDD"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                            }
                            else if (singlishText == "NYI")
                            {
                                // "NYI" writes "ff" before "KH" and lists KombuDeka before
                                // Yanshaya.
                                outputText = "ffKH"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                            }
                            else
                            {
                                // Any other string ends here, including null, the empty string,
                                // wrong letter case, and a Y or r combination not in the list such
                                // as "NYrA". Text and ModifiedLetterText both become "-" and no
                                // mark is added, while the three categories remain. For example,
                                // "Nx" in mode 1 gives "-".
                                outputText = "-";
                                sinhalaLetter.ModifiedLetterText = outputText;
                            }
                        }
                        else if (adjustmentMode == 2)
                        {
                            // Mode 2 repeats the mode 1 table. Only "Ni", "Nii", "Nri" and "Nrii"
                            // below produce different strings, and the marks recorded for them
                            // match mode 1.
                            if (singlishText == "Na")
                            {
                                outputText = "K";
                            }
                            else if (singlishText == "Nra")
                            {
                                outputText = "K%"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                            }
                            else if (singlishText == "NYa")
                            {
                                outputText = "KH"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                            }
                            else if (singlishText == "N")
                            {
                                outputText = "Ka"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                            }
                            else if (singlishText == "Naa")
                            {
                                outputText = "Kd"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                            }
                            else if (singlishText == "NA")
                            {
                                outputText = "Ke"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                            }
                            else if (singlishText == "NAa")
                            {
                                outputText = "KE"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                            }
                            else if (singlishText == "Ni")
                            {
                                // Mode 2 writes "Ni" by appending "s" to "K", as "NYi" does in
                                // both modes. Mode 1 instead uses one replacement character.
                                outputText = "Ks"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                            }
                            else if (singlishText == "Nii")
                            {
                                // Mode 2 still writes "Nii" as one replacement character, but a
                                // different one from mode 1. The long i-sign is single-character
                                // in both layouts yet not the same character.
                                outputText = "”"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                            }
                            else if (singlishText == "Nu")
                            {
                                outputText = "Kq"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                            }
                            else if (singlishText == "Nuu")
                            {
                                outputText = "KQ"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                            }
                            else if (singlishText == "Ne")
                            {
                                outputText = "fK"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                            }
                            else if (singlishText == "Nei")
                            {
                                outputText = "fKa"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                            }
                            else if (singlishText == "No")
                            {
                                outputText = "fKd"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                            }
                            else if (singlishText == "Noe")
                            {
                                outputText = "fKda"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                            }
                            else if (singlishText == "Nau")
                            {
                                outputText = "fK!"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                            }
                            else if (singlishText == "Naau")
                            {
                                outputText = "K!"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                            }
                            else if (singlishText == "Nru" && !isSpecialModeActive)
                            {
                                // As in mode 1, "Nru" gets "KD" here only when isSpecialModeActive
                                // is false, and "Nruu" gets "KDD" in the next branch under the
                                // same condition.
                                outputText = "KD"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                            }
                            else if (singlishText == "Nruu" && !isSpecialModeActive)
                            {
                                outputText = "KDD"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                            }
                            else if (singlishText == "NI")
                            {
                                outputText = "ffK"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                            }
                            else if (singlishText == "I")
                            {
                                outputText = "ff"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                            }
                            else if (singlishText == "Nr" || singlishText == "Nrr")
                            {
                                outputText = "K%a"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                            }
                            else if (singlishText == "Nraa")
                            {
                                outputText = "K%d"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                            }
                            else if (singlishText == "NrA")
                            {
                                outputText = "K%e"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                            }
                            else if (singlishText == "NrAa")
                            {
                                outputText = "K%E"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                            }
                            else if (singlishText == "Nri")
                            {
                                // Mode 2 appends "%" after the "s" of its "Ni" form, giving "Ks%".
                                // The marks remain Rakaranshaya then Ispilla, as in mode 1.
                                outputText = "Ks%"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                            }
                            else if (singlishText == "Nrii")
                            {
                                // Mode 2 appends "%" to its own long-i character. The marks are
                                // the same as in mode 1, so only the string differs between
                                // layouts.
                                outputText = "”%"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                            }
                            else if (singlishText == "Nru" & isSpecialModeActive)
                            {
                                // As in mode 1, only the isSpecialModeActive-true case of "Nru"
                                // reaches here. It yields "-" with no mark.
                                outputText = "-";
                                sinhalaLetter.ModifiedLetterText = outputText;
                            }
                            else if (singlishText == "Nruu" & isSpecialModeActive)
                            {
                                // "Nruu" with the special mode on gives "-" in mode 2 as well, so
                                // the special mode has the same effect in both layouts.
                                outputText = "-";
                                sinhalaLetter.ModifiedLetterText = outputText;
                            }
                            else if (singlishText == "Nre")
                            {
                                outputText = "fK%"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                            }
                            else if (singlishText == "Nrei")
                            {
                                outputText = "fK%a"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                            }
                            else if (singlishText == "Nro")
                            {
                                outputText = "fK%d"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                            }
                            else if (singlishText == "Nroe")
                            {
                                outputText = "fK%da"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                            }
                            else if (singlishText == "Nrau")
                            {
                                outputText = "fK%!"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                            }
                            else if (singlishText == "Nraau")
                            {
                                outputText = "K%!"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                            }
                            else if (singlishText == "Nrru")
                            {
                                outputText = "K%D"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                            }
                            else if (singlishText == "Nrruu")
                            {
                                outputText = "K%DD"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                            }
                            else if (singlishText == "NrI")
                            {
                                outputText = "ffK%"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Rakaranshaya);
                            }

                            else if (singlishText == "NY" || singlishText == "NYr")
                            {
                                // The Y branches of mode 2 match mode 1 exactly, including "KHs"
                                // and "KHS" for the i-signs.
                                outputText = "KHa"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                            }
                            else if (singlishText == "NYaa")
                            {
                                outputText = "KHd"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                            }
                            else if (singlishText == "NYA")
                            {
                                outputText = "KHe"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Adapilla);
                            }
                            else if (singlishText == "NYAa")
                            {
                                outputText = "KHE"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaAdapilla);
                            }
                            else if (singlishText == "NYi")
                            {
                                outputText = "KHs"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Ispilla);
                            }
                            else if (singlishText == "NYii")
                            {
                                outputText = "KHS"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaIspilla);
                            }
                            else if (singlishText == "NYu")
                            {
                                outputText = "KHq"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KonPapilla);
                            }
                            else if (singlishText == "NYuu")
                            {
                                outputText = "KHQ"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergaKonPapilla);
                            }
                            else if (singlishText == "NYe")
                            {
                                outputText = "fKH"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                            }
                            else if (singlishText == "NYei")
                            {
                                outputText = "fKHa"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakuna);
                            }
                            else if (singlishText == "NYo")
                            {
                                outputText = "fKHd"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Alapilla);
                            }
                            else if (singlishText == "NYoe")
                            {
                                outputText = "fKHda"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.DeergathwaSalakunaSahithaAlapilla);
                            }
                            else if (singlishText == "NYau")
                            {
                                outputText = "fKH!"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Kombuwa);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                            }
                            else if (singlishText == "NYaau")
                            {
                                outputText = "KH!"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Gayanukiththa);
                            }
                            else if (singlishText == "NYru")
                            {
                                outputText = "KHD"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapilla);
                            }
                            else if (singlishText == "NYruu")
                            {
                                outputText = "KHDD"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.GataAlapiliDeka);
                            }
                            else if (singlishText == "NYI")
                            {
                                outputText = "ffKH"; sinhalaLetter.ModifiedLetterText = outputText;
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.KombuDeka);
                                sinhalaLetter.SinhalaLetterPillamSet.Add(SinhalaLetterPillam.Yanshaya);
                            }
                            else
                            {
                                // Mode 2's catch-all behaves like mode 1's: "-" for both texts, no
                                // marks, and the three categories kept.
                                outputText = "-";
                                sinhalaLetter.ModifiedLetterText = outputText;
                            }
                        }
                        // Every path reaches this assignment. Text holds the matched string, "-"
                        // for unmatched input, or the empty string when adjustmentMode is neither
                        // 1 nor 2. For "Na", Text becomes "K" while ModifiedLetterText is left
                        // unset.
                        sinhalaLetter.Text = outputText;
                        // The caller receives the only reference to this new letter, so it can
                        // change its sets without affecting other calls.
                        return sinhalaLetter;
                    }
                }
            }
        }
    }
}
