// Stand-in for the MetroFramework control library, written for this project: plain WinForms
// controls with the members the project's designers set. The styling members only hold values.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle
    {
        Default,
        Blue,
        Green
    }

    public enum MetroThemeStyle
    {
        Default,
        Light,
        Dark
    }
}

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseSelectable { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        public bool UseSelectable { get; set; }

        /// <summary>
        /// Setting it selects the equal item. (Mono's ListControl fails when SelectedValue is set
        /// without a ValueMember, as the program's data bindings do.)
        /// </summary>
        [Bindable(true)]
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set { SelectedIndex = Items.IndexOf(value); }
        }
    }

    public class MetroContextMenu : ContextMenuStrip
    {
        public MetroContextMenu(IContainer container) : base(container)
        {
        }

        public MetroThemeStyle Theme { get; set; }
    }

    /// <summary>
    /// A text box with a button at its right end (CustomButton); ShowButton shows or hides it.
    /// </summary>
    public class MetroTextBox : TextBox
    {
        public MetroTextBox()
        {
            CustomButton = new MetroButton { Dock = DockStyle.Right, Width = 24 };
            Controls.Add(CustomButton);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MetroButton CustomButton { get; }

        public bool ShowButton
        {
            get { return CustomButton.Visible; }
            set { CustomButton.Visible = value; }
        }

        public bool DisplayIcon { get; set; }
        public Image Icon { get; set; }
        public string PromptText { get; set; }
        public bool ShowClearButton { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; }
        public string WaterMark { get; set; }
        public Color WaterMarkColor { get; set; }
        public Font WaterMarkFont { get; set; }
    }
}
