namespace Infragistics.Win.DataVisualization
{
    // The controls' own copies of the implementation's enums: values cross by an int cast, so
    // each member has the number of its namesake in Infragistics.Controls.Gauges.

    /// <summary>
    /// The outline of the radial gauge's needle.
    /// </summary>
    public enum RadialGaugeNeedleShape
    {
        Trapezoid,
        Spear,
        ReverseSpear,
        Barrel
    }

    /// <summary>
    /// The shape drawn at the radial gauge's needle pivot.
    /// </summary>
    public enum RadialGaugePivotShape
    {
        CircleOverlay,
        Circle,
        Hexagon,
        Heptagon,
        Octahedron,
        PushPin
    }

    /// <summary>
    /// The radial gauge's backing: a full circle, fitted to the scale's sweep, or none.
    /// </summary>
    public enum RadialGaugeBackingShape
    {
        Circular,
        Fitted,
        None
    }

    /// <summary>
    /// How the ends of the scale's oversweep look: lengthened along the arc (Circular), cut
    /// straight (Fitted), or Auto, which follows the backing.
    /// </summary>
    public enum RadialGaugeScaleOversweepShape
    {
        Auto,
        Circular,
        Fitted
    }

    /// <summary>
    /// Which label to leave out where the first and last labels of a full-circle scale meet.
    /// </summary>
    public enum RadialGaugeDuplicateLabelOmissionStrategy
    {
        OmitLast,
        OmitFirst,
        OmitBoth
    }

    /// <summary>
    /// The outline of the linear gauge's needle.
    /// </summary>
    public enum LinearGraphNeedleShape
    {
        Needle,
        Rectangle,
        Triangle,
        Trapezoid
    }

    /// <summary>
    /// Whether the linear gauge's scale runs across or up.
    /// </summary>
    public enum LinearScaleOrientation
    {
        Horizontal,
        Vertical
    }
}
