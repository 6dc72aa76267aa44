/*
 * Runs the built example as a child process for each case, typing frames into its standard input
 * and matching substrings of everything it prints. Each line written is one frame, and closing the
 * input ends play, so the example calls Degerbir and then prints the final scene. One theory
 * checks texts that must appear, another checks texts that must not, one fact counts a message,
 * and the last fact scans the script files under src/Assets.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// Each case types its lines into the built example, in a fresh process, and reads back what it prints.
public class JobTests
{
    static string Run(string lines, int blankLines)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Example.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true
        };
        using var example = Process.Start(start);
        // The added newline makes even an empty lines string one frame, so "" with 0 runs one
        // frame, "O\nO" runs two and "P" with 49 runs fifty.
        example.StandardInput.Write(lines + "\n" + new string('\n', blankLines));
        // Closing input gives the example a null ReadLine, which ends its frame loop, and
        // ReadToEnd then waits until the process closes its output.
        example.StandardInput.Close();
        return example.StandardOutput.ReadToEnd();
    }

    /// <summary>
    /// Newlines around a text, as in "\n1\n", make it match only a whole printed line; the P case
    /// with 49 blank lines runs 50 frames and expects both clones to be there still.
    /// </summary>
    [Theory]
    [InlineData("", 0, "start blogunda çalıştı", "update blogunda bilgi verdi")]
    [InlineData("", 2, "\n1\n", "\n2\n", "\n3\n")]
    [InlineData("", 0, "ikiye bölünenler,6,8,10,", "üçe bölünenler,6,9,12,", "beşe bölünenler,5,10,15,")]
    [InlineData("", 0, "\n(10, 5)\n", "deger :15", "(20.5, 0.5, 5.5)", "Cylinder active=False", "range=12")]
    [InlineData("", 10, "carpma gerçekleşti")]
    [InlineData("", 0, "\nDusman1\n", "DrawRay (0, 0, 0) (0, 0, 1)")]
    [InlineData("O", 0, "durum :False", "light=False")]
    [InlineData("O\nO", 0, "durum :True", "light=True")]
    [InlineData("Space", 1, "intensity=100")]
    [InlineData("Vertical=1", 0, "Panzer_VI_E active=True position=(0, 0, 0.1)")]
    [InlineData("Mouse X=90\nMouse0", 0, "\nRock\n", "Panzer_VI_E active=True position=(0, 0, 0) rotation=(0, 1, 0, 0)", "Rock active=True")]
    [InlineData("Mouse Y=30\nMouse Y=30", 0, "Main Camera active=True position=(0, 2, 0) rotation=(-0.707, 0, 0, 0.707)")]
    [InlineData("", 0, "Top active=True position=(20, 0, 0.5) rotation=(0, 0, 0.087, 0.996)", "Spinner active=True position=(-10, 0, 0) rotation=(0, 0.259, 0, 0.966)")]
    [InlineData("", 0, "Body active=True position=(1, 1, 1) rotation=(0, 0, 0, 1) velocity=(50, 50, 50)")]
    [InlineData("", 0, "Wheel1 active=True position=(0, 0, 0) rotation=(0.017, 0, 0, 1)", "Wheel2 active=True position=(0, 0, 0) rotation=(0.009, 0, 0, 1)")]
    [InlineData("", 1, "offsets=[_MainTex, (0.002, 0)]")]
    [InlineData("Mouse0", 0, "Hit the bang")]
    [InlineData("Mouse0\nMouse0", 0, "Dusman3 active=True")]
    [InlineData("Mouse Y=45\nMouse0", 0, "DrawRay (0, 2, 0) (0, 7.5, 0)")]
    [InlineData("Space", 0, "animator=anaKamera")]
    [InlineData("Space\n\nSpace", 0, "animator=ekKamera")]
    [InlineData("P", 49, "Fire(Clone) active=True position=(0, 0, 1)", "HitPoint(Clone) active=True position=(0, 0, 9.5)")]
    public void Shows(string lines, int blankLines, params string[] expected)
    {
        var output = Run(lines, blankLines);
        foreach (var text in expected)
        {
            Assert.Contains(text, output);
        }
    }

    /// <summary>
    /// Paired with Shows, these bound timings: carpma is printed within 11 frames but not within
    /// 10, and the clones made by P are there after 50 frames but gone after 51.
    /// </summary>
    [Theory]
    [InlineData("", 9, "carpma gerçekleşti")]
    [InlineData("Mouse0", 0, "Dusman1 active")]
    [InlineData("Mouse X=90\nMouse0", 0, "Hit the bang")]
    [InlineData("Mouse0\nMouse0", 0, "Dusman2 active")]
    [InlineData("Mouse Y=45\nMouse0", 0, "DusmanUp active")]
    [InlineData("P", 0, "Dusman1 active")]
    [InlineData("P", 50, "(Clone)")]
    public void Leaves(string lines, int blankLines, string unexpected)
    {
        Assert.DoesNotContain(unexpected, Run(lines, blankLines));
    }

    [Fact]
    public void CarpmaPrintsOnceWhenTopEntersKutu()
    {
        // Split yields one more piece than there are matches, so 2 means the message was printed
        // exactly once across 16 frames.
        Assert.Equal(2, Run("", 15).Split("Topile temasa geçti").Length);
    }

    // The editor attaches a script only when its class is named as its file.
    [Fact]
    public void EachScriptIsNamedAsItsFile()
    {
        // Climbs four folders up from the test output folder to reach src/Assets.
        var assets = Path.Combine(AppContext.BaseDirectory, "../../../../src/Assets");
        foreach (var file in Directory.GetFiles(assets, "*.cs", SearchOption.AllDirectories))
        {
            // The space after the name stops a longer class name that starts with the file's name
            // from matching; a name followed directly by ':' or a line break fails.
            Assert.Contains($"class {Path.GetFileNameWithoutExtension(file)} ", File.ReadAllText(file));
        }
    }
}
