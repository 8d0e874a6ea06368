// Stand-in for the host CAD program: a drawing's straight slots, kept in memory.
using System.Collections;
using Kompas6Constants;
using KompasAPI7;

namespace Stubs;

public class StraightSlots : IStraightSlots
{
    internal readonly List<Slot> InDrawing = new();

    public IEnumerator GetEnumerator() => InDrawing.ToList().GetEnumerator();
    public StraightSlot get_StraightSlot(object Index) => Index is int i && i >= 0 && i < InDrawing.Count ? InDrawing[i] : null;
    public StraightSlot Add() => new Slot(this);
}

// A slot is fixed by the centres of its two end arcs; it is in the drawing from Update to Delete.
public class Slot(StraightSlots drawing) : StraightSlot
{
    readonly Dictionary<ksStraightSlotPointEnum, (double X, double Y)> centres = new()
    {
        [ksStraightSlotPointEnum.ksStraightSlotCenter1] = (0, 0),
        [ksStraightSlotPointEnum.ksStraightSlotCenter2] = (0, 0),
    };

    public bool Update()
    {
        if (!drawing.InDrawing.Contains(this)) drawing.InDrawing.Add(this);
        return true;
    }

    public bool Delete() => drawing.InDrawing.Remove(this);

    public bool GetPoint(ksStraightSlotPointEnum Index, out double X, out double Y)
    {
        bool known = centres.TryGetValue(Index, out var p);
        (X, Y) = p;
        return known;
    }

    public bool SetPoint(ksStraightSlotPointEnum Index, double X, double Y)
    {
        if (!centres.ContainsKey(Index)) return false;
        centres[Index] = (X, Y);
        return true;
    }
}
