// Stand-in for the CustomControls.CustomScrollbar control, which no package registry here serves:
// a vertical scrollbar drawn from images, with only the members Smartupdate's Form1 uses.
// The channel is painted in ChannelColor, the arrow images at its ends, the thumb from its seven
// images; the thumb's height is LargeChange against the range, its place is Value. A click on an
// arrow moves Value by SmallChange, a click on the channel by LargeChange, dragging the thumb sets
// Value in proportion. Every change of Value raises Scroll.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    public class CustomScrollbar : UserControl
    {
        private int minimum;
        private int maximum = 100;
        private int value;
        private int dragOffset = -1;

        public CustomScrollbar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public new event EventHandler Scroll;

        public Color ChannelColor { get; set; } = Color.White;
        public Image UpArrowImage { get; set; }
        public Image DownArrowImage { get; set; }
        public Image ThumbTopImage { get; set; }
        public Image ThumbTopSpanImage { get; set; }
        public Image ThumbMiddleImage { get; set; }
        public Image ThumbBottomImage { get; set; }
        public Image ThumbBottomSpanImage { get; set; }
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 10;

        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; Value = this.value; Invalidate(); }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; Value = this.value; Invalidate(); }
        }

        public int Value
        {
            get { return value; }
            set
            {
                int clamped = Math.Max(minimum, Math.Min(maximum, value));
                if (clamped == this.value)
                    return;
                this.value = clamped;
                Invalidate();
                Scroll?.Invoke(this, EventArgs.Empty);
            }
        }

        private int ArrowHeight => Width;
        private int TrackHeight => Math.Max(0, Height - 2 * ArrowHeight);
        private int Range => Math.Max(1, maximum - minimum);

        private int ThumbHeight => Math.Max(Math.Min(ArrowHeight, TrackHeight), Math.Min(TrackHeight, (int)((long)TrackHeight * LargeChange / Range)));

        private int ThumbTop => ArrowHeight + (int)((long)(TrackHeight - ThumbHeight) * (value - minimum) / Range);

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (var channel = new SolidBrush(ChannelColor))
                g.FillRectangle(channel, ClientRectangle);
            Draw(g, UpArrowImage, 0, ArrowHeight);
            Draw(g, DownArrowImage, Height - ArrowHeight, ArrowHeight);

            int top = ThumbTop, height = ThumbHeight;
            int end = Width / 2, middle = Math.Min(end, height / 3);
            int spans = height - 2 * end - middle;
            Draw(g, ThumbTopImage, top, end);
            Draw(g, ThumbTopSpanImage, top + end, spans / 2);
            Draw(g, ThumbMiddleImage, top + end + spans / 2, middle);
            Draw(g, ThumbBottomSpanImage, top + end + spans / 2 + middle, spans - spans / 2);
            Draw(g, ThumbBottomImage, top + height - end, end);
        }

        private void Draw(Graphics g, Image image, int top, int height)
        {
            if (image != null && height > 0)
                g.DrawImage(image, new Rectangle(0, top, Width, height));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            if (e.Y < ArrowHeight)
                Value -= SmallChange;
            else if (e.Y >= Height - ArrowHeight)
                Value += SmallChange;
            else if (e.Y < ThumbTop)
                Value -= LargeChange;
            else if (e.Y >= ThumbTop + ThumbHeight)
                Value += LargeChange;
            else
                dragOffset = e.Y - ThumbTop;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragOffset < 0 || TrackHeight <= ThumbHeight)
                return;
            int thumbTop = e.Y - dragOffset - ArrowHeight;
            Value = minimum + (int)((long)thumbTop * Range / (TrackHeight - ThumbHeight));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragOffset = -1;
        }
    }
}
