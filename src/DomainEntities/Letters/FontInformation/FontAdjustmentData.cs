/*
 * Picks an integer adjustment mode for a font name by exact, case-sensitive comparison against
 * fixed lists. Names in the third to fifth groups give 2, and every other name, listed or not,
 * gives 1.
 */
namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.Letters.FontInformation
{
    public class FontAdjustmentData
    {
        /// <summary>
        /// Every branch assigns a value, so the method returns only 1 or 2. A listed name with a
        /// different letter case or a missing trailing dot does not match and gives 1.
        /// </summary>
        public int GetFontAdjustmentMode(string fontName)
        {
            int fontAdjustmentMode = 0;

            // The first two groups return 1, the same value as the final else, so names in them
            // get the same result as unlisted names.
            if (fontName == "FMBindumathi" ||
                fontName == "FMAbabld" ||
                    fontName == "FMAbhaya" ||
                    fontName == "FMArjunn" ||
                    fontName == "FMBasuru" ||
                    fontName == "FMDerana" ||
                    fontName == "FMEmanee" ||
                    fontName == "FMGanganee")
            {
                fontAdjustmentMode = 1;
            }
            else if (fontName == "FMGemunu" ||
                        fontName == "FMMalithi" ||
                            fontName == "FMRajantha" ||
                            fontName == "FMRashmee" ||
                            fontName == "FMSamantha" ||
                            fontName == "FMSandhyanee")
            {
                fontAdjustmentMode = 1;
            }
            else if (fontName == "DL-Anupama.." ||
                        fontName == "DL-Araliya." ||
                            fontName == "DL-Araliya-co.." ||
                            fontName == "DL-Araliya-ex.." ||
                            fontName == "DL-Araliya-Ii..." ||
                            fontName == "DL-Badra-bold.-x")
            {
                fontAdjustmentMode = 2;
            }
            else if (fontName == "Dl-Dulackshi." ||
                        fontName == "Dl-Hansika." ||
                            fontName == "DL-Harini." ||
                            fontName == "Dl-HD" ||
                            fontName == "Dl-ice" ||
                            fontName == "DL-kotu" ||
                            fontName == "DL-KUSUMI" ||
                            fontName == "DL-Madu.")
            {
                fontAdjustmentMode = 2;
            }
            else if (fontName == "DL-Makala." ||
                        fontName == "DL-Malathi." ||
                            fontName == "DL-Mangala." ||
                            fontName == "DL-MANO**." ||
                            fontName == "DL-Nelum")
            {
                fontAdjustmentMode = 2;
            }
            else
            {
                // Fallback for any name not matched above, including null and empty strings.
                fontAdjustmentMode = 1;
            }

            return fontAdjustmentMode;
        }
    }
}
