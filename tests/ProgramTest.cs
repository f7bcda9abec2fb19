/*
 * Captures console output and runs Main with two slot names, then checks the exact order of every
 * printed line.
 */
using System;
using System.IO;
using Xunit;
namespace SXPluginSDK;

public class ProgramTest
{
    [Fact]
    public void MainRunsEveryJob()
    {
        StringWriter output = new();
        Console.SetOut(output);
        Program.Main(new[] { "banner", "reward" });
        Assert.Equal(@"loaded banner
opened banner
rewarded banner 10 coin
closed banner
loaded reward
opened reward
rewarded reward 10 coin
closed reward
failed never-created not-created
begin level1
completed level1
begin level2
failed level2 timeout
event shop [item, sword]
", output.ToString());
    }
}
