namespace App.Singletons {
/// <summary>
/// Builds the XPaths of an XML data file, relative to its root: nodes, numbered nodes (an attribute No) and their children
/// </summary>
internal static class XPathBuilder {
	internal static string Node(string name) {
		return name;}
	internal static string IndexedNode(string name, int number) {
		return string.Concat(name, "[@No='", number, "']");}
	internal static string Combine(string path, string name) {
		return string.Concat(path, "/", name);}}
}
