using System.IO;

namespace TORMETO.LawOffice.Messages.Helpers
{
    public static class StreamHelper
    {
        /// <summary>
        /// Copy an input stream to an output stream.
        /// </summary>
        /// <param name="input">The input stream.</param>
        /// <param name="output">The output stream.</param>
        public static void CopyStream(Stream input, Stream output)
        {
            // Copies in 32 KB chunks until Read returns 0. Neither stream is flushed, rewound or
            // closed here.
            byte[] buffer = new byte[32768];

            int read;
            while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, read);
            }
        }
    }
}
