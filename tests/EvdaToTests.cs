/*
 * Checks the loading-screen API. Its dialog appears after StartShow and closes once StopShow lets
 * the worker thread exit, and a missing picture file is reported through the error message.
 */
using System.Diagnostics;
using System.Threading;
using EvdaTo;
using Xunit;

public class EvdaToTests
{
    /// <summary>
    /// Polls every 50 ms until the condition holds or Ms milliseconds pass, then tests it once
    /// more, so a condition met right at the deadline still counts.
    /// </summary>
    static bool WaitFor(System.Func<bool> Condition, int Ms)
    {
        var Watch = Stopwatch.StartNew();
        while (!Condition() && Watch.ElapsedMilliseconds < Ms) Thread.Sleep(50);
        return Condition();
    }

    [Fact]
    public void StartShow_ShowsLoadingScreen_StopShowClosesIt()
    {
        using (var Api = new EvdaTo_API())
        {
            var Dlg = Api.GetLoadingPictureBox().FindForm();
            Assert.True(Api.StartShow());
            Assert.True(WaitFor(() => Dlg.Visible, 5000));
            Assert.False(Api.IsThreadExited());
            Assert.True(Api.StopShow());
            Assert.True(WaitFor(() => Api.IsThreadExited(), 10000));
            Assert.False(Dlg.Visible);
        }
    }

    [Fact]
    public void SetLoadingPicture_MissingFile_ReportsError()
    {
        using (var Api = new EvdaTo_API())
        {
            string ErrorMsg = "";
            Assert.False(Api.SetLoadingPicture("/nonexistent/loading.gif", ref ErrorMsg));
            Assert.NotEqual("", ErrorMsg);
        }
    }
}
