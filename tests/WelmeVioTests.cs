/*
 * Checks WelmeVio's formula calculation on packets first decoded by MinoLin, then checks that
 * malformed decoded items make it report failure.
 */
using System.Text;
using MinoLin;
using WelmeVio;
using Xunit;

public class WelmeVioTests
{
    // The documented examples, decoded by MinoLin as the program does and then calculated.
    [Theory]
    [InlineData("ASCII(VD)*k", "ASCII", "X=+0758", 0, 758.0)]
    [InlineData("ASCII(V)*k", "ASCII", "X+0758", 0, 758.0)]
    [InlineData("SSXXYYYY*k", "BCD", "10 02 51 32", 1, -2.5132)]
    [InlineData("SXXXYY*k", "BCD", "00 12 34", 1, 12.34)]
    [InlineData("XXXY*k", "BCD", "26 35", 1, 263.5)]
    [InlineData("(a*A+b*B+c*C+d*D)*k", "ByteArray", "01 23 3C 00", 2, 135.6)]
    [InlineData("S(HighA)(a*(LowA)+b*B+c*C+d*D)*k", "ByteArray", "10 0C 62 05", 2, -12.985)]
    public void CalculatedData_GivesDocumentedExample(string Method, string Format, string Packet, int DataType, double Expected)
    {
        bool Result = false;
        // ASCII packets are used as raw bytes, while BCD and ByteArray packets are hex text parsed
        // into bytes; DataType pairs with the format as 0 ASCII, 1 BCD and 2 ByteArray.
        byte[] Data = Format == "ASCII" ? Encoding.ASCII.GetBytes(Packet) : MinoLin_API.ConvertStrDataToArray(Packet, ref Result);
        int BitsCount = 0;
        object Item = MinoLin_API.GetGalralix_Data(Format, Data, new byte[0], ref BitsCount, ref Result);
        // In the signed formula, 10 0C 62 05 takes high nibble 1 of A as the minus sign and low
        // nibble 0, giving 0*100 + 12*1 + 98*0.01 + 5*0.001 = 12.985, so -12.985.
        float[] Coeff = Method.StartsWith("S(") ? new[] { 100f, 1f, 0.01f, 0.001f } : new[] { 100f, 1f, 0.01f, 0.0001f };
        // Resetting the flag shows that the calculation sets it, not the decode above.
        Result = false;
        double Value = WelmeVio_API.GetGalralix_Double_CalculatedData(Method, Item, DataType, Coeff, 1.0f, ref Result);
        Assert.True(Result);
        Assert.Equal(Expected, Value, 4);
    }

    [Theory]
    [InlineData("ASCII(VD)*k", 0, "X=abc")]
    [InlineData("ASCII(VD)*k", 0, "X")]
    [InlineData("SSXXYYYY*k", 1, new[] { 5, 2, 51, 32 })]   // sign neither 00 nor 10
    [InlineData("SXXXYY*k", 1, new[] { 20, 12, 34 })]       // sign digit neither 0 nor 1
    [InlineData("XXXY*k", 1, new[] { 26, 35, 1 })]          // wrong length
    public void CalculatedData_Malformed_SetsResultFalse(string Method, int DataType, object Item)
    {
        bool Result = true;
        WelmeVio_API.GetGalralix_Double_CalculatedData(Method, Item, DataType, new float[0], 1.0f, ref Result);
        Assert.False(Result);
    }
}
