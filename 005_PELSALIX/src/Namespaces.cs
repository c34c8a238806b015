// The namespaces of the original libraries (HClsGenFn, HLocalise, HXmlDatRw) that the part's files import:
// nothing of them is called here, so they stand empty.
namespace HClsGenFn { }
namespace HLocalise { }
namespace HXmlDatRw { }
