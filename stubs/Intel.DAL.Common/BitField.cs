// Stand-in for the maker's Intel.DAL.Common library, which can't be had: only the members this project calls.
namespace Intel.DAL.Common.BinaryUtilities
{
    /// <summary>
    /// A field of a register: its lowest bit and its width in bits.
    /// </summary>
    public abstract class BitField
    {
        #region Constructors
        protected BitField(int lowestBit, int width)
        {
            LowestBit = lowestBit;
            Width = width;
        }
        #endregion

        #region Public Properties
        public int LowestBit { get; }

        public int Width { get; }
        #endregion
    }

    public class BitField8 : BitField
    {
        public BitField8(int lowestBit, int width)
            : base(lowestBit, width)
        {
        }
    }

    public class BitField16 : BitField
    {
        public BitField16(int lowestBit, int width)
            : base(lowestBit, width)
        {
        }
    }

    public class BitField32 : BitField
    {
        public BitField32(int lowestBit, int width)
            : base(lowestBit, width)
        {
        }
    }
}
