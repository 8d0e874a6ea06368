// Stand-in for the host CAD program: a 3D multi-spline through the model objects handed to it.
using KompasAPI7;

namespace Stubs;

public class MultiSpline : MultiSpline3D, IModelObject
{
    readonly List<object> objects = new();

    // The objects the spline was last built through, in order; null before a build and after Destroy.
    public IReadOnlyList<object> Nodes { get; private set; }

    public bool AddObjects(object Objects, bool AddTangentObjects)
    {
        objects.AddRange(Variant.Items(Objects));
        return true;
    }

    public bool RemoveObjects(object Objects) => Variant.Items(Objects).Aggregate(true, (all, o) => objects.Remove(o) && all);

    // Serves both IMultiSpline3D.Update and IModelObject.Update: a spline needs two objects at least.
    public bool Update()
    {
        if (objects.Count < 2) return false;
        Nodes = objects.ToList();
        return true;
    }

    public bool Destroy()
    {
        objects.Clear();
        Nodes = null;
        return true;
    }
}
