/*
 * xUnit tests that run FileManager's operations on real files in a fresh temporary folder, made
 * for each test instance and deleted with its contents in Dispose. Each test writes a small tree,
 * awaits an operation, then compares the resulting tree, which Files returns as sorted relative
 * paths with forward slashes. The tests also check the progress reports captured by
 * RecordingProgress. One test opens the main window instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Filexa
{
    public class FileManagerTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each instance keeps test folders apart, since xUnit builds a new instance
        /// for each test.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "filexa-" + Guid.NewGuid().ToString("N"));
        private readonly FileManager _fileManager = new FileManager();
        private readonly List<ProgressReport> _reports = new List<ProgressReport>();
        private readonly RecordingProgress _progress;

        public FileManagerTests()
        {
            Directory.CreateDirectory(_folder);
            _progress = new RecordingProgress(_reports);
        }

        public void Dispose() => Directory.Delete(_folder, true);

        [Fact]
        public void StartOpensTheMainWindowShowingTheSavedFolder()
        {
            // The saved folder is set before the form is built, and the test expects the form's
            // path box to show it read-only.
            Properties.Settings.Default.selectedFolder = _folder;
            using (var form = new Filexa())
            {
                form.Show();
                Assert.True(form.Visible);
                var pathBox = (TextBox)form.Controls["folderPathTextBox"];
                Assert.Equal(_folder, pathBox.Text);
                Assert.True(pathBox.ReadOnly);
            }
        }

        [Fact]
        public async Task CategorizeMovesEachFileIntoItsTypeFolder()
        {
            // b.PNG checks the case-insensitive extension match, and g.xyz checks the Others
            // fallback.
            foreach (string name in new[] { "a.jpg", "b.PNG", "c.mp4", "d.mp3", "e.pdf", "f.zip", "g.xyz" }) Write(name, "x");

            await _fileManager.CategorizeFilesAsync(_folder, _progress, CancellationToken.None, false, false);

            // Expected arrays are in ordinal order, which is the order Files returns.
            Assert.Equal(new[] { "Archives/f.zip", "Audio/d.mp3", "Documents/e.pdf", "Images/a.jpg", "Images/b.PNG", "Others/g.xyz", "Videos/c.mp4" }, Files());
            Assert.Equal(100, _reports.Last().PercentComplete);
            Assert.Equal("Categorized 7 files.", _reports.Last().StatusMessage);
        }

        [Fact]
        public async Task CategorizeSortsByAspectRatioOnlyWhereAsked()
        {
            Image("wide.jpg", 40, 20, ImageFormat.Jpeg);
            Image("tall.png", 20, 40, ImageFormat.Png);
            Image("even.gif", 30, 30, ImageFormat.Gif);
            // A .jpg holding text can't be read as an image, so it must stay in Images itself
            // rather than go to a ratio folder.
            Write("broken.jpg", "not an image");
            // The video comes from a data folder beside the test binaries; with video sorting off
            // in the first pass, it lands in Videos itself.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "landscape.mp4"), Path.Combine(_folder, "clip.mp4"));

            await _fileManager.CategorizeFilesAsync(_folder, _progress, CancellationToken.None, true, false);

            Assert.Equal(new[] { "Images/Landscape/wide.jpg", "Images/Portrait/tall.png", "Images/Square/even.gif", "Images/broken.jpg", "Videos/clip.mp4" }, Files());

            // Moved back to the top so the second run, with only video sorting on, picks it up
            // again.
            File.Move(Path.Combine(_folder, "Videos/clip.mp4"), Path.Combine(_folder, "clip.mp4"));
            await _fileManager.CategorizeFilesAsync(_folder, _progress, CancellationToken.None, false, true);

            Assert.Contains("Videos/Landscape/clip.mp4", Files());
        }

        [Fact]
        public async Task UnfolderBringsFilesUpWithSuffixesAndRemovesEmptiedFolders()
        {
            // Two files named x.txt collide at the top, and the test asserts only that one of them
            // gets the (1) suffix, not which.
            Write("a/x.txt", "1");
            Write("a/b/x.txt", "2");
            Write("c/y.txt", "3");

            await _fileManager.UnfolderFilesAsync(_folder, _progress, CancellationToken.None);

            Assert.Equal(new[] { "x (1).txt", "x.txt", "y.txt" }, Files());
            // Both a and its emptied child b are gone, which relies on the deepest-first deletion.
            Assert.Empty(Directory.GetDirectories(_folder));
            Assert.Equal("Moved 3 files up from subfolders.", _reports.Last().StatusMessage);

            _reports.Clear();
            await _fileManager.UnfolderFilesAsync(_folder, _progress, CancellationToken.None);

            // With no subfolders left, the only report is the closing 100% one.
            Assert.Equal(new[] { 100 }, _reports.Select(r => r.PercentComplete));
            Assert.Equal("No files to move.", _reports.Single().StatusMessage);
        }

        [Fact]
        public async Task CancelStopsBetweenTwoFilesAndKeepsWhatWasMoved()
        {
            Write("a/1.txt", "1");
            Write("a/2.txt", "2");
            using (var source = new CancellationTokenSource())
            {
                // Cancelling from the first report lets MoveEach finish moving the first file and
                // then throw at the next, so one file ends up at the top and one stays in a.
                var cancelling = new RecordingProgress(_reports, source.Cancel);

                // ThrowsAny also accepts derived types such as TaskCanceledException, which the
                // awaited task may surface.
                await Assert.ThrowsAnyAsync<OperationCanceledException>(() => _fileManager.UnfolderFilesAsync(_folder, cancelling, source.Token));
            }

            Assert.Single(Directory.GetFiles(_folder));
            Assert.Single(Directory.GetFiles(Path.Combine(_folder, "a")));
        }

        [Theory]
        [InlineData(FileManager.DuplicateScanMethod.ByNameAndSize, "Duplicates/photo (1).jpg", "Duplicates/photo.jpg", "a/photo.jpg", "c/copy.jpg")]
        [InlineData(FileManager.DuplicateScanMethod.ByContent, "Duplicates/copy.jpg", "Duplicates/photo.jpg", "a/photo.jpg", "d/photo.jpg")]
        public async Task DuplicatesMoveAllButTheFirstOfEachSet(FileManager.DuplicateScanMethod method, params string[] expected)
        {
            // All four contents are ten characters long, so the lengths match; d differs in bytes
            // but shares the name photo.jpg, which is what separates the two methods.
            Write("a/photo.jpg", "same bytes");
            Write("b/photo.jpg", "same bytes");
            Write("c/copy.jpg", "same bytes");
            Write("d/photo.jpg", "diff bytes");

            await _fileManager.FindAndMoveDuplicatesAsync(_folder, _progress, method, CancellationToken.None);

            // Name and size moves b and d from the photo.jpg set, while content moves b and c from
            // the same-bytes set. In Files order, photo (1).jpg comes before photo.jpg because a
            // space sorts before a dot.
            Assert.Equal(expected, Files());
            Assert.Equal("Moved 2 duplicates into Duplicates.", _reports.Last().StatusMessage);

            // A second run finds nothing, since Duplicates is skipped and the files that remain
            // are all distinct.
            await _fileManager.FindAndMoveDuplicatesAsync(_folder, _progress, method, CancellationToken.None);

            Assert.Equal(expected, Files());
            Assert.Equal("No files to move.", _reports.Last().StatusMessage);
        }

        [Fact]
        public async Task AlbumsTakeTheExifDateElseTheLastWriteTime()
        {
            string photo = Image("photo.jpg", 20, 10, ImageFormat.Jpeg);
            // Writes a date into the TIFF IFD tag through TagLib so that GetPhotoDate finds a date
            // in the image tag.
            using (TagLib.File file = TagLib.File.Create(photo))
            {
                ((TagLib.Image.ImageTag)file.GetTag(TagLib.TagTypes.TiffIFD, true)).DateTime = new DateTime(2021, 3, 5, 10, 0, 0);
                file.Save();
            }
            // Set after Save, which rewrites the file, so the 2019 write time is really present,
            // and the album must still follow the 2021 tag date.
            File.SetLastWriteTime(photo, new DateTime(2019, 1, 1));
            // shot.png gets no tag date, so its November 2024 write time decides its album.
            File.SetLastWriteTime(Image("shot.png", 10, 10, ImageFormat.Png), new DateTime(2024, 11, 20));
            // A non-image file must stay at the top.
            Write("notes.txt", "n");

            await _fileManager.OrganizePhotosIntoAlbumsAsync(_folder, _progress, CancellationToken.None);

            Assert.Equal(new[] { "2021-03 March/photo.jpg", "2024-11 November/shot.png", "notes.txt" }, Files());
            Assert.Equal("Moved 2 files into albums.", _reports.Last().StatusMessage);
        }

        private void Write(string relativePath, string content)
        {
            string path = Path.Combine(_folder, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
        }

        private string Image(string name, int width, int height, ImageFormat format)
        {
            // Saves a blank bitmap of the given size and format, giving TagLib real dimensions to
            // read.
            string path = Path.Combine(_folder, name);
            using (var bitmap = new Bitmap(width, height))
            {
                bitmap.Save(path, format);
            }
            return path;
        }

        /// <summary>
        /// Substring drops the folder and its trailing separator, and the ordinal order matches the
        /// expected arrays.
        /// </summary>
        private string[] Files() => Directory.GetFiles(_folder, "*", SearchOption.AllDirectories)
            .Select(f => f.Substring(_folder.Length + 1).Replace('\\', '/'))
            .OrderBy(f => f, StringComparer.Ordinal)
            .ToArray();

        /// <summary>Records each report as it is made, and runs an action after the first.</summary>
        private class RecordingProgress : IProgress<ProgressReport>
        {
            private readonly List<ProgressReport> _reports;
            private readonly Action _afterFirst;

            public RecordingProgress(List<ProgressReport> reports, Action afterFirst = null)
            {
                _reports = reports;
                _afterFirst = afterFirst;
            }

            public void Report(ProgressReport value)
            {
                // The report is added at once on the reporting thread, so every report is already
                // in the list when the awaited operation returns.
                _reports.Add(value);
                // Runs only when the shared list goes from empty to one entry, which the cancel
                // test relies on.
                if (_reports.Count == 1) _afterFirst?.Invoke();
            }
        }
    }
}
