using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Filexa
{
    public partial class Filexa : Form
    {
        private readonly FileManager _fileManager;
        private CancellationTokenSource _cancellationTokenSource;
        private string selectedFolder = string.Empty;
        public Filexa()
        {
            InitializeComponent();
            _fileManager = new FileManager();

            // Load the last used folder path from settings and show it in the path box
            if (!string.IsNullOrEmpty(Properties.Settings.Default.selectedFolder))
            {
                selectedFolder = Properties.Settings.Default.selectedFolder;
                folderPathTextBox.Text = selectedFolder;
            }
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            using (var folderDialog = new FolderBrowserDialog())
            {
                // Check if a folder was previously selected
                if (!string.IsNullOrEmpty(selectedFolder))
                {
                    // Tell the dialog to open in the saved folder
                    folderDialog.SelectedPath = selectedFolder;
                }

                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    folderPathTextBox.Text = folderDialog.SelectedPath;
                    selectedFolder = folderDialog.SelectedPath;
                    // Save the new folder path to settings
                    Properties.Settings.Default.selectedFolder = selectedFolder;
                    // The setting is user-scoped, so the folder is reloaded by the constructor on
                    // the next start.
                    Properties.Settings.Default.Save(); // Persist the change
                }
            }
        }
        /// <summary>
        /// async void is needed for an event handler; RunOperation catches the operation's
        /// exceptions so they do not escape here.
        /// </summary>
        private async void categoryButton_Click(object sender, EventArgs e)
        {
            if (!IsFolderSelected()) return;
            // Create and show the options dialog
            using (var optionsDialog = new CategorizeOptionsDialog())
            {
                // The choices are copied into locals so the lambda does not read the dialog after
                // the using block has disposed it.
                if (optionsDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Get the user's choice from the dialog
                    bool sortImages = optionsDialog.SortImagesByRatio;
                    bool sortVideos = optionsDialog.SortVideosByRatio;

                    // Pass the choice to the core method
                    await RunOperation(async (progress, token) =>
                    {
                        await _fileManager.CategorizeFilesAsync(selectedFolder, progress, token, sortImages, sortVideos);
                    });
                }
            }
        }
        private async void unfolderButton_Click(object sender, EventArgs e)
        {
            if (!IsFolderSelected()) return;

            // Ask the user to confirm this destructive action
            DialogResult result = MessageBox.Show(
                "This will move all files from subfolders to the main folder. Continue?",
                "Confirm Unfolder",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (result == DialogResult.No) return;

            await RunOperation(async (progress, token) =>
            {
                await _fileManager.UnfolderFilesAsync(selectedFolder, progress, token);
            });
        }
        private async void duplicateFinder_Click(object sender, EventArgs e)
        {
            if (!IsFolderSelected()) return;
            // Show the choice dialog first
            using (var choiceForm = new DuplicateScanChoiceDialog())
            {
                if (choiceForm.ShowDialog(this) == DialogResult.OK)
                {
                    // Read before the dialog is disposed; the lambda captures only this local.
                    FileManager.DuplicateScanMethod selectedMethod = choiceForm.SelectedMethod;

                    // Pass the selected method to the file manager
                    await RunOperation(async (progress, token) =>
                    {
                        await _fileManager.FindAndMoveDuplicatesAsync(selectedFolder, progress, selectedMethod, token);
                    });
                }
            }
        }
        private async void albumBtn_Click(object sender, EventArgs e)
        {
            if (!IsFolderSelected()) return;


            // Confirm with the user before reorganizing their photo library
            DialogResult result = MessageBox.Show(
            "This will organize all photos into date-based albums (e.g., '2025-09 September'). Continue?",
            "Confirm Photo Album Creation",
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Information);
            if (result == DialogResult.No) return;


            await RunOperation(async (progress, token) =>
            {
                await _fileManager.OrganizePhotosIntoAlbumsAsync(selectedFolder, progress, token);
            });
        }
        private bool IsFolderSelected()
        {
            if (string.IsNullOrEmpty(selectedFolder))
            {
                MessageBox.Show("Please select a folder first.", "Folder Not Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private async Task RunOperation(Func<IProgress<ProgressReport>, CancellationToken, Task> operation)
        {
            // This is the ONLY method that creates a CancellationTokenSource
            _cancellationTokenSource = new CancellationTokenSource();
            // Buttons are disabled before the operation starts so a second operation cannot begin
            // and replace _cancellationTokenSource while this one uses it.
            SetUIState(false);

            // Progress<T> is created here on the UI thread, so this handler runs on that thread
            // and can set controls directly even when reports come from background work.
            var progress = new Progress<ProgressReport>(report =>
            {
                // ProgressBar.Value throws when set above Maximum, so reported percentages are
                // capped at Maximum before assignment.
                progressBar.Value = Math.Min(progressBar.Maximum, report.PercentComplete);
                statusLabel.Text = report.StatusMessage;
            });

            // OperationCanceledException derives from Exception, so its handler must stay before
            // the general one or a cancel would show as an error.
            try
            {
                // Call the operation and await its completion
                await operation(progress, _cancellationTokenSource.Token);
            }
            catch (OperationCanceledException)
            {
                statusLabel.Text = "Operation cancelled.";
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unexpected error occurred:\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                statusLabel.Text = "An error occurred.";
            }
            finally
            {
                // The 'finally' block handles ALL cleanup for ANY operation.
                SetUIState(true);
                // Nulling after Dispose makes the Cancel click a no-op once no operation is
                // running, instead of calling into a disposed source.
                _cancellationTokenSource.Dispose(); // Dispose of the token source
                _cancellationTokenSource = null;
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // The cancel button simply requests cancellation
            _cancellationTokenSource?.Cancel();
        }

        private void SetUIState(bool enabled)
        {
            browseButton.Enabled = enabled;
            categoryButton.Enabled = enabled;
            unfolderButton.Enabled = enabled;
            duplicateFinder.Enabled = enabled;
            albumBtn.Enabled = enabled;
            // Cancel is visible exactly while the other buttons are disabled, that is, while an
            // operation is running.
            cancelButton.Visible = !enabled;
        }
    }
}
