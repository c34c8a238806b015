// The namespaces of the program's original libraries that 014's files still import and that no part of this program
// fills any more (their classes were lost, or now stand in namespace App itself: HBrdACB4 and HACB4API are 002_App,
// HCrdPck is 007_Core). Each is declared here, empty, so that the using lines stay as written.
namespace HSIdata { }
namespace H { }
namespace Hx { }
namespace B { }
namespace HStatistics { }
namespace HProgInfo { }
namespace HMotorCtrlFn { }
namespace HDevIoLib { }
namespace HThunderUI { }
namespace HInjCode { }
namespace HGDspCtrl { }
namespace DensoCode { }
namespace ContiCode { }
namespace BoschCode { }
namespace HTxtCryptRw { }
namespace HFnSpKeys { }
namespace HCryptFn { }
namespace HAppPgCCL { }
namespace HEnviron { }
namespace HBrdACB4 { }
namespace HACB4API { }
namespace HCrdPck { }
