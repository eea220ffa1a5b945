/*
 * Stores a 44-byte record as seven 6-byte entries, each holding three little-endian 16-bit fields:
 * a code at offset 0, a value at 2 and a pokemon at 4. The entry accessors compute offsets from
 * the entry index, while Data and the indexer expose the raw bytes.
 */
namespace POKEMON_BW
{
    public class EvolveData
    {
        byte[] _data = new byte[SIZE];
        public const int SIZE = 0x2C;

        /// <summary>
        /// Entry index 2 starts at byte 12, so the code is byte 12 plus byte 13 times 256.
        /// </summary>
        public int GetCode(int index) => _data[6*index] + _data[6*index + 1]*256;
        public int GetPokemon(int index) => _data[6*index + 4] + _data[6*index + 5]*256;
        public int GetValue(int index) => _data[6*index + 2] + _data[6*index + 3]*256;
        /// <summary>
        /// Only the low 16 bits of value are stored, low byte first.
        /// </summary>
        public void SetCode(int index, int value)
        {
            _data[index*6] = (byte)(value&0xFF);
            _data[index*6 + 1] = (byte)((value >> 8) & 0xFF);
        }

        public void SetPokemon(int index, int value)
        {
            _data[index*6 + 4] = (byte)(value&0xFF);
            _data[index*6 + 5] = (byte)((value >> 8) & 0xFF);
        }
        public void SetValue(int index, int value)
        {
            _data[index*6 + 2] = (byte)(value&0xFF);
            _data[index*6 + 3] = (byte)((value >> 8) & 0xFF);
        }
        /// <summary>
        /// Seven 6-byte entries fill 42 of the SIZE bytes.
        /// </summary>
        public const int ECOUNT = 7;
        #region Util
        public byte[] Data
        {
            // Length and every accessor then work on the assigned array, whatever its size.
            set { _data = value; }
            get { return _data; }
        }
        public byte this[int i]
        {
            get { return _data[i]; }
            set { _data[i] = value; }
        }
        public int Length { get { return _data.Length; } }
        #endregion
    }
}
