/*
 * Lists the CDR files of a folder in the main form's table and previews the image stored inside a
 * selected file. GetCDRFiles walks a folder and, for each file ending in .cdr, calls
 * GetCDRFileInfo, which builds a row of name, size in KB, creation time and path and adds it to
 * the form's m_SrcFilesDT. A shared counter and a reset event hold the caller back while too many
 * files are in progress. PreviewClickedFile starts a background worker whose DoWork extracts the
 * archive entry named Preview to a temporary .png file. RunWorkerCompleted then reads that file,
 * passes its bytes to the display event and deletes it.
 */
using CDRViewer.Classes;
using CDRViewer.Properties;
using Logger;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SevenZip;

namespace CDRViewer.Presenter
{
    /// <summary>
    /// Keeps the form so rows can be added straight to its table; the remaining form updates go
    /// through the three events below.
    /// </summary>
    class MainFormPresenter
    {
        #region Variable Declaration

        #region Public 

        /// <summary>
        /// Raised with 0 when a folder scan starts, and with 1 once rows reach a multiple of 30
        /// during that scan; it is invoked without a null check, so the form must subscribe before
        /// GetCDRFiles runs.
        /// </summary>
        public event OnUpdateSysGridView eveOnUpdateSysGridview;
        /// <summary>
        /// Receives true when the preview worker reports its start and false when it completes.
        /// </summary>
        public event OnProcess eveOnProcess;
        /// <summary>
        /// Receives the preview image bytes, or null when extraction failed.
        /// </summary>
        public event OnDisplayImage eveOndisplayImage;

        public delegate void InvokePercentage(long percent);
        public delegate void OnProcess(object flag);
        public delegate void OnUpdateSysGridView(int p_Marker);
        public delegate void OnDisplayImage(byte[] p_ImageBytes);
        public delegate void InvokeGridView(object ThreadData);

        /// <summary>
        /// Files currently in progress; GetCDRFiles raises it before each file and GetCDRFileInfo
        /// lowers it when done, both through Interlocked so parallel callers see a consistent
        /// count.
        /// </summary>
        public int ThreadCounter = 0;
        /// <summary>
        /// Count at which GetCDRFiles blocks before taking another file; the constructor sets 5.
        /// </summary>
        public int THREAD_POOL_LIMIT
        {
            get;
            set;
        }
        /// <summary>
        /// Reset at each scan start and set when the grid-update event fires with 1, so that value
        /// is raised at most once per scan.
        /// </summary>
        public bool m_Flag
        {
            get;
            set;
        }
        /// <summary>
        /// Rows added so far, incremented under m_LockObject; GetCDRFiles does not reset it, so a
        /// second scan keeps counting from the first.
        /// </summary>
        public int FileCount = 0;

        #endregion

        #region Private

        private BackgroundWorker m_PreviewBGWorker = new BackgroundWorker();
        /// <summary>
        /// Serialises adds to the form's DataTable and the FileCount increment, since DataTable
        /// writes are not thread-safe.
        /// </summary>
        private object m_LockObject = new object();
        /// <summary>
        /// Serialises the counter decrement with the event signal, so a waiter woken by Set sees
        /// the lowered count.
        /// </summary>
        private object m_Lock = new object();
        private MainForm m_ObjMainForm;
        private int m_Percent = 0;
        /// <summary>
        /// Gate for the throttle in GetCDRFiles: reset before waiting and set each time a file
        /// finishes; it starts unsignaled.
        /// </summary>
        private ManualResetEvent eveManualResetEvent = new ManualResetEvent(false);

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p_objMainForm"></param>
        public MainFormPresenter(MainForm p_objMainForm)
        {
            this.m_ObjMainForm = p_objMainForm;            
            m_PreviewBGWorker.DoWork += new DoWorkEventHandler(m_BgWorker_DoWork);
            m_PreviewBGWorker.ProgressChanged += new ProgressChangedEventHandler(m_BgWorker_ProgressChanged);
            m_PreviewBGWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(m_BgWorker_RunWorkerCompleted);
            // ReportProgress in DoWork throws InvalidOperationException unless this is true.
            m_PreviewBGWorker.WorkerReportsProgress = true;
            m_PreviewBGWorker.WorkerSupportsCancellation = true;
            THREAD_POOL_LIMIT = 5;
        }

        #endregion
       
        #region Events

        #region Background Worker

