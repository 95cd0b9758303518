using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CommonDialogs
{
    public class CommonDialogLauncher
    {

        public SaveFileDialog GetSaveFileDialog()
        {
            return new SaveFileDialog();
        }
        public OpenFileDialog GetOpenFileDialog()
        {
            return new OpenFileDialog();
        }
        public FolderBrowserDialog GetFolderBrowserDialog()
        {
            return new FolderBrowserDialog();
        }
        public string ManagedArrayToDelimitedString(Object [] arr,  string separator)
        {
            // Null elements become empty text between separators, and a null separator acts as
            // empty.
            return String.Join(separator, arr);
        }
        // Reads source file as a Base64 encoded string
        public string ReadFileBase64(string path)
        {
            return Convert.ToBase64String(File.ReadAllBytes(path));
        }

        // Converts back from Base64 string to a file
        public void WriteFileBase64(string path, string base64Str)
        {
            // Throws FormatException when base64Str is not valid Base64, so the target file is
            // neither created nor overwritten.
            var bytes = Convert.FromBase64String(base64Str);
            // Creates the file or overwrites it whole; an existing file is truncated, not appended
            // to.
            File.WriteAllBytes(path, bytes);
        }

        // reads in the entire file's contents to a string
        public string ReadFileUTF8(string path)
        {
            // A leading byte order mark is still detected, so UTF-16 files with one are read
            // correctly.
            return File.ReadAllText(path, Encoding.UTF8);
        }
    }
}
