using System;
using System.Linq;
using System.Windows.Forms;

namespace RL78
{
    /// <summary>
    /// CRC-16 with polynomial 0x1021 and initial value 0, table driven. Each input byte is
    /// bit-reversed before use, and the final value is bit-reversed before return.
    /// </summary>
    class CRC
    {
        const ushort POLY = 0x1021;         // x^16 + x^12 + x^5 (15 : 0) hex for RL78
        private uint[] crc_table = new uint[256];      // table to perform CRC calculations
        public CRC()
        {
            GenerateCRCTable();                 //  generate the Lookup Table for CRC calculations
        }
        private void GenerateCRCTable()
        {
            
            ushort remainder;                   // poly remainder
            ushort dividend;                    // poly divedend

            // Perform 256 possible 8 bit numbers on the input poly

            for (int i = 0; i < crc_table.Length; i++)          // 256 times
            {
                remainder = 0;                                  // initial remainder value as 0
                // Entry i is the remainder left after feeding byte i, placed in the top 8 bits,
                // through 8 shift-and-xor steps.
                dividend = (ushort)(i << 8);                    // the top 8 bits of remainder to dividend for caulculation

                // perform 8 xor divisions on the given data
                for (byte bit = 0; bit < 8; bit++)
                {
                    // check msb of the dividend + remainder if msb == 1
                    if (((remainder ^ dividend) & 0x8000) != 0)
                    {
                        // shift r,d by 1 bit and perform a xor operation on d,r
                        remainder = (ushort)((remainder << 1) ^ POLY);
                    }
                    else
                    {
                        // shift the r,d
                        remainder = (ushort)(remainder << 1);
                    }
                    dividend = (ushort)(dividend << 1);
                }
                crc_table[i] = remainder;   // store the final remainder value in the lookup table
            }
        }
        public ushort calculateCRC( Byte[] bytes, int start, int length)
        {
            ushort remainder = 0;
            // start to start+length-1 must lie inside bytes. A length of 0 returns 0.
            for (int i = start; i < length + start; i++)
            {
                // Reverses each byte in place, so the caller's buffer is changed: a 0x01 in this
                // range reads 0x80 after the call.
                bytes[i] = (byte)reverse8(bytes[i]);
                // remainder >> 8 is at most 0xFF, so the table index always stays within 0 to 255.
                remainder = (ushort)((remainder << 8) ^ crc_table[(((remainder >> 8) ^ (0xFF & bytes[i])))]);
            }
            remainder = reverse(remainder);
            return remainder;
        }
        /// <summary>
        /// Mirrors all 16 bits: 0x0001 becomes 0x8000 and 0x1234 becomes 0x2C48.
        /// </summary>
        private ushort reverse(ushort crc)
        {
            ushort i;
            ushort one = 1;
            ushort rev = 0;
            for (i = 0x8000; i > 0; i = (ushort)(i >> 1))
            {
                if ((crc & i) != 0)
                {
                    rev |= one;
                }
                one <<= 1;
            }
            return rev;
        }

        /// <summary>
        /// Mirrors the low 8 bits: 0x01 becomes 0x80 and 0xC0 becomes 0x03.
        /// </summary>
        private ushort reverse8(byte crc)
        {
            ushort i;
            ushort one = 1;
            ushort rev = 0;
            for (i = 0x80; i > 0; i = (ushort)(i >> 1))
            {
                if ((crc & i) != 0)
                {
                    rev |= one;
                }
                one <<= 1;
            }
            return rev;
        }

    }
}