        private void m_BgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string ImgPath = null;
            try
            {
                // This is null when DoWork failed; the form is then handed no bytes and shows its
                // placeholder image.
                ImgPath = e.Result as string;
                                              
                if (eveOnProcess != null)
                    eveOnProcess(false);

                // Lets the window messages queued by the false signal be handled before the image
                // file is read.
                Application.DoEvents();

                // Image dimensions are cleared before the display event is raised, so values from
                // the previous preview are not carried over.
                CommonMessageClass.OriginalImg_Width = 0;
                CommonMessageClass.OriginalImg_Height = 0;

                if (eveOndisplayImage != null)
                    eveOndisplayImage(ImgPath == null ? null : File.ReadAllBytes(ImgPath));

                // Cleared only after display; PreviewClickedFile starts no new preview while this
                // is true.
                CommonMessageClass.IsReadingData = false;

                Application.DoEvents();
            }
            catch (System.Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "m_BgWorker_RunWorkerCompleted() ", ex);
            }
            finally
            {
                try 
                {
                    // File.Exists returns false for a null path, so nothing is deleted when DoWork
                    // produced no file; a failed delete is ignored and leaves the file in the temp
                    // folder.
                    if (File.Exists(ImgPath))
                        File.Delete(ImgPath);
                }
                catch (Exception ex)
                { }
            }
        }

        private void m_BgWorker_RunWorkerCompleted111(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (eveOnProcess != null)
                    eveOnProcess(false);

                Application.DoEvents();

                CommonMessageClass.OriginalImg_Width = 0;
                CommonMessageClass.OriginalImg_Height = 0;

                if (eveOndisplayImage != null)
                    eveOndisplayImage(e.Result as byte[]);

                CommonMessageClass.IsReadingData = false;

                Application.DoEvents();
            }
            catch (System.Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "m_BgWorker_RunWorkerCompleted() ", ex);
            }
        } // end m_BgWorker_RunWorkerCompleted111()

        /// <summary>
        /// The ReportProgress(0) at the start of DoWork is the only progress report, so this
        /// handler only signals that a preview has begun.
        /// </summary>
        private void m_BgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                if (eveOnProcess != null)
                    eveOnProcess(true);
            }
            catch (System.Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "m_BgWorker_ProgressChanged() ", ex);
            }
        }

        private void SetProgressBarValue(int p_Percent)
        {            
        }

        /// <summary>
        /// Runs on a pool thread with the file path as argument. It opens the path as a Zip
        /// archive, extracts the entry named Preview into memory and writes those bytes to
        /// TempFolderPath; the written path becomes the result. Any failure is logged and leaves
        /// the result null.
        /// </summary>
        private void m_BgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string p_Path = null;
            string imagePath = null;            
            SevenZipExtractor Extractor = null;
            MemoryStream m = null;
            byte[] imgBytes = null;

            try
            {
                m_PreviewBGWorker.ReportProgress(0);                                                

                 // The path is recorded as the selected file before extraction, even if extraction
                 // then fails.
                 p_Path = CommonMessageClass.SelectedImagePath = e.Argument as string;

                    Extractor = new SevenZipExtractor(p_Path, InArchiveFormat.Zip);

                    m = new MemoryStream();

                    Extractor.IsContainFolderPath = true;

                    Extractor.ExtractFile("Preview", m);

                    imgBytes = m.ToArray();

                    // The name has the form TempFolderPath\<new GUID>.png; a fresh GUID per call
                    // keeps repeated previews from sharing one file.
                    imagePath = CommonMessageClass.TempFolderPath + "\\" + Guid.NewGuid() + ".png";
                    
                    File.WriteAllBytes(imagePath, imgBytes);
                    
                    e.Result = imagePath;                                                          
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "m_BgWorker_DoWork() ", ex);
            }
            finally
            {
                try
                {
                    GC.Collect();
                    // The extractor is released so that the archive file is not held open.
                    if (Extractor != null)
                        Extractor.Dispose();
                    Extractor = null;
                    try
                    {
                        // m is still null if the extractor could not be created; the exception
                        // from Close is swallowed so the references below are still cleared.
                        m.Close();
                    }
                    catch (Exception)
                    { }
                    m = null;
                    imgBytes = null;
                }
                catch (Exception ex)
                { }
            }
        }

        /// <summary>
        /// To get bitmap from the stream
        /// </summary>
        /// <param name="buf"></param>
        /// <returns></returns>
        private Bitmap GetBitmap(Byte[] buf)
        {
            short width = BitConverter.ToInt16(buf, 18);
            short height = BitConverter.ToInt16(buf, 22);
            Bitmap bmt = new Bitmap(width, height); short index;
            index = BitConverter.ToInt16(buf, 10);
            int k = index;
            for (int i = 0; i < height; i++)
                for (int j = 0; j < width; j++)
                {
                    bmt.SetPixel(j, height - i - 1, Color.FromArgb(buf[k + 3], buf[k], buf[k + 1], buf[k + 2]));
                    k += 4;
                }
            return bmt;
        }//eof GetBitmap

        public byte[] ConvertImageBytes(byte[] imageBytes, ImageFormat imageFormat)
        {
            byte[] result = new byte[0];
            FileStream file = new FileStream("empty." + imageFormat, FileMode.Create);
            using (MemoryStream ms = new MemoryStream(imageBytes))
            {
                file.Write(result, 0, result.Length);

                byte[] buffer = new byte[16 * 1024];
                int read;
                while ((read = file.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }

                result = ms.ToArray();

                file.Close();
                ms.Close();
            }
            return result;
        }        

        /// <summary>
        /// Zip Percentage done
        /// </summary>
        /// <param name="percentDone"></param>
        private void zipPercentDone(long percentDone)
        {
           
        }

        /// <summary>
        /// OnFileEntry Read
        /// </summary>
        /// <param name="fileEntry"></param>
        private void onZipFileReading(PrinoVex.Zip.ZipFileEntry fileEntry)
        {
           
        }

        /// <summary>
        /// File Corruption
        /// </summary>
        private void onZipFileCorruption()
        {
            
        }

        /// <summary>
        /// On Zip Completion
        /// </summary>
        private void onZipCompetion()
        {
           
        }

        /// <summary>
        /// To Get Files from the path
        /// </summary>
        /// <param name="p_FolderPath">Folder Path contains CDR files</param>
        /// <param name="p_Obj">To Display ProgressBar in Background</param>
        internal void GetCDRFiles(String p_FolderPath, ref BackgroundWorker p_Obj)
        {
            try
            {
                // Leaves the gate signaled at the start of a scan; the throttle below resets it
                // before every wait.
                this.eveManualResetEvent.Set();

                // A missing folder is skipped without notice: no grid events are raised and no
                // rows are added.
                if (Directory.Exists(p_FolderPath))
                {
                    m_Flag = false;
                    // Tells the form a scan is starting, before any row is added.
                    this.eveOnUpdateSysGridview(0);                    

                    // Directory.GetFiles lists only the top folder, not subfolders, and the
                    // lowered extension test also accepts names ending in .CDR.
                    foreach (var item in Directory.GetFiles(p_FolderPath))
                    {
                        try
                        {
                            if (item.ToLower().EndsWith(".cdr"))
                            {
                                // Counts this file as in progress; at THREAD_POOL_LIMIT the caller
                                // resets the gate and waits, rechecking after each wake, until
                                // GetCDRFileInfo lowers the count below the limit. With the
                                // default limit of 5, the fifth file in progress makes the caller
                                // wait.
                                if (Interlocked.Increment(ref ThreadCounter) >= THREAD_POOL_LIMIT)
                                {
                                    this.eveManualResetEvent.Reset();
                                    while (ThreadCounter >= THREAD_POOL_LIMIT)
                                    {
                                        this.eveManualResetEvent.WaitOne();
                                    }
                                }

                                // Processed on this thread; GetCDRFileInfo releases the counted
                                // slot in its finally block even when it fails.
                                GetCDRFileInfo(item);

                                // Fires when the rows added reach a multiple of 30, for example
                                // after the 30th row of a first scan, or at once if FileCount is
                                // still 0 because no row has been added yet.
                                if (FileCount % 30 == 0 && !m_Flag)
                                {
                                    m_Flag = true;
                                    this.eveOnUpdateSysGridview(1);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure on one file is logged and the loop goes on with the next.
                            CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "GetCDRFiles() ::foreach:: ", ex);
                        }//eof try..catch
                    }//eof foreach
                }//eof if    
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "GetCDRFiles() ", ex);                
            }
        }//eof GetCDRFiles

        /// <summary>
        /// To Get CDR file Information
        /// </summary>
        /// <param name="p_ThreadData">CDR File Path</param>
        private void GetCDRFileInfo(Object p_ThreadData)
        {
            // The path arrives as an object and is cast to string; a non-string argument throws
            // and is logged.
            long l_FileSizeinKB = -1;
            DateTime l_CreatedDate = DateTime.MinValue;
			string l_FilePath ;

			bool l_Flag = false;
			try
			{
				l_FilePath = (string)p_ThreadData;
				FileInfo l_FileInfo = new FileInfo(l_FilePath);

				// Sizes are whole KB by integer division with a floor of 1: a 500-byte or empty
				// file shows 1, and a 2,600-byte file shows 2.
				if(1 > (l_FileInfo.Length / 1024))
				{
					l_FileSizeinKB = 1;
				}
				else
				{
					l_FileSizeinKB = l_FileInfo.Length / 1024;
				}

				l_CreatedDate = l_FileInfo.CreationTime;

				// Columns are addressed by FileFormats values cast to indexes, so that enum's
				// order must match the table's columns.
				DataRow l_FieRow = this.m_ObjMainForm.m_SrcFilesDT.NewRow();
				l_FieRow[(int)CommonMessageClass.FileFormats.FILE_NAME] = Path.GetFileName(l_FilePath);
				l_FieRow[(int)CommonMessageClass.FileFormats.SIZE_IN_KB] = l_FileSizeinKB;
				l_FieRow[(int)CommonMessageClass.FileFormats.CREATED_DATE] = l_CreatedDate;
				l_FieRow[(int)CommonMessageClass.FileFormats.FILE_PATH] = l_FilePath;

				try
				{
					// Monitor.Enter with a ref flag sets it only once the lock is held, so Exit in
					// the finally runs only when the lock was taken.
					System.Threading.Monitor.Enter(m_LockObject, ref l_Flag);
					this.m_ObjMainForm.m_SrcFilesDT.Rows.Add(l_FieRow);
					l_FileSizeinKB = -1;
					l_CreatedDate = DateTime.MinValue;
					l_FilePath = null;
					l_FieRow = null;
					// Incremented under the same lock as the add, so it tracks the rows this
					// presenter has added across scans.
					this.FileCount++;
				}
				finally
				{
					if (l_Flag)
						System.Threading.Monitor.Exit(m_LockObject);
				}//eof finally
			}
			catch (Exception ex)
			{
				CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "GetCDRFileInfo() ", ex);
			}
			finally
			{
				try
				{
					// Runs whether or not the row was added, so a failing file still frees its
					// slot and wakes a caller waiting in GetCDRFiles.
					bool lockTaken = false;
					try
					{
						Monitor.Enter(this.m_Lock, ref lockTaken);
						Interlocked.Decrement(ref this.ThreadCounter);
						this.eveManualResetEvent.Set();
					}
					finally
					{
						if (lockTaken)
							Monitor.Exit(m_Lock);
					}//eof finally
				}
				catch (Exception)
				{ }
			}//eof finally
        }//eof GetCDRFileInfo()

        internal void PreviewClickedFile(String p_Path)
        {                        
            // Starts the preview worker for a file that exists; a missing file raises an alert
            // instead.
            try
            {                
                if (!File.Exists(p_Path))
                {
                    // Kept as the selected file, so the selection events that the same row raises
                    // again while the alert is open return early instead of repeating the alert.
                    CommonMessageClass.SelectedImagePath = p_Path;
                    SysFramework.Tools.SysUtil.ShowAlert(CommonMessageClass.CompanyName, CommonMessageClass.ProductName, "File not found." + Environment.NewLine + Environment.NewLine + p_Path, SysFramework.Tools.Choice.OK, SysFramework.Tools.IconType.INFORMATION);
                    return;
                } // end if

                // Clicks while IsReadingData is true are ignored; RunWorkerCompleted clears the
                // flag after the image is shown.
                if (!CommonMessageClass.IsReadingData)
                { 
                    m_PreviewBGWorker.RunWorkerAsync(p_Path);
                }//eof if
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("MainFormPresenter", "PreviewClickedFile() ", ex);
            }          
        }//eof PreviewClickedFile()

        #endregion

        #endregion

        #region properties

        public int PrgressPercent
        {
            get { return m_Percent; }
            set { m_Percent = value; }
        }

        public PrinoVex.Zip.ZipFile.OnCompletion
            onCompletion
        {
            get ;
            set ;
        }
        public PrinoVex.Zip.ZipFile.OnFileCorrupt
            onZipCorrupt
        {
            get ;
            set ;
        }

        #endregion

    }//eof class
}
