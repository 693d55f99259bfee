// Stand-in for the plug-in's hidden strings: the obfuscated build keeps its texts behind r.bw(key) and
// StringTable.Get(key), and their table is not part of the source. Each call returns a text made from
// the key alone, so one key always gives one text; nothing is decoded.
namespace QuaraTo
{
    internal static class r
    {
        public static string bw(int key) => "#" + key;
    }

    internal static class StringTable
    {
        public static string Get(int key) => r.bw(key);
    }
}
