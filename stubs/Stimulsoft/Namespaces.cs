// Stands in for the Stimulsoft report engine: namespaces the report templates import without
// using a type from them. A namespace exists only when a type is in it, so each gets one
// internal marker (no public types here, so no name clashes with System.Drawing/WinForms).
namespace Stimulsoft.Base { internal static class NsMarker { } }
namespace Stimulsoft.Base.Context { internal static class NsMarker { } }
namespace Stimulsoft.Base.Localization { internal static class NsMarker { } }
namespace Stimulsoft.Base.Export { internal static class NsMarker { } }
namespace Stimulsoft.Coders { internal static class NsMarker { } }
namespace Stimulsoft.Controls { internal static class NsMarker { } }
namespace Stimulsoft.SystemFunctions { internal static class NsMarker { } }
namespace Stimulsoft.Report.Dialogs { internal static class NsMarker { } }
namespace Stimulsoft.Report.Chart { internal static class NsMarker { } }
namespace Stimulsoft.Report.Export { internal static class NsMarker { } }
namespace Stimulsoft.Report.Export.Tools { internal static class NsMarker { } }
namespace Stimulsoft.Report.Dashboard { internal static class NsMarker { } }
namespace Stimulsoft.Report.Books { internal static class NsMarker { } }
namespace Stimulsoft.Report.Gauge { internal static class NsMarker { } }
namespace Stimulsoft.Report.Design { internal static class NsMarker { } }
namespace Stimulsoft.Report.Units { internal static class NsMarker { } }
namespace Stimulsoft.Report.Styles { internal static class NsMarker { } }
namespace Stimulsoft.Report.Preview { internal static class NsMarker { } }
namespace Stimulsoft.Report.Painters { internal static class NsMarker { } }
