/*
 * Compresses and decompresses byte arrays as raw Deflate data through DeflateStream, with no
 * header or checksum around it. Decompress reads the stream in chunks of up to 256 bytes and keeps
 * them in a list. It then copies them into one array of the exact total size.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Jessamine.Compression
{
    class Compression
    {
        /// <summary>
        /// Returns Compressed byte[] from a byte[]
        /// </summary>
        /// <param name="data">the byte[] to compress</param>
        /// <returns>byte[] with Compressed data</returns>
        public static byte[] Compress(byte[] data)
        {
            MemoryStream output = new MemoryStream();
            DeflateStream dstream = new DeflateStream(output, CompressionMode.Compress);
            dstream.Write(data, 0, data.Length);
            dstream.Flush();
            // Closing the DeflateStream writes the final compressed block and closes output;
            // MemoryStream.ToArray still works after close.
            dstream.Close();
            return output.ToArray();
        }

        /// <summary>
        /// Returns decompressed byte[] from a byte[]
        /// </summary>
        /// <param name="data">the byte[] to decompress</param>
        /// <returns>byte[] with decompressed data</returns>
        public static byte[] Decompress(byte[] data)
        {
            byte[] byteBuf = new byte[256];
            List<byte[]> list = new List<byte[]>();
            int count = 0;
            int total = 0;
            MemoryStream ms = new MemoryStream(data);
            byte[] numArray;
            using (DeflateStream decompressor = new DeflateStream(ms, CompressionMode.Decompress))
            {
                // Read may return fewer bytes than asked for. The loop ends only when it returns
                // 0.
                while ((count = decompressor.Read(byteBuf, 0, 0x100)) > 0)
                {
                    // A full buffer is stored as it is and replaced by a new one, so later reads
                    // cannot overwrite a stored chunk. Partial reads are copied to an array of
                    // exact length.
                    if (count == 0x100)
                    {
                        list.Add(byteBuf);
                        byteBuf = new byte[0x100];
                    }
                    else
                    {
                        numArray = new byte[count];
                        Array.Copy(byteBuf, 0, numArray, 0, count);
                        list.Add(numArray);
                    }
                    total += count;
                }
            }
            // Example: reads of 256, 256 and 88 bytes give three chunks and a 600-byte result.
            numArray = new byte[total];
            count = 0;
            foreach (byte[] buf2 in list) //recomposes the data
            {
                Array.Copy(buf2, 0, numArray, count, buf2.Length);
                count += buf2.Length;
            }
            return numArray;
        }
    }
}
