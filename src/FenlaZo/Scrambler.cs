/*
 * Reversibly scrambles bytes with a System.Random sequence seeded by an integer, and derives a
 * seed or an MD5 hex digest from a password string. Scrambling adds a random amount to each byte
 * modulo 256 through modChar and then applies XOR. Unscrambling applies XOR first and then
 * subtracts. The two directions match only with the same seed, since each byte draws its random
 * numbers in the same order. FileCrypt rewrites a file in place, while ByteCrypt returns a new
 * array.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace FenlaZo
{
    public enum Mode { Scramble, Unscramble };

    static class Scrambler
    {
        /// <summary>
        /// Reads the whole file into memory and transforms each byte with one random number plus
        /// the constant XOR mask 67. It then writes the array back over the file; File.OpenWrite
        /// does not truncate, but the output has the input's length.
        /// </summary>
        public static void FileCrypt(string FilePath, int Seed, Mode mode)
        {
            try
            {
                FileStream fs;
                BinaryReader sr;

                fs = File.OpenRead(FilePath);

                sr = new BinaryReader(fs);

                byte[] array = new byte[fs.Length];

                Random rand = new Random(Seed);

                while (fs.Position != fs.Length)
                {
                    if (mode == Mode.Scramble)
                    {
                        // fs.Position is read as the index before ReadByte advances the stream, so
                        // each byte lands at its own offset.
                        array[fs.Position] = (byte)(modChar(sr.ReadByte(), rand.Next(256)) ^ 67);
                    }
                    else
                    {
                        // Reverses the scramble step by step: XOR with 67, then subtract the same
                        // random amount.
                        array[fs.Position] = modChar((byte)(sr.ReadByte() ^ 67), -rand.Next(256));
                    }
                }

                sr.Close();
                fs.Close();

                FileStream fw = File.OpenWrite(FilePath);
                BinaryWriter sw = new BinaryWriter(fw);
                sw.Write(array);
                sw.Close();
                fw.Close();
            }
            catch
            {
                throw new Exception();
            }
        }

        public static byte[] ByteCrypt(byte[] byteArray, int Seed, Mode mode)
        {
            try
            {
                byte[] returnArr = new byte[byteArray.Length];

                Random rand = new Random(Seed);

                for (int i = 0; i < returnArr.Length; i++)
                {
                    // Two numbers per byte, a shift and then a mask, drawn in the same order in
                    // both modes so a seed reproduces them.
                    byte shift = (byte)rand.Next(256);
                    byte mask = (byte)rand.Next(256);
                    if (mode == Mode.Scramble)
                    {
                        returnArr[i] = (byte)(modChar(byteArray[i], shift) ^ mask);
                    }
                    else
                    {
                        // -shift becomes a negative int, so modChar subtracts it and wraps.
                        returnArr[i] = modChar((byte)(byteArray[i] ^ mask), -shift);
                    }
                }

                return returnArr;
            }
            catch
            {
                throw new Exception();
            }
        }

        public static string MD5(string password)
        {
            try
            {
                // Encoding.ASCII turns each non-ASCII character into "?", so passwords differing
                // only in such characters share a digest.
                byte[] array = System.Text.Encoding.ASCII.GetBytes(password);

                MD5CryptoServiceProvider x = new MD5CryptoServiceProvider();

                byte[] bs = x.ComputeHash(array);

                string s = "";

                foreach (byte b in bs)
                {
                    // Single-digit bytes get a leading zero, so the 16-byte hash always becomes 32
                    // lowercase hex characters.
                    if (b < 16)
                        s = s + "0" + b.ToString("x");
                    else s += b.ToString("x");
                }

                return s;
            }
            catch
            {
                throw;
            }
        }

        public static int MakeSeed(string password)
        {
            int seed = 0;
            if (password.Length > 0)
            {
                for (int i = 0; i < password.Length; i++)
                {
                    // Weights each character by its index with alternating sign, so the first
                    // character adds nothing. For "abc" the seed is 0 - 98 + 198 = 100.
                    seed += password[i] * i * (int)Math.Pow(-1, i);
                }
                return seed;
            }
            else
                return 0;
        }

        /// <summary>
        /// Adds shift and wraps into 0..255: 250 with shift 10 gives 4, and 4 with shift -10 gives
        /// 250 again.
        /// </summary>
        private static byte modChar(byte x, int shift)
        {
            int xInt = x;
            xInt += shift;
            while (xInt > 255)
                xInt -= 256;
            while (xInt < 0)
                xInt += 256;

            return (byte)xInt;
        }
    }
}
