/*
 * Static, non-cryptographic string hashes. Each method except Crc32 folds the string's UTF-16 char
 * codes one at a time into a 64-bit long. Crc32 instead hashes the UTF-8 bytes through Crc32Codex.
 * Every method throws ArgumentNullException on null, and each char-based method returns its
 * starting value for an empty string. The methods share no state, so call order never matters. All
 * arithmetic is done on long without masking, so a variant built on 32-bit constants can still
 * return values above 32 bits, and products wrap on overflow in an unchecked context.
 */
namespace Galnolor.Kernel.Crypto
{
    using System;
    using System.Text;

    public sealed class HashCodex
    {
        /// <summary>
        /// FNV offset bases and primes; the methods below write the same values as literals.
        /// </summary>
        private const long FNV1_32_INIT = 0x811c9dc5L;
        private const long FNV1_32_PRIME = 0x1000193L;
        private const long FNV1_64_INIT = -3750763034362895579L;
        private const long FNV1_64_PRIME = 0x100000001b3L;

        /// <summary>
        /// Alternates two mixing rules by index parity, and the odd-index rule inverts its mix. The
        /// start value 0xaaaaaaaa is returned for an empty string.
        /// </summary>
        public static long Ap(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            long num = 0xaaaaaaaaL;
            int length = source.Length;
            for (int i = 0; i < length; i++)
            {
                if ((i & 1) == 0)
                {
                    num ^= (num << 7) ^ source[i] ^ (num >> 3);
                }
                else
                {
                    num ^= ~((num << 11) ^ source[i] ^ (num >> 5));
                }
            }
            return num;
        }

        /// <summary>
        /// Multiplies the running value by 131 and adds each char. For example, "ab" gives 97, then
        /// 97 * 131 + 98 = 12805.
        /// </summary>
        public static long Bkdr(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            long num = 0x83L;
            long num2 = 0L;
            int length = source.Length;
            for (int i = 0; i < length; i++)
            {
                num2 = (num2 * num) + source[i];
            }
            return num2;
        }

        /// <summary>
        /// Shifts left 7 bits per char, so a char's bits leave the 64-bit value once 10 more chars
        /// follow; only the last 10 chars affect the result.
        /// </summary>
        public static long Bp(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            long num = 0L;
            int length = source.Length;
            for (int i = 0; i < length; i++)
            {
                num = (num << 7) ^ source[i];
            }
            return num;
        }

        /// <summary>
        /// Hashes the UTF-8 encoding, unlike the other methods here, so non-ASCII text hashes by
        /// its bytes rather than its char codes.
        /// </summary>
        public static long Crc32(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            byte[] input = Encoding.UTF8.GetBytes(source);
            return Crc32Codex.Compute(input);
        }

        /// <summary>
        /// Seeded with the string length, so an empty string gives 0. The right shift by 27 is
        /// arithmetic on a signed long and copies the sign bit.
        /// </summary>
        public static long Dek(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            long num = source.Length;
            int length = source.Length;
            for (int i = 0; i < length; i++)
            {
                num = ((num << 5) ^ (num >> 0x1b)) ^ source[i];
            }
            return num;
        }

        /// <summary>
        /// Computes num * 33 + char starting at 5381. For example, "a" gives 5381 * 33 + 97 =
        /// 177670.
        /// </summary>
        public static long Djb(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            long num = 0x1505L;
            int length = source.Length;
            for (int i = 0; i < length; i++)
            {
                num = ((num << 5) + num) + source[i];
            }
            return num;
        }

        /// <summary>
        /// After each char is shifted in, any bits set in the 0xf0000000 range are folded down by
        /// 24 bits into the low byte and then cleared from that range.
        /// </summary>
        public static long Elf(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            long num = 0L;
            long num2 = 0L;
            int length = source.Length;
            for (int i = 0; i < length; i++)
            {
                num = (num << 4) + source[i];
                if ((num2 = num & 0xf0000000L) != 0L)
                {
                    num = num ^ (num2 >> 0x18);
                }
                num &= ~num2;
            }
            return num;
        }

        /// <summary>
        /// Starts at zero, so the first step yields the first char's code unchanged; after that,
        /// each step multiplies by 0x811c9dc5 and then xors in the char.
        /// </summary>
        public static long Fnv(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            long num = 0L;
            int length = source.Length;
            for (int i = 0; i < length; i++)
            {
                num = (num * 0x811c9dc5L) ^ source[i];
            }
            return num;
        }

        /// <summary>
        /// Multiplies before xoring in each char, starting from the 32-bit offset basis.
        /// </summary>
        public static long Fnv1(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            long num = 0x811c9dc5L;
            int length = source.Length;
            for (int i = 0; i < length; i++)
            {
                num = (num * 0x1000193L) ^ source[i];
            }
            return num;
        }

        public static long Fnv1_64(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            long num = -3750763034362895579L;
            int length = source.Length;
            for (int i = 0; i < length; i++)
            {
                num = (num * 0x100000001b3L) ^ source[i];
            }
            return num;
        }

        /// <summary>
        /// Xors in each char before multiplying, the reverse order of Fnv1, so the two return
        /// different values for the same input.
        /// </summary>
        public static long Fnv1a(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            long num = 0x811c9dc5L;
            int length = source.Length;
            for (int i = 0; i < length; i++)
            {
                num ^= source[i];
                num *= 0x1000193L;
            }
            return num;
        }

        public static long Fnv1a_64(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            long num = -3750763034362895579L;
            int length = source.Length;
            for (int i = 0; i < length; i++)
            {
                num ^= source[i];
                num *= 0x100000001b3L;
            }
            return num;
        }

        /// <summary>
        /// Each step xors the running value with (value &lt;&lt; 5) + char + (value &gt;&gt; 2),
        /// starting from 0x4e67c6a7.
        /// </summary>
        public static long Js(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            long num = 0x4e67c6a7L;
            int length = source.Length;
            for (int i = 0; i < length; i++)
            {
                num ^= (num << 5) + source[i] + (num >> 2);
            }
            return num;
        }

        /// <summary>
        /// With a width of 32, the fold shift is 24, the per-char shift is 4, and the mask is
        /// 0xffffffff shifted left 28 bits. Whenever masked bits appear, they are xored down by 24
        /// and cleared.
        /// </summary>
        public static long Pjw(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            int num = 0x20;
            int num2 = (num * 3) / 4;
            int num3 = num / 8;
            long num4 = 0xffffffffL << (num - num3);
            long num5 = 0L;
            long num6 = 0L;
            int length = source.Length;
            for (int i = 0; i < length; i++)
            {
                num5 = (num5 << num3) + source[i];
                if ((num6 = num5 & num4) != 0L)
                {
                    num5 = (num5 ^ (num6 >> num2)) & ~num4;
                }
            }
            return num5;
        }

        /// <summary>
        /// Both the running value and the multiplier change per char. The multiplier starts at
        /// 63743 and is multiplied by 378551 after every step.
        /// </summary>
        public static long Rs(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            long num = 0xf8ffL;
            long num2 = 0x5c6b7L;
            long num3 = 0L;
            int length = source.Length;
            for (int i = 0; i < length; i++)
            {
                num3 = (num3 * num) + source[i];
                num *= num2;
            }
            return num3;
        }

        /// <summary>
        /// The two shifts minus num equal num * 65599, so each step computes char + num * 65599.
        /// </summary>
        public static long Sdbm(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException();
            }
            long num = 0L;
            int length = source.Length;
            for (int i = 0; i < length; i++)
            {
                num = (((source[i] + (num << 6)) + (num << 0x10)) - num);
            }
            return num;
        }
    }
}
