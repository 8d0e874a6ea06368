// Stand-in for the host CAD program: a document that switches its toolbar set.
using Kompas6API5;

namespace Stubs;

public class Document(string toolbarSetId)
{
    public string ToolbarSetId { get; private set; } = toolbarSetId;

    public event ksDocumentFileNotify_ActivateToolbarSetEventHandler ActivateToolbarSet;

    // Asks each handler with the old and the new id; one refusal keeps the old set.
    public bool SwitchToolbarSet(string id)
    {
        var handlers = ActivateToolbarSet?.GetInvocationList() ?? [];
        if (!handlers.All(h => ((ksDocumentFileNotify_ActivateToolbarSetEventHandler)h)(ToolbarSetId, id))) return false;
        ToolbarSetId = id;
        return true;
    }
}
