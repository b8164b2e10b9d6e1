// Stand-in for the Fluent object-list view library, written for this project:
// columns, the column attribute and the column generator.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Fluent.Lists;

namespace Fluent
{
    /// <summary>
    /// Returns the value a column shows for one model object.
    /// </summary>
    public delegate object AspectGetterDelegate(object rowObject);

    /// <summary>
    /// How the column chooser appears on a right click. Only stored.
    /// </summary>
    public enum ColumnSelectBehaviour
    {
        None,
        Submenu
    }

    /// <summary>
    /// A column of a FastListView. Its cells show GetStringValue of the row's model.
    /// </summary>
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public AspectGetterDelegate AspectGetter { get; set; }
        public bool IsVisible { get; set; } = true;
        public bool IsEditable { get; set; }
        public Size? ButtonPadding { get; set; }
        public Rectangle? CellPadding { get; set; }
        public Color HeaderForeColor { get; set; }
        public Font HeaderFont { get; set; }
        public BaseRenderer Renderer { get; set; }

        /// <summary>
        /// The AspectGetter's result if one is set, else the value of the public property or
        /// field named AspectName; null gives "".
        /// </summary>
        public string GetStringValue(object model)
        {
            object value = null;
            if (AspectGetter != null)
            {
                value = AspectGetter(model);
            }
            else if (model != null && !string.IsNullOrEmpty(AspectName))
            {
                Type type = model.GetType();
                PropertyInfo property = type.GetProperty(AspectName);
                if (property != null)
                {
                    value = property.GetValue(model, null);
                }
                else
                {
                    FieldInfo field = type.GetField(AspectName);
                    if (field != null)
                        value = field.GetValue(model);
                }
            }
            return Convert.ToString(value) ?? "";
        }
    }

    /// <summary>
    /// Marks a public property as a column for Generator.GenerateColumns.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class OLVColumnAttribute : Attribute
    {
        public OLVColumnAttribute()
        {
        }

        public OLVColumnAttribute(string title)
        {
            Title = title;
        }

        public string Title { get; set; }
        public bool IsVisible { get; set; } = true;
        public int Width { get; set; } = 60;
        public int DisplayIndex { get; set; }
        public HorizontalAlignment TextAlign { get; set; }
        public bool IsEditable { get; set; }
    }

    public static class Generator
    {
        /// <summary>
        /// Replaces the list's columns with one column per public property of the type that
        /// carries OLVColumnAttribute, ordered by the attribute's DisplayIndex, and rebuilds the
        /// list. allProperties includes inherited properties; without it only the type's own.
        /// </summary>
        public static void GenerateColumns(FastListView list, Type type, bool allProperties)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
            if (!allProperties)
                flags |= BindingFlags.DeclaredOnly;

            var marked = type.GetProperties(flags)
                .Select(p => new { Property = p, Attribute = p.GetCustomAttribute<OLVColumnAttribute>() })
                .Where(x => x.Attribute != null)
                .OrderBy(x => x.Attribute.DisplayIndex)
                .ToList();

            var columns = new List<OLVColumn>();
            foreach (var x in marked)
            {
                columns.Add(new OLVColumn
                {
                    Name = x.Property.Name,
                    AspectName = x.Property.Name,
                    Text = string.IsNullOrEmpty(x.Attribute.Title) ? x.Property.Name : x.Attribute.Title,
                    Width = x.Attribute.Width,
                    IsVisible = x.Attribute.IsVisible,
                    IsEditable = x.Attribute.IsEditable,
                    TextAlign = x.Attribute.TextAlign,
                    DisplayIndex = columns.Count
                });
            }

            list.AllColumns.Clear();
            list.AllColumns.AddRange(columns);
            list.RebuildColumns();
        }
    }
}
