/*
 * Checks that EvolveData reads and writes seven six-byte entries in a 44-byte record, each entry
 * holding a little-endian code, value and target word.
 */
using System;
using System.Linq;
using POKEMON_BW;
using Xunit;

public class EvolveDataTests
{
    [Fact]
    public void ReadsSevenEntriesFromData()
    {
        var bytes = new byte[EvolveData.SIZE];
        for (int i = 0; i < EvolveData.ECOUNT; ++i)
        {
            // Entry i starts at byte 6*i, and its code and target get high bytes i and i+1, so
            // reads prove both bytes are combined: entry 2 gives code 0x10 + 512.
            bytes[6*i] = 0x10;
            bytes[6*i + 1] = (byte)i;
            bytes[6*i + 2] = (byte)(20 + i);
            bytes[6*i + 5] = (byte)(i + 1);
        }
        var data = new EvolveData { Data = bytes };

        Assert.Equal(44, data.Length);
        for (int i = 0; i < EvolveData.ECOUNT; ++i)
        {
            Assert.Equal(0x10 + 256*i, data.GetCode(i));
            Assert.Equal(20 + i, data.GetValue(i));
            Assert.Equal(256*(i + 1), data.GetPokemon(i));
            Assert.Equal((byte)(20 + i), data[6*i + 2]);
        }
    }

    [Fact]
    public void SettersWriteTheEntryBytes()
    {
        var data = new EvolveData();
        data.SetCode(2, 272);
        data.SetValue(2, 0x1234);
        data.SetPokemon(2, 0xABCD);

        // Entry 2 spans bytes 12 to 17, and 272 is 0x0110, so its low byte 0x10 comes first.
        Assert.Equal(new byte[] { 0x10, 0x01, 0x34, 0x12, 0xCD, 0xAB }, data.Data[12..18]);
    }

    [Fact]
    public void SetterKeepsLow16BitsAndEntrySixEndsAtByte41()
    {
        var data = new EvolveData { Data = Enumerable.Repeat((byte)0xEE, EvolveData.SIZE).ToArray() };
        data.SetCode(0, 65536);
        data.SetPokemon(6, 65536 + 0x0102);

        Assert.Equal(0, data.GetCode(0));
        Assert.Equal(0x0102, data.GetPokemon(6));
        // The target of entry 6 is bytes 40 and 41, so 65536 + 0x0102 lands as 02 01 with its
        // upper bits dropped, and bytes 42 and 43 keep the 0xEE fill.
        Assert.Equal(new byte[] { 0x02, 0x01, 0xEE, 0xEE }, data.Data[40..]);
        Assert.All(data.Data[2..40], b => Assert.Equal(0xEE, b));
        Assert.Throws<IndexOutOfRangeException>(() => data.GetPokemon(7));
    }
}
