/*
 * Checks the DalriDor parameter model with round trips. Step and program items are written to
 * m_StepStr by CalculateDataStr and parsed back by LoadDataFromStr. CAN settings and plain values
 * are saved to ini files and read back. One CAN frame is decoded into X, Y, Z and T readings. The
 * CAN tests share CanLayout and Frame, which differ only in the length the frame claims.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DalriDor;
using Xunit;

public class DalriDorModelTests
{
    [Fact]
    public void ProParamItem_WithAsciiAndHexSections_ReadsBackEqual()
    {
        // Indexes 7 and 2 below require at least eight ASCII and three Hex entries from an empty
        // argument list; the values cover a keyword with '=', an exactly representable float, a
        // negative index and a command holding both space and comma.
        ProParamItem Item = GenerateSPI.GetPPI_ProParam(new List<string>());
        Item.m_SecItem_ASCII.m_AParamASCII_All.m_KeyWord = "Y=";
        Item.m_SecItem_ASCII.m_List_AParamASCII[7].m_DataFactor_T = 0.25f;
        Item.m_SecItem_Hex.m_AParamHex_All.m_CheckValue_StopIndex = -3;
        Item.m_SecItem_Hex.m_List_AParamHex[2].m_ReadCMD_X = "01 04,00 02";
        Item.CalculateDataStr();

        ProParamItem Loaded = new ProParamItem();
        Loaded.LoadDataFromStr(Item.m_StepStr);
        Loaded.CalculateDataStr();

        // Comparing the whole reserialised string catches any field the parser drops, not only the
        // ones checked one by one.
        Assert.Equal(Item.m_StepStr, Loaded.m_StepStr);
        Assert.Equal("Y=", Loaded.m_SecItem_ASCII.m_AParamASCII_All.m_KeyWord);
        Assert.Equal(0.25f, Loaded.m_SecItem_ASCII.m_List_AParamASCII[7].m_DataFactor_T);
        Assert.Equal(-3, Loaded.m_SecItem_Hex.m_AParamHex_All.m_CheckValue_StopIndex);
        Assert.Equal("01 04,00 02", Loaded.m_SecItem_Hex.m_List_AParamHex[2].m_ReadCMD_X);
        Assert.Equal("Hex", Loaded.m_SecItem_Hex.m_SectionName);
    }

    [Fact]
    public void GenerateSPI_Step_ReadsBack()
    {
        StepParamItem Step = GenerateSPI.GetSPI_TimeDelay(new List<string> { "500" });
        Step.CalculateDataStr();

        StepParamItem Loaded = new StepParamItem();
        Loaded.LoadDataFromStr(Step.m_StepStr);
        // LoadStepInfor derives the button type and display name from the parsed values.
        Loaded.LoadStepInfor();

        Assert.Equal(ClickedButtonType.CBT_TimeDelay, Loaded.m_StepCBT);
        Assert.Equal("延时：500 ms", Loaded.m_StepName);
        Assert.Equal("500", Loaded.GetDataValue_ByName("DelayTime_TimeDelay"));
    }

    [Fact]
    public void SectionItem_SetByName_UpdatesKnownName_AddsUnknownOnlyWhenAsked()
    {
        SectionItem Item = new SectionItem();
        // Passing true lets an unknown name be added; repeating the name replaces the value, so
        // the count stays 1, and without the flag the unknown name B is refused.
        Assert.True(Item.SetDataValue_ByName("A", "1", true));
        Assert.True(Item.SetDataValue_ByName("A", "2", true));
        Assert.False(Item.SetDataValue_ByName("B", "3"));

        Assert.Equal(1, Item.GetParamCount());
        Assert.Equal("2", Item.GetDataValue_ByName("A"));
        Assert.Equal("", Item.GetDataValue_ByName("B"));
    }

    [Fact]
    public void AnalyseParam_Can_SavedToIni_LoadsBack()
    {
        // The default file is the working folder's AnalyseParam_Can.ini, named with a Windows path.
        string FilePath = Path.Combine(Directory.GetCurrentDirectory(), "AnalyseParam_Can.ini");
        // Deleting before and after keeps a file left by an earlier run from feeding LoadParam.
        File.Delete(FilePath);
        try
        {
            AnalyseParam_Can Saved = new AnalyseParam_Can();
            Saved.m_CanID = 0x18F;
            Saved.m_DataIndex_Y_All = 3;
            Saved.m_DataFormatTypeStr_T_All = "UInt16";
            Saved.m_Coeff_K_X = 0.01f;
            Saved.m_CoeffEnabledType_Z = "(a*A+b*B+c*C+d*D)*k";
            Saved.SaveParam();

            AnalyseParam_Can Loaded = new AnalyseParam_Can();
            Loaded.LoadParam();

            Assert.Equal(0x18F, Loaded.m_CanID);
            Assert.Equal(3, Loaded.m_DataIndex_Y_All);
            // The Y length is never set here, so 2 comes from the object itself rather than from
            // the saved values.
            Assert.Equal(2, Loaded.m_DataLength_Y_All);
            Assert.Equal("UInt16", Loaded.m_DataFormatTypeStr_T_All);
            Assert.Equal(0.01f, Loaded.m_Coeff_K_X);
            Assert.Equal("(a*A+b*B+c*C+d*D)*k", Loaded.m_CoeffEnabledType_Z);
        }
        finally
        {
            File.Delete(FilePath);
        }
    }

    [Fact]
    public void FileHelper_WritesAndReadsIniValues()
    {
        string FilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
        try
        {
            DalriDor_FileHelper Ini = new DalriDor_FileHelper(FilePath);
            Ini.WriteValue_Str("ComParam", "ParityBits", "无校验");
            Ini.WriteValue_Bool("ComParam", "Enabled", true);
            Ini.WriteValue_Int32("Other", "Count", 5);

            Assert.Equal("无校验", Ini.ReadValue_Str("ComParam", "ParityBits", "-"));
            Assert.True(Ini.ReadValue_Bool("ComParam", "Enabled", false));
            // Count was written only under Other, so reading it from ComParam falls back to the
            // default 7.
            Assert.Equal(7, Ini.ReadValue_Int32("ComParam", "Count", 7));

            Ini.ClearSection("ComParam");
            Assert.Equal("-", Ini.ReadValue_Str("ComParam", "ParityBits", "-"));
            Assert.Equal(5, Ini.ReadValue_Int32("Other", "Count", 0));

            // After ClearAllSection no section header is left and reads fall back to their
            // defaults.
            Ini.ClearAllSection();
            Assert.DoesNotContain("[", File.ReadAllText(FilePath));
            Assert.Equal(0, Ini.ReadValue_Int32("Other", "Count", 0));
        }
        finally
        {
            File.Delete(FilePath);
        }
    }

    static AnalyseParam_Can CanLayout()
    {
        // X: Int16 bytes 1-2 *0.01; Y: Int16 bytes 3-4 low byte first *0.1;
        // Z: ByteArray bytes 5-8 weighted 100, 1, 0.01, 0.0001; T: UInt8 byte 8 - 40.
        AnalyseParam_Can Param = new AnalyseParam_Can();
        Param.m_CanDLC = 8;
        Param.m_DataFormatTypeStr_X_All = "Int16";
        Param.m_DataAnalysis_Order_X_All = "12";
        Param.m_Coeff_K_X = 0.01f;
        Param.m_DataFormatTypeStr_Y_All = "Int16";
        Param.m_DataAnalysis_Order_Y_All = "21";
        Param.m_Coeff_K_Y = 0.1f;
        Param.m_DataLength_Z_All = 4;
        Param.m_DataFormatTypeStr_Z_All = "ByteArray";
        Param.m_CoeffEnabledType_Z = "(a*A+b*B+c*C+d*D)*k";
        Param.m_Coeff_A_Z = 100f;
        Param.m_Coeff_B_Z = 1f;
        Param.m_Coeff_C_Z = 0.01f;
        Param.m_Coeff_D_Z = 0.0001f;
        Param.m_DataIndex_T_All = 8;
        Param.m_DataLength_T_All = 1;
        Param.m_DataFormatTypeStr_T_All = "UInt8";
        Param.m_DataAnalysis_Order_T_All = "1";
        Param.m_Coeff_M_T = -40f;
        return Param;
    }

    static ECan_Obj Frame(byte DataLen)
    {
        // DataLen is set apart from ArrayData, which always holds eight bytes, so the claimed
        // length can disagree with the layout's DLC of 8.
        return new ECan_Obj { ID = 0x181, TimeStamp = 10, DataLen = DataLen, ArrayData = new byte[] { 0x01, 0x2C, 0x38, 0xFF, 0x01, 0x23, 0x3C, 0x41 } };
    }

    [Fact]
    public void ProAngleData_ByCan_DecodesFrameIntoXYZT()
    {
        ProAngleData_ByCan Data = new ProAngleData_ByCan();
        // X = 0x012C = 300 * 0.01 = 3; Y, low byte first, 0xFF38 = -200 * 0.1 = -20; Z = 1*100 +
        // 35*1 + 60*0.01 + 65*0.0001 = 135.6065; T = 0x41 = 65 - 40 = 25.
        Data.LoadData(Frame(8), CanLayout());

        Assert.False(Data.m_IsDamageData);
        Assert.Equal(3.0f, Data.m_Data_X, 3);
        Assert.Equal(-20.0f, Data.m_Data_Y, 3);
        Assert.Equal(135.6065f, Data.m_Data_Z, 3);
        Assert.Equal(25.0f, Data.m_Data_T, 3);
        Assert.Equal("181", Data.m_CanIDStr_Hex);
    }

    [Fact]
    public void ProAngleData_ByCan_FrameLengthNotDLC_StaysDamaged()
    {
        ProAngleData_ByCan Data = new ProAngleData_ByCan();
        // A claimed length of 6 against the DLC of 8 marks the frame damaged, and X is not marked
        // as holding data.
        Data.LoadData(Frame(6), CanLayout());

        Assert.True(Data.m_IsDamageData);
        Assert.False(Data.m_IsContainData_X);
    }
}
