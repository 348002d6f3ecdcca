namespace Infragistics.Portable
{
    /// <summary>
    /// Whether a gauge shows its highlight value. Auto shows it when the value is a number.
    /// The gauges resolve any other choice to Highlighting (a highlight needle is shown) or
    /// Hidden; None and Needle are the same two states under the radial gauge's names.
    /// </summary>
    public enum HighlightedValueDisplayMode
    {
        Auto,
        Hidden,
        Highlighting,
        None = Hidden,
        Needle = Highlighting
    }

    /// <summary>
    /// Where the fade of the highlight needle stands: Default to Highlighting in the linear
    /// gauge, Hidden to HidingFinal in the radial one.
    /// </summary>
    public enum HighlightState
    {
        Default,
        Initilizing,
        Flooring,
        Highlighting,
        Finalizing,
        FinalFlooring,
        Hidden,
        ShowingInit,
        Showing,
        ShowingComplete,
        Hiding,
        HidingFinal,
        Inactive,
        NotCreated,
        RemovingHighlights
    }

    /// <summary>
    /// Which needle the mouse is dragging.
    /// </summary>
    public enum NeedleBeingDragged
    {
        None,
        Needle,
        HighlightNeedle
    }
}
