/*
 * A tree view that clears the check mark on every other node, at any depth, whenever a node
 * becomes checked.
 */
using System.Windows.Forms;

namespace ValvaVan.NewClass
{
    class TreeViewOneChecked : TreeView
    {
        // Ensure just one node can be checked at a time 
        bool checking;
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            // Unchecking nodes raises AfterCheck again, and this flag stops that from recursing.
            // Unchecking a node never clears the others.
            if (checking)
                return;
            checking = true;
            if (e.Node.Checked)
                uncheckNodes(this.Nodes, e.Node);
            checking = false;
            base.OnAfterCheck(e);
        }

        void uncheckNodes(TreeNodeCollection nodes, TreeNode except)
        {
            foreach (TreeNode node in nodes)
            {
                if (node != except)
                    node.Checked = false;
                uncheckNodes(node.Nodes, except);
            }
        }
    }
}
