// Stand-in for the DorbeVan banner-ad plug-in, written for this project: it shows no ad and only
// keeps whether a banner was asked for, and where.
public static class DorbeVan
{
    public enum TeldetixAdPostion
    {
        TOP_LEFT,
        TOP_CENTER,
        TOP_RIGHT,
        BOTTOM_RIGHT
    }

    public static bool bannerShown;
    public static TeldetixAdPostion bannerPosition;

    public static void ShowAddBanner(TeldetixAdPostion position)
    {
        bannerShown = true;
        bannerPosition = position;
    }

    public static void HideAddBanner()
    {
        bannerShown = false;
    }
}
