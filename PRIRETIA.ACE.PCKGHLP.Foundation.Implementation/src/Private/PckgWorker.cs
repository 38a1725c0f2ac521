using System.ComponentModel;
using System.Windows.Forms;
using PRIRETIA.ACE.PCKGHLP.Foundation.Implementation;

namespace PRIRETIA.ACE.PCKGHLP.Foundation.Private
{
    /// <summary>
    /// Help packages: the entry points of the program, run through the one implementation.
    /// </summary>
    public abstract class PckgWorker
    {
        private static readonly PckgWorker Worker = new PckgWorkerImpl();

        /// <summary>Packs the html pages of the source folder into the target package file.</summary>
        public static void CreateFile(string source, string target, BackgroundWorker backgroundWorker)
        {
            Worker.CreateFileImpl(source, target, backgroundWorker);
        }

        /// <summary>Unpacks the source package file into the target folder.</summary>
        public static void OpenFile(string source, string target, BackgroundWorker backgroundWorker)
        {
            Worker.OpenFileImpl(source, target, backgroundWorker);
        }

        /// <summary>Unpacks the help package of the language, and English, into the common application data folder.</summary>
        public static void PrepareHelpFiles(string languageCode, bool showProgress, IWin32Window owner, string helpPckgLocation, string helpPckgLocationEnglish)
        {
            Worker.PrepareHelpFilesImpl(languageCode, showProgress, owner, helpPckgLocation, helpPckgLocationEnglish);
        }

        /// <summary>Shows the help page of the topic in the language.</summary>
        public static void ShowHelp(string helpURL, string languageCode)
        {
            Worker.ShowHelpImpl(helpURL, languageCode);
        }

        protected abstract void OpenFileImpl(string source, string target, BackgroundWorker backgroundWorker);

        protected abstract void CreateFileImpl(string source, string target, BackgroundWorker backgroundWorker);

        protected abstract void PrepareHelpFilesImpl(string languageCode, bool showProgress, IWin32Window owner, string helpPckgLocation, string helpPckgLocationEnglish);

        protected abstract void ShowHelpImpl(string helpURL, string languageCode);
    }
}
