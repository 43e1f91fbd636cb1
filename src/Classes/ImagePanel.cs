using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CDRViewer.Classes
{
    /// <summary>
    /// Preview control: draws the image scaled by Zoom inside a canvas of CanvasSize, with scroll
    /// bars that appear and move the view once the zoomed canvas is larger than the panel.
    /// </summary>
    public class ImagePanel : Panel
    {
        #region Variable Declaration

        public HScrollBar hScrollBar1 = new HScrollBar();
        public VScrollBar vScrollBar1 = new VScrollBar();

        private Bitmap m_Image = null;
        private Size m_CanvasSize = new Size(1, 1);
        private float m_Zoom = 1f;
        private InterpolationMode m_InterpolationMode = InterpolationMode.HighQualityBilinear;
        private bool m_ShowHScroll = false;
        private bool m_ShowVScroll = false;

        #endregion

        #region Constructor

        public ImagePanel()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            hScrollBar1.Dock = DockStyle.Bottom;
            vScrollBar1.Dock = DockStyle.Right;
            hScrollBar1.Visible = false;
            vScrollBar1.Visible = false;
            hScrollBar1.ValueChanged += new EventHandler(ScrollBar_ValueChanged);
            vScrollBar1.ValueChanged += new EventHandler(ScrollBar_ValueChanged);
            Controls.Add(hScrollBar1);
            Controls.Add(vScrollBar1);
        }

        #endregion

        #region Properties

        /// <summary>The image drawn; setting it makes the canvas the image's size.</summary>
        public Bitmap Image
        {
            get { return m_Image; }
            set
            {
                m_Image = value;
                if (value != null)
                {
                    m_CanvasSize = value.Size;
                }
                setScrollbarValues();
                Invalidate();
            }
        }

        public Size CanvasSize
        {
            get { return m_CanvasSize; }
            set
            {
                m_CanvasSize = value;
                setScrollbarValues();
                Invalidate();
            }
        }

        /// <summary>Scale of the drawn canvas; 1 is its natural size.</summary>
        public float Zoom
        {
            get { return m_Zoom; }
            set
            {
                m_Zoom = value;
                setScrollbarValues();
                Invalidate();
            }
        }

        public InterpolationMode InterpolationMode
        {
            get { return m_InterpolationMode; }
            set
            {
                m_InterpolationMode = value;
                Invalidate();
            }
        }

        private Size ZoomedCanvas
        {
            get { return new Size((int)(m_CanvasSize.Width * m_Zoom), (int)(m_CanvasSize.Height * m_Zoom)); }
        }

        private Size ViewSize
        {
            get
            {
                return new Size(ClientSize.Width - (m_ShowVScroll ? vScrollBar1.Width : 0),
                    ClientSize.Height - (m_ShowHScroll ? hScrollBar1.Height : 0));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows each scroll bar that the zoomed canvas needs and sets its range to the part of the
        /// canvas that lies outside the view.
        /// </summary>
        public void setScrollbarValues()
        {
            try
            {
                Size canvas = ZoomedCanvas;
                m_ShowHScroll = canvas.Width > ClientSize.Width;
                m_ShowVScroll = canvas.Height > ClientSize.Height;
                // A bar that is shown takes room from the view in the other direction.
                m_ShowVScroll = m_ShowVScroll || (m_ShowHScroll && canvas.Height > ClientSize.Height - hScrollBar1.Height);
                m_ShowHScroll = m_ShowHScroll || (m_ShowVScroll && canvas.Width > ClientSize.Width - vScrollBar1.Width);

                Size view = ViewSize;
                SetScrollBar(hScrollBar1, m_ShowHScroll, canvas.Width, view.Width);
                SetScrollBar(vScrollBar1, m_ShowVScroll, canvas.Height, view.Height);
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("ImagePanel", "setScrollbarValues()", ex);
            }
        }

        private void SetScrollBar(ScrollBar p_ScrollBar, bool p_Show, int p_Content, int p_View)
        {
            int l_MaxValue = p_Show ? p_Content - p_View : 0;
            int l_LargeChange = Math.Max(1, p_View);
            p_ScrollBar.Minimum = 0;
            p_ScrollBar.Value = Math.Min(p_ScrollBar.Value, l_MaxValue);
            // The largest value a user can scroll to is Maximum - LargeChange + 1. Maximum is set
            // first, as a scroll bar limits LargeChange to its range.
            p_ScrollBar.Maximum = l_MaxValue + l_LargeChange - 1;
            p_ScrollBar.LargeChange = l_LargeChange;
            p_ScrollBar.SmallChange = Math.Max(1, p_View / 10);
            p_ScrollBar.Visible = p_Show;
        }

        private void ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            setScrollbarValues();
        }

        /// <summary>
        /// Draws the zoomed canvas moved by the scroll bars, or centred where it fits in the view.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                if (m_Image == null)
                {
                    return;
                }
                Size canvas = ZoomedCanvas;
                Size view = ViewSize;
                int x = m_ShowHScroll ? -hScrollBar1.Value : (view.Width - canvas.Width) / 2;
                int y = m_ShowVScroll ? -vScrollBar1.Value : (view.Height - canvas.Height) / 2;
                e.Graphics.InterpolationMode = m_InterpolationMode;
                e.Graphics.DrawImage(m_Image, new Rectangle(x, y, canvas.Width, canvas.Height));
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("ImagePanel", "OnPaint()", ex);
            }
        }

        #endregion
    }
}
