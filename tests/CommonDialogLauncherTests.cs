/*
 * Exercises CommonDialogLauncher with xUnit; each test gets a fresh instance and temp file, which
 * Dispose deletes afterwards.
 */
using System;
using System.IO;
using System.Text;
using CommonDialogs;
using Xunit;

public class CommonDialogLauncherTests : IDisposable
{
    readonly CommonDialogLauncher launcher = new CommonDialogLauncher();
    readonly string path = Path.GetTempFileName();

    public void Dispose()
    {
        File.Delete(path);
    }

    [Fact]
    public void HandsOutDialogs()
    {
        Assert.NotNull(launcher.GetSaveFileDialog());
        Assert.NotNull(launcher.GetOpenFileDialog());
        Assert.NotNull(launcher.GetFolderBrowserDialog());
    }

    [Fact]
    public void JoinsNullsAsEmpty()
    {
        // Null elements join as empty strings, so three items give ",b,".
        Assert.Equal(",b,", launcher.ManagedArrayToDelimitedString(new object[] { null, "b", null }, ","));
        // A null delimiter joins the items with nothing between them.
        Assert.Equal("ab", launcher.ManagedArrayToDelimitedString(new object[] { "a", "b" }, null));
    }

    [Fact]
    public void WritesWholeAndReadsBase64()
    {
        File.WriteAllText(path, "longer old text");
        // "aGk=" decodes to the bytes of "hi", and the file must be truncated so none of the
        // longer old text remains.
        launcher.WriteFileBase64(path, "aGk=");
        Assert.Equal("hi", File.ReadAllText(path));
        Assert.Equal("aGk=", launcher.ReadFileBase64(path));
    }

    [Fact]
    public void BadBase64LeavesFile()
    {
        File.WriteAllText(path, "old");
        // "no!" is invalid Base64, and the existing content must survive the FormatException.
        Assert.Throws<FormatException>(() => launcher.WriteFileBase64(path, "no!"));
        Assert.Equal("old", File.ReadAllText(path));
    }

    [Fact]
    public void ReadsUtf8AndUtf16WithBom()
    {
        File.WriteAllText(path, "h\u00e9", new UTF8Encoding(false));
        Assert.Equal("h\u00e9", launcher.ReadFileUTF8(path));
        // Encoding.Unicode writes a UTF-16 byte order mark, so ReadFileUTF8 must follow the mark
        // rather than force UTF-8.
        File.WriteAllText(path, "h\u00e9", Encoding.Unicode);
        Assert.Equal("h\u00e9", launcher.ReadFileUTF8(path));
    }
}
