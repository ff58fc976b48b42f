// Stand-in for the maker's skinned vertical scroll bar: a plain channel and thumb that raise
// Scroll when dragged, clicked or wheeled.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonCustomControlLib
{
    public class CustomVScrollEx : UserControl
    {
        private int m_nMinimum;
        private int m_nMaximum = 100;
        private int m_nValue;
        private int m_nDragOffset = -1;

        public event ScrollEventHandler Scroll;

        public Color ChannelColor { get; set; }
        public Image UpArrowImage { get; set; }
        public Image DownArrowImage { get; set; }
        public Image ScrollAreaImage { get; set; }
        public Image ThumbTopImage { get; set; }
        public Image ThumbTopSpanImage { get; set; }
        public Image ThumbMiddleImage { get; set; }
        public Image ThumbBottomImage { get; set; }
        public Image ThumbBottomSpanImage { get; set; }
        public Image ThumbShadowImage { get; set; }
        public bool ScrollVisible { get; set; }
        public float ThumbSizeRate { get; set; }
        public int ThumbTop { get; set; }
        public uint SmallChange { get; set; }
        public int LargeChange { get; set; }

        public CustomVScrollEx()
        {
            DoubleBuffered = true;
        }

        public int Minimum { get { return m_nMinimum; } set { m_nMinimum = value; Value = m_nValue; } }
        public int Maximum { get { return m_nMaximum; } set { m_nMaximum = value; Value = m_nValue; } }

        public int Value
        {
            get { return m_nValue; }
            set
            {
                m_nValue = Math.Max(m_nMinimum, Math.Min(Math.Max(m_nMinimum, m_nMaximum), value));
                Invalidate();
            }
        }

        private int ThumbHeight { get { return Math.Max(10, Height - Math.Max(0, m_nMaximum - m_nMinimum)); } }

        private int ThumbY
        {
            get
            {
                int range = m_nMaximum - m_nMinimum;
                return range <= 0 ? 0 : (int)((long)(m_nValue - m_nMinimum) * (Height - ThumbHeight) / range);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(ChannelColor);
            using (Brush brush = new SolidBrush(Color.FromArgb(160, 160, 160)))
                e.Graphics.FillRectangle(brush, 1, ThumbY, Width - 2, ThumbHeight);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Y >= ThumbY && e.Y < ThumbY + ThumbHeight)
                m_nDragOffset = e.Y - ThumbY;
            else
                ScrollTo(m_nValue + (e.Y < ThumbY ? -1 : 1) * Math.Max(1, LargeChange), ScrollEventType.LargeIncrement);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int track = Height - ThumbHeight;
            if (m_nDragOffset >= 0 && track > 0)
                ScrollTo(m_nMinimum + (e.Y - m_nDragOffset) * (m_nMaximum - m_nMinimum) / track, ScrollEventType.ThumbTrack);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_nDragOffset = -1;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            ScrollTo(m_nValue - Math.Sign(e.Delta) * (int)Math.Max(1, SmallChange), ScrollEventType.SmallIncrement);
        }

        private void ScrollTo(int newValue, ScrollEventType type)
        {
            int oldValue = m_nValue;
            Value = newValue;
            if (Scroll != null)
                Scroll(this, new ScrollEventArgs(type, oldValue, m_nValue, ScrollOrientation.VerticalScroll));
        }
    }
}
