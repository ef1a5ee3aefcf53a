/*
 * Exercises the DalriDor ECan CAN adapter, the PB600 MT652x serial calls and the IPlot OCX
 * registration helper through their public calls. ECan tests host the adapter on a WinForms owner
 * and use PumpUntil to run its message loop until the callbacks report back. PB600 tests need
 * COM_Open first and COM_Close last. Each call reports through a ref status and a text buffer.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DalriDor;
using Xunit;

public class DalriDorDeviceTests
{
    // Runs the owner's message loop until Condition holds (the ECan worker raises its delegates through BeginInvoke).
    static bool PumpUntil(Func<bool> Condition, int Ms)
    {
        var Watch = Stopwatch.StartNew();
        while (!Condition() && Watch.ElapsedMilliseconds < Ms)
        {
            Application.DoEvents();
            Thread.Sleep(5);
        }
        return Condition();
    }

    [Fact]
    public void ECan_FrameSentOnOpenedDevice_ComesBackToOwner()
    {
        using (var Owner = new Form())
        {
            // Reading Handle creates the window handle, which BeginInvoke needs before the worker
            // can post the callbacks.
            var Handle = Owner.Handle;
            ECan_Obj Received = new ECan_Obj();
            int Count = 0, SendStatus = -1;
            bool? Running = null;
            // The three delegates record the received frame, the send status and the running
            // state, in that order.
            var Can = new DalriDor_ECan(Owner, (Item, Status) => { Received = Item; Count++; }, (Item, Status) => SendStatus = Status, Status => Running = Status);
            Assert.True(Can.OpenDevice("250 kBit / sec"));
            try
            {
                Can.StartRun();
                Can.SendCMD(0x1A5, 0, 1, new byte[] { 0x11, 0x22, 0x33 });
                // Waits for both the receive callback and the send callback, since either may
                // arrive first.
                Assert.True(PumpUntil(() => Count == 1 && SendStatus != -1, 3000));
                Assert.Equal(true, Running);
                Assert.Equal(DalriDor_ECanStatus.ECanStatus_OK, SendStatus);
                Assert.Equal(0x1A5u, Received.ID);
                Assert.Equal(1, Received.ExternFlag);
                Assert.Equal(0, Received.RemoteFlag);
                Assert.Equal(3, Received.DataLen);
                // Only 3 bytes were sent, yet ArrayData is expected to hold 8 bytes, with the 5
                // unused bytes left as zero.
                Assert.Equal(new byte[] { 0x11, 0x22, 0x33, 0, 0, 0, 0, 0 }, Received.ArrayData);
            }
            finally
            {
                Assert.True(Can.CloseDevice());
            }
            // Closing the device is expected to make the worker report false through the
            // running-state delegate.
            Assert.True(PumpUntil(() => Running == false, 3000));
            Assert.False(Can.IsDeviceOpened());
        }
    }

    [Fact]
    public void ECan_SendBeforeOpen_FailsWithSendError()
    {
        using (var Owner = new Form())
        {
            var Handle = Owner.Handle;
            int SendStatus = -1;
            var Can = new DalriDor_ECan(Owner, (Item, Status) => { }, (Item, Status) => SendStatus = Status, Status => { });
            // StartRun is called without OpenDevice, so the send is expected to fail.
            Can.StartRun();
            Can.SendCMD(0x10, new byte[] { 1 });
            Assert.True(PumpUntil(() => SendStatus != -1, 3000));
            // The worker is stopped before the asserts, so it is still stopped if an assert
            // throws.
            Can.StopRun();
            Assert.Equal(DalriDor_ECanStatus.ECanStatus_ERR, SendStatus);
            Assert.Equal("Data Send Error~!", Can.GetLastError());
            Assert.Equal(0x0400, Can.GetLastErrorCode());   // the adapter's "device not open"
        }
    }

    [Fact]
    public void PB600_PoweredChip_TextAndRefsComeBack()
    {
        string Port = "/tmp/pb600_test";
        StringBuilder Msg = new StringBuilder(64), Version = new StringBuilder(32), Data = new StringBuilder(8);
        // Rst starts at 1, so the later check for 0 shows that the call wrote it.
        short Rst = 1;
        double Angle = -1, Vdd = 0, Output = 0;
        DalriDor_PB600_MT652x.COM_Open(Port, "", ref Rst, Msg, 64);
        Assert.Equal(0, Rst);
        try
        {
            DalriDor_PB600_MT652x.ReadVersion(Port, Version, ref Rst, Msg, 64, 32);
            Assert.Equal("PB600 stand-in", Version.ToString());
            Assert.Equal("OK", Msg.ToString());
            DalriDor_PB600_MT652x.PowerOn(Port, "1", ref Rst, Msg, 64);
            Assert.Equal(0, Rst);
            DalriDor_PB600_MT652x.EnterOWI(Port, "1", ref Rst, Msg, 64);
            // After this write, ReadAngle below is expected to report 90.
            DalriDor_PB600_MT652x.WriteRegister(Port, "1", "03", "40", ref Rst, Msg, 64);   // magnet at 90 degrees
            DalriDor_PB600_MT652x.ReadRegister(Port, "1", "03", Data, ref Rst, Msg, 64, 8);
            Assert.Equal(0, Rst);
            Assert.Equal("40", Data.ToString());
            StringBuilder ChipId = new StringBuilder(8), UserId = new StringBuilder(8);
            DalriDor_PB600_MT652x.WriteRegister(Port, "1", "11", "7E", ref Rst, Msg, 64);
            DalriDor_PB600_MT652x.ReadID(Port, "1", ChipId, UserId, ref Rst, Msg, 64, 8, 8);
            Assert.Equal(0, Rst);
            // The 7E written to register 11 comes back as four zero-padded hex digits.
            Assert.Equal("007E", UserId.ToString());
            DalriDor_PB600_MT652x.ReadAngle(Port, "1", ref Angle, ref Rst, Msg, 64);
            Assert.Equal(0, Rst);
            // Compares to 3 decimal places.
            Assert.Equal(90.0, Angle, 3);
            DalriDor_PB600_MT652x.ReadADC(Port, "1", ref Vdd, ref Output, ref Rst, Msg, 64);
            Assert.Equal(0, Rst);
            Assert.Equal(5.0, Vdd, 3);
            Assert.Equal(1.5, Output, 3);
        }
        finally
        {
            // Closing the port in finally leaves it free for other tests that open the same path.
            DalriDor_PB600_MT652x.COM_Close(Port, ref Rst, Msg, 64);
        }
    }

    [Fact]
    public void PB600_CallBeforeComOpen_FailsWithItsText()
    {
        // Rst starts at 0, so the -1 check shows the failure was written.
        short Rst = 0;
        StringBuilder Msg = new StringBuilder(64);
        DalriDor_PB600_MT652x.PowerOn("/tmp/pb600_closed", "1", ref Rst, Msg, 64);
        Assert.Equal(-1, Rst);
        Assert.Equal("Port not open", Msg.ToString());
    }

    [Fact]
    public void RegOCX_ClassNotRegistered_Registers()
    {
        // The HRESULT passed with the exception is the COM class-not-registered code. TryReg is
        // expected to register the control and return true.
        Assert.True(RegOCX_IPlotLibrary.TryReg(new COMException("Class not registered", unchecked((int)0x80040154))));
        Assert.Equal("控件注册成功！", RegOCX_IPlotLibrary.GetLastError());
    }

    [Fact]
    public void RegOCX_OtherException_ReturnsFalseWithIt()
    {
        var Ex = new COMException("Access denied", unchecked((int)0x80070005));
        Assert.False(RegOCX_IPlotLibrary.TryReg(Ex));
        // For any other error, the exception's full ToString text is kept as the last error.
        Assert.Equal(Ex.ToString(), RegOCX_IPlotLibrary.GetLastError());
    }
}
