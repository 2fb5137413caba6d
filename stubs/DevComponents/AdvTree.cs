/*
 * Stand-in for the DevComponents AdvTree control library (DevComponents.AdvTree), with only what
 * src/ uses. AdvTree is a System.Windows.Forms.TreeView with check boxes that keeps its own tree
 * of plain Node objects and mirrors the visible ones into TreeNodes as they are added, shown or
 * hidden. AfterCheck is raised only when the user toggles a check box, not when code sets
 * Node.Checked. The Designer's styling properties are kept but not drawn.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public enum eColorSchemeStyle
    {
        VS2005
    }

    public class NodeConnector
    {
        public Color LineColor { get; set; }
    }

    public class Cell
    {
        public Cell(Node parent)
        {
            Parent = parent;
        }

        public Node Parent { get; }

        public bool Checked
        {
            get { return Parent.Checked; }
            set { Parent.Checked = value; }
        }
    }

    public class AdvTreeCellEventArgs : EventArgs
    {
        public AdvTreeCellEventArgs(Cell cell)
        {
            Cell = cell;
        }

        public Cell Cell { get; }
    }

    public delegate void AdvTreeCellEventHandler(object sender, AdvTreeCellEventArgs e);

    /* The child nodes of a Node, or the root nodes of an AdvTree. */
    public class NodeCollection : Collection<Node>
    {
        private readonly Node m_owner;
        private readonly AdvTree m_tree;

        internal NodeCollection(Node owner, AdvTree tree)
        {
            m_owner = owner;
            m_tree = tree;
        }

        internal Node Owner => m_owner;

        internal AdvTree Tree => m_owner != null ? m_owner.Tree : m_tree;

        /* The TreeNodes the visible members are mirrored into, or null while the owner is not shown. */
        private TreeNodeCollection Mirror => m_owner != null ? m_owner.TreeNode?.Nodes : m_tree.TreeNodes;

        protected override void InsertItem(int index, Node item)
        {
            base.InsertItem(index, item);
            item.Collection = this;
            Show(item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Hide();
            this[index].Collection = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (Node node in this)
            {
                node.Hide();
                node.Collection = null;
            }
            base.ClearItems();
        }

        /* Mirrors a visible member and its visible descendants, after the visible siblings before it. */
        internal void Show(Node node)
        {
            TreeNodeCollection mirror = Mirror;
            if (mirror == null || !node.Visible || node.TreeNode != null)
            {
                return;
            }
            int index = 0;
            foreach (Node sibling in this)
            {
                if (sibling == node)
                {
                    break;
                }
                if (sibling.TreeNode != null)
                {
                    index++;
                }
            }
            mirror.Insert(index, node.CreateTreeNode(Tree));
            node.ApplyExpanded();
        }
    }

    public class Node
    {
        private readonly NodeCollection m_nodes;
        private string m_text;
        private bool m_visible = true;
        private bool m_checked;
        private bool m_expanded;
        private Image m_image;
        private Image m_imageExpanded;

        public Node(string text)
        {
            m_text = text;
            m_nodes = new NodeCollection(this, null);
        }

        public NodeCollection Nodes => m_nodes;

        public Node Parent => Collection?.Owner;

        public object Tag { get; set; }

        public string TagString { get; set; }

        /// <summary>
        /// Only stored in this stub: the tree turns on CheckBoxes for every node, so each shown
        /// node gets a check box whatever this is set to, whereas AdvTree shows a node's check box
        /// only when its CheckBoxVisible is true.
        /// </summary>
        public bool CheckBoxVisible { get; set; }

        public string Text
        {
            get { return m_text; }
            set
            {
                m_text = value;
                if (TreeNode != null)
                {
                    TreeNode.Text = value;
                }
            }
        }

        public bool Visible
        {
            get { return m_visible; }
            set
            {
                m_visible = value;
                if (!value)
                {
                    Hide();
                }
                else
                {
                    Collection?.Show(this);
                }
            }
        }

        public bool Checked
        {
            get { return m_checked; }
            set
            {
                m_checked = value;
                if (TreeNode != null && TreeNode.Checked != value)
                {
                    TreeNode.Checked = value;
                }
            }
        }

        public Image Image
        {
            get { return m_image; }
            set
            {
                m_image = value;
                UpdateImage();
            }
        }

        public Image ImageExpanded
        {
            get { return m_imageExpanded; }
            set
            {
                m_imageExpanded = value;
                UpdateImage();
            }
        }

        public void Expand()
        {
            m_expanded = true;
            TreeNode?.Expand();
        }

        internal NodeCollection Collection { get; set; }

        internal AdvTree Tree => Collection?.Tree;

        /* The mirror while this node is shown in the tree, else null. */
        internal TreeNode TreeNode { get; private set; }

        internal TreeNode CreateTreeNode(AdvTree tree)
        {
            TreeNode = new TreeNode(m_text) { Tag = this, Checked = m_checked };
            foreach (Node child in m_nodes)
            {
                if (child.m_visible)
                {
                    TreeNode.Nodes.Add(child.CreateTreeNode(tree));
                }
            }
            UpdateImage(tree);
            return TreeNode;
        }

        internal void ApplyExpanded()
        {
            if (m_expanded)
            {
                TreeNode.Expand();
            }
            foreach (Node child in m_nodes)
            {
                if (child.TreeNode != null)
                {
                    child.ApplyExpanded();
                }
            }
        }

        internal void Hide()
        {
            if (TreeNode != null)
            {
                TreeNode.Remove();
                Unmirror();
            }
        }

        private void Unmirror()
        {
            TreeNode = null;
            foreach (Node child in m_nodes)
            {
                child.Unmirror();
            }
        }

        /* Called by the tree when the user expands or collapses the mirror. */
        internal void SetExpanded(bool expanded)
        {
            m_expanded = expanded;
            UpdateImage();
        }

        private void UpdateImage(AdvTree tree = null)
        {
            tree = tree ?? Tree;
            if (TreeNode != null && tree != null)
            {
                TreeNode.ImageIndex = TreeNode.SelectedImageIndex =
                    tree.ImageIndexOf(m_expanded && m_imageExpanded != null ? m_imageExpanded : m_image);
            }
        }
    }

    public class AdvTree : TreeView, ISupportInitialize
    {
        private readonly NodeCollection m_nodes;
        private readonly ImageList m_images = new ImageList();
        private readonly Dictionary<Image, int> m_imageIndexes = new Dictionary<Image, int>();
        private int m_updating;

        public AdvTree()
        {
            m_nodes = new NodeCollection(null, this);
            CheckBoxes = true;
            m_images.ColorDepth = ColorDepth.Depth32Bit;
            m_images.ImageSize = new Size(16, 16);
            // Index 0 is blank, for nodes without an image.
            m_images.Images.Add(new Bitmap(16, 16));
            ImageList = m_images;
        }

        public new NodeCollection Nodes => m_nodes;

        public new event AdvTreeCellEventHandler AfterCheck;

        public bool AllowUserToResizeColumns { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CellStyleDefault { get; set; }
        /// <summary>
        /// CheckBoxImageChecked and CheckBoxImageUnChecked are only stored in this stub, which
        /// draws the standard TreeView check boxes; AdvTree draws these images in place of the
        /// check box when they are set.
        /// </summary>
        public Image CheckBoxImageChecked { get; set; }
        public Image CheckBoxImageUnChecked { get; set; }
        public eColorSchemeStyle ColorSchemeStyle { get; set; }
        /// <summary>
        /// DragDropEnabled, DragDropNodeCopyEnabled and MultiNodeDragDropAllowed are only stored:
        /// this stub never lets the user drag nodes, while AdvTree lets the user drag nodes when
        /// DragDropEnabled is true.
        /// </summary>
        public bool DragDropEnabled { get; set; }
        public bool DragDropNodeCopyEnabled { get; set; }
        /// <summary>
        /// Only stored in this stub; AdvTree reads its licence key to license the control.
        /// </summary>
        public string LicenseKey { get; set; }
        public bool MultiNodeDragDropAllowed { get; set; }
        public NodeConnector NodesConnector { get; set; }
        public ElementStyle NodeStyle { get; set; }
        public ElementStyle NodeStyleSelected { get; set; }
        public bool SelectionBox { get; set; }
        public bool SelectionPerCell { get; set; }
        public List<ElementStyle> Styles { get; } = new List<ElementStyle>();
        public Size TileSize { get; set; }

        internal TreeNodeCollection TreeNodes => base.Nodes;

        public new void BeginUpdate()
        {
            if (m_updating++ == 0)
            {
                base.BeginUpdate();
            }
        }

        public new void EndUpdate()
        {
            if (m_updating > 0 && --m_updating == 0)
            {
                base.EndUpdate();
            }
        }

        void ISupportInitialize.BeginInit()
        {
            BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            EndUpdate();
        }

        internal int ImageIndexOf(Image image)
        {
            if (image == null)
            {
                return 0;
            }
            int index;
            if (!m_imageIndexes.TryGetValue(image, out index))
            {
                m_images.Images.Add(image);
                index = m_images.Images.Count - 1;
                m_imageIndexes.Add(image, index);
            }
            return index;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            Node node = e.Node?.Tag as Node;
            if (node == null)
            {
                return;
            }
            node.Checked = e.Node.Checked;
            if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard)
            {
                AfterCheck?.Invoke(this, new AdvTreeCellEventArgs(new Cell(node)));
            }
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            (e.Node?.Tag as Node)?.SetExpanded(true);
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            (e.Node?.Tag as Node)?.SetExpanded(false);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                m_images.Dispose();
            }
        }
    }
}
