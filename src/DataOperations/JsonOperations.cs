/*
 * Converts objects to JSON text and back with DataContractJsonSerializer over an in-memory stream;
 * the type must be one that serializer can handle.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace BELTALIX.WindowsDesktop.Forms.SinhalaWord.DataOperations
{
    public class JsonOperations
    {
        /// <summary>
        /// Writes obj into a memory stream, then reads it back as text. A null obj throws at
        /// GetType before anything is written.
        /// </summary>
        public string Serialize(object obj)
        {
            string resultText = string.Empty;

            StreamReader streamReader = null;
            MemoryStream memoryStream = null;

            try
            {
                memoryStream = new MemoryStream();
                streamReader = new StreamReader(memoryStream);
                var serializer = new DataContractJsonSerializer(obj.GetType());

                serializer.WriteObject(memoryStream, obj);

                // WriteObject leaves the position at the end of the stream, so ReadToEnd would
                // return nothing without this rewind.
                memoryStream.Position = 0;
                resultText = streamReader.ReadToEnd();
            }
            catch
            {
                throw;
            }
            finally
            {
                if (memoryStream != null)
                    memoryStream.Dispose();

                if (streamReader != null)
                    streamReader.Dispose();
            }

            return resultText;
        }

        /// <summary>
        /// Encodes jsonText as UTF-8, rewinds the stream and reads an instance of toType; the
        /// caller must cast the returned object.
        /// </summary>
        public object Deserialize(string jsonText, System.Type toType)
        {
            using (Stream stream = new MemoryStream())
            {
                var data = Encoding.UTF8.GetBytes(jsonText);

                stream.Write(data, 0, data.Length);
                stream.Position = 0;

                var deserializeDataContract = new DataContractJsonSerializer(toType);

                return deserializeDataContract.ReadObject(stream);
            }
        }
    }
}
