/*
 * xUnit tests for VppClass1. One checks that SayHello opens a form titled Info. The other writes a
 * two-line job file and checks that Initialize keeps Job1 and the same OwnedIndependent instance.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WelvoVex;
using Xunit;

public class VppClass1Tests
{
    [Fact]
    public void SayHelloShowsInfoBox()
    {
        string title = null;
        var timer = new Timer();
        // The timer starts before SayHello, so its tick can read and close the form that call
        // opens. Stopping the timer first limits the handler to one run.
        timer.Tick += (s, e) =>
        {
            timer.Stop();
            title = Application.OpenForms[0].Text;
            Application.OpenForms[0].Close();
        };
        timer.Start();
        new VppClass1().SayHello();
        Assert.Equal("Info", title);
    }

    [Fact]
    public void InitializeKeepsFirstJobAndItsIndependent()
    {
        Environment.CurrentDirectory = Path.GetTempPath();
        File.WriteAllLines("D:\\Cognex\\QuickBuild1.vpp", new[] { "Job1", "Job2" });
        var vpp = new VppClass1();
        vpp.Initialize();
        Assert.Equal("Job1", vpp.mJob1.Name);
        Assert.Same(vpp.mJob1.OwnedIndependent, vpp.mIndependentJob);
    }
}
