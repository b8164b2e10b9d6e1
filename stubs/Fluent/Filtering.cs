// Stand-in for the Fluent object-list view library, written for this project:
// model filters.
using System;
using System.Linq;
using Fluent.Lists;
using RegularExpression = System.Text.RegularExpressions.Regex;
using RegexOptions = System.Text.RegularExpressions.RegexOptions;

namespace Fluent
{
    /// <summary>
    /// Decides which model objects a FastListView shows.
    /// </summary>
    public interface IModelFilter
    {
        bool Filter(object modelObject);
    }

    /// <summary>
    /// Accepts a model when the text of any shown column of the list contains the text, starts
    /// with it, or matches it as a regular expression; all ignore case.
    /// </summary>
    public class TextMatchFilter : IModelFilter
    {
        private enum MatchKind
        {
            Contains,
            Prefix,
            Regex
        }

        private readonly FastListView list;
        private readonly string text;
        private readonly MatchKind kind;
        private readonly RegularExpression regex;

        private TextMatchFilter(FastListView list, string text, MatchKind kind)
        {
            this.list = list;
            this.text = text ?? "";
            this.kind = kind;
            if (kind == MatchKind.Regex)
            {
                // A pattern that does not parse (as while it is being typed) matches nothing.
                try
                {
                    regex = new RegularExpression(this.text, RegexOptions.IgnoreCase);
                }
                catch (ArgumentException)
                {
                    regex = null;
                }
            }
        }

        public static TextMatchFilter Contains(FastListView list, string text)
        {
            return new TextMatchFilter(list, text, MatchKind.Contains);
        }

        public static TextMatchFilter Prefix(FastListView list, string text)
        {
            return new TextMatchFilter(list, text, MatchKind.Prefix);
        }

        public static TextMatchFilter Regex(FastListView list, string text)
        {
            return new TextMatchFilter(list, text, MatchKind.Regex);
        }

        public bool Filter(object modelObject)
        {
            return list.Columns.OfType<OLVColumn>()
                .Any(column => Matches(column.GetStringValue(modelObject)));
        }

        private bool Matches(string value)
        {
            switch (kind)
            {
                case MatchKind.Contains:
                    return value.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case MatchKind.Prefix:
                    return value.StartsWith(text, StringComparison.CurrentCultureIgnoreCase);
                default:
                    return regex != null && regex.IsMatch(value);
            }
        }

        public override string ToString()
        {
            return string.Format("TextMatchFilter({0} \"{1}\")", kind, text);
        }
    }
}
