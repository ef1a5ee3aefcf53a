/*
 * Checks MinoLin's decoding of raw bytes by a named format and its text conversions between hex,
 * ASCII and BCD, including that malformed text sets the result flag false.
 */
using MinoLin;
using Xunit;

public class MinoLinTests
{
    /// <summary>
    /// BCD and ByteArray results are int arrays, joined with commas for comparison; any other
    /// result is compared by ToString.
    /// </summary>
    static string Show(object Data) => Data is int[] a ? string.Join(",", a) : Data.ToString();

    [Theory]
    [InlineData("Int16", new byte[] { 0x12, 0x34 }, new byte[] { 1, 0 }, 16, "13330")]
    [InlineData("UInt8", new byte[] { 0xFF }, new byte[] { 0 }, 80, "255")]
    [InlineData("BCD", new byte[] { 0x10, 0x02, 0x51, 0x32 }, new byte[0], -2, "10,2,51,32")]
    [InlineData("ByteArray", new byte[] { 0x01, 0x23, 0x3C, 0x00 }, new byte[0], -3, "1,35,60,0")]
    public void GetData_DecodesByMethodAndOrder(string Method, byte[] Data, byte[] Order, int Bits, string Expected)
    {
        int BitsCount = 0;
        bool Result = false;
        object Value = MinoLin_API.GetGalralix_Data(Method, Data, Order, ref BitsCount, ref Result);
        Assert.True(Result);
        Assert.Equal(Bits, BitsCount);
        Assert.Equal(Expected, Show(Value));
    }

    // 0 = hex, 1 = ASCII, 2 = BCD
    [Theory]
    [InlineData("41 42 43", 0, 1, "ABC")]
    [InlineData("ABC", 1, 0, "414243")]
    [InlineData("1251", 0, 2, "1251")]
    [InlineData("123", 2, 0, "0123")]
    public void ConvertDataByType_ConvertsTextBothWays(string Text, int From, int To, string Expected)
    {
        bool Result = false;
        Assert.Equal(Expected, MinoLin_API.ConvertDataByType(Text, From, To, ref Result));
        Assert.True(Result);
    }

    [Theory]
    [InlineData("0G", 0, 1)]   // not hex
    [InlineData("ABC", 0, 1)]  // odd hex digit count
    [InlineData("12A4", 2, 0)] // not a decimal digit
    [InlineData("1A", 0, 2)]   // 0x1A is no BCD byte
    [InlineData("中", 1, 0)]   // char above 255
    public void ConvertDataByType_MalformedText_SetsResultFalse(string Text, int From, int To)
    {
        bool Result = true;
        MinoLin_API.ConvertDataByType(Text, From, To, ref Result);
        Assert.False(Result);
    }
}
