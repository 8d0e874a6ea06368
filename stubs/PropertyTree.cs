// Stand-in for the host CAD program: a property panel's tree and its nodes, kept in memory.
using Kompas6Constants;
using KompasAPI7;

namespace Stubs;

public class PropertyTree : IPropertyTree
{
    // Top-level nodes hang under this hidden node, which no caller sees.
    readonly TreeNode top = new(null) { Top = true };

    public IPropertyTreeNode CreateNode(string Name) => new TreeNode(Name);
    public bool AddNode(IPropertyTreeNode Node) => top.AddNode(Node, null);
    public IPropertyTreeNode FindNodeByName(string Name) => top.Find(n => n.Text == Name);
    public IPropertyTreeNode FindNodeByNodeData(long Data) => top.Find(n => n.NodeData == Data);
}

public class TreeNode(string text) : IPropertyTreeNode
{
    TreeNode parent;
    internal bool Top;
    readonly List<TreeNode> kids = new();

    internal TreeNode Find(Func<TreeNode, bool> match) =>
        kids.Select(k => match(k) ? k : k.Find(match)).FirstOrDefault(n => n != null);

    // Puts Node under this node after After, or last when After is null; a node already in a tree moves.
    public bool AddNode(IPropertyTreeNode Node, IPropertyTreeNode After)
    {
        if (Node is not TreeNode n || Node == After || After != null && !kids.Contains(After as TreeNode)) return false;
        for (var p = this; p != null; p = p.parent) if (p == n) return false;
        n.Delete();
        kids.Insert(After == null ? kids.Count : kids.IndexOf((TreeNode)After) + 1, n);
        n.parent = this;
        return true;
    }

    public bool DeleteNode(IPropertyTreeNode Node)
    {
        if (Node is not TreeNode n || !kids.Remove(n)) return false;
        n.parent = null;
        return true;
    }

    public bool DeleteSubItems() { kids.ForEach(k => k.parent = null); kids.Clear(); return true; }
    public bool Delete() => parent?.DeleteNode(this) ?? false;
    public IPropertyTreeNode ParentNode => parent is { Top: false } ? parent : null;
    public bool IsRootNode => parent is { Top: true };
    public IPropertyTreeNode this[int Index] => Index >= 0 && Index < kids.Count ? kids[Index] : null;
    public int ChildsCount => kids.Count;
    public long NodeData { get; set; }
    public bool Expanded { get; set; }
    public bool ItemsHolder { get; set; }
    public void HideHeader() { }
    public bool SetNodeIcon(int Icon, string IconFont) => true;
    public bool IsSelected { get; set; }
    public bool IsChosen { get; set; }
    public string Text { get; set; } = text;
    public bool EditText() => true;
    public bool BringIntoView() => true;
    public bool DragPermitted { get; set; }
    public ksDropPermissionEnum DropPermission { get; set; }

    // Nodes is one node or an array of them; each goes under this node, in order, after After.
    public bool MoveNodes(object Nodes, IPropertyTreeNode After)
    {
        foreach (IPropertyTreeNode n in Variant.Items(Nodes))
        {
            if (!AddNode(n, After)) return false;
            After = n;
        }
        return true;
    }
}
