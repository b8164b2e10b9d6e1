// Stand-in for the Fluent object-list view library, written for this project:
// a ListView that shows a list of model objects through OLVColumns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Fluent.Lists
{
    /// <summary>
    /// Shows one row per model object, in the objects' order, as real ListViewItems whose Tag
    /// is the model; each shown column's cell holds OLVColumn.GetStringValue of the model.
    /// </summary>
    public class FastListView : ListView, ISupportInitialize
    {
        private readonly List<object> objects = new List<object>();
        private IModelFilter additionalFilter;
        private bool rebuilding;
        private ListViewItem toolTipItem;
        private int toolTipColumn = -1;

        public FastListView()
        {
            View = View.Details;
        }

        /// <summary>
        /// Raised when a row's selection changes by the user or the code, and once after a
        /// rebuild that changed the selected models.
        /// </summary>
        public event EventHandler SelectionChanged;

        /// <summary>
        /// Raised while the mouse is over a cell and no tooltip shows for it; a Text set by a
        /// handler shows in CellToolTip.
        /// </summary>
        public event EventHandler<ToolTipShowingEventArgs> CellToolTipShowing;

        /// <summary>
        /// All columns, hidden ones included; RebuildColumns shows the visible ones.
        /// </summary>
        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();

        /// <summary>
        /// All model objects, whether the filter shows them or not.
        /// </summary>
        public IList Objects
        {
            get { return objects.AsReadOnly(); }
        }

        /// <summary>
        /// Only models the filter accepts are shown; null shows all. Setting it rebuilds the rows.
        /// </summary>
        public IModelFilter AdditionalFilter
        {
            get { return additionalFilter; }
            set
            {
                additionalFilter = value;
                BuildList(true);
            }
        }

        public object SelectedObject
        {
            get
            {
                ArrayList models = SelectedModels();
                return models.Count > 0 ? models[0] : null;
            }
        }

        /// <summary>
        /// A new list of the selected rows' models on each call.
        /// </summary>
        public IList SelectedObjects
        {
            get { return SelectedModels(); }
        }

        public BaseRenderer DefaultRenderer { get; set; } = new HighlightTextRenderer();
        public ToolTipControl CellToolTip { get; } = new ToolTipControl();
        public ToolTipControl HeaderToolTip { get; } = new ToolTipControl();

        /// <summary>
        /// Rows are always real items; this only hides ListView.VirtualMode.
        /// </summary>
        public new bool VirtualMode { get; set; }

        /// <summary>
        /// Applied to every odd row when UseAlternatingBackColors is on, at the next rebuild.
        /// </summary>
        public Color AlternateRowBackColor { get; set; }
        public bool UseAlternatingBackColors { get; set; }

        // Settings that only style the list; they are stored.
        public int RowHeight { get; set; }
        public bool UseNotifyPropertyChanged { get; set; }
        public bool UseTranslucentHotItem { get; set; }
        public bool ShowItemCountOnGroups { get; set; }
        public bool CellEditUseWholeCell { get; set; }
        public string EmptyListMsg { get; set; }
        public bool HeaderWordWrap { get; set; }
        public ColumnSelectBehaviour SelectColumnsOnRightClickBehaviour { get; set; }
        public bool ShowCommandMenuOnRightClick { get; set; }
        public bool ShowImagesOnSubItems { get; set; }
        public int SpaceBetweenGroups { get; set; }
        public bool UseFilterIndicator { get; set; }
        public bool UseFiltering { get; set; }
        public bool UseHotItem { get; set; }
        public bool UseSubItemCheckBoxes { get; set; }

        /// <summary>
        /// The number of rows shown.
        /// </summary>
        public int GetItemCount()
        {
            return Items.Count;
        }

        public void SetObjects(IEnumerable models)
        {
            SetObjects(models, false);
        }

        /// <summary>
        /// Shows the given models; preserveState keeps the selection of models still shown.
        /// </summary>
        public void SetObjects(IEnumerable models, bool preserveState)
        {
            objects.Clear();
            if (models != null)
                objects.AddRange(models.Cast<object>());
            BuildList(preserveState);
        }

        public void AddObject(object model)
        {
            objects.Add(model);
            BuildList(true);
        }

        public void RemoveObject(object model)
        {
            objects.Remove(model);
            BuildList(true);
        }

        public void RemoveObjects(ICollection models)
        {
            foreach (object model in models)
                objects.Remove(model);
            BuildList(true);
        }

        public void ClearObjects()
        {
            objects.Clear();
            BuildList(false);
        }

        /// <summary>
        /// Shows the visible columns of AllColumns ordered by DisplayIndex, then rebuilds the rows.
        /// </summary>
        public void RebuildColumns()
        {
            OLVColumn[] shown = AllColumns.Where(c => c.IsVisible).OrderBy(c => c.DisplayIndex).ToArray();
            BeginUpdate();
            Columns.Clear();
            Columns.AddRange(shown);
            EndUpdate();
            BuildList(true);
        }

        public void BuildList()
        {
            BuildList(true);
        }

        /// <summary>
        /// Rebuilds the rows from the objects that AdditionalFilter accepts, grouping them when
        /// ShowGroups is on; shouldPreserveState keeps the selection of models still shown.
        /// </summary>
        public void BuildList(bool shouldPreserveState)
        {
            ArrayList before = SelectedModels();
            var keep = new HashSet<object>(shouldPreserveState ? before.Cast<object>() : new object[0]);

            rebuilding = true;
            BeginUpdate();
            try
            {
                HideCellToolTip();
                Items.Clear();
                var rows = new List<ListViewItem>();
                foreach (object model in objects)
                {
                    if (additionalFilter == null || additionalFilter.Filter(model))
                        rows.Add(MakeItem(model, rows.Count));
                }
                Items.AddRange(rows.ToArray());
                foreach (ListViewItem item in Items)
                {
                    if (keep.Contains(item.Tag))
                        item.Selected = true;
                }
                BuildGroups();
            }
            finally
            {
                EndUpdate();
                rebuilding = false;
            }

            if (!before.Cast<object>().SequenceEqual(SelectedModels().Cast<object>()))
                SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// When ShowGroups is on, puts the rows into one group per string value of the first
        /// shown column; otherwise removes the groups.
        /// </summary>
        public void BuildGroups()
        {
            Groups.Clear();
            if (!ShowGroups || Columns.Count == 0)
                return;

            OLVColumn first = Columns.Cast<OLVColumn>().OrderBy(c => c.DisplayIndex).First();
            var groups = new Dictionary<string, ListViewGroup>();
            foreach (ListViewItem item in Items)
            {
                string key = first.GetStringValue(item.Tag);
                ListViewGroup group;
                if (!groups.TryGetValue(key, out group))
                {
                    group = new ListViewGroup(key, key);
                    groups.Add(key, group);
                    Groups.Add(group);
                }
                item.Group = group;
            }
        }

        void ISupportInitialize.BeginInit()
        {
            // Nothing is deferred while a designer sets the properties.
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!rebuilding)
                SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ListViewHitTestInfo hit = HitTest(e.Location);
            int column = hit.Item != null && hit.SubItem != null ? hit.Item.SubItems.IndexOf(hit.SubItem) : -1;
            if (toolTipItem != null && hit.Item == toolTipItem && column == toolTipColumn)
                return;

            HideCellToolTip();
            if (hit.Item == null || column < 0 || column >= Columns.Count)
                return;

            var args = new ToolTipShowingEventArgs((OLVColumn)Columns[column], hit.Item.Tag);
            CellToolTipShowing?.Invoke(this, args);
            if (!string.IsNullOrEmpty(args.Text))
            {
                toolTipItem = hit.Item;
                toolTipColumn = column;
                CellToolTip.ShowText(args.Text, this, new Point(e.X + 12, e.Y + 18));
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            HideCellToolTip();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CellToolTip.Dispose();
                HeaderToolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        private ListViewItem MakeItem(object model, int index)
        {
            var item = new ListViewItem { Tag = model };
            for (int i = 0; i < Columns.Count; i++)
            {
                string text = ((OLVColumn)Columns[i]).GetStringValue(model);
                if (i == 0)
                    item.Text = text;
                else
                    item.SubItems.Add(text);
            }
            if (UseAlternatingBackColors && index % 2 == 1)
                item.BackColor = AlternateRowBackColor;
            return item;
        }

        // Reads each row's Selected, which also holds before the control has a handle.
        private ArrayList SelectedModels()
        {
            var models = new ArrayList();
            foreach (ListViewItem item in Items)
            {
                if (item.Selected)
                    models.Add(item.Tag);
            }
            return models;
        }

        private void HideCellToolTip()
        {
            if (toolTipItem == null)
                return;
            toolTipItem = null;
            toolTipColumn = -1;
            CellToolTip.Hide(this);
        }
    }
}
