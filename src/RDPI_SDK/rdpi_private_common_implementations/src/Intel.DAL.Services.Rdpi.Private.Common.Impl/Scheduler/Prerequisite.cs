/*
 * Describes the prerequisite keys a builder can accept and encodes each one in two ways: GetRange
 * packs its limits into one 32-bit capability code, and ToBitData serialises the key with its
 * queued values. All three subclasses put Key in bits 0 to 7 and Required from bit 24. They differ
 * in the middle field: a byte min/max pair, a 16-bit mask or a 16-bit byte count.
 * PrerequisiteMapping builds one shared, ordered list of these descriptors on first access, and
 * ToUIntArray turns that list into the capability array that DiscoveryOutputPacket attaches to
 * discovery and connect packets. The static Is... helpers classify a key against fixed key sets
 * without consulting the list.
 */
using Intel.DAL.Common.BinaryUtilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    /// <summary>
    /// Represent a prerequisite that should be meet before discovery operations
    /// </summary>
    public abstract class Prerequisite: ICloneable
    {
        #region Constructors
        /// <summary>
        /// Starts with an empty Values queue; the entries built in PrerequisiteMapping use this
        /// path and so hold no values.
        /// </summary>
        public Prerequisite()
        {
            Values = new Queue<ushort>();
        }

        public Prerequisite(byte key, Queue<UInt16> values)
        {
            Key = key;
            // The queue is copied into a new one, so a prerequisite, and any clone made through a
            // copy constructor, never shares its Values queue with the caller. A null queue makes
            // the Queue constructor throw ArgumentNullException. Required is not set here and
            // keeps its default until assigned.
            Values = new Queue<UInt16>(values);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Key fills bits 0 to 7 of every GetRange code and is the first 8 bits of every ToBitData
        /// output.
        /// </summary>
        public byte Key;
        /// <summary>
        /// Required is shifted into bits 24 and up of the GetRange code, so only its low 8 bits fit
        /// in the 32-bit result.
        /// </summary>
        public RequiredType Required;
        /// <summary>
        /// Values holds the payload ToBitData writes: the byte and word forms read only the front
        /// item, and the multi-byte form writes them all.
        /// </summary>
        public Queue<ushort> Values;
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns the packed 32-bit capability code that PrerequisiteMapping.ToUIntArray collects.
        /// </summary>
        public abstract UInt32 GetRange();

        /// <summary>
        /// Each subclass clones through its copy constructor, so the copy gets its own Values
        /// queue.
        /// </summary>
        public abstract object Clone();

        /// <summary>
        /// Writes Key followed by the value bits; the limit fields that GetRange packs are not
        /// written.
        /// </summary>
        public abstract BitData ToBitData();
        #endregion
    }


    /// <summary>
    /// Represent a BytePrerequisite
    /// </summary>
    public class BytePrerequisite : Prerequisite
    {
        #region Constructors
        public BytePrerequisite()
            : base()
        { }

        /// <summary>
        /// Note the argument order: maxValue comes before minValue.
        /// </summary>
        public BytePrerequisite(byte key, Queue<ushort> values, byte maxValue, byte minValue)
            : base(key, values)
        {
            MaxValue = maxValue;
            MinValue = minValue;
        }

        /// <summary>
        /// Copy constructor used by Clone; Values passes through the base constructor and is copied
        /// into a new queue.
        /// </summary>
        public BytePrerequisite(BytePrerequisite prerequisite)
            : base(prerequisite.Key, prerequisite.Values)
        {
            Required = prerequisite.Required;
            MaxValue = prerequisite.MaxValue;
            MinValue = prerequisite.MinValue;
        }

        #endregion

        #region Public Methods
        public override UInt32 GetRange()
        {
            // Layout is Key in bits 0 to 7, MinValue in 8 to 15, MaxValue in 16 to 23 and Required
            // from 24; << binds tighter than |, so each field is shifted before the OR. The map
            // entry for key 0xFD (min 0x00, max 0xFF) gives 0x00FF00FD before Required is added.
            UInt32 range =
                (UInt32)MinValue << 8 |
                (UInt32)MaxValue << 16 |
                ((UInt32)Required << 24) |
                Key;

            return range;
        }

        public override object Clone()
        {
            return new BytePrerequisite(this);
        }
        #endregion

        #region Public Properties
        public byte MaxValue;
        public byte MinValue;

        public override BitData ToBitData()
        {
            BitData output = new BitData();

            //key
            output.Append(new BitData(8, Key));

            //value
            ushort value = Values.Peek();
            // Peek reads the front value without removing it, so repeated calls give the same
            // output. On an empty queue Peek throws InvalidOperationException, which is the state
            // of map entries created with the default constructor.
            output.Append(new BitData(8, value));

            return output;
        }
        #endregion
    }

    /// <summary>
    /// Prerequisite whose value is a sequence of bytes; GetRange advertises a 16-bit byte count in
    /// place of min/max limits.
    /// </summary>
    public class MBytePrerequisite : Prerequisite
    {
        #region Constructors
        public MBytePrerequisite()
            : base()
        { }

        public MBytePrerequisite(byte key, Queue<ushort> values, ushort byteCount)
            : base(key, values)
        {
            ByteCount = byteCount;
        }

        /// <summary>
        /// Copy constructor used by Clone; it copies Required and ByteCount, and Values goes into a
        /// new queue.
        /// </summary>
        public MBytePrerequisite(MBytePrerequisite prerequisite)
            : base(prerequisite.Key, prerequisite.Values)
        {
            Required = prerequisite.Required;
            ByteCount = prerequisite.ByteCount;
        }
        #endregion

        public override UInt32 GetRange()
        {
            // ByteCount occupies bits 8 to 23, so key 0xBB with ByteCount 0xFFFF gives 0x00FFFFBB
            // before Required is added.
            UInt32 range =
                (UInt32)ByteCount << 8 |
                ((UInt32)Required << 24) |
                Key;

            return range;
        }

        public override object Clone()
        {
            return new MBytePrerequisite(this);
        }


        #region Public Properties
        public ushort ByteCount;


        public override BitData ToBitData()
        {
            BitData output = new BitData();

            //key
            output.Append(new BitData(8, Key));

            //size
            int size = Values.Count - 1;
            // The size field is the number of values minus one, so three values are sent as 2 and
            // one value as 0; an empty queue gives -1.
            output.Append(new BitData(8, size));

            //value
            foreach (ushort value in Values)
            {
                // Enumerating a Queue visits items front to back without dequeuing, so each value
                // goes out as 8 bits in enqueue order and the queue is left intact.
                output.Append(new BitData(8, value));
            }

            return output;
        }
        #endregion
    }

    /// <summary>
    /// Represent a WordPrerequisite
    /// </summary>
    public class WordPrerequisite : Prerequisite
    {
        #region Constructors
        public WordPrerequisite()
            : base()
        { }

        public WordPrerequisite(byte key, Queue<ushort> values, ushort bitMask)
            : base(key, values)
        {
            BitMask = bitMask;
        }

        /// <summary>
        /// Copy constructor used by Clone; it copies Required and BitMask, and Values goes into a
        /// new queue.
        /// </summary>
        public WordPrerequisite(WordPrerequisite prerequisite)
            : base(prerequisite.Key, prerequisite.Values)
        {
            Required = prerequisite.Required;
            BitMask = prerequisite.BitMask;
        }

        #endregion

        #region Public Methods
        public override UInt32 GetRange()
        {
            // BitMask fills bits 8 to 23: key 0xFF with mask 0x02FF packs to 0x0002FFFF, and key
            // 0x60 with mask 0x009F packs to 0x00009F60, each before Required is added.
            UInt32 range =
                (UInt32)BitMask << 8 |
                ((UInt32)Required << 24) |
                Key;

            return range;
        }

        public override object Clone()
        {
            return new WordPrerequisite(this);
        }
        #endregion

        #region Public Properties
        public ushort BitMask;

        public override BitData ToBitData()
        {
            BitData output = new BitData();

            //key
            output.Append(new BitData(8, Key));

            //value
            ushort value = Values.Peek();
            // Only the front value is written, as 16 bits after the 8-bit key; as with
            // BytePrerequisite, an empty queue makes Peek throw.
            output.Append(new BitData(16, value));

            return output;
        }
        #endregion
    }

    /// <summary>
    /// Holds the single shared list of prerequisite descriptors, plus helpers that classify keys.
    /// </summary>
    public sealed class PrerequisiteMapping
    {
        #region Lock
        /// <summary>
        /// Guards the lazy creation of _preqMap so only one thread builds it.
        /// </summary>
        private static readonly object _padlock = new object();
        #endregion

        #region Singleton
        /// <summary>
        /// Stays null until the first PreqMap read; after that it is the same list and is never
        /// replaced.
        /// </summary>
        private static List<Prerequisite> _preqMap = null;

        public static List<Prerequisite> PreqMap
        {
            get
            {
                // Both the null test and the build sit inside the lock, so concurrent first reads
                // wait and then see the finished list instead of building it twice.
                lock (_padlock)
                {
                    if( _preqMap == null)
                    {
                        // The list must be assigned before InitializeMap runs, because
                        // InitializeMap adds straight into _preqMap and would hit a null reference
                        // otherwise.
                        _preqMap = new List<Prerequisite>();
                        InitializeMap();
                    }
                }
                // The lock covers creation only: the returned list is the shared, mutable
                // instance, so a caller that adds or removes entries changes it for every later
                // reader, including ToUIntArray.
                return _preqMap;
            }
        }
        #endregion

        /// <summary>
        /// Produces one GetRange code per map entry in map order, so the order of the Add calls in
        /// InitializeMap becomes the order of BuilderCapabilities in discovery and connect packets;
        /// each call builds a new array.
        /// </summary>
        public static uint[] ToUIntArray()
        {
            List<uint> output = new List<uint>();

            // Reading PreqMap here triggers the one-time build if nothing has read it yet.
            foreach(Prerequisite pre in PreqMap)
            {
                output.Add(pre.GetRange());
            }

            return output.ToArray();
        }
        
        /// <summary>
        /// Returns True if the given key is a I2C Vref key
        /// </summary>
        /// <param name="key">Prerequisite Key</param>
        /// <returns>True or False</returns>
        public static bool IsI2CVref(uint key)
        {
            bool bStatus = false;
            // Matches exactly the fourteen keys 0xF0 to 0xFD, listed out of order. The test uses
            // fixed values rather than the map, so a new key of this kind has to be added here as
            // well as in InitializeMap.
            if(key == 0xFD ||
                key == 0xFC ||
                key == 0xFB ||
                key == 0xFA ||
                key == 0xF9 ||
                key == 0xF8 ||
                key == 0xF1 ||
                key == 0xF0 ||
                key == 0xF6 ||
                key == 0xF7 ||
                key == 0xF3 ||
                key == 0xF5 ||
                key == 0xF2 ||
                key == 0xF4)
            {
                bStatus = true;
            }

            return bStatus;
        }

        /// <summary>
        /// Returns True if the given key is a Non-volatile Observation Prerequisite.
        /// </summary>
        /// <param name="key">Prerequisite Key</param>
        /// <returns>True or False</returns>
        public static bool IsObsPreReq(uint key)
        {
            bool bStatus = false;

            // Matches the sixteen keys 0x90 to 0x9F plus 0xAB and 0x5A, again from fixed values
            // rather than the map.
            if ((key == 0x9F) ||
                (key == 0x9E) ||
                (key == 0x9D) ||
                (key == 0x9C) ||
                (key == 0x9B) ||
                (key == 0x9A) ||
                (key == 0x99) ||
                (key == 0x98) ||
                (key == 0x97) ||
                (key == 0x96) ||
                (key == 0x95) ||
                (key == 0x94) ||
                (key == 0x93) ||
                (key == 0x92) ||
                (key == 0x91) ||
                (key == 0x90) ||
                (key == 0xAB) ||
                (key == 0x5A))
            {
                bStatus = true;
            }


            return bStatus;

        }
        /// <summary>
        /// Returns True if the given key is an extended configuration prerequisite.
        /// </summary>
        /// <param name="key">Prerequisite Key</param>
        /// <returns>True or False</returns>
        public static bool IsExIPreReq(uint key)
        {
            bool bStatus = false;

            if ((key == 0x0A) ||
                (key == 0x0B) ||
                (key == 0x0C))
            {
                bStatus = true;
            }

            return bStatus;
        }

        /// <summary>
        /// Called only from the PreqMap getter, under the lock, and fills the map in the order
        /// ToUIntArray later reports. Every entry is built with the default constructor, so its
        /// Values queue is empty and ToBitData on an entry taken straight from the map has no
        /// values to write.
        /// </summary>
        private static void InitializeMap()
        {
            _preqMap.Add(new WordPrerequisite() { Key = 0xFF, BitMask = 0x02FF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0xFE, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            // These fourteen byte entries, 0xFD down to 0xF0, are the keys IsI2CVref matches, and
            // each advertises min 0x00 and max 0xFF.
            _preqMap.Add(new BytePrerequisite() { Key = 0xFD, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Environmental });
            _preqMap.Add(new BytePrerequisite() { Key = 0xFC, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Environmental });
            _preqMap.Add(new BytePrerequisite() { Key = 0xFB, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Environmental });
            _preqMap.Add(new BytePrerequisite() { Key = 0xFA, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Environmental });
            _preqMap.Add(new BytePrerequisite() { Key = 0xF9, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Environmental });
            _preqMap.Add(new BytePrerequisite() { Key = 0xF8, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Environmental });
            _preqMap.Add(new BytePrerequisite() { Key = 0xF7, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Environmental });
            _preqMap.Add(new BytePrerequisite() { Key = 0xF6, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Environmental });
            _preqMap.Add(new BytePrerequisite() { Key = 0xF5, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Environmental });
            _preqMap.Add(new BytePrerequisite() { Key = 0xF4, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Environmental });
            _preqMap.Add(new BytePrerequisite() { Key = 0xF3, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Environmental });
            _preqMap.Add(new BytePrerequisite() { Key = 0xF2, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Environmental });
            _preqMap.Add(new BytePrerequisite() { Key = 0xF1, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Environmental });
            _preqMap.Add(new BytePrerequisite() { Key = 0xF0, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0xE8, BitMask = 0x0F0F, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0xE3, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0xE2, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0xE1, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0xE0, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new MBytePrerequisite() { Key = 0xBB, ByteCount = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new MBytePrerequisite() { Key = 0xBA, ByteCount = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new MBytePrerequisite() { Key = 0xB9, ByteCount = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new MBytePrerequisite() { Key = 0xB8, ByteCount = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0xB3, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0xB2, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0xB1, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0xB0, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0xB2, BitMask = 0xFFFF, Required = RequiredType.Not });
            // 0xAB in this Environmental block is also one of the keys IsObsPreReq matches.
            _preqMap.Add(new WordPrerequisite() { Key = 0xAF, BitMask = 0xFF3F, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0xAE, BitMask = 0xFF3F, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0xAD, BitMask = 0xFFFC, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0xAC, BitMask = 0xFF0F, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0xAB, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0xAA, BitMask = 0xFF00, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0xA9, BitMask = 0xFFFE, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0xA8, BitMask = 0xFF1F, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0xA7, BitMask = 0xFFE3, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0xA6, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0xA5, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            // 0x9F down to 0x90 form the Operational block that IsObsPreReq matches. It mixes word
            // and multi-byte entries (0x9D, 0x99, 0x98), and 0x96 is added after 0x94, so
            // ToUIntArray reports them in that order.
            _preqMap.Add(new WordPrerequisite() { Key = 0x9F, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x9E, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x9D, ByteCount = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x9C, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x9B, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x9A, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x99, ByteCount = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x98, ByteCount = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x97, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x95, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x94, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x96, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x93, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x92, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x91, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x90, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x87, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x86, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x85, ByteCount = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x84, ByteCount = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new BytePrerequisite() { Key = 0x83, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Operational });
            _preqMap.Add(new BytePrerequisite() { Key = 0x82, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Operational });
            _preqMap.Add(new BytePrerequisite() { Key = 0x81, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Operational });
            _preqMap.Add(new BytePrerequisite() { Key = 0x80, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Operational });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x7F, ByteCount = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x7E, ByteCount = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x7D, ByteCount = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x7C, ByteCount = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x6E, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0x6D, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0x6C, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0x6B, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x6A, ByteCount = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x69, ByteCount = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x68, ByteCount = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new BytePrerequisite() { Key = 0x67, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Environmental });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x66, ByteCount = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new BytePrerequisite() { Key = 0x65, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Environmental });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x64, ByteCount = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x63, ByteCount = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new BytePrerequisite() { Key = 0x62, MinValue = 0x00, MaxValue = 0xFF, Required = RequiredType.Not });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x61, ByteCount = 0xFFFF, Required = RequiredType.Operational });
            // 0x60 is the only Operational word entry whose mask is not 0xFFFF.
            _preqMap.Add(new WordPrerequisite() { Key = 0x60, BitMask = 0x009F, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x5F, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x5C, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x5B, BitMask = 0xFFFF, Required = RequiredType.Operational });
            // 0x5A is also matched by IsObsPreReq, though it sits outside the 0x90 to 0x9F block.
            _preqMap.Add(new WordPrerequisite() { Key = 0x5A, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x59, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x58, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x57, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x56, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x55, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x54, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x53, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x52, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x51, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x50, BitMask = 0xFFFF, Required = RequiredType.Operational });
            _preqMap.Add(new WordPrerequisite() { Key = 0x4A, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0x46, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0x45, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0x44, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0x43, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0x42, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0x41, BitMask = 0xFFFF, Required = RequiredType.Environmental });
            _preqMap.Add(new WordPrerequisite() { Key = 0x40, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x3F, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x3E, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x3D, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x3C, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x3B, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x3A, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x39, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x38, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x37, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x36, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x35, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x34, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x33, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x32, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x31, BitMask = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new WordPrerequisite() { Key = 0x30, BitMask = 0xFFFF, Required = RequiredType.Not });
            // 0x0A and 0x0B are keys IsExIPreReq matches; they are added last, so their codes end
            // the ToUIntArray output.
            _preqMap.Add(new MBytePrerequisite() { Key = 0x0A, ByteCount = 0xFFFF, Required = RequiredType.Not });
            _preqMap.Add(new MBytePrerequisite() { Key = 0x0B, ByteCount = 0xFFFF, Required = RequiredType.Not });
        }
    }
}
