// Stand-in for the host CAD program: its interface-language dictionary, a translation table.
using KompasAPI7;

namespace Stubs;

public class LangDictionary : IKompasDictionary
{
    public readonly Dictionary<string, string> Table = new();
    // String resources by module, then by id; and the texts the host holds for a window or menu handle.
    public readonly Dictionary<object, Dictionary<int, string>> Modules = new();
    public readonly Dictionary<int, string[]> Windows = new(), Menus = new();

    public string ConvertLangString(string String) => String != null && Table.TryGetValue(String, out var t) ? t : String;

    public string LoadAndConvertLangString(object Module, int ResID) =>
        Modules.TryGetValue(Module, out var res) && res.TryGetValue(ResID, out var s) ? ConvertLangString(s) : "";

    public bool ConvertLangWindow(int HWnd) => Convert(Windows, HWnd);
    public bool ConvertLangMenu(int HMenu) => Convert(Menus, HMenu);

    bool Convert(Dictionary<int, string[]> held, int handle)
    {
        if (!held.TryGetValue(handle, out var texts)) return false;
        for (int i = 0; i < texts.Length; i++) texts[i] = ConvertLangString(texts[i]);
        return true;
    }
}
