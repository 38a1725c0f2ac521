using System;
using System.Windows;
using System.ComponentModel;

using PRIRETIA.ACE.LOG.Foundation;
using PRIRETIA.ACE.LOG.Foundation.Private;
using System.Windows.Controls;
using PRIRETIA.ACE.PCKGHLP.Foundation.Private;

namespace PRIRETIA.ACE.PCKGHLP.Foundation.Implementation
{
    public enum PackageProcessingType
    {
        Create = 0,
        Open   = 1
    }

// Inherits from WPF window but needs to be a dedicated window class 
// so the WPF compiler will accept it as the base of a ShowDialog container
    public partial class PckgHlpProgressDlg : Window
    {
        private const int GWL_STYLE = -16;
        private const long WS_SYSMENU = 0x80000L;

        private PackageProcessingType ProcessingType_;
        private string Source_;
        private string Destination_;
        private Exception ExceptionThrown_;
        private BackgroundWorker BackgroundWorker_;

        /// <summary>
        /// Once the Load is complete, we can check for the Exception to return 
        /// to the caller as the Load method operates aysnchronously.
        /// </summary>
        public Exception ExceptionThrown
        {
            get { return ExceptionThrown_;  }
        }

        /// <summary>
        /// Constructor associates a backgroundWorker and WPF element with a progress bar thumb.
        /// </summary>
        public PckgHlpProgressDlg(string source, string destination, PackageProcessingType processingType)
        {
            InitializeComponent();
            
            BackgroundWorker_                       = new BackgroundWorker();
            BackgroundWorker_.WorkerReportsProgress = true;
            BackgroundWorker_.DoWork                += new DoWorkEventHandler(BackgroundWorker_DoWork);
            BackgroundWorker_.RunWorkerCompleted    += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
            BackgroundWorker_.ProgressChanged       += new ProgressChangedEventHandler(BackgroundWorker_ProgressChanged);

            ProcessingType_ = processingType;
            Source_         = source;
            Destination_    = destination;
        }
// Let the window load, then run the background worker
// The worker will invoke the File-based en/decompression 
// method for us w/ updates to the progress bar
// when the DoWork event occurs.
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //  Remove the X icon for the close box on the Wait dialog.
            //  This will prevent the user from being able to close the dialog
            //  before the operation is complete which would open up a persistant 
            //  thread processing back thread that CANT be shutdown before the 
            //  main application is complete.
            try
            {
                System.Windows.Interop.WindowInteropHelper interopHelper = new System.Windows.Interop.WindowInteropHelper(this);
                IntPtr windowStyleLong = User32APIs.GetWindowLongPtr(interopHelper.Handle, GWL_STYLE);
                User32APIs.SetWindowLongPtr(interopHelper.Handle, GWL_STYLE, new IntPtr(windowStyleLong.ToInt64() & ~WS_SYSMENU));
            }
            catch(Exception exc)
            {
                LogMessages.LogError("Window_Loaded failed: " + exc.Message);
            }

            BackgroundWorker_.RunWorkerAsync();
        }
// Called automatically when our class calls ReportProgress();
        private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (-1 == e.ProgressPercentage)
            {
                this.Close();
                return;
            }
            double value = Convert.ToDouble(e.ProgressPercentage);

            if (value < myProgressBar.Minimum)
            {
                value = myProgressBar.Minimum;
            }
            else if (value > myProgressBar.Maximum)
            { 
                value = myProgressBar.Maximum;
            }
            myProgressBar.Value = value;
        }
// When our class (via BackgroundWorker and OpenHelpFile) is complete
// we can close the progress bar dialog.
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        { 
            myProgressBar.Value = myProgressBar.Maximum;
            this.Close();
        }
// Runs the package operation and keeps any exception so that
// it can be reported back up to the caller.
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {   
            try
            {   
                BackgroundWorker backgroundWorker = sender as BackgroundWorker;
                if ( PackageProcessingType.Create == ProcessingType_ )
                { 
                    PckgWorker.CreateFile(Source_, Destination_, backgroundWorker);
                }
                else  //PackageProcessingType.Open == operation
                { 
                    PckgWorker.OpenFile(Source_, Destination_, backgroundWorker);
                }
                backgroundWorker.ReportProgress(100);
            }
            catch( Exception exc )
            {   
                LogMessages.Exception(exc);
                ExceptionThrown_ = exc;
            }
        }
    }
}
