/*
 * Declares no members; it only inherits ObservableObject's change-notification support.
 */
using HSUCF.WPF.Core;

namespace CYVAZA.ProdBranchMgr.Sdk.Model
{
    public class F360035_Info : ObservableObject
    {
    }
}
