using System.IO;

namespace MyRadar
{
    public static class StreamAdditions
    {
        /// <summary>
        /// Reads the rest of the stream as text: UTF-8 unless a byte order mark says otherwise.
        /// </summary>
        public static string StringFromStream(Stream stream)
        {
            using (var reader = new StreamReader(stream)) {
                return reader.ReadToEnd();
            }
        }
    }
}
