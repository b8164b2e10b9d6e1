// Stand-in for the MaterialSkin control library, written for this project: plain WinForms
// controls with the members the project's designers set. The styling members only hold values.
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin
{
    public enum MouseState
    {
        HOVER,
        DOWN,
        OUT
    }
}

namespace MaterialSkin.Controls
{
    public class MaterialLabel : Label
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }

    public class MaterialCheckBox : CheckBox
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
        public Point MouseLocation { get; set; }
        public bool Ripple { get; set; }
    }

    /// <summary>
    /// A single-line text field; Hint is shown by the field only as its placeholder value.
    /// </summary>
    public class MaterialSingleLineTextField : TextBox
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
        public string Hint { get; set; }
    }
}
