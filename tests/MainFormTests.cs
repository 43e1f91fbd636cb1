using System; using System.Collections.Generic; using System.IO; using System.IO.Compression; using System.Linq; using System.Reflection; using System.Windows.Forms; using System.Drawing; using Xunit;
[assembly: CollectionBehavior(DisableTestParallelization = true)]
public class MainFormTests {
  static void Pump(Func<bool> c, int ms=10000){ var end=DateTime.Now.AddMilliseconds(ms); while(!c() && DateTime.Now<end){ Application.DoEvents(); System.Threading.Thread.Sleep(20);} }
  static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic|BindingFlags.Instance).GetValue(o);
  static void Key(Form f, Keys keys) => f.GetType().GetMethod("ProcessCmdKey", BindingFlags.NonPublic|BindingFlags.Instance).Invoke(f, new object[] { new Message(), keys });
  static DataGridViewCell Select(CDRViewer.MainForm f, string name) => f.SysCdrDataGridView.CurrentCell = f.SysCdrDataGridView.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == name).Cells[0];
  // Answers every alert or About box with the given result and keeps "title: text" of each, until the form is disposed.
  static List<string> Dialogs(Form f, Func<DialogResult> answer) {
    var seen = new List<string>(); var t = new Timer { Interval = 100 };
    t.Tick += (s, e) => { foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x.Modal && !(x is CDRViewer.View.Processing)).ToList()) {
      var m = d.GetType().GetField("msgbox_text", BindingFlags.NonPublic|BindingFlags.Instance);
      seen.Add(d.Text + ": " + (m != null ? m.GetValue(d) : string.Join(" ", d.Controls.OfType<Label>().Select(l => l.Text)))); d.DialogResult = answer(); } };
    f.Disposed += (s, e) => t.Dispose(); t.Start(); return seen;
  }
  static readonly Dictionary<string, Size> Previews = new Dictionary<string, Size> { {"d0.cdr", new Size(600, 400)}, {"d1.cdr", new Size(200, 80)}, {"d2.cdr", new Size(300, 80)}, {"bad.cdr", CDRViewer.Properties.Resources.no_preview_available_new.Size} };
  // Makes a folder of the three zipped .cdr files above with their previews, a text file, a 3000-byte .cdr that is
  // no zip and an empty sub-folder, opens the form, picks the folder in the tree and runs the body.
  static void Scanned(Action<CDRViewer.MainForm, string> body, Action<CDRViewer.MainForm> beforeScan = null) {
    var dir = Path.Combine(Path.GetTempPath(), "cdrtest" + Guid.NewGuid().ToString("N").Substring(0,6)); Directory.CreateDirectory(Path.Combine(dir, "empty"));
    foreach (var p in Previews.Where(p => p.Key != "bad.cdr")) { using (var z = ZipFile.Open(Path.Combine(dir, p.Key), ZipArchiveMode.Create)) { var e = z.CreateEntry("previews/thumbnail.png"); using (var s=e.Open()) using (var b=new Bitmap(p.Value.Width, p.Value.Height)) b.Save(s, System.Drawing.Imaging.ImageFormat.Png);} }
    File.WriteAllText(Path.Combine(dir,"x.txt"),"no");
    File.WriteAllText(Path.Combine(dir,"bad.cdr"), new string('x', 3000));
    OnUi(() => {
      var f = new CDRViewer.MainForm(); f.Show(); Application.DoEvents();
      beforeScan?.Invoke(f);
      Open(f, dir); Pump(() => f.lbl_ItemCount.Text.EndsWith(" Items"));
      var preview = Get<System.ComponentModel.BackgroundWorker>(Get<object>(f, "m_ObjMainFrmPresenter"), "m_PreviewBGWorker"); Pump(() => !preview.IsBusy, 5000);
      body(f, dir);
      f.Dispose(); Directory.Delete(dir, true);
    });
  }
  // Every test runs on one UI thread, as the program does: the forms' synchronization context posts to the first UI thread.
  static readonly System.Collections.Concurrent.BlockingCollection<Action> UiWork = StartUi();
  static System.Collections.Concurrent.BlockingCollection<Action> StartUi() {
    var q = new System.Collections.Concurrent.BlockingCollection<Action>();
    var t = new System.Threading.Thread(() => { foreach (var a in q.GetConsumingEnumerable()) a(); }) { IsBackground = true };
    t.SetApartmentState(System.Threading.ApartmentState.STA); t.Start(); return q;
  }
  static void OnUi(Action a) {
    Exception err = null; var done = new System.Threading.ManualResetEventSlim();
    UiWork.Add(() => { try { a(); } catch (Exception e) { err = e; } done.Set(); }); done.Wait();
    Assert.Null(err);
  }
  static void Open(CDRViewer.MainForm f, string dir) {
    TreeNode n = f.LNPfolderView.Nodes[1];
    foreach (var seg in dir.Split(new[]{'/'}, StringSplitOptions.RemoveEmptyEntries)) { n.Expand(); n = n.Nodes.Cast<TreeNode>().First(x => x.Text == seg); }
    f.LNPfolderView.SelectedNode = n;
  }

  [Fact] public void FolderScanListsOnlyCdrFilesAndPreviewsTheFirst() {
    string seenWhileScanning = null;
    Scanned((f, dir) => {
      Assert.Equal("Loading...", seenWhileScanning);
      Assert.Equal("4 Items", f.lbl_ItemCount.Text);
      Assert.Equal(Path.GetFileName(dir), Get<Label>(f, "lbl_FolderName").Text);
      var rows = f.SysCdrDataGridView.Rows.Cast<DataGridViewRow>().ToDictionary(r => (string)r.Cells[0].Value, r => (long)r.Cells[1].Value);
      Assert.Equal(new Dictionary<string, long> { {"d0.cdr",1}, {"d1.cdr",1}, {"d2.cdr",1}, {"bad.cdr",2} }, rows);
      Assert.False(f.SysCdrDataGridView.Columns[3].Visible);
      var first = (string)f.SysCdrDataGridView.Rows[0].Cells[0].Value;
      Assert.Equal("File Name : " + first, Get<Label>(f, "lbl_ImageName").Text);
      Assert.Equal(Previews[first], f.imagePanel.Image.Size);
      Assert.Equal(Path.Combine(dir, first), f.SysCdrDataGridView.Rows[0].Cells[0].ToolTipText);
      // Hovering the Minimize and Maximize labels shows their keys in the form's tool tip.
      Func<Label, string> hover = l => { typeof(Control).GetMethod("OnMouseHover", BindingFlags.NonPublic|BindingFlags.Instance).Invoke(l, new object[] { EventArgs.Empty }); return Get<Control>(Get<ToolTip>(f, "toolTip"), "tooltip_window").Text; };
      Assert.Equal("Minimize   (Ctrl,-)", hover(f.label1));
      Assert.Equal("Maximize   (Ctrl,+)", hover(f.label2));
      // A folder without .cdr files shows no rows, the placeholder picture and a disabled slider.
      Open(f, Path.Combine(dir, "empty")); Pump(() => f.lbl_ItemCount.Text == "0 Items");
      Assert.Equal(0, f.SysCdrDataGridView.Rows.Count);
      Assert.Equal(CDRViewer.Properties.Resources.no_preview_available_new.Size, f.imagePanel.Image.Size);
      Assert.False(f.slider.Enabled);
    }, f => f.m_ObjProcessing.Shown += (s, e) => seenWhileScanning = f.lbl_ItemCount.Text);
  }

  [Fact] public void PreviewShowsTheSelectedFileOrThePlaceholderOrAnAlert() {
    Scanned((f, dir) => {
      Select(f, "d1.cdr"); Pump(() => f.imagePanel.Image.Width == 200, 5000);
      Assert.Equal(new Size(200, 80), f.imagePanel.Image.Size);
      Assert.Equal("File Name : d1.cdr", Get<Label>(f, "lbl_ImageName").Text);
      Assert.True(f.slider.Enabled);
      // No preview inside: the placeholder replaces the picture shown before, and the slider is disabled.
      Select(f, "bad.cdr"); Pump(() => !f.slider.Enabled, 5000);
      Assert.Equal(CDRViewer.Properties.Resources.no_preview_available_new.Size, f.imagePanel.Image.Size);
      Assert.False(f.slider.Enabled);
      var alerts = Dialogs(f, () => DialogResult.OK);
      File.Delete(Path.Combine(dir, "d2.cdr")); Select(f, "d2.cdr"); Pump(() => alerts.Count > 1, 3000);
      Assert.Equal(new[] { "PrinoVex CDR Viewer: File not found." + Environment.NewLine + Environment.NewLine + Path.Combine(dir, "d2.cdr") }, alerts);
    });
  }

  [Fact] public void ZoomFollowsSliderWheelAndKeysWithScrollBars() {
    Scanned((f, dir) => {
      Select(f, "d0.cdr"); Pump(() => f.imagePanel.Image.Width == 600, 5000);
      Assert.Equal(1f, f.imagePanel.Zoom, 3); f.slider.Value = 50; Assert.Equal(0.5f, f.imagePanel.Zoom, 3);
      f.imagePanel.Focus(); Application.DoEvents();
      var wheel = Message.Create(f.imagePanel.Handle, 0x020A, (IntPtr)(120 << 16), IntPtr.Zero); f.PreFilterMessage(ref wheel);
      Assert.Equal(55, f.slider.Value);
      wheel.WParam = (IntPtr)(-120 << 16); f.PreFilterMessage(ref wheel); f.PreFilterMessage(ref wheel);
      Assert.Equal(45, f.slider.Value);
      Key(f, Keys.Control | Keys.Add);
      Assert.Equal(46, f.slider.Value);
      Key(f, Keys.Control | Keys.Subtract); Key(f, Keys.Control | Keys.Subtract);
      Assert.Equal(44, f.slider.Value); Assert.Equal(0.44f, f.imagePanel.Zoom, 3);
      // At zoom 2 the 600x400 picture is larger than the panel: both bars show and reach its far edge.
      f.slider.Value = 200; Application.DoEvents();
      var h = f.imagePanel.hScrollBar1; var v = f.imagePanel.vScrollBar1;
      Assert.True(h.Visible && v.Visible);
      Assert.Equal(1200 - (f.imagePanel.ClientSize.Width - v.Width), h.Maximum - h.LargeChange + 1);
      Assert.Equal(800 - (f.imagePanel.ClientSize.Height - h.Height), v.Maximum - v.LargeChange + 1);
    });
  }

  [Fact] public void ExitAsksFirstAndAboutBoxNamesTheProduct() {
    Scanned((f, dir) => {
      var answer = DialogResult.No; var dialogs = Dialogs(f, () => answer);
      Get<ToolStripButton>(f, "toolStrip_Exit").PerformClick(); Application.DoEvents();
      Assert.True(f.Visible);
      Key(f, Keys.Alt | Keys.A); Pump(() => dialogs.Count == 2, 3000);
      Assert.Equal("About PrinoVex CDR Viewer: PrinoVex CDR Viewer" + Environment.NewLine + "Version v1.0.0.0" + Environment.NewLine + "http://www.prinovex.com/cdr-viewer.html" + Environment.NewLine + "Copyright (c) " + DateTime.Now.Year + " PrinoVex", dialogs[1]);
      answer = DialogResult.Yes; Get<ToolStripMenuItem>(f, "exitToolStripMenuItem").PerformClick(); Pump(() => !f.Visible, 3000);
      Assert.Equal(3, dialogs.Count);
      Assert.All(new[] { dialogs[0], dialogs[2] }, d => Assert.Equal("PrinoVex CDR Viewer: Are you sure you want to close this application?", d));
      Assert.False(f.Visible);
    });
  }

  [Fact] public void StartShowsSplashThenMainWindowAndASecondStartOnlyAlerts() {
    // Started as the README starts it: through a copy of the runtime named after the program, so that the
    // copies' process names match as the single-instance check expects.
    var exe = typeof(CDRViewer.MainForm).Assembly.Location; var runtime = Path.Combine(Path.GetDirectoryName(exe), "CDRViewer");
    File.Copy("/usr/bin/mono-sgen", runtime, true);
    Func<string, string> xwininfo = args => System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xwininfo", args) { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd();
    Func<string, int> count = title => xwininfo("-root -tree").Split('\n').Count(l => l.Contains("\"" + title + "\":"));
    // The splash has painted once the middle of its window on screen is no longer black.
    Func<bool> splashPainted = () => {
      var info = xwininfo("-name Splash"); Func<string, int> v = key => int.Parse(System.Text.RegularExpressions.Regex.Match(info, key + @":\s+(\d+)").Groups[1].Value);
      using (var b = new Bitmap(1, 1)) using (var g = Graphics.FromImage(b)) {
        g.CopyFromScreen(v("Absolute upper-left X") + v("Width") / 2, v("Absolute upper-left Y") + v("Height") / 2, 0, 0, new Size(1, 1));
        return b.GetPixel(0, 0).ToArgb() != Color.Black.ToArgb(); } };
    Action start = () => System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(runtime, "\"" + exe + "\"") { UseShellExecute = false });
    try {
      start(); Pump(() => count("Splash") == 1, 30000);
      var splashSeen = DateTime.Now; Pump(splashPainted, 3000); Assert.True(splashPainted());
      Pump(() => count("PrinoVex CDR Viewer v1.0.0.0") == 1, 15000);
      Assert.InRange((DateTime.Now - splashSeen).TotalSeconds, 4.5, 15);
      start(); Pump(() => count("PrinoVex CDR Viewer") == 1, 30000);
      Assert.Equal(1, count("PrinoVex CDR Viewer"));
      Assert.Equal(1, count("PrinoVex CDR Viewer v1.0.0.0"));
      Assert.Equal(0, count("Splash"));
    } finally { foreach (var p in System.Diagnostics.Process.GetProcessesByName("CDRViewer")) p.Kill(); }
  }
}
