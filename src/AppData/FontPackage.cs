/*
 * Fills a toolbar font combo box with a fixed list of Sinhala fonts, adding an entry only when a
 * font family of exactly that name is installed. SetFontListToolStripComboBox clears the box, then
 * checks each name in turn through IsFontExist, which scans the system's installed font families.
 * Each entry is a FontItem that carries the font name, two sizes and two styles. The box's order
 * follows the order of the checks, and missing fonts are skipped.
 */
using System.Drawing.Text;
using System.Windows.Forms;
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities;


namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.AppData
{
    /// <summary>
    /// Holds no state, so each call to SetFontListToolStripComboBox rebuilds the list from the
    /// fonts installed at that moment.
    /// </summary>
    public class FontPackage
    {
        /// <summary>
        /// Any items already in the box are discarded, and the box is left empty if none of the
        /// listed fonts is installed. Because absent fonts are skipped, an entry's index depends on
        /// what is installed. For example, with FMBindumathi missing, FMAbabld becomes index 0.
        /// </summary>
        public void SetFontListToolStripComboBox(ToolStripComboBox fontListToolStripComboBox)
        {
            fontListToolStripComboBox.Items.Clear();

            // Inserting at 0 right after Clear has the same effect as Add and puts FMBindumathi
            // first when it is installed. Every entry passes Bold as the first style and Regular
            // as the second, except FMAbabld on the next line, which passes Bold for both.
            if (IsFontExist("FMBindumathi"))                fontListToolStripComboBox.Items.Insert(0, new FontItem("FMBindumathi", 13.0f, 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("FMAbabld"))                    fontListToolStripComboBox.Items.Add(new FontItem("FMAbabld", 15.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Bold));
            if (IsFontExist("FMAbhaya"))                    fontListToolStripComboBox.Items.Add(new FontItem("FMAbhaya", 15.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("FMArjunn"))                    fontListToolStripComboBox.Items.Add(new FontItem("FMArjunn", 17.0f, 16.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("FMBasuru"))                    fontListToolStripComboBox.Items.Add(new FontItem("FMBasuru", 14.0f, 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("FMDerana"))                    fontListToolStripComboBox.Items.Add(new FontItem("FMDerana", 17.0f, 17.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("FMEmanee"))                    fontListToolStripComboBox.Items.Add(new FontItem("FMEmanee", 14.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("FMGanganee"))                  fontListToolStripComboBox.Items.Add(new FontItem("FMGanganee", 12.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("FMGemunu"))                    fontListToolStripComboBox.Items.Add(new FontItem("FMGemunu", 15.0f, 15.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("FMMalithi"))                   fontListToolStripComboBox.Items.Add(new FontItem("FMMalithi", 13.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("FMRajantha"))                  fontListToolStripComboBox.Items.Add(new FontItem("FMRajantha", 18.0f, 19.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("FMRashmee"))                   fontListToolStripComboBox.Items.Add(new FontItem("FMRashmee", 12.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("FMSamantha"))                  fontListToolStripComboBox.Items.Add(new FontItem("FMSamantha", 12.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("FMSandhyanee"))                fontListToolStripComboBox.Items.Add(new FontItem("FMSandhyanee", 12.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));

            // These DL and Dl names must match the installed family names character for character,
            // including trailing dots and letter case, because the check in IsFontExist is
            // case-sensitive.
            if (IsFontExist("DL-Anupama..")) fontListToolStripComboBox.Items.Add(new FontItem("DL-Anupama..", 12.0f, 11.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("DL-Araliya-Ii...")) fontListToolStripComboBox.Items.Add(new FontItem("DL-Araliya-Ii...", 12.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular)); 
            if (IsFontExist("DL-Araliya-co..")) fontListToolStripComboBox.Items.Add(new FontItem("DL-Araliya-co..", 14.0f, 16.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("DL-Araliya-ex..")) fontListToolStripComboBox.Items.Add(new FontItem("DL-Araliya-ex..", 11.0f, 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("DL-Araliya.")) fontListToolStripComboBox.Items.Add(new FontItem("DL-Araliya.", 13.0f, 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular)); 
            if (IsFontExist("DL-Badra-bold.-x")) fontListToolStripComboBox.Items.Add(new FontItem("DL-Badra-bold.-x", 14.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("Dl-Dulackshi.")) fontListToolStripComboBox.Items.Add(new FontItem("Dl-Dulackshi.", 14.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));  
            if (IsFontExist("Dl-Hansika.")) fontListToolStripComboBox.Items.Add(new FontItem("Dl-Hansika.", 13.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular)); 
            if (IsFontExist("DL-Harini.")) fontListToolStripComboBox.Items.Add(new FontItem("DL-Harini.", 12.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));  
            if (IsFontExist("Dl-HD")) fontListToolStripComboBox.Items.Add(new FontItem("Dl-HD", 13.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));  
            if (IsFontExist("Dl-ice")) fontListToolStripComboBox.Items.Add(new FontItem("Dl-ice", 13.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));  
            if (IsFontExist("DL-kotu")) fontListToolStripComboBox.Items.Add(new FontItem("DL-kotu", 13.0f, 14.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));  
            if (IsFontExist("DL-KUSUMI")) fontListToolStripComboBox.Items.Add(new FontItem("DL-KUSUMI", 12.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("DL-Madu.")) fontListToolStripComboBox.Items.Add(new FontItem("DL-Madu.", 12.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));  
            if (IsFontExist("DL-Makala.")) fontListToolStripComboBox.Items.Add(new FontItem("DL-Makala.", 13.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));  
            if (IsFontExist("DL-Malathi.")) fontListToolStripComboBox.Items.Add(new FontItem("DL-Malathi.", 15.0f, 15.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("DL-Mangala.")) fontListToolStripComboBox.Items.Add(new FontItem("DL-Mangala.", 13.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("DL-MANO**.")) fontListToolStripComboBox.Items.Add(new FontItem("DL-MANO**.", 14.0f, 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
            if (IsFontExist("DL-Nelum")) fontListToolStripComboBox.Items.Add(new FontItem("DL-Nelum", 14.0f, 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.FontStyle.Regular));
        }

        /// <summary>
        /// Returns true for the first installed family whose Name compares equal to fontName and
        /// false when none does. The loop stops as soon as it finds a match.
        /// </summary>
        private bool IsFontExist(string fontName)
        {
            bool isExist = false;
            // A new collection is built on every call, so one fill of the combo box enumerates the
            // installed fonts once per name checked, which is 33 times.
            using (InstalledFontCollection installedFontCollection = new InstalledFontCollection())
            foreach (var item in installedFontCollection.Families)
            {
                // The two-argument string.Compare is culture-sensitive and case-sensitive, and 0
                // means equal. So a check for "Dl-HD" does not match a family named "DL-HD".
                if (string.Compare(item.Name, fontName) == 0)
                {
                    isExist = true;
                    break;
                }
            }

            return isExist;
        }
    }
}
