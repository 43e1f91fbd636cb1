// Stand-in for the controls and dialogs library of another maker, which no package registry
// serves: message boxes, an About box, a bordered panel and a data grid.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SysFramework.Tools
{
    public enum Choice
    {
        OK,
        YesNo,
        yesno
    }

    public enum IconType
    {
        INFORMATION,
        Warning,
        info
    }

    public class AboutUsParams
    {
        public string ProductName { get; set; }
        public string ProductVersion { get; set; }
        public string ProductWebSite { get; set; }
        public string CompanyName { get; set; }
        public string Year { get; set; }
    }

    public static class SysUtil
    {
        /// <summary>Shows a message box and returns the user's answer.</summary>
        public static DialogResult ShowAlert(string title, string message, Choice choice, IconType icon)
        {
            MessageBoxButtons buttons = choice == Choice.OK ? MessageBoxButtons.OK : MessageBoxButtons.YesNo;
            MessageBoxIcon boxIcon = icon == IconType.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            return MessageBox.Show(message, title, buttons, boxIcon);
        }

        public static DialogResult ShowAlert(string companyName, string productName, string message, Choice choice, IconType icon)
        {
            return ShowAlert(companyName + " " + productName, message, choice, icon);
        }

        /// <summary>Shows a modal About box with the product's name, version, web site, company and year.</summary>
        public static void ShowAboutUs(AboutUsParams aboutUs)
        {
            using (Form form = new Form())
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new Point(16, 16);
                label.Text = aboutUs.ProductName + Environment.NewLine + "Version " + aboutUs.ProductVersion + Environment.NewLine +
                    aboutUs.ProductWebSite + Environment.NewLine + "Copyright (c) " + aboutUs.Year + " " + aboutUs.CompanyName;
                Button ok = new Button();
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.Location = new Point(200, 100);
                form.Text = "About " + aboutUs.ProductName;
                form.ClientSize = new Size(290, 135);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.AcceptButton = ok;
                form.Controls.Add(label);
                form.Controls.Add(ok);
                form.ShowDialog();
            }
        }
    }
}

namespace SysFramework.Tools.SysPanel
{
    /// <summary>A panel with a coloured border that may drag its form and draw a curled corner.</summary>
    public class SysPanel : Panel
    {
        public enum MyEnum
        {
            COLORED_BORDER
        }

        private Point m_DragStart;

        public SysPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public bool DoubleBuffer
        {
            get { return DoubleBuffered; }
            set { DoubleBuffered = value; }
        }

        public bool IsCurledEdge { get; set; }

        public bool Movable { get; set; }

        public MyEnum PanelBorderColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(Pens.SteelBlue, 0, 0, Width - 1, Height - 1);
            if (IsCurledEdge)
                e.Graphics.FillPolygon(Brushes.LightSteelBlue, new[] { new Point(Width - 16, Height), new Point(Width, Height - 16), new Point(Width - 16, Height - 16) });
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            m_DragStart = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Form form = FindForm();
            if (Movable && form != null && e.Button == MouseButtons.Left)
                form.Location = new Point(form.Left + e.X - m_DragStart.X, form.Top + e.Y - m_DragStart.Y);
        }
    }
}

namespace SysFramework.Tools.SysDataGridView
{
    /// <summary>
    /// A DataGridView whose columns sort when AllowSort is set, and whose cells show their own text as
    /// tool tip when AllowToolTipText is set and no other tool tip was given. PagingSize is kept but no
    /// paging is done: every row is shown.
    /// </summary>
    public class SysDataGridView : DataGridView
    {
        public bool AllowSort { get; set; }

        public bool AllowToolTipText { get; set; }

        public int PagingSize { get; set; }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            e.Column.SortMode = AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            base.OnColumnAdded(e);
        }

        protected override void OnCellToolTipTextNeeded(DataGridViewCellToolTipTextNeededEventArgs e)
        {
            base.OnCellToolTipTextNeeded(e);
            if (AllowToolTipText && string.IsNullOrEmpty(e.ToolTipText) && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                e.ToolTipText = Convert.ToString(this[e.ColumnIndex, e.RowIndex].Value);
        }
    }
}

namespace SysFramework.Tools.SysDataGridView.Filtering
{
    // The program names this namespace but none of its members; this type only makes it exist.
    internal static class FilteringNamespace
    {
    }
}
