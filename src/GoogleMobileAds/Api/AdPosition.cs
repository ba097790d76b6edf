namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum to define different ad positions.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Unity saves enum fields as ints, so reordering these changes the chosen positions in
        /// saved scenes.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center
    }
}
