/*
 * Moves files within a chosen folder on a background task: by type, up out of subfolders, into a
 * Duplicates folder, or into month albums. Each public method picks its list of files and hands it
 * to MoveEach with a function that gives each file's target folder. MoveEach creates that folder,
 * moves the file to a free name so nothing is overwritten, reports progress and checks the
 * cancellation token before each file. Image and video sizes and photo dates are read with TagLib,
 * and files it can't read fall back to null or to their last write time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;

namespace Filexa
{
    public class FileManager
    {
        public enum DuplicateScanMethod { ByNameAndSize, ByContent }

        /// <summary>
        /// Extension lists per category, matched case-insensitively by GetCategory; an extension
        /// found in none of them yields Others.
        /// </summary>
        private static readonly Dictionary<string, string[]> Categories = new Dictionary<string, string[]>
        {
            { "Images", new[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".tif", ".tiff", ".webp", ".heic" } },
            { "Videos", new[] { ".mp4", ".mov", ".avi", ".mkv", ".wmv", ".flv", ".webm", ".m4v" } },
            { "Audio", new[] { ".mp3", ".wav", ".flac", ".aac", ".ogg", ".m4a", ".wma" } },
            { "Documents", new[] { ".pdf", ".doc", ".docx", ".xls", ".xlsx", ".ppt", ".pptx", ".txt", ".rtf", ".odt", ".csv" } },
            { "Archives", new[] { ".zip", ".rar", ".7z", ".tar", ".gz" } }
        };

        public Task CategorizeFilesAsync(string folder, IProgress<ProgressReport> progress, CancellationToken token, bool sortImages, bool sortVideos)
        {
            // Only files directly in folder are taken, so files in subfolders, including category
            // folders from an earlier run, are left alone.
            return Task.Run(() => MoveEach(Directory.GetFiles(folder), progress, token, "Categorized {0} files.", file =>
            {
                string category = GetCategory(file);
                string target = Path.Combine(folder, category);
                // The ratio subfolder is added only for the category whose flag is set; when the
                // size can't be read, the file stays in the category folder itself.
                if ((category == "Images" && sortImages) || (category == "Videos" && sortVideos))
                {
                    string ratio = GetRatioFolder(file, category == "Videos");
                    if (ratio != null) target = Path.Combine(target, ratio);
                }
                return target;
            }), token);
        }

        public Task UnfolderFilesAsync(string folder, IProgress<ProgressReport> progress, CancellationToken token)
        {
            return Task.Run(() =>
            {
                // Files at every depth under each subfolder are listed before any move, and files
                // already in folder are not included.
                var files = Directory.GetDirectories(folder).SelectMany(d => Directory.GetFiles(d, "*", SearchOption.AllDirectories)).ToList();
                MoveEach(files, progress, token, "Moved {0} files up from subfolders.", file => folder);

                // Deepest first, so a folder whose subfolders were just removed is empty in turn.
                foreach (string dir in Directory.GetDirectories(folder, "*", SearchOption.AllDirectories).OrderByDescending(d => d.Length))
                {
                    // Only empty folders are deleted, so a folder that still holds something
                    // stays, and one that was empty before the run is removed as well.
                    if (!Directory.EnumerateFileSystemEntries(dir).Any()) Directory.Delete(dir);
                }
            }, token);
        }

        public Task FindAndMoveDuplicatesAsync(string folder, IProgress<ProgressReport> progress, DuplicateScanMethod method, CancellationToken token)
        {
            return Task.Run(() =>
            {
                string duplicatesFolder = Path.Combine(folder, "Duplicates");
                // Duplicates is skipped only as a direct subfolder, so files moved there by an
                // earlier run are not found again and matched against their own originals.
                var files = Directory.GetFiles(folder).Concat(Directory.GetDirectories(folder)
                    .Where(d => d != duplicatesFolder)
                    .SelectMany(d => Directory.GetFiles(d, "*", SearchOption.AllDirectories)));

                IEnumerable<IEnumerable<string>> sets;
                if (method == DuplicateScanMethod.ByNameAndSize)
                {
                    // Groups by case-insensitive file name plus length without reading the
                    // contents, so same-named files of equal length count as duplicates even when
                    // their bytes differ.
                    sets = files.GroupBy(f => new { Name = Path.GetFileName(f).ToUpperInvariant(), new FileInfo(f).Length });
                }
                else
                {
                    // Files are grouped by size first, and only sizes shared by two or more files
                    // are hashed, so a file with a unique length is never read.
                    sets = files.GroupBy(f => new FileInfo(f).Length)
                                .Where(g => g.Count() > 1)
                                .SelectMany(g => g.GroupBy(f => HashFile(f, token)));
                }

                // Each set keeps its ordinally first path and yields the rest, and a set of one
                // yields nothing. ToList runs the whole scan and all hashing before the first
                // move. For example, a/photo.jpg, b/photo.jpg and d/photo.jpg of equal length keep
                // a and move b then d, which GetFreePath places as photo.jpg and photo (1).jpg.
                var duplicates = sets.SelectMany(set => set.OrderBy(f => f, StringComparer.Ordinal).Skip(1)).ToList();
                MoveEach(duplicates, progress, token, "Moved {0} duplicates into Duplicates.", file => duplicatesFolder);
            }, token);
        }

        public Task OrganizePhotosIntoAlbumsAsync(string folder, IProgress<ProgressReport> progress, CancellationToken token)
        {
            return Task.Run(() =>
            {
                // Only image files directly in folder are moved, while other files and subfolders
                // stay where they are.
                var images = Directory.GetFiles(folder).Where(f => GetCategory(f) == "Images").ToList();
                // The month is written in invariant culture, so a photo dated 5 March 2021 goes to
                // "2021-03 March".
                MoveEach(images, progress, token, "Moved {0} files into albums.", file =>
                    Path.Combine(folder, GetPhotoDate(file).ToString("yyyy-MM MMMM", CultureInfo.InvariantCulture)));
            }, token);
        }

        private static void MoveEach(IList<string> files, IProgress<ProgressReport> progress, CancellationToken token, string summary, Func<string, string> targetFolderOf)
        {
            // Starting at -1 makes sure the first file's 0% is always reported.
            int reportedPercent = -1;
            for (int i = 0; i < files.Count; i++)
            {
                token.ThrowIfCancellationRequested();
                // One report per percent: a report for every file would flood the UI thread, so
                // neither the status line nor Cancel would answer until the work was done.
                int percent = i * 100 / files.Count;
                // With 250 files, i = 0 to 2 all give 0% and share a single report, and i = 3
                // gives 300 / 250 = 1%.
                if (percent > reportedPercent)
                {
                    reportedPercent = percent;
                    progress.Report(new ProgressReport
                    {
                        PercentComplete = reportedPercent,
                        StatusMessage = $"Moving {Path.GetFileName(files[i])} ({i + 1} of {files.Count})"
                    });
                }
                string targetFolder = targetFolderOf(files[i]);
                Directory.CreateDirectory(targetFolder);
                // The report comes before the move, so a cancel raised from inside a report still
                // lets that file move, and the next iteration throws. Files moved so far stay
                // where they are.
                File.Move(files[i], GetFreePath(Path.Combine(targetFolder, Path.GetFileName(files[i]))));
            }
            // The closing 100% report is made even for an empty list, where it is the only report.
            progress.Report(new ProgressReport
            {
                PercentComplete = 100,
                StatusMessage = files.Count == 0 ? "No files to move." : string.Format(summary, files.Count)
            });
        }

        /// <summary>
        /// Returns the path itself when it is free, else the first free "name (n).ext" beside it.
        /// </summary>
        private static string GetFreePath(string path)
        {
            string candidate = path;
            // Each candidate is built from the original name, so x.txt tries x (1).txt, then x
            // (2).txt, and never x (1) (1).txt; a directory with that name also counts as taken.
            for (int n = 1; File.Exists(candidate) || Directory.Exists(candidate); n++)
            {
                candidate = Path.Combine(Path.GetDirectoryName(path),
                    $"{Path.GetFileNameWithoutExtension(path)} ({n}){Path.GetExtension(path)}");
            }
            return candidate;
        }

        private static string GetCategory(string file)
        {
            string extension = Path.GetExtension(file);
            // b.PNG counts as an image. When no category matches, FirstOrDefault gives a default
            // pair whose Key is null, which becomes Others, as does a file with no extension.
            return Categories.FirstOrDefault(c => c.Value.Contains(extension, StringComparer.OrdinalIgnoreCase)).Key ?? "Others";
        }

        /// <summary>
        /// Landscape, Portrait or Square by pixel size; null when the size can't be read.
        /// </summary>
        private static string GetRatioFolder(string file, bool video)
        {
            using (TagLib.File media = OpenMedia(file))
            {
                // OpenMedia returns null for unsupported or corrupt files, and the using statement
                // accepts null.
                if (media?.Properties == null) return null;
                int width = video ? media.Properties.VideoWidth : media.Properties.PhotoWidth;
                int height = video ? media.Properties.VideoHeight : media.Properties.PhotoHeight;
                // A zero in either dimension means the size wasn't found.
                if (width == 0 || height == 0) return null;
                // For example, 40 by 20 gives Landscape, 20 by 40 gives Portrait, and 30 by 30
                // gives Square.
                return width > height ? "Landscape" : width < height ? "Portrait" : "Square";
            }
        }

        private static DateTime GetPhotoDate(string file)
        {
            using (TagLib.File media = OpenMedia(file))
            {
                // A date in the image tag wins; non-image formats, unreadable files and tags
                // without a date fall back to the file's last write time.
                return (media as TagLib.Image.File)?.ImageTag?.DateTime ?? File.GetLastWriteTime(file);
            }
        }

        /// <summary>
        /// Only these two TagLib exceptions become null, and any other exception from opening
        /// reaches the caller and faults the task.
        /// </summary>
        private static TagLib.File OpenMedia(string file)
        {
            try
            {
                return TagLib.File.Create(file);
            }
            catch (TagLib.UnsupportedFormatException)
            {
                return null;
            }
            catch (TagLib.CorruptFileException)
            {
                return null;
            }
        }

        private static string HashFile(string file, CancellationToken token)
        {
            // Checked before each file is read, so a long content scan can be cancelled between
            // files.
            token.ThrowIfCancellationRequested();
            using (var sha = SHA256.Create())
            using (FileStream stream = File.OpenRead(file))
            {
                // The Base64 of the SHA-256 digest is the grouping key among files of equal
                // length.
                return Convert.ToBase64String(sha.ComputeHash(stream));
            }
        }
    }
}
