// Stand-in for the third-party RadPanelBar, which no registry here serves:
// a WPF TreeView lists the items and the items under each.
namespace Telerik.Windows.Controls
{
    public class RadPanelBar : System.Windows.Controls.TreeView
    {
    }
}
