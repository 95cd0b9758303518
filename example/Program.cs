/*
 * Lets the user pick a file, prints its text and its Base64 form, then optionally writes the same
 * bytes to a second chosen file.
 */
using System;
using System.Windows.Forms;
using CommonDialogs;

class Program
{
    /// <summary>
    /// Windows Forms common dialogs need a single-threaded apartment.
    /// </summary>
    [STAThread]
    static void Main()
    {
        var launcher = new CommonDialogLauncher();
        var open = launcher.GetOpenFileDialog();
        if (open.ShowDialog() != DialogResult.OK)
        {
            return;
        }
        var base64 = launcher.ReadFileBase64(open.FileName);
        Console.WriteLine(launcher.ReadFileUTF8(open.FileName));
        Console.WriteLine(base64);
        var save = launcher.GetSaveFileDialog();
        if (save.ShowDialog() == DialogResult.OK)
        {
            launcher.WriteFileBase64(save.FileName, base64);
        }
    }
}
