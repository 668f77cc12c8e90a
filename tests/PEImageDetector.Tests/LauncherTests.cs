/*
 * Writes a program.js in a fresh temporary folder, makes that folder current, redirects console
 * output and runs Launcher.Main with no arguments.
 */
using System;
using System.IO;
using Xunit;

public class LauncherTests
{
    [Fact]
    public void PrintsProgramJsLengthThenTest()
    {
        String folder = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllText(Path.Combine(folder, "program.js"), "print('hi');");
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Directory.SetCurrentDirectory(folder);
        Launcher.Main(new String[0]);
        // The script text print('hi'); is twelve characters long, hence the expected 12 before
        // Test....
        Assert.Equal("12" + Environment.NewLine + "Test..." + Environment.NewLine, output.ToString());
    }
}
