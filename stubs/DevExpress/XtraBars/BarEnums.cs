// Stand-in for the vendor's UI suite: only what FenveTor uses.
namespace DevExpress.XtraBars
{
    /// <summary>Where a bar sits on its form.</summary>
    public enum BarDockStyle
    {
        None,
        Top,
        Bottom
    }

    /// <summary>Where a bar may be docked (looks only here).</summary>
    public enum BarCanDockStyle
    {
        All,
        Bottom
    }

    /// <summary>How a link shows its item: glyph, caption or both.</summary>
    public enum BarItemPaintStyle
    {
        Standard,
        CaptionGlyph,
        CaptionInMenu
    }

    /// <summary>Whether an item's links are shown.</summary>
    public enum BarItemVisibility
    {
        Always,
        Never
    }

    /// <summary>Which of a link's settings override its item's.</summary>
    public enum BarLinkUserDefines
    {
        None,
        PaintStyle
    }
}
