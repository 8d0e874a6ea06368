// Stand-in for the host CAD program: a property panel's parameter grid, kept in memory.
using KompasAPI7;

namespace Stubs;

public class ParamGrid : IPropertyParamGrid
{
    class Cell { public object Value; public bool Visible = true, Edit = true; }
    readonly List<(string Caption, string Tips, bool ReadOnly)> cols = new();
    List<List<Cell>> rows = new();

    bool HasCol(int c) => c >= 0 && c < cols.Count;
    Cell At(int r, int c) => HasCol(c) && r >= 0 && r < rows.Count ? rows[r][c] : null;

    bool Init(int r, int c, object value)
    {
        if (!HasCol(c) || r < 0) return false;
        while (rows.Count <= r) rows.Add(cols.Select(_ => (Cell)null).ToList());
        rows[r][c] = new Cell { Value = value };
        return true;
    }

    public void UpdateParam() { }
    public bool Clear() { rows.Clear(); return true; }

    public bool InitColumn(int Index, string Caption, string Tips, bool ReadOnly)
    {
        if (Index == cols.Count) return AddColumn(Caption, Tips, ReadOnly);
        if (!HasCol(Index)) return false;
        cols[Index] = (Caption, Tips, ReadOnly);
        return true;
    }

    public bool InitColumnIcon(int Index, int Icon, string IconFont) => HasCol(Index);

    public bool AddColumn(string Caption, string Tips, bool ReadOnly)
    {
        cols.Add((Caption, Tips, ReadOnly));
        rows.ForEach(r => r.Add(null));
        return true;
    }

    public bool DeleteColumn(int Index)
    {
        if (!HasCol(Index)) return false;
        cols.RemoveAt(Index);
        rows.ForEach(r => r.RemoveAt(Index));
        return true;
    }

    public object get_CellValue(int NRow, int NCol) => At(NRow, NCol)?.Value;

    public void set_CellValue(int NRow, int NCol, object Value)
    {
        if (At(NRow, NCol) is Cell c) c.Value = c.Value == null ? Value : Convert.ChangeType(Value, c.Value.GetType());
    }

    public bool get_CellValueVisible(int NRow, int NCol) => At(NRow, NCol)?.Visible ?? false;
    public void set_CellValueVisible(int NRow, int NCol, bool Visible) { if (At(NRow, NCol) is Cell c) c.Visible = Visible; }
    public bool get_EnableEdit(int NRow, int NCol) => At(NRow, NCol) is Cell c && c.Edit && !cols[NCol].ReadOnly;
    public void set_EnableEdit(int NRow, int NCol, bool PVal) { if (At(NRow, NCol) is Cell c) c.Edit = PVal; }

    public bool DeleteRow(int Index)
    {
        if (Index < 0 || Index >= rows.Count) return false;
        rows.RemoveAt(Index);
        return true;
    }

    public bool InitStringCell(int NRow, int NCol, string Text) => Init(NRow, NCol, Text);
    public bool InitRealCell(int NRow, int NCol, double Value, double SpinValue, double MinValue, double MaxValue) => Init(NRow, NCol, Value);
    public bool InitIntCell(int NRow, int NCol, int Value, int SpinValue, int MinValue, int MaxValue) => Init(NRow, NCol, Value);
    public bool InitCheckBoxCell(int NRow, int NCol, bool Value) => Init(NRow, NCol, Value);
    public bool InitMarkingCell(int NRow, int NCol, string Marking, bool AdditionalNumberVisibility, bool DocCodeVisibility) => Init(NRow, NCol, Marking);
    public bool InitStringComboCell(int NRow, int NCol, string Value, object OptionsList) => Init(NRow, NCol, Value);
    public bool InitIntComboCell(int NRow, int NCol, int Value, object OptionsList, bool Sorted) => Init(NRow, NCol, Value);
    public bool InitRealComboCell(int NRow, int NCol, double Value, object OptionsList, bool Sorted) => Init(NRow, NCol, Value);
    public bool InitLinkCell(int NRow, int NCol, string Value) => Init(NRow, NCol, Value);
    public bool InitIconsComboCell(int NRow, int NCol, int CurrentValueIndex, object OptionsList, object OptionsIcons, object OptionsIconFonts) => Init(NRow, NCol, CurrentValueIndex);
    public bool InitColorCell(int NRow, int NCol, int Value) => Init(NRow, NCol, Value);

    // Gathers the rows that share a value in column NCol, in the order each value first appears.
    public bool GroupColumn(int NCol)
    {
        if (!HasCol(NCol)) return false;
        rows = rows.GroupBy(r => r[NCol]?.Value).SelectMany(g => g).ToList();
        return true;
    }
}
