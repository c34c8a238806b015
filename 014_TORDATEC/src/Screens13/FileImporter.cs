namespace App {
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Imports test-program files into the report folder of MainForm20 (through an open dialog), and resolves the
    /// bench chosen in the file clean-up to the index a report's PageView is opened with.
    /// </summary>
    public sealed class FileImporter {
        private static readonly FileImporter instance = new FileImporter();

        private FileImporter() {
        }

        public static FileImporter Instance {
            get { return instance; }
        }

        /// <summary>Lets the user choose files and copies them (or moves them) into the source's folder; true when any came in.</summary>
        public bool ShowImportDialog(MainForm20.AuditSource source, bool move) {
            using(OpenFileDialog dialog = new OpenFileDialog()) {
                dialog.Multiselect = true;
                dialog.Filter = "*" + Strings.GetString(42950) + "|*" + Strings.GetString(42950);
                if(dialog.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(source.Folder)) {
                    return false;
                }
                return Import(source, dialog.FileNames, move) > 0;
            }
        }

        /// <summary>Copies (or moves) the files into the source's folder; an existing file of that name is kept. Returns the count imported.</summary>
        public int Import(MainForm20.AuditSource source, string[] files, bool move) {
            Directory.CreateDirectory(source.Folder);
            int count = 0;
            foreach(string file in files) {
                string target = Path.Combine(source.Folder, Path.GetFileName(file));
                if(File.Exists(target)) {
                    continue;
                }
                if(move) {
                    File.Move(file, target);
                }
                else {
                    File.Copy(file, target);
                }
                count++;
            }
            source.Load(source.Folder, "*" + Strings.GetString(42950));
            return count;
        }

        /// <summary>The index a report is built with for the chosen entry: the entry itself, or the first when none is chosen.</summary>
        public int ResolveCount(int selectedIndex) {
            return selectedIndex < 0 ? 0 : selectedIndex;
        }
    }
}
