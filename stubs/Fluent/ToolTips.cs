// Stand-in for the Fluent object-list view library, written for this project:
// the list's tooltips and the event raised before a cell tooltip shows.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Fluent
{
    /// <summary>
    /// A tooltip whose lines can be limited to a width in pixels.
    /// </summary>
    public class ToolTipControl : ToolTip
    {
        private int maxWidth;

        public void SetMaxWidth(int value)
        {
            maxWidth = value;
        }

        internal void ShowText(string text, IWin32Window window, Point location)
        {
            Show(Wrap(text), window, location);
        }

        // Breaks each line between words so that it fits in maxWidth, when one is set.
        private string Wrap(string text)
        {
            if (maxWidth <= 0)
                return text;

            var lines = new List<string>();
            foreach (string paragraph in text.Split('\n'))
            {
                string line = "";
                foreach (string word in paragraph.Split(' '))
                {
                    string longer = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && TextRenderer.MeasureText(longer, SystemFonts.StatusFont).Width > maxWidth)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else
                    {
                        line = longer;
                    }
                }
                lines.Add(line);
            }
            return string.Join("\n", lines);
        }
    }

    /// <summary>
    /// Raised before a cell tooltip shows; a handler sets Text to the tooltip's text.
    /// </summary>
    public class ToolTipShowingEventArgs : EventArgs
    {
        internal ToolTipShowingEventArgs(OLVColumn column, object model)
        {
            Column = column;
            Model = model;
        }

        public OLVColumn Column { get; }
        public object Model { get; }
        public string Text { get; set; }
    }
}
