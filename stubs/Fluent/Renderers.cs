// Stand-in for the Fluent object-list view library, written for this project:
// cell renderers. The list draws cells itself, so renderers only hold their settings.
using System.Drawing;
using System.Windows.Forms;

namespace Fluent
{
    /// <summary>
    /// Common base of the renderers, so a column or a list can hold any of them.
    /// </summary>
    public abstract class BaseRenderer
    {
    }

    public class HighlightTextRenderer : BaseRenderer
    {
        public HighlightTextRenderer()
        {
        }

        public HighlightTextRenderer(TextMatchFilter filter)
        {
            Filter = filter;
        }

        public TextMatchFilter Filter { get; set; }
        public bool CanWrap { get; set; }
        public bool UseGdiTextRendering { get; set; }
    }

    public class ImageRenderer : BaseRenderer
    {
    }

    public class DescribedTaskRenderer : BaseRenderer
    {
        public ImageList ImageList { get; set; }
        public string DescriptionAspectName { get; set; }
        public Font TitleFont { get; set; }
        public Font DescriptionFont { get; set; }
        public int ImageTextSpace { get; set; }
        public int TitleDescriptionSpace { get; set; }
        public bool UseGdiTextRendering { get; set; }
    }
}
