/*
 * Drives the main window: choosing a folder in the folder view starts a background scan through
 * the presenter, the found files fill a table bound to the grid, and choosing a row passes its
 * hidden full path to the presenter, whose image bytes are shown in the zoomable image panel.
 * During a scan, progress 0 from the worker sets the "Loading..." label and opens a modal
 * processing dialog; on completion the grid is rebound, the count is shown, the dialog is closed
 * and the first row is previewed. Calls made from other threads are rerun on the UI thread through
 * Invoke. Shortcut keys and mouse wheel zoom both act on the slider, whose value sets the zoom.
 */
using System;
using System.Windows.Forms;
using System.IO;
using SysFramework.Tools;
using System.Data;
using CDRViewer.Classes;
using System.Drawing;
using System.Drawing.Imaging;
using SysFramework.Tools.SysDataGridView.Filtering;
using CDRViewer.View;
using CDRViewer.Presenter;
using System.Diagnostics;
using System.Threading;
using System.ComponentModel;
using CDRViewer.Properties;
using System.Runtime.InteropServices;
using SYSLocalLibrary;

namespace CDRViewer
{
    public partial class MainForm : System.Windows.Forms.Form, IMessageFilter
    {
        
        /// <summary>
        /// Source name passed to every log call in this class, next to the method name.
        /// </summary>
        private string ClassName = "MainForm";
        

        /// <summary>
        /// Runs the folder scan off the UI thread. Its handlers are attached in LoadForm, which
        /// must happen before ReadSelectedFolder starts it. It reports progress so the UI thread
        /// can open the processing dialog.
        /// </summary>
        private BackgroundWorker bgWorker = new BackgroundWorker();
        private BackgroundWorker bgReaderWorker = new BackgroundWorker();

        
        /// <summary>
        /// Data source of the file grid. LoadForm creates its four columns, each scan empties it
        /// first, and it is rebound when the scan completes.
        /// </summary>
        internal DataTable m_SrcFilesDT = new DataTable();
        /// <summary>
        /// Modal dialog shown while a scan runs. CloseProcessForm closes it and stores a new
        /// instance in its place, so a reference kept from before points at a closed form.
        /// </summary>
        internal Processing m_ObjProcessing = new Processing();
        /// <summary>
        /// Created in LoadForm, which passes this form in. It does the file search and preview, and
        /// it reports back through the three events wired there.
        /// </summary>
        MainFormPresenter m_ObjMainFrmPresenter = null;
        /// <summary>
        /// True only while the last key seen by ProcessCmdKey was F5. objviewe_AfterSelect starts
        /// no scan while it is set; any other key, or a click on the folder view, clears it.
        /// </summary>
        internal bool m_IsRefresh = false;

        /// <summary>
        /// Delegate shapes used with Control.Invoke to rerun a one-argument or a parameterless
        /// method on the UI thread when it is called from another thread.
        /// </summary>
        public delegate void InvokeDeleGateObj(object obj);
        public delegate void InvokeDelegate();


        public MainForm()
        {
            // The layout must exist before LoadForm runs, because LoadForm indexes grid columns
            // and sets designer controls.
            InitializeComponent(); 
            LoadForm();

            // Registering the filter makes PreFilterMessage see each message of the application's
            // message loop before it is dispatched; mouse wheel zoom depends on this.
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// Sets up the form, the file grid, the presenter events and the temp folder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadForm()
        {
            // Name reported if a setup step throws. The outer catch logs the error and stops, so
            // the steps after the failing one do not run.
            string strMethodName = "LoadForm()"; 
            try
            {

                // A start-up line with the current time is written through the error logger, with
                // no class or method name.
                CommonMessageClass.ObjLogger.LogError(null, null, "PrinoVex CDR Viewer ::Run time :: " + DateTime.Now);

                // The title is the company name, the product name and "v" plus the version, for
                // example "Company Product v1.2".
                this.Text = CommonMessageClass.CompanyName + " " + CommonMessageClass.ProductName + " v" + CommonMessageClass.Version;

                //Loading Shortcut keys in to dictionary.
                SYSLocalLibrary.ClassResourceManager objClassResourceManager = new SYSLocalLibrary.ClassResourceManager();
                // The dictionary maps an integer Keys value, modifiers included, to a command
                // name. ProcessCmdKey looks up every key press in it.
                CommonMessageClass.DictShortcutKeys = objClassResourceManager.m_dictShortcutKeys;

                SysCdrDataGridView.AllowToolTipText = false;

                #region ::: Column ::

                // The columns are added in the order of CommonMessageClass.FileFormats, whose
                // values index them elsewhere; the full path is the hidden preview key.
                m_SrcFilesDT.Columns.Add("CDR File Name", typeof(string));
                m_SrcFilesDT.Columns.Add("Size (KB)", typeof(Int64));
                m_SrcFilesDT.Columns.Add("Date", typeof(DateTime));
                m_SrcFilesDT.Columns.Add("CDR File Path", typeof(string));

                #endregion 

                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.WindowState = FormWindowState.Maximized;


                // Binding generates the grid columns from the table, so the FileFormats column
                // indices used below are valid only after this line.
                SysCdrDataGridView.DataSource = m_SrcFilesDT;
                SysCdrDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize; 
                SysCdrDataGridView.ColumnHeadersVisible = true;
                SysCdrDataGridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                // The path column stays hidden. It is still read as the preview key and as tool
                // tip text.
                SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.FILE_PATH].Visible = false;
                // DoEvents processes pending messages so the bound grid builds its columns before
                // the header styles are applied.
                Application.DoEvents();

               

                SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.FILE_NAME].HeaderCell.Style.Font = new Font("Tahoma", 8.75f, FontStyle.Bold);
                SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.SIZE_IN_KB].HeaderCell.Style.Font = new Font("Tahoma", 8.75f, FontStyle.Bold);
                SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.CREATED_DATE].HeaderCell.Style.Font = new Font("Tahoma", 8.75f, FontStyle.Bold);
                // Scroll bars stay off until a scan completes; SetSysDataGridView then turns on
                // the vertical one.
                SysCdrDataGridView.ScrollBars = ScrollBars.None;


                SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.SIZE_IN_KB].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.CREATED_DATE].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


                SysCdrDataGridView.PagingSize = 100;

                Application.DoEvents();



                // DoWork runs on a pool thread. ProgressChanged and RunWorkerCompleted run on the
                // UI thread, because the worker is started from it. ReportProgress throws
                // InvalidOperationException unless WorkerReportsProgress is true, and DoWork's
                // first report needs it.
                this.bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
                this.bgWorker.ProgressChanged += new ProgressChangedEventHandler(bgWorker_ProgressChanged);
                this.bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
                this.bgWorker.WorkerReportsProgress = true;
                this.bgWorker.WorkerSupportsCancellation = true;

                // Presenter events carry markers for the label and the grid, a flag for the
                // processing dialog, and image bytes for the preview. Each handler logs its own
                // errors.
                m_ObjMainFrmPresenter = new MainFormPresenter(this);
                m_ObjMainFrmPresenter.eveOnUpdateSysGridview += new MainFormPresenter.OnUpdateSysGridView(m_ObjMainFrmPresenter_eveOnUpdateSysGridview);
                m_ObjMainFrmPresenter.eveOnProcess += new MainFormPresenter.OnProcess(m_ObjMainFrmPresenter_eveOnProcess);
                m_ObjMainFrmPresenter.eveOndisplayImage += new MainFormPresenter.OnDisplayImage(m_ObjMainFrmPresenter_eveOndisplayImage);
                // Until a file is previewed, the panel shows the bundled no-preview image and the
                // zoom slider is disabled.
                imagePanel.Image = CDRViewer.Properties.Resources.no_preview_available_new;

                lbl_FolderName.ForeColor = Color.FromArgb(61, 80, 138);
                lbl_ImageName.ForeColor = Color.FromArgb(61, 80, 138);
                slider.Enabled = false;

                
                // The temp folder sits under the application start-up folder. If creating it
                // fails, the error is only logged and loading continues.
                CommonMessageClass.TempFolderPath = Application.StartupPath + "\\CDTPL";

                #region ::::Create Temp Directory ::::
                try
                {
                    
                    if (!Directory.Exists(CommonMessageClass.TempFolderPath))
                    {
                        Directory.CreateDirectory(CommonMessageClass.TempFolderPath);
                    }
                }
                catch (Exception Ex)
                {
                    CommonMessageClass.ObjLogger.LogError(ClassName, "whileCreatingTempDir :: ", Ex);
                }

                #endregion


                // Fill weights are shares among the visible fill columns. With the path column
                // hidden they split the width 70:10:20, which on the 884 pixel grid is about 619,
                // 88 and 177 pixels before borders.
                SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.FILE_NAME].FillWeight = 70f;
                SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.SIZE_IN_KB].FillWeight = 10f;
                SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.CREATED_DATE].FillWeight = 20f;

            }
            catch (Exception Ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, strMethodName, Ex);
            }
        }

        /// <summary>
        /// This event method used to display the choosed image from preview. 
        /// </summary>
        /// <param name="p_ImageBytes">Get byte[] from presenter then assign into the memory stream to yeild the Image.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void m_ObjMainFrmPresenter_eveOndisplayImage(byte[] p_ImageBytes)
        {
            // The inner catch falls back to the placeholder image. The outer catch only handles
            // errors raised while doing that.
            try
            {
                try
                {
                    // The stream lives only for this block, so the image read from it with validation
                    // off is copied into a bitmap that does not need the stream.
                    using (MemoryStream msThis = new MemoryStream(p_ImageBytes))
                    using (Image streamImage = Image.FromStream(msThis, true, false))
                    {
                        imagePanel.Image = null;
                        imagePanel.Image = new Bitmap(streamImage);
                        // Zoom 1 matches the slider value 100 that SetSlider(true) sets next, so
                        // the slider and the shown zoom agree.
                        imagePanel.Zoom = 1f;
                        imagePanel.Invalidate();

                        SetSlider(true);
                    }
                }
                catch (Exception ex)
                {
                    // Null bytes, bytes that are not an image and decoding errors all end here:
                    // the placeholder is shown at zoom 1 and the slider is disabled.
                    CommonMessageClass.ObjLogger.LogError(ClassName, "m_ObjMainFrmPresenter_eveOndisplayImage ", ex);
                    imagePanel.Image = CDRViewer.Properties.Resources.no_preview_available_new;
                    imagePanel.Zoom = 1f;
                    SetSlider(false);
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "m_ObjMainFrmPresenter_eveOndisplayImage", ex);
            }
        }


        /// <summary>
        /// This method used to Enable the Zoom slider if the image is exist. 
        /// </summary>
        /// <param name="p_Obj"> Get a bool throw the parameter</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetSlider(object p_Obj)
        {
            try
            {
                // Called from the UI thread and from worker code, so it reruns itself through
                // Invoke when needed. The argument is an object to fit InvokeDeleGateObj and must
                // be a bool; otherwise the cast throws and the error is logged.
                if (slider.InvokeRequired)
                {
                    slider.Invoke(new InvokeDeleGateObj(SetSlider), p_Obj);
                }
                else
                {
                    if ((bool)p_Obj)
                    {
                        slider.Enabled = true;
                    }
                    else
                    {
                        slider.Enabled = false;
                    }
                    // Resetting to 100 raises ValueChanged when the value changes, which sets the
                    // panel zoom back to 1.0 through PictureBoxZoom. This happens whether the
                    // slider is being enabled or disabled.
                    slider.Value = 100;
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "SetSlider", ex);
            }
        }

        /// <summary>
        /// Event to Open the Processing Form. 
        /// </summary>
        /// <param name="p_Flag">Obj</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void m_ObjMainFrmPresenter_eveOnProcess(object p_Flag)
        {
            bool blIsProcessOn = false;
            try
            {
                blIsProcessOn = (bool)p_Flag;
                // Runs on the thread that owns the dialog: true shows it modally, false closes it.
                if (m_ObjProcessing.InvokeRequired)
                {
                    m_ObjProcessing.Invoke(new InvokeDeleGateObj(m_ObjMainFrmPresenter_eveOnProcess), blIsProcessOn);
                }
                else
                {
                    if (blIsProcessOn)
                    {
                        // ShowDialog returns only when the dialog closes, but it runs a message
                        // loop meanwhile. So RunWorkerCompleted can still run on the UI thread and
                        // close the dialog through CloseProcessForm.
                        m_ObjProcessing.ShowDialog();
                    }
                    else
                    {
                        m_ObjProcessing.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "m_ObjMainFrmPresenter_eveOnProcess", ex);
            }
        }

        /// <summary>
        /// event met hod to populate SysDatagridview with Filepath,Filename,FileSize,TimeStamp fields. 
        /// </summary>
        /// <param name="marker"> Presenter send a marker to decide. The SysDatagridview fill with collected file list.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void m_ObjMainFrmPresenter_eveOnUpdateSysGridview(int marker)
        {
            try
            {
                // Marker 0 sets the "Loading..." label, 1 refreshes the grid, and 2 reports
                // progress 2, which bgWorker_ProgressChanged ignores. Any other value does
                // nothing.
                switch (marker)
                {
                    case 0:
                        SetLabelText();

                        break;
                    case 1:
                        SetDatSource();
                        break;

                    case 2:
                        bgWorker.ReportProgress(2);
                        break;
                }

            }
            catch (Exception Ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "m_ObjMainFrmPresenter_eveOnUpdateSysGridview", Ex);

            }

        }

        /// <summary>
        /// Method to set text to "Loading..." in lbl_ItemCount
        /// </summary>

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetLabelText()
        {
            try
            {
                if (lbl_ItemCount.InvokeRequired)
                {
                    lbl_ItemCount.Invoke(new InvokeDelegate(SetLabelText));
                }
                else
                {
                    // "Loading..." is a sentinel. The cell click and selection handlers compare
                    // the label with this exact text and do nothing while it is shown.
                    // SetItemCount replaces it when the scan completes, so all three strings must
                    // stay the same.
                    lbl_ItemCount.Text = "Loading...";
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "SetLabelText", ex);
            }
        }

        /// <summary>
        /// "F5" key is handle here.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void f_ObjNPFolderView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only F5 is marked handled, so the control does not process it further. Every
                // other key is left alone.
                if (e.KeyCode == Keys.F5)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "f_ObjNPFolderView_KeyDown", ex);
            }
        }
        
        /// <summary>
        /// Sees each key press before the focused control does. It records whether the key was F5,
        /// maps the key to a command name through the shortcut dictionary and runs that command. It
        /// always returns the base result, so a shortcut key is not consumed and still reaches
        /// normal processing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string strCommand = null;
            try
            {
                if (keyData == Keys.F5)
                {
                    m_IsRefresh = true;
                }
                else
                {
                    m_IsRefresh = false;
                }

                // keyData includes the modifier bits, so Ctrl plus a key looks up a different
                // entry than the key alone. A key with no entry leaves strCommand null, and
                // nothing runs.
                if (CommonMessageClass.DictShortcutKeys.ContainsKey((int)keyData))
                {
                    CommonMessageClass.DictShortcutKeys.TryGetValue((int)keyData, out strCommand);
                }
                if (!string.IsNullOrEmpty(strCommand))
                {
                    switch (strCommand)
                    {
                        // Both command names click the same toolbar button, which opens the
                        // purchase page. The names must match the dictionary values exactly,
                        // "Upgarde+" included.
                        case "Upgrade":
                            {
                                toolStrip_Upgradepro.PerformClick();
                                break;
                            }
                        case "Upgarde+":
                            {
                                toolStrip_Upgradepro.PerformClick();
                                break;
                            }

                        case "AboutUs":
                            {
                                aboutUSToolStripMenuItem.PerformClick();
                                break;
                            }
                        case "Support":
                            {
                                supportToolStripMenuItem.PerformClick();
                                break;
                            }
                        case "Help":
                            {
                                helpToolStripMenuItem1.PerformClick();
                                break;
                            }

                        // Zoom keys act only while a preview is shown, which is when SetSlider has
                        // enabled the slider.
                        case "ZoomIn":
                            {
                                if (slider.Enabled)
                                {
                                    // A single key press moves the zoom by one slider step (0.01
                                    // zoom); the wheel moves it by five.
                                    slider.Value += 1;
                                }
                                break;
                            }

                        case "ZoomOut":
                            {
                                if (slider.Enabled)
                                {
                                    slider.Value -= 1;
                                }
                                break;
                            }

                        // All four scroll commands make the same call. They differ only in which
                        // of the panel's scroll bars must be visible for the call to run.
                        case "ScrollUp":
                            {
                                if (imagePanel.vScrollBar1.Visible)
                                {
                                    imagePanel.setScrollbarValues();
                                }

                                break;
                            }

                        case "ScrollDown":
                            {
                                if (imagePanel.vScrollBar1.Visible)
                                {
                                    imagePanel.setScrollbarValues();
                                }

                                break;
                            }

                        case "ScrollForward":
                            {
                                if (imagePanel.hScrollBar1.Visible)
                                {
                                    imagePanel.setScrollbarValues();
                                }

                                break;
                            }

                        case "ScrollBackward":
                            {
                                if (imagePanel.hScrollBar1.Visible)
                                {
                                    imagePanel.setScrollbarValues();
                                }

                                break;
                            }
                    }


                }

            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "ProcessCmdKey", ex);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// When a folder in the folderview has been selected , the AfterSelect event triggered
        /// to refresh the CDR file collection. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void objviewe_AfterSelect(object sender, LogicNP.FolderViewControl.FolderViewEventArgs e)
        {
            try
            {
                // While the last key was F5, a node selection starts no scan; otherwise the
                // selected node's path is scanned.
                if (m_IsRefresh)
                {
                    return;
                }
                else
                {
                    ReadSelectedFolder(e.Node.Path);
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "objviewe_AfterSelect() ", ex);
            }
        }

        /// <summary>
        /// Background worker called with folderpath , for the collection refrsh.
        /// </summary>
        /// <param name="p_Path">Path of the selected folder node</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ReadSelectedFolder(string p_Path)
        {
            try
            {
                // The label shows the last path segment, for example "Logos" for C:\Designs\Logos;
                // for a drive root such as C:\ it is empty. The label changes even when no scan
                // starts.
                lbl_FolderName.Text = Path.GetFileName(p_Path);

                // Only one scan runs at a time, so a folder chosen while the worker is busy is not
                // scanned.
                if (!bgWorker.IsBusy)
                {
                    // The table is emptied and the scroll bars turned off before the scan, so the
                    // grid shows no stale rows while the new ones arrive.
                    m_SrcFilesDT.Rows.Clear();
                    m_SrcFilesDT.Clear();
                    SysCdrDataGridView.ScrollBars = ScrollBars.None;

                    SysCdrDataGridView.Refresh();
                    if (SysCdrDataGridView.Rows.Count > 0)
                    {
                        SysCdrDataGridView.Rows.Clear();
                    }
                    SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.FILE_PATH].Visible = false;
                
                    // DoEvents repaints the emptied grid before the worker starts. The path
                    // reaches DoWork as e.Argument.
                    Application.DoEvents();
                    bgWorker.RunWorkerAsync(p_Path);

                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "ReadSelectedFolder() ", ex);
            }
        }

        /// <summary>
        /// Runs on a pool thread. It refreshes the grid through Invoke, reports progress 0 so the
        /// UI thread shows "Loading..." and the processing dialog, resets the file count, and
        /// starts the presenter's search, passing the worker by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string strMethodName = "bgWorker_DoWork()";
            try
            {
                SetDatSource();
                bgWorker.ReportProgress(0);
                m_ObjMainFrmPresenter.FileCount = 0;
                m_ObjMainFrmPresenter.GetCDRFiles((string)e.Argument, ref bgWorker);

                // The presenter counts its running threads. Polling every 200 ms keeps DoWork, and
                // so RunWorkerCompleted, from finishing before that count reaches zero; a search
                // that takes 1.1 seconds is checked about six times.
                while (m_ObjMainFrmPresenter.ThreadCounter > 0)
                {
                    Thread.Sleep(200);
                }


            }
            catch (Exception ex)
            {
                // Errors are only logged, so RunWorkerCompleted runs its normal path with no error
                // set.
                CommonMessageClass.ObjLogger.LogError(ClassName, strMethodName, ex);
            }

        }

        /// <summary>
        /// When a collection has been filled , then populate Datagridview myDatagridView with 
        /// the collected list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetDatSource()
        {
            try
            {
                // Only repaints the grid, moving to the UI thread when needed. Any error is
                // dropped without being logged.
                if (SysCdrDataGridView.InvokeRequired)
                {
                    SysCdrDataGridView.Invoke(new InvokeDelegate(SetDatSource));
                }
                else
                {
                    SysCdrDataGridView.Refresh();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread once DoWork returns. Order matters here: SetItemCount replaces
        /// "Loading..." before the first row is clicked in code, because the click handler ignores
        /// clicks while that text is shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string strMethodName = "bgWorker_RunWorkerCompleted()";
            try
            {
                SetSysDataGridView();
                SetItemCount();
                CloseProcessForm();
                // Reset to 100 so the next preview starts at zoom 1.0.
                slider.Value = 100;

                // An empty result shows the placeholder and clears the file name and the slider.
                // Otherwise row 0 is previewed as if its first cell had been clicked.
                if (SysCdrDataGridView.Rows.Count <= 0)
                {
                    //Refreshing the ImagePanel.
                    SetImagePanel();
                    lbl_ImageName.Text = "";
                    SetSlider(false);
                }
                else
                {
                    sysDataGridView1_CellClick(SysCdrDataGridView, new DataGridViewCellEventArgs(0, 0));
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, strMethodName, ex);
            }
            finally
            {
                try
                {
                    // The dialog is closed again here so it does not stay open when an earlier
                    // step threw. Each CloseProcessForm call also creates a new Processing
                    // instance.
                    CloseProcessForm();
                }
                catch (Exception)
                {
                }
            }
 
        }

        /// <summary>
        /// Method used to set the Imagepanel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetImagePanel()
        {
            try
            {
                if (imagePanel.InvokeRequired)
                {
                    imagePanel.Invoke(new InvokeDelegate(SetImagePanel));
                }
                else
                {
                    // The same placeholder state as at load: the bundled no-preview image at zoom
                    // 1, repainted at once.
                    imagePanel.Image = CDRViewer.Properties.Resources.no_preview_available_new;
                    imagePanel.Zoom = 1f;
                    imagePanel.Refresh();
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "SetImagePanel", ex);
            }
        }

        /// <summary>
        /// Method used to close the processing .
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void CloseProcessForm()
        {
            try
            {
                if (m_ObjProcessing.InvokeRequired)
                {
                    m_ObjProcessing.Invoke(new InvokeDelegate(CloseProcessForm));
                }
                else
                {
                    m_ObjProcessing.Close();
                    // A new instance replaces the closed one, so the next scan shows a fresh
                    // dialog. DoEvents lets pending messages from the close be processed.
                    m_ObjProcessing = new Processing();
                    Application.DoEvents();

                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "CloseProcessForm", ex);
            }
        }

        /// <summary>
        /// Used to set the number of files in the bottom status strip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetItemCount()
        {
            try
            {
                if (lbl_ItemCount.InvokeRequired)
                {
                    lbl_ItemCount.Invoke(new InvokeDelegate(SetItemCount));
                }
                else
                {
                    // The text is the presenter's count plus " Items", for example "0 Items" or "1
                    // Items". It also ends the "Loading..." state that the click handlers check.
                    lbl_ItemCount.Text = m_ObjMainFrmPresenter.FileCount + " Items";
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "SetItemCount() ::", ex);
            }
        }

        /// <summary>
        /// Rebinds the table after a scan and reapplies what LoadForm set: the hidden path column,
        /// the 70:10:20 fill weights, centred size and date cells and the bold header font. It then
        /// turns on the vertical scroll bar and repaints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetSysDataGridView()
        {
            try
            {
                if (SysCdrDataGridView.InvokeRequired)
                {
                    SysCdrDataGridView.Invoke(new InvokeDelegate(SetSysDataGridView));
                }
                else
                {
                    try
                    {
                        SysCdrDataGridView.DataSource = m_SrcFilesDT;

                        SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.FILE_PATH].Visible = false;
                    }
                    catch (Exception ex)
                    {
                        CommonMessageClass.ObjLogger.LogError(ClassName, "SetSysDataGridColumsWidth() ::DataSource::", ex);
                    }
                    // Column settings are skipped when binding produced no columns, since the
                    // FileFormats indices would then be out of range.
                    if (SysCdrDataGridView.Columns.Count > 0)
                    {
                        SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.FILE_NAME].FillWeight = 70f;
                        SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.SIZE_IN_KB].FillWeight = 10f;
                        SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.CREATED_DATE].FillWeight = 20f;


                        SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.SIZE_IN_KB].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.CREATED_DATE].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                        SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.FILE_NAME].HeaderCell.Style.Font = new Font("Tahoma", 8.75f, FontStyle.Bold);
                        SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.SIZE_IN_KB].HeaderCell.Style.Font = new Font("Tahoma", 8.75f, FontStyle.Bold);
                        SysCdrDataGridView.Columns[(int)CommonMessageClass.FileFormats.CREATED_DATE].HeaderCell.Style.Font = new Font("Tahoma", 8.75f, FontStyle.Bold);
                        
                        SysCdrDataGridView.ScrollBars = ScrollBars.Vertical;
                    }
                    // Invalidate marks the grid for repainting, Update paints it now, and Refresh
                    // repaints it together with its child controls.
                    SysCdrDataGridView.Invalidate();
                    SysCdrDataGridView.Update();
                    SysCdrDataGridView.Refresh();

                }

            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "SetSysDataGridColumsWirdth() ", ex);
            }
        }

        /// <summary>
        /// This method makes visible the Processing Form in UI.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RunProcessWindow()
        {
            try
            {
                // Moves to the dialog's thread and shows the dialog modally. The call returns only
                // when the dialog is closed.
                if (m_ObjProcessing.InvokeRequired)
                {
                    m_ObjProcessing.Invoke(new InvokeDelegate(RunProcessWindow));
                }
                else
                {
                    m_ObjProcessing.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "RunProcessWindow", ex);
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string strMethodName = "bgWorker_ProgressChanged";
            try
            {
                // Only progress 0, sent once at the start of DoWork, does anything; the 2 sent for
                // presenter marker 2 falls through. The dialog opened here is modal, so this
                // handler stays inside ShowDialog until CloseProcessForm closes it.
                if (e.ProgressPercentage == 0)
                {
                    SetLabelText();
                    m_ObjMainFrmPresenter_eveOnProcess(true);
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, strMethodName, ex);
            }

        }

        /// <summary>
        /// Wired to the toolbar's ItemClicked but does nothing; each button's own Click handler
        /// does the work.
        /// </summary>
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Wired to the menu strip's ItemClicked but does nothing; each menu item's own Click
        /// handler does the work.
        /// </summary>
        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {


        }

        /// <summary>
        /// About us menu has been called for thow AboutUs form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutUSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Fields for the shared about box: the company and product names joined by a
                // space, a fixed version string, the product URL, the company name and the year as
                // text.
                AboutUsParams aboutUs = new AboutUsParams();
                aboutUs.ProductName = CommonMessageClass.CompanyName + " " + CommonMessageClass.ProductName;
                aboutUs.ProductVersion = "v1.0.0.0";
                aboutUs.ProductWebSite = CommonMessageClass.ProductURL;
                aboutUs.CompanyName = CommonMessageClass.CompanyName;
                aboutUs.Year = CommonMessageClass.YEAR.ToString();
                SysUtil.ShowAboutUs(aboutUs);

            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "aboutUSToolStripMenuItem_Click", ex);
            }
        }

        /// <summary>
        /// Method to hadle the cell click event in sysdatagrid view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void sysDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header cells give row index -1 and are ignored, as are clicks while the item
                // count label reads "Loading...".
                if (e.RowIndex < 0)
                {
                    return;
                }
                if (lbl_ItemCount.Text == "Loading...")
                {
                    return;
                }

                ExcuteSelection(e.RowIndex);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "sysDataGridView1_CellClick() ", ex);
            }
        }

        /// <summary>
        /// Previews the file of the given row and selects that row.
        /// </summary>
        /// <param name="p_RowIndex"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ExcuteSelection(int p_RowIndex)
        {
            try
            {
                // Clicking the file already shown does nothing; the path column holds the full path,
                // which is the key for the preview.
                if ((CommonMessageClass.SelectedImagePath != null) && (CommonMessageClass.SelectedImagePath.Equals(SysCdrDataGridView.Rows[p_RowIndex].Cells[(int)CommonMessageClass.FileFormats.FILE_PATH].Value.ToString())))
                {
                    return;
                }
                // The slider is set first and the marker second. Setting the slider to 100 can
                // raise ValueChanged, which stores 100 in SliderMarker; the next line then sets it
                // to 0, so it is 0 when the preview starts.
                slider.Value = 100;
                CommonMessageClass.SliderMarker = 0;
                // The presenter is given the full path from the hidden path column.
                m_ObjMainFrmPresenter.PreviewClickedFile(SysCdrDataGridView.Rows[p_RowIndex].Cells[(int)CommonMessageClass.FileFormats.FILE_PATH].Value.ToString());
                SysCdrDataGridView.Rows[p_RowIndex].Selected = true;

                // The row is selected in code and given the highlight selection colour, so it
                // shows as chosen even when the call did not come from a click.
                DataGridViewCellStyle cStyle = new DataGridViewCellStyle();
                cStyle.SelectionBackColor = SystemColors.Highlight;
                SysCdrDataGridView.Rows[p_RowIndex].DefaultCellStyle = cStyle;

                // GetFileName leaves a bare name unchanged and strips any folder part.
                SetImageName(Path.GetFileName(SysCdrDataGridView.Rows[p_RowIndex].Cells[(int)CommonMessageClass.FileFormats.FILE_NAME].Value.ToString()));
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // A row index out of range or an empty cell value throws. The error is only
                // logged, and no preview happens.
                CommonMessageClass.ObjLogger.LogError(ClassName, "ExcuteSelection", ex);
            }
       
        }

        /// <summary>
        /// This method handle invoke method call , for display the Image Name.
        /// </summary>
        /// <param name="p_Name">Img name to set in Label</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SetImageName(object p_Name)
        {
            try
            {
                if (lbl_ImageName.InvokeRequired)
                {
                    lbl_ImageName.Invoke(new InvokeDeleGateObj(SetImageName), p_Name);
                }
                else
                {
                    // For p_Name "logo.cdr" the label reads "File Name : logo.cdr". Errors are
                    // dropped without being logged.
                    lbl_ImageName.Text = "File Name : " + p_Name;
                }

            }
            catch (Exception)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ResizeImage (int width, int height)
        {
            try
            {
                Rectangle destRect = new Rectangle(0, 0, width, height);
                Bitmap destImage = new Bitmap(width, height);

                // The new bitmap takes the horizontal and vertical resolution of
                // CommonMessageClass.SourceImage.
                destImage.SetResolution(CommonMessageClass.SourceImage.HorizontalResolution,
                       CommonMessageClass.SourceImage.VerticalResolution);

                using (Graphics g = Graphics.FromImage(CommonMessageClass.SourceImage))
                {
                    g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    using (ImageAttributes wrapMode = new ImageAttributes())
                    {
                        wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "ResizeImage", ex);
            }
        }

        /// <summary>
        /// Method to set the zoom value
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PictureBoxZoom()
        {
            try
            {
                // The slider runs from 10 to 200 with 100 as its reset value, so the zoom factor
                // runs from 0.1 to 2.0 and a reset gives 1.0, the zoom a new preview starts at.
                imagePanel.Zoom = (slider.Value) * 0.01f;
                // DoEvents processes pending messages, such as paints, before the next slider
                // change arrives.
                Application.DoEvents();

            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "PictureBoxZoom", ex);
            }
        }

        /// <summary>
        /// Event to handle the slider1_ValueChanged to display the Zoomed Image.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void slider1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // SliderMarker keeps the last slider value; ExcuteSelection resets it to 0 for
                // each new preview. Any error here is dropped.
                CommonMessageClass.SliderMarker = slider.Value;
                PictureBoxZoom();
                Application.DoEvents();
            }
            catch (Exception)
            {
            }
        }

        private void toolStrip_Exit_Click(object sender, EventArgs e)
        {
            try
            {
                // Close raises FormClosing, so the confirmation in MainForm_FormClosing applies to
                // every exit path.
                this.Close();
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "toolStrip_Exit_Click", ex);
            }
        }

        /// <summary>
        /// Opens the product page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void upgreadeToProToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens ProductURL with the system's default handler. A failure is only logged.
                Process.Start(CommonMessageClass.ProductURL);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "upgreadeToProToolStripMenuItem1_Click()", ex);
            }
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens HelpURL with the system's default handler. A failure is only logged.
                Process.Start(CommonMessageClass.HelpURL);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "helpToolStripMenuItem1_Click()", ex);
            }
        }

        /// <summary>
        /// Opens the support page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void supportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens SupportURL with the system's default handler. A failure is only logged.
                Process.Start(CommonMessageClass.SupportURL);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "supportToolStripMenuItem_Click()", ex);
            }
        }

        /// <summary>
        /// Asks for confirmation before the main form closes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Any answer other than Yes cancels, so dismissing the alert keeps the form open.
                // If the alert throws, Cancel stays false and the form closes.
                if (SysUtil.ShowAlert(CommonMessageClass.CompanyName + " " + CommonMessageClass.ProductName,
                    "Are you sure you want to close this application?", Choice.yesno, IconType.info) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "MainForm_FormClosing()", ex);
            }
        }

        /// <summary>
        /// Opens the purchase page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStrip_Upgradepro_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens BuyURL. The toolbar button, both upgrade menu items and the two upgrade
                // shortcut commands all lead here.
                Process.Start(CommonMessageClass.BuyURL);
            }
            catch (Exception ex)
            {

                CommonMessageClass.ObjLogger.LogError(ClassName, "toolStrip_Upgradepro_Click()", ex);
            }
        }

        private void toolStrip_Exit_Click_1(object sender, EventArgs e)
        {
            try
            {
                // This is the handler the designer attaches to the Exit button; like the other
                // exit paths, it goes through the closing confirmation.
                this.Close();
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "toolStrip_Exit_Click_1()", ex);
            }
        }

        private void imagePanel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Focus matters because PreFilterMessage zooms on the mouse wheel only while
                // imagePanel has focus, so a click on the image turns on wheel zoom.
                imagePanel.Focus();
            }
            catch (Exception ex)
            {
                
                CommonMessageClass.ObjLogger.LogError(ClassName, "imagePanel_MouseClick()",ex);
            }
        }


        #region :: IMessageFilter Members :: 

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr WindowFromPoint(Point pt);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool PreFilterMessage(ref Message m)
        {
            // 0x020A is WM_MOUSEWHEEL. This check runs for every message the application
            // dispatches, and it acts only when the image panel has focus.
            if ((m.Msg == 0x020A) && imagePanel.Focused)
            {
                if (slider.Enabled)
                {
                    // A positive WParam here means the wheel turned away from the user, which
                    // zooms in by 5 slider steps; any other value zooms out by 5, never past the
                    // slider's ends.
                    if (0 < m.WParam.ToInt32())
                    {
                        // For example, 198 becomes 200 rather than 203; on the way down, 12
                        // becomes 10 rather than 7.
                        slider.Value = Math.Min(slider.Value + 5, slider.Maximum);
                    }
                    else
                    {
                        slider.Value = Math.Max(slider.Value - 5, slider.Minimum);
                    }
                }
                Application.DoEvents();
            }
            // Returning false lets the wheel message go on to the focused control as usual.
            return false;
        }
        #endregion ::IMessageFilter Members::

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// F5 on the file grid is left to the default handling.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sysDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                
                    // F5 on the focused grid is left unhandled. ProcessCmdKey has already seen
                    // that key press and set m_IsRefresh.
                    if (SysCdrDataGridView.Focused && e.KeyCode == Keys.F5)
                    {
                        e.Handled = false;
                    }
                
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "sysDataGridView_KeyDown()", ex);
            }
        }

        /// <summary>
        /// When a node has been clicked in the Folderview, get the refresh the collection
        /// of cdr file list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LNPfolderView_Click(object sender, EventArgs e)
        {
            //Refresh was used by shortkey
            m_IsRefresh = false;
        }


        /// <summary>
        /// Sets the file path as the tool tip of the file name cell.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sysDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs for each cell every time the grid formats it, and each run sets the tool tip of
            // the name cell in that row. Errors are logged.
            try
            {
                // The full path from the path column of the same grid row becomes the tool tip of the
                // name cell, so it still matches after the grid is sorted.
                SysCdrDataGridView[(int)CommonMessageClass.FileFormats.FILE_NAME, e.RowIndex].ToolTipText = SysCdrDataGridView[(int)CommonMessageClass.FileFormats.FILE_PATH, e.RowIndex].Value.ToString();
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "sysDataGridView_CellFormatting()", ex);
            }
        }

        /// <summary>
        /// Visible the Tooltip text in desginer for datagridview for CDR File Path column
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sysDataGridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            try
            {
                // Row index -1 is a header cell and is skipped. For a data row, the name cell gets
                // the full path as its tool tip.
                if (e.RowIndex >= 0)
                {
                    SysCdrDataGridView[(int)CommonMessageClass.FileFormats.FILE_NAME, e.RowIndex].ToolTipText = SysCdrDataGridView.Rows[e.RowIndex].Cells[(int)CommonMessageClass.FileFormats.FILE_PATH].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "sysDataGridView_CellToolTipTextNeeded()", ex);
            }
        }

        /// <summary>
        /// When the datagridview selection changes, the current row is previewed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SysCdrDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing and rebinding the table during a scan raise this event; the
                // "Loading..." check ignores those. CurrentRow is null when the grid is empty.
                if (lbl_ItemCount.Text == "Loading...")
                {
                    return;
                }
                if (SysCdrDataGridView.CurrentRow != null)
                {
                    // A click can raise both this event and CellClick. ExcuteSelection's same-path
                    // check skips the repeat when SelectedImagePath already holds that row's path.
                    ExcuteSelection(SysCdrDataGridView.CurrentRow.Index);
                }
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "SysCdrDataGridView_SelectionChanged()", ex);
            }
        }


        /// <summary>
        /// When the mouse cursor is over the minimize label, its shortcut tool tip is shown.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label1_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // The tool tip is turned on before it is shown and turned off on leave, so it
                // appears only while the cursor is over the label. Its text names the zoom-out
                // key.
                toolTip.Active = true;
                toolTip.Show("Minimize   (Ctrl,-)", label1);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "label1_MouseHover()", ex);
            
            }
        }


        /// <summary>
        /// When the mouse cursor leaves the minimize label, the tool tip is hidden.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label1_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                toolTip.Active = false;
                toolTip.Hide(label1);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "label1_MouseLeave()", ex);

            }
        }


        /// <summary>
        /// When the mouse cursor is over the maximize label, its shortcut tool tip is shown.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label2_MouseHover(object sender, EventArgs e)
        {
            try
            {
                // Same as the minimize label, but the text names the zoom-in key.
                toolTip.Active = true;
                toolTip.Show("Maximize   (Ctrl,+)", label2);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "label2_MouseHover()", ex);

            }
        }

        /// <summary>
        /// When the mouse cursor leaves the maximize label, the tool tip is hidden.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label2_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                toolTip.Active = false;
                // Turning the tool tip off and hiding it keeps it from staying on screen after the
                // cursor leaves.
                toolTip.Hide(label2);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "label2_MouseLeave()", ex);
            }
        }

        private void SysCdrDataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // The whole grid is repainted on each scroll step. Errors are dropped.
                SysCdrDataGridView.Invalidate();
            }
            catch (Exception)
            {
            }
        }

    }
}
