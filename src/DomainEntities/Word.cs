/*
 * One space- or line-separated word of the editor's source text, with the Sinhala text and the
 * last letter it converted to; the tab page keeps the words of its last pass as a cache.
 */
using BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities.LetterInformation;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities
{
    public class Word
    {
        public int Id { get; set; }

        public string SinglishText { get; set; }

        public string SinhalaText { get; set; }

        public SinhalaLetter LastSinhalaLetter { get; set; }
    }
}
