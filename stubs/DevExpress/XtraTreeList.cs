// Stand-in for DevExpress.XtraTreeList (DevExpress WinForms is not served by any registry here).
// The tree list is shown as a flat grid (a DataGridView in virtual mode): each node keeps one value per
// column by AbsoluteIndex, and the visible columns show them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum TreeListDragNodesMode { Advanced }
    public enum ShowButtonModeEnum { Default }
    public enum LineStyle { Solid }

    public class TreeListOptions
    {
        public bool PopulateServiceColumns { get; set; }
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
        public bool InvertSelection { get; set; }
        public bool ShowFocusedFrame { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowRoot { get; set; }
    }

    public class TreeListHitInfo
    {
        public TreeListColumn Column { get; internal set; }
        public TreeListNode Node { get; internal set; }
    }

    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListColumn column, TreeListNode node, AppearanceObject appearance)
        {
            Column = column;
            Node = node;
            Appearance = appearance;
        }

        public TreeListColumn Column { get; }
        public TreeListNode Node { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class TreeList : DataGridView, ISupportInitialize
    {
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();

        public TreeList()
        {
            Columns = new TreeListColumnCollection(base.Columns);
            VirtualMode = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = Color.White;
        }

        public new TreeListColumnCollection Columns { get; }
        /// <summary>
        /// Every row in order, as a flat list. In DevExpress, Nodes holds only the root nodes, with
        /// children under each node.
        /// </summary>
        public ReadOnlyCollection<TreeListNode> Nodes { get { return nodes.AsReadOnly(); } }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;

        public TreeListNode FocusedNode
        {
            // Read-only here, whereas DevExpress also lets FocusedNode be set to move the focus.
            get { return CurrentCell == null || CurrentCell.RowIndex >= nodes.Count ? null : nodes[CurrentCell.RowIndex]; }
        }

        /// <summary>
        /// RowTemplate.Height only shapes rows added afterwards, so existing rows keep their
        /// height. DevExpress's RowHeight resizes every row.
        /// </summary>
        public int RowHeight { get { return RowTemplate.Height; } set { RowTemplate.Height = value; } }

        public object MenuManager { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public TreeListDragNodesMode DragNodesMode { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public LineStyle TreeLineStyle { get; set; }
        public LookAndFeelSettings LookAndFeel { get; } = new LookAndFeelSettings();
        public TreeListOptions OptionsBehavior { get; } = new TreeListOptions();
        public TreeListOptions OptionsMenu { get; } = new TreeListOptions();
        public TreeListOptions OptionsSelection { get; } = new TreeListOptions();
        public TreeListOptions OptionsView { get; } = new TreeListOptions();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        /// <summary>
        /// Empty here. In DevExpress these hold back redrawing while nodes are loaded.
        /// </summary>
        public void BeginUnboundLoad() { }
        public void EndUnboundLoad() { }

        /// <summary>Adds a row; the list is flat, so the parent is not used.</summary>
        public TreeListNode AppendNode(object[] values, object parent)
        {
            TreeListNode node = new TreeListNode(this, values);
            nodes.Add(node);
            Rows.Add();
            return node;
        }

        public void DeleteNode(TreeListNode node)
        {
            int i = nodes.IndexOf(node);
            if (i < 0) return;
            nodes.RemoveAt(i);
            Rows.RemoveAt(i);
        }

        public void ClearNodes()
        {
            nodes.Clear();
            Rows.Clear();
        }

        public new void Update()
        {
            Invalidate();
            base.Update();
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            HitTestInfo hit = HitTest(pt.X, pt.Y);
            TreeListHitInfo info = new TreeListHitInfo();
            if (hit.ColumnIndex >= 0) info.Column = Columns[hit.ColumnIndex];
            if (hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex < nodes.Count) info.Node = nodes[hit.RowIndex];
            return info;
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < nodes.Count) e.Value = nodes[e.RowIndex].GetValue(e.ColumnIndex);
            base.OnCellValueNeeded(e);
        }

        protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < nodes.Count) nodes[e.RowIndex].SetValue(e.ColumnIndex, e.Value);
            base.OnCellValuePushed(e);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (!Columns[e.ColumnIndex].OptionsColumn.AllowEdit) e.Cancel = true;
            base.OnCellBeginEdit(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || e.RowIndex >= nodes.Count) return;
            TreeListColumn column = Columns[e.ColumnIndex];
            RepositoryItemImageComboBox combo = column.ColumnEdit as RepositoryItemImageComboBox;
            if (combo != null)
            {
                // Only the Description is shown. DevExpress also draws the item's image from
                // SmallImages at its ImageIndex.
                ImageComboBoxItem item = combo.Items.Find(x => Equals(x.Value, e.Value));
                e.Value = item == null ? "" : item.Description;
                e.FormattingApplied = true;
            }
            if (NodeCellStyle != null)
            {
                // Only ForeColor and Font are copied back, so a BackColor set by a handler is
                // dropped. DevExpress paints the cell with the handler's whole appearance.
                AppearanceObject appearance = new AppearanceObject { ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font ?? Font };
                NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(column, nodes[e.RowIndex], appearance));
                e.CellStyle.ForeColor = appearance.ForeColor;
                e.CellStyle.Font = appearance.Font;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // A right click focuses the row under the mouse, for the list's menu.
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Right && hit.Type == DataGridViewHitTestType.Cell) CurrentCell = this[hit.ColumnIndex, hit.RowIndex];
            base.OnMouseDown(e);
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class TreeListColumn : Component
    {
        /// <summary>
        /// NotSortable means header clicks never sort, whereas DevExpress sorts by a column whose
        /// AllowSort is true, which is the default in both.
        /// </summary>
        internal readonly DataGridViewTextBoxColumn GridColumn = new DataGridViewTextBoxColumn { Visible = false, SortMode = DataGridViewColumnSortMode.NotSortable };

        public int AbsoluteIndex { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public string Caption { get { return GridColumn.HeaderText; } set { GridColumn.HeaderText = value; } }
        public int Width { get { return GridColumn.Width; } set { GridColumn.Width = value; } }
        public int MinWidth { get { return GridColumn.MinimumWidth; } set { GridColumn.MinimumWidth = value; } }
        public bool Visible { get { return GridColumn.Visible; } set { GridColumn.Visible = value; } }

        public int VisibleIndex
        {
            get { return GridColumn.Visible ? GridColumn.DisplayIndex : -1; }
            // Negative values are ignored, and other values don't make the column visible. In
            // DevExpress, -1 hides the column and 0 or more shows it.
            set { if (value >= 0 && GridColumn.DataGridView != null) GridColumn.DisplayIndex = value; }
        }
    }

    /// <summary>The list's columns; each one added becomes a column of the grid, at its AbsoluteIndex.</summary>
    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly DataGridViewColumnCollection grid;

        internal TreeListColumnCollection(DataGridViewColumnCollection grid) { this.grid = grid; }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn c in columns) Add(c);
        }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            base.InsertItem(index, item);
            item.AbsoluteIndex = index;
            grid.Insert(index, item.GridColumn);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly TreeList owner;
        private readonly object[] values;

        internal TreeListNode(TreeList owner, object[] data)
        {
            this.owner = owner;
            values = new object[Math.Max(owner.Columns.Count, data.Length)];
            data.CopyTo(values, 0);
        }

        public object GetValue(int columnIndex) { return values[columnIndex]; }

        public void SetValue(int columnIndex, object value)
        {
            values[columnIndex] = value;
            owner.Invalidate();
        }
    }
}
