/*
 * Holds the inputs and state of one video download: identifiers, fetched page HTML, output path
 * and extension, and a progress callback.
 */
using System.Windows.Forms;

namespace Zaltetor.Projects.Libraries.YouTubeLib
{
    // extract formats info
    public class YouTubeVideoExtractor
    {
        public string VideoName;
        public string VideoID;
        public string HTML;
        public string pPageSource;
        public string OutputPath;
        public string Extension;
        public DelegateUpdateProgress delUpdate;
        internal bool extractionFlag;
    }
}
