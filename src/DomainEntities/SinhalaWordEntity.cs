/*
 * A converted word: its Sinhala text and the letter built for its last chunk.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities
{
    public class SinhalaWordEntity
    {
        public string SinhalaWord { get; set; }

        public SinhalaLetter LastSinhalaLetter { get; set; }
    }
}
