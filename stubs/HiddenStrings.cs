// Stand-in for the program's hidden string table, which is not part of this project and is not
// decoded here: every key comes back as its own decimal text, so whatever the program builds from
// these strings shows the key.
namespace A {
    internal static class c2446f2ab39c6a916b027a69e046a5ba4 {
        internal static string c836ca01299a8ae0438856af42cd4aa49(int key) {
            return key.ToString();
        }
    }
}
