// Stand-in for the maker's Intel.DAL.Common library, which can't be had: only the members this project calls.
using System.Collections.Generic;
using System.Text;

namespace Intel.DAL.Common.BinaryUtilities
{
    /// <summary>
    /// A row of bits, the first one held being the lowest.
    /// </summary>
    public class BitData
    {
        #region Constructors
        public BitData()
        {
        }

        /// <summary>
        /// Holds the low bitCount bits of value.
        /// </summary>
        public BitData(int bitCount, int value)
        {
            for (int ii = 0; ii < bitCount; ii++)
            {
                _bits.Add(((value >> ii) & 1) != 0);
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Adds the given bits above those already held.
        /// </summary>
        public void Append(BitData other)
        {
            _bits.AddRange(other._bits);
        }

        /// <summary>
        /// The bits held in hexadecimal, most significant digit first.
        /// </summary>
        public override string ToString()
        {
            StringBuilder hex = new StringBuilder();
            for (int nibble = (_bits.Count + 3) / 4 - 1; nibble >= 0; nibble--)
            {
                int digit = 0;
                for (int ii = 3; ii >= 0; ii--)
                {
                    int bit = nibble * 4 + ii;
                    digit = (digit << 1) | (bit < _bits.Count && _bits[bit] ? 1 : 0);
                }
                hex.Append(digit.ToString("X"));
            }
            return hex.ToString();
        }
        #endregion

        #region Private Members
        private readonly List<bool> _bits = new List<bool>();
        #endregion
    }
}
