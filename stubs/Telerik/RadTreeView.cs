// Stands in for the Telerik RadControls for WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// This is a WinForms TreeView here, unlike Telerik's RadTreeView, which derives from
    /// RadControl.
    /// </summary>
    public class RadTreeView : TreeView, ISupportInitialize
    {
        RadElement r;
        object dataSource;

        public RadElement RootElement => r ?? (r = new RadElement(this));
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string ParentIDMember { get; set; }
        public string DataMember { get; set; }

        // Builds the tree from a table: a row whose parent id is no row's id is a root.
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                base.Nodes.Clear();
                // Any source other than a DataTable leaves the tree empty, and DataMember is never
                // read; Telerik also binds lists and the DataSet table named by DataMember.
                if (!(value is DataTable t)) return;
                var byId = new Dictionary<string, RadTreeNode>();
                foreach (DataRow row in t.Rows)
                    byId[row[ValueMember].ToString()] = new RadTreeNode(row[DisplayMember].ToString()) { Tag = row[ValueMember].ToString() };
                foreach (DataRow row in t.Rows)
                {
                    RadTreeNode parent;
                    var node = byId[row[ValueMember].ToString()];
                    if (byId.TryGetValue(row[ParentIDMember].ToString(), out parent)) parent.Nodes.Add(node);
                    else base.Nodes.Add(node);
                }
            }
        }

        public new RadTreeNodeCollection Nodes => new RadTreeNodeCollection(base.Nodes);
        public new RadTreeNode SelectedNode { get => (RadTreeNode)base.SelectedNode; set => base.SelectedNode = value; }
        /// <summary>
        /// This is always the first root node here, whatever the scroll position, while Telerik
        /// gives the topmost node currently shown.
        /// </summary>
        public RadTreeNode FirstVisibleNode => base.Nodes.Count > 0 ? (RadTreeNode)base.Nodes[0] : null;

        public event RadTreeViewMouseEventHandler NodeMouseDown;
        public event EventHandler Selected;
        public event RadTreeViewEventHandler NodeExpandedChanged;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var node = GetNodeAt(e.Location) as RadTreeNode;
            if (node != null) NodeMouseDown?.Invoke(this, new RadTreeViewMouseEventArgs(node));
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            Selected?.Invoke(this, e);
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            NodeExpandedChanged?.Invoke(this, new RadTreeViewEventArgs((RadTreeNode)e.Node));
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            NodeExpandedChanged?.Invoke(this, new RadTreeViewEventArgs((RadTreeNode)e.Node));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTreeNode : TreeNode
    {
        public RadTreeNode(string text) : base(text) { }
        public new RadTreeNodeCollection Nodes => new RadTreeNodeCollection(base.Nodes);
        public new RadTreeNode Parent => (RadTreeNode)base.Parent;
    }

    public class RadTreeNodeCollection
    {
        readonly TreeNodeCollection c;
        internal RadTreeNodeCollection(TreeNodeCollection c) { this.c = c; }
        public int Count => c.Count;
        public RadTreeNode this[int i] => (RadTreeNode)c[i];
        public void Add(RadTreeNode node) => c.Add(node);
    }

    public class RadTreeViewEventArgs : EventArgs
    {
        public RadTreeViewEventArgs(RadTreeNode node) { Node = node; }
        public RadTreeNode Node { get; }
    }

    public class RadTreeViewMouseEventArgs : RadTreeViewEventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node) : base(node) { }
    }

    public delegate void RadTreeViewEventHandler(object sender, RadTreeViewEventArgs e);
    public delegate void RadTreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);
}
