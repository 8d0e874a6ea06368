using System.Linq;
using Kompas6Constants;
using Kompas6Constants3D;
using KompasAPI7;
using Stubs;
using Xunit;

public class JobTests
{
    [Fact]
    public void ParamGridKeepsTypedCellsPerColumn()
    {
        IPropertyParamGrid grid = new ParamGrid();
        // With no columns yet, InitColumn at index 0 appends, so the read-only Name column becomes
        // column 0.
        Assert.True(grid.InitColumn(0, "Name", "", true) && grid.AddColumn("Size", "", false));
        // Initialising row 1 also creates row 0, with empty cells.
        Assert.True(grid.InitStringCell(1, 0, "b") && grid.InitIntCell(1, 1, 2, 1, 0, 9));
        grid.InitStringCell(0, 0, "a");
        // The cell already holds an int, so the string "7" is converted to the int 7.
        grid.set_CellValue(1, 1, "7");
        Assert.Equal(7, grid.get_CellValue(1, 1));
        // The read-only column overrides the cell's own edit flag.
        Assert.False(grid.get_EnableEdit(1, 0));
        Assert.True(grid.get_EnableEdit(1, 1));
        Assert.False(grid.InitStringCell(0, 2, "x"));
        Assert.True(grid.DeleteColumn(0));
        // Deleting column 0 shifts Size to index 0.
        Assert.Equal(7, grid.get_CellValue(1, 0));
        Assert.True(grid.DeleteRow(0));
        // Deleting row 0 moves the old row 1 up, so row 1 no longer exists.
        Assert.Null(grid.get_CellValue(1, 0));
    }

    [Fact]
    public void TreeAddsFindsAndMovesNodes()
    {
        IPropertyTree tree = new PropertyTree();
        IPropertyTreeNode root = tree.CreateNode("root"), a = tree.CreateNode("a"), b = tree.CreateNode("b");
        b.NodeData = 42;
        Assert.True(tree.AddNode(root) && root.AddNode(a, null) && root.AddNode(b, null));
        Assert.True(root.IsRootNode);
        Assert.Same(b, tree.FindNodeByNodeData(42));
        Assert.Same(root, tree.FindNodeByName("a").ParentNode);
        // Moving b with no After appends it behind a. Moving a after b then gives the order b, a.
        Assert.True(root.MoveNodes(b, null) && root.MoveNodes(a, b));
        Assert.Equal("ba", root[0].Text + root[1].Text);
        // root is an ancestor of a, so putting root under a would form a loop and is refused.
        Assert.False(a.AddNode(root, null));
        Assert.True(a.Delete());
        Assert.Null(tree.FindNodeByName("a"));
        Assert.Equal(1, root.ChildsCount);
    }

    [Fact]
    public void StraightSlotIsInDrawingFromUpdateToDelete()
    {
        IStraightSlots slots = new StraightSlots();
        StraightSlot slot = slots.Add();
        Assert.True(slot.SetPoint(ksStraightSlotPointEnum.ksStraightSlotCenter1, 3, 4));
        // Add alone does not put the slot in the collection.
        Assert.Null(slots.get_StraightSlot(0));
        Assert.True(slot.Update());
        Assert.True(slots.get_StraightSlot(0).GetPoint(ksStraightSlotPointEnum.ksStraightSlotCenter1, out double x, out double y));
        Assert.Equal((3.0, 4.0), (x, y));
        foreach (StraightSlot s in slots) Assert.Same(slot, s);
        Assert.True(slot.Delete());
        Assert.False(slots.GetEnumerator().MoveNext());
    }

    [Fact]
    public void MeasurementFindsClosestAndFarthestPairs()
    {
        // The cross-set distances are about 4.24, 9, 3 and 8.12. So the closest pair is (1,1,1)
        // and (4,1,1), and the farthest is (0,0,0) and (9,0,0).
        IMeasurement3D measure = new Measurement([[0, 0, 0], [1, 1, 1]], [[4, 1, 1], [9, 0, 0]]);
        Assert.Equal(ksMeasureResultEnum.ksMeasureOK, measure.Calculate());
        Assert.True(measure.GetMinPoint1(out double x1, out _, out _));
        measure.GetMinPoint2(out double x2, out _, out _);
        Assert.Equal((1.0, 4.0), (x1, x2));
        measure.GetMaxPoint1(out x1, out _, out _);
        measure.GetMaxPoint2(out x2, out _, out _);
        Assert.Equal((0.0, 9.0), (x1, x2));
        IMeasurement3D empty = new Measurement([], [[1, 2, 3]]);
        Assert.Equal(ksMeasureResultEnum.ksMeasureNoObjects, empty.Calculate());
        // After a failed Calculate, no points are kept, so every getter returns false.
        Assert.False(empty.GetMinPoint1(out _, out _, out _));
    }

    [Fact]
    public void MultiSplineNeedsTwoObjects()
    {
        var spline = new MultiSpline();
        double[] p1 = [0, 0, 0], p2 = [1, 0, 0], p3 = [2, 1, 0];
        // The array of points counts as two objects. The single double[] p3 counts as one, because
        // an array of doubles is not an object array.
        Assert.True(spline.AddObjects(new[] { p1, p2 }, false) && spline.AddObjects(p3, false));
        Assert.True(spline.RemoveObjects(p2));
        Assert.True(((IModelObject)spline).Update());
        Assert.Equal(new object[] { p1, p3 }, spline.Nodes);
        Assert.True(spline.RemoveObjects(new[] { p1 }));
        // Only p3 is left, below the two objects that Update needs, so it fails and leaves Nodes
        // as it was.
        Assert.False(spline.Update());
        Assert.True(spline.Destroy());
        Assert.Null(spline.Nodes);
    }

    [Fact]
    public void DictionaryTranslatesStringsResourcesAndWindows()
    {
        // The array is held by reference, so translating window 5 rewrites these texts in place.
        var held = new[] { "File", "Unknown" };
        var lang = new LangDictionary { Table = { ["File"] = "Fichier" }, Modules = { ["app"] = new() { [7] = "File" } }, Windows = { [5] = held } };
        IKompasDictionary dictionary = lang;
        Assert.Equal("Unknown", dictionary.ConvertLangString("Unknown"));
        Assert.Equal("Fichier", dictionary.LoadAndConvertLangString("app", 7));
        Assert.True(dictionary.ConvertLangWindow(5));
        Assert.Equal(new[] { "Fichier", "Unknown" }, held);
        // Handle 5 is registered only as a window, so the menu lookup fails.
        Assert.False(dictionary.ConvertLangMenu(5));
    }

    [Fact]
    public void ToolbarSetSwitchKeepsOldSetWhenAHandlerRefuses()
    {
        var document = new Document("A");
        string asked = null;
        document.ActivateToolbarSet += (oldId, newId) => { asked = oldId + newId; return true; };
        document.ActivateToolbarSet += (oldId, newId) => newId != "C";
        Assert.True(document.SwitchToolbarSet("B"));
        Assert.Equal("AB", asked);
        // The second handler refuses C after the first has already run, so asked becomes BC and
        // the id stays B.
        Assert.False(document.SwitchToolbarSet("C"));
        Assert.Equal("B", document.ToolbarSetId);
    }
}
