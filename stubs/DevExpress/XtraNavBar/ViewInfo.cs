// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The designer code picks a look for the nav bar with these; the stand-in draws one plain look.
namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator
    {
    }

    public class NavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator
    {
    }

    public class SkinNavigationPaneViewInfoRegistrator : NavigationPaneViewInfoRegistrator
    {
    }
}
