// A caller of the library, run against the stand-in of the host CAD program in stubs/.
using System;
using Kompas6Constants;
using Kompas6Constants3D;
using KompasAPI7;
using Stubs;

IPropertyParamGrid grid = new ParamGrid();
grid.AddColumn("Length", "mm", false);
// Row 0 does not exist yet, so this call creates it and stores 12.5.
grid.InitRealCell(0, 0, 12.5, 0.5, 0, 100);
Console.WriteLine($"Grid cell: {grid.get_CellValue(0, 0)}");

IPropertyTree tree = new PropertyTree();
IPropertyTreeNode root = tree.CreateNode("Parts"), bolt = tree.CreateNode("Bolt");
tree.AddNode(root);
// Bolt's ParentNode is Parts, while Parts itself reports no parent, since top-level nodes hang
// under a hidden node.
root.AddNode(bolt, null);
Console.WriteLine($"Tree: {tree.FindNodeByName("Bolt").ParentNode.Text} has {root.ChildsCount} child");

IStraightSlots slots = new StraightSlots();
StraightSlot slot = slots.Add();
slot.SetPoint(ksStraightSlotPointEnum.ksStraightSlotCenter2, 40, 0);
// The slot joins the collection only on Update; without it the lookup on the next line returns
// null.
slot.Update();
slots.get_StraightSlot(0).GetPoint(ksStraightSlotPointEnum.ksStraightSlotCenter2, out double sx, out double sy);
Console.WriteLine($"Slot: second centre at ({sx}, {sy})");

// Of the four cross-set pairs, 5 and 8 are closest, 3 apart, so the output reads closest x 5 to 8.
IMeasurement3D measure = new Measurement([[0, 0, 0], [5, 0, 0]], [[8, 0, 0], [20, 0, 0]]);
ksMeasureResultEnum result = measure.Calculate();
measure.GetMinPoint1(out double x1, out _, out _);
measure.GetMinPoint2(out double x2, out _, out _);
Console.WriteLine($"Measurement: {result}, closest x {x1} to {x2}");

MultiSpline3D spline = new MultiSpline();
spline.AddObjects(new[] { new double[] { 0, 0, 0 }, new double[] { 1, 2, 3 } }, false);
Console.WriteLine($"Multi-spline rebuilt: {((IModelObject)spline).Update()}");

IKompasDictionary dictionary = new LangDictionary { Table = { ["Open"] = "Ouvrir" } };
Console.WriteLine($"Dictionary: {dictionary.ConvertLangString("Open")}");

var document = new Document("Drawing");
// The handler refuses only the id Hidden, so the switch to Model succeeds and the id becomes
// Model.
document.ActivateToolbarSet += (oldId, newId) => newId != "Hidden";
Console.WriteLine($"Toolbar set switch to Model: {document.SwitchToolbarSet("Model")}, now {document.ToolbarSetId}");
