/*
 * Turns strings into strings with a byte-wise XOR keystream drawn from three 32-bit shift
 * registers. SetKey seeds all three registers from a fixed key. Encrypt and Decrypt both reseed
 * and then pass every character through Transform. Because each call starts from the same register
 * state and XOR undoes itself, one routine serves both directions.
 */
namespace Nordetro.PROLandscape
{
    using System.Text;

    public class StupidSimpleEncryption
    {
        private uint lfsrA = 324508639U;
        private uint lfsrB = 610839776U;
        private uint lfsrC = 4256789809U;
        private uint maskA = 0x80000062U;
        private uint maskB = 0x40000020U;
        private uint maskC = 0x10000002U;
        private uint rot0A = 0x7fffffffU;
        private uint rot0B = 0x3fffffffU;
        private uint rot0C = 0xfffffffU;
        private uint rot1A = 0x80000000U;
        private uint rot1B = 0xc0000000U;
        private uint rot1C = 0xf0000000U;
        /// <summary>
        /// Written by SetKey only; Encrypt and Decrypt always pass CRYPTKEY rather than a caller's
        /// key.
        /// </summary>
        private string theKey = string.Empty;
        private string seed = string.Empty;
        private const string CRYPTKEY = "CRYPT_KEY_PLACEHOLDER";

        /// <summary>
        /// Whitespace-only or null keys fall back to the built-in seed.
        /// </summary>
        private void SetKey(string key)
        {
            this.theKey = key;
            if (string.IsNullOrWhiteSpace(this.theKey))
            {
                this.seed = "CÈ!Óô³\x0010'\tª\x0018V";
            }
            else
            {
                this.seed = this.theKey;
            }
            int padIndex = 0;
            // Short seeds repeat from their start until they reach 12 characters, for example
            // "abc" becomes "abcabcabcabc".
            while (this.seed.Length < 12)
            {
                this.seed = this.seed + this.seed[padIndex];
                padIndex++;
            }
            // Four 8-bit shifts push every earlier bit out of each register, so the result depends
            // only on the seed. Characters 0–3, 4–7 and 8–11 fill registers A, B and C.
            for (int i = 0; i < 4; i++)
            {
                this.lfsrA = (this.lfsrA = this.lfsrA << 8) | this.seed[i];
                this.lfsrB = (this.lfsrB = this.lfsrB << 8) | this.seed[i + 4];
                this.lfsrC = (this.lfsrC = this.lfsrC << 8) | this.seed[i + 8];
            }
            // A register that is zero stays zero under the step rules and stops the keystream, so
            // the default is put back.
            if (this.lfsrA == 0)
            {
                this.lfsrA = 324508639U;
            }
            if (this.lfsrB == 0)
            {
                this.lfsrB = 610839776U;
            }
            if (this.lfsrC == 0)
            {
                this.lfsrC = 4256789809U;
            }
        }


        public string Decrypt(string input)
        {
            // Reseeding on every call means each message starts at the same point in the
            // keystream.
            SetKey(CRYPTKEY);

            StringBuilder output = new StringBuilder();
            int length = input.Length;

            for (int i = 0; i < length; i++)
            {
                // Only the low 8 bits of each character are kept, so round trips hold only for
                // character codes up to 255.
                byte data = (byte)input[i];
                output.Append((char)Transform(data));
            }
            return output.ToString();
        }

        public string Encrypt(string input)
        {
            SetKey(CRYPTKEY);

            StringBuilder output = new StringBuilder();
            int length = input.Length;

            for (int i = 0; i < length; i++)
            {
                byte data = (byte)input[i];
                output.Append((char)Transform(data));
            }

            return output.ToString();
        }


        /// <summary>
        /// Builds one key byte most significant bit first and XORs it with the input. Each of the 8
        /// steps advances register A. If A's low bit was 1, B advances; otherwise C advances. The
        /// key bit is the XOR of the most recent output bits of B and C.
        /// </summary>
        private byte Transform(byte input)
        {
            int bit = 0;
            byte keyByte = 0;
            uint bitB = this.lfsrB & 1;
            uint bitC = this.lfsrC & 1;
            for (bit = 0; bit < 8; bit++)
            {
                if ((this.lfsrA & 1) != 0)
                {
                    // A set low bit applies the mask, shifts right and sets the top bits (1 for A,
                    // 2 for B, 4 for C). A clear bit shifts right and clears those top bits.
                    this.lfsrA = ((this.lfsrA ^ this.maskA) >> 1) | this.rot1A;
                    if ((this.lfsrB & 1) != 0)
                    {
                        this.lfsrB = ((this.lfsrB ^ this.maskB) >> 1) | this.rot1B;
                        bitB = 1;
                    }
                    else
                    {
                        this.lfsrB = (this.lfsrB >> 1) & this.rot0B;
                        bitB = 0;
                    }
                }
                else
                {
                    this.lfsrA = (this.lfsrA >> 1) & this.rot0A;
                    if ((this.lfsrC & 1) != 0)
                    {
                        this.lfsrC = ((this.lfsrC ^ this.maskC) >> 1) | this.rot1C;
                        bitC = 1;
                    }
                    else
                    {
                        this.lfsrC = (this.lfsrC >> 1) & this.rot0C;
                        bitC = 0;
                    }
                }
                keyByte = (byte)((keyByte << 1) | (bitB ^ bitC));
            }
            input = (byte)(input ^ keyByte);
            // A byte equal to the key byte would become 0, so a second XOR leaves it unchanged
            // instead. Example: input 0x41 with key 0x41 gives 0, which turns back into 0x41. No
            // output character is ever zero, and decrypting maps 0x41 back to itself the same way.
            if (input == 0)
            {
                input = (byte)(input ^ keyByte);
            }
            return input;
        }
    }
}
