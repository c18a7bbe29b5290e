// Replacement for xbim Essentials' IfcStore (Xbim.Ifc): a model opened from a file. It is this
// repository's own FileModel (007), which reads the file and provides every model member.
using Xbim.Common;
using Xbim.IO.FileModel;

namespace Xbim.Ifc
{
    public class IfcStore : FileModel
    {
        private IfcStore(string path, ReportProgressDelegate progDelegate) : base(path, progDelegate)
        {
        }

        public static IfcStore Open(string path, object editorDetails = null, double? ifcDatabaseSizeThreshHold = null,
            ReportProgressDelegate progDelegate = null)
        {
            return new IfcStore(path, progDelegate);
        }
    }
}
