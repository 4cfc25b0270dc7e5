using System.Windows.Forms;

namespace RSShared
{
    /// <summary>
    /// The owner-drawn list of the screens, double buffered so redrawn rows do not flicker.
    /// </summary>
    public class DoubleBufferListView : ListView
    {
        public DoubleBufferListView()
        {
            DoubleBuffered = true;
        }
    }

    /// <summary>
    /// A picture box that shows a blank, not the error image, where an image fails to load.
    /// </summary>
    public class PictureBoxWithErrorHandling : PictureBox
    {
        public PictureBoxWithErrorHandling()
        {
            ErrorImage = null;
            InitialImage = null;
        }
    }

    public class DoubleBufferPanel : Panel
    {
        public DoubleBufferPanel()
        {
            DoubleBuffered = true;
        }
    }

    public enum SortOrder
    {
        Drivers,
        Software,
        Missing,
        Recommended
    }

    /// <summary>
    /// An entry of the results' sort box.
    /// </summary>
    public class CBSortElement
    {
        public string Text { get; set; }
        public SortOrder Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
