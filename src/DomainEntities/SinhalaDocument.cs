/*
 * The editor's document: one text item per tab, in tab order. Save and Open write and read it as
 * DataContract JSON through JsonOperations.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DomainEntities
{
    [DataContract]
    public class SinhalaDocument
    {
        public SinhalaDocument()
        {
            TextItems = new List<string>();
        }

        [DataMember]
        public List<string> TextItems { get; set; }

        /// <summary>
        /// True when no tab holds any text other than white space.
        /// </summary>
        public bool IsEmpty()
        {
            return TextItems.All(string.IsNullOrWhiteSpace);
        }

        /// <summary>
        /// Suggested file name: the first word of the first non-blank text item, without the
        /// characters a file name cannot hold; empty when the document has no text.
        /// </summary>
        public string GetFileName()
        {
            string text = TextItems.FirstOrDefault(t => !string.IsNullOrWhiteSpace(t)) ?? string.Empty;
            string firstWord = text.Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? string.Empty;

            return string.Concat(firstWord.Where(c => System.Array.IndexOf(System.IO.Path.GetInvalidFileNameChars(), c) < 0));
        }
    }
}
