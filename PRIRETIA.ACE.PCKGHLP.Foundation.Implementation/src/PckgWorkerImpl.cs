using PRIRETIA.ACE.LOG.Foundation;
using PRIRETIA.ACE.LOG.Foundation.Private;
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Windows;
using System.Windows.Interop;
using PRIRETIA.ACE.PCKGHLP.Foundation.Private;

namespace PRIRETIA.ACE.PCKGHLP.Foundation.Implementation
{
    /// <summary>
    /// Package files can be very large, so they are read and written through System.IO streams
    /// in fixed-size blocks instead of being held in memory as a whole.
    /// </summary>

    public class PckgWorkerImpl : PckgWorker
    {
        private const int BlockSize = 1048576;

        private static readonly byte[] XorKey = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D };

        //
        // SourceFile is the file which will be read and used to create the TargetFile.  Opening a file is seen as applying a decryption modification to the 
        // source data to create the target file.  This target is automatically saved as an actual file because it can be very large as, much as several GBs or larger.
        //
        protected override void OpenFileImpl(string source, string target, BackgroundWorker backgroundWorker)
        {
            if (null == source)
            {
                LogMessages.ReportErrorAndThrowException("source");
            }
            if (null == target)
            {
                LogMessages.ReportErrorAndThrowException("target");
            }
            string tempFile = System.IO.Path.Combine(target, "temp.$$$");

            try
            {
                XorEncryption(source, tempFile);
                ZipFile.ExtractToDirectory(tempFile, target);
            }
            finally
            {
                if(File.Exists(tempFile))
                {
                    File.Delete(tempFile);
                }
            }
        }
        //
        // SourceFile is the file which will be created from the TargetFile.  Creating a file is seen as applying an encryption operation to the 
        // source data to create the target file.  This target is automatically saved as an actual file because it can be very large as, much as several GBs or larger.
        //
        protected override void CreateFileImpl(string source, string target, BackgroundWorker backgroundWorker)
        {
            if (null == source)
            {
                LogMessages.ReportErrorAndThrowException("source");
            }
            if (null == target)
            {
                LogMessages.ReportErrorAndThrowException("target");
            }
            string temp = Path.Combine(Path.GetDirectoryName(target), "temp.$$$");

            try
            {
                ZipFile.CreateFromDirectory(source, temp);
                XorEncryption(temp, target);
            }
            finally
            {
                if(File.Exists(temp))
                {
                    File.Delete(temp);
                }
            }
        }
        //
        // Help packages contain all of our html help files.  They are unpacked into the common application data folder,
        // one directory per language.
        //
        protected override void PrepareHelpFilesImpl(string languageCode, bool showProgress, System.Windows.Forms.IWin32Window owner, string helpPckgLocation, string helpPckgLocationEnglish)
        {   
            if (null == languageCode)
            {
                LogMessages.ReportErrorAndThrowException("languageCode");
            }

            #region Openup English
            string targetDirectory = null;
            if (false == languageCode.Equals("en-US", StringComparison.InvariantCultureIgnoreCase))
            {
                targetDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\PRIRETIA\\ACE\\Help\\en-US";
                if (false == Directory.Exists(targetDirectory))
                {
                    string helpPackageFile = null;
                    if (helpPckgLocationEnglish == "")
                    {
                        helpPackageFile = "..\\Help\\en-US\\helpen-US.enc";
                        helpPackageFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, helpPackageFile);
                    }
                    else
                    {
                        helpPackageFile = Path.Combine(helpPckgLocationEnglish, "helpen-US.enc");
                    }

                    if (false == File.Exists(helpPackageFile))
                    {
                        LogMessages.LogError("Failed to prepare help files. File " + helpPackageFile + " does not exist.");
                    }
                    else
                    {
                        DirectoryInfo info = null;
                        try
                        {
                            info = Directory.CreateDirectory(targetDirectory);
                            OpenFile(helpPackageFile, targetDirectory, null);
                        }
                        catch (Exception exc)
                        {
                            LogMessages.Exception(exc);
                            if (info != null)
                            {
                                try { info.Delete(true); }
                                catch { }
                            }
                        }
                    }
                }
            } 
            #endregion

            targetDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\PRIRETIA\\ACE\\Help\\" + languageCode;
            //Check if the folder is exist.
            if (false == Directory.Exists(targetDirectory))
            {
                //If the folder is not exist, Check if the help file is exist.
                string helpPackageFile = null;
                if (helpPckgLocation == "")
                {
                    helpPackageFile = "..\\Help\\" + languageCode + "\\help" + languageCode + ".enc";
                    helpPackageFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, helpPackageFile);
                }
                else
                {
                    helpPackageFile = Path.Combine(helpPckgLocation, "help" + languageCode + ".enc");
                }
                                                    
                if (false == File.Exists(helpPackageFile))
                {
                    //If the help file is not exists.
                    LogMessages.LogError("Failed to prepare help files. File " + helpPackageFile + " does not exist.");
                    return;
                }
                DirectoryInfo info = null;
                try
                {
                    info = Directory.CreateDirectory(targetDirectory);
                    if (showProgress)
                    {
                        PrepareHelpFilesWithProgress(helpPackageFile, targetDirectory, owner);
                    }
                    else
                    {
                        OpenFile(helpPackageFile, targetDirectory, null);
                    }
                }
                catch (Exception exc)
                {
                    LogMessages.Exception(exc);
                    if (info != null)
                    {
                        try { info.Delete(true); }
                        catch { }
                    }
                }
                
            }
        }

        //
        // Load the Help File the user has ask for.
        //
        protected override void ShowHelpImpl(string helpURL, string languageCode)
        {
            try
            {
                //Check if the html file is exist, if not try the English one, then load the "index.html".
                string targetDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\PRIRETIA\\ACE\\Help\\" + languageCode + "\\";
                string englishTargetDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\PRIRETIA\\ACE\\Help\\" + "en-US" + "\\";
                string languageHelpURL = targetDirectory + helpURL + ".html";
                string englishHelpURL = englishTargetDirectory + helpURL + ".html";
                string indexHelpURL = targetDirectory + "index.html";
                if (File.Exists(languageHelpURL))
                {
                    Utilities.Browse("\"" + languageHelpURL + "\"");
                }
                else if (File.Exists(englishHelpURL))
                {
                    Utilities.Browse("\"" + englishHelpURL + "\"");
                }
                else if (File.Exists(indexHelpURL))
               {
                    Utilities.Browse("\"" + indexHelpURL + "\""); 
                }
                else
                {
                    LogMessages.LogError("Help Files not loaded. " + indexHelpURL + " is missing.");
                }
            }
            catch(Exception exc)
            {
                LogMessages.Exception(exc);
            }
        }

        //
        // Load the Wait dialog with progress bar and operate.
        //
        private void PrepareHelpFilesWithProgress(string helpPackageFile, string targetDirectory, System.Windows.Forms.IWin32Window owner)
        {
            if (null == helpPackageFile)
            {
                LogMessages.ReportErrorAndThrowException("helpPackageFile");
            }
            if (null == targetDirectory)
            {
                LogMessages.ReportErrorAndThrowException("targetDirectory");
            }

            PckgHlpProgressDlg progressDlg = new PckgHlpProgressDlg(helpPackageFile, targetDirectory, PackageProcessingType.Open);

            //  Tether the dialog box to the owner window when one is passed.
            if (null != owner)
            {
                WindowInteropHelper helper = new WindowInteropHelper(progressDlg);
                helper.Owner = owner.Handle;
            }
            else
            { 
                //  Use a default dialog box placement to avoid inconsistent locations 
                //  when no owner window is passed
                progressDlg.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                progressDlg.Topmost = true; // Put the new dialog in front of the parent appliction
            }
            progressDlg.ShowDialog();
            if (null != progressDlg.ExceptionThrown)
            {
                throw progressDlg.ExceptionThrown;
            }
        }

        //
        // Applies the XOR key to the source file block by block and writes the result to the target file.
        //
        private void XorEncryption(string sourceFile, string targetFile)
        {
            using (FileStream sourceStream = new FileStream(sourceFile, FileMode.Open, FileAccess.Read))
            {
                using (FileStream targetStream = new FileStream(targetFile, FileMode.Create, FileAccess.Write))
                {
                    byte[] readBuffer = new byte[BlockSize];
                    byte[] writeBuffer = new byte[BlockSize];
                    int bytesRead = 0;
                    while ((bytesRead = sourceStream.Read(readBuffer, 0, BlockSize)) != 0)
                    {
                        for (int i = 0; i < bytesRead; i++)
                        {
                            writeBuffer[i] = (byte)(readBuffer[i] ^ XorKey[i % XorKey.Length]);
                        }
                        targetStream.Write(writeBuffer, 0, bytesRead);
                    }
                }
            }
        }
    }
}
