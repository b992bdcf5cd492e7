/*
 * Percentage and status text that FileManager sends through IProgress while moving files.
 */
namespace Filexa
{
    public class ProgressReport
    {
        public int PercentComplete { get; set; }
        public string StatusMessage { get; set; }
    }
}
