// Stands in for the namespaces of the WPF assemblies System.Printing (ReachFramework) and UIAutomationClient,
// which Mono does not have: 014's files name them in using lines and call none of their members.
namespace System.Printing { }
namespace System.Windows.Automation { }
