using System; using System.IO; using System.IO.Compression; using System.Linq; using System.Windows.Forms; using System.Drawing; using Xunit;
[assembly: CollectionBehavior(DisableTestParallelization = true)]
public class MainFormTests {
  static void Pump(Func<bool> c, int ms=10000){ var end=DateTime.Now.AddMilliseconds(ms); while(!c() && DateTime.Now<end){ Application.DoEvents(); System.Threading.Thread.Sleep(20);} }
  [Fact] public void FolderScanListsCdrFilesPreviewsAndZooms() {
    var dir = Path.Combine(Path.GetTempPath(), "cdrtest" + Guid.NewGuid().ToString("N").Substring(0,6)); Directory.CreateDirectory(dir);
    for (int i=0;i<3;i++){ using (var z = ZipFile.Open(Path.Combine(dir, "d"+i+".cdr"), ZipArchiveMode.Create)) { var e = z.CreateEntry("previews/thumbnail.png"); using (var s=e.Open()) using (var b=new Bitmap(100+i*100,80)) b.Save(s, System.Drawing.Imaging.ImageFormat.Png);} }
    File.WriteAllText(Path.Combine(dir,"x.txt"),"no");
    File.WriteAllText(Path.Combine(dir,"bad.cdr"),"not a zip");
    Exception err=null;
    var t = new System.Threading.Thread(() => { try {
      var f = new CDRViewer.MainForm(); f.Show(); Application.DoEvents();
      var tv = f.LNPfolderView; TreeNode n = tv.Nodes[1];
      foreach (var seg in dir.Split(new[]{'/'}, StringSplitOptions.RemoveEmptyEntries)) { n.Expand(); n = n.Nodes.Cast<TreeNode>().First(x => x.Text == seg); }
      tv.SelectedNode = n;
      Pump(() => f.lbl_ItemCount.Text.EndsWith(" Items"));
      Assert.Equal("4 Items", f.lbl_ItemCount.Text);
      Assert.Equal(4, f.SysCdrDataGridView.Rows.Count);
      Assert.False(f.SysCdrDataGridView.Columns[3].Visible);
      Func<string, DataGridViewCell> select = name => f.SysCdrDataGridView.CurrentCell = f.SysCdrDataGridView.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == name).Cells[0];
      select("d1.cdr"); Pump(() => f.imagePanel.Image.Width == 200 && f.slider.Enabled, 5000);
      Assert.Equal(new Size(200, 80), f.imagePanel.Image.Size);
      f.slider.Value = 200; Application.DoEvents();
      Assert.Equal(4f, f.imagePanel.Zoom, 3);
      var bad = select("bad.cdr"); Pump(() => !f.slider.Enabled, 5000);
      Assert.False(f.slider.Enabled);
      Assert.Equal(Path.Combine(dir, "bad.cdr"), bad.ToolTipText);
      f.Dispose();
    } catch (Exception e) { err = e; } }); t.SetApartmentState(System.Threading.ApartmentState.STA); t.Start(); t.Join();
    Assert.Null(err);
  }
}
