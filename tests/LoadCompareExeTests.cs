using System;
using compareExe;
using Xunit;

public class LoadCompareExeTests
{
    [Fact]
    public void CalcMainProgramRefusesWithoutTheRealKey()
    {
        string path = typeof(LoadCompareExeTests).Assembly.Location;
        Exception e = Assert.Throws<Exception>(() => new LoadCompareExe().CalcMainProgram(path));
        Assert.Equal("error in calcMainProgram", e.Message);
    }
}
