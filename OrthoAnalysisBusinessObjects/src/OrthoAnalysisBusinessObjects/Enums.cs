namespace OrthoAnalysisBusinessObjects
{
    public enum RotationBasePoint
    {
        Point1,
        Point2,
    }

    public enum RotationDirection
    {
        Clockwise,
        CounterClockwise,
    }

    public enum PlaneDrawingPattern
    {
        Solid,
        Dashed,
        Dotted,
        Invisible,
    }
    
    /// <summary>
    /// How a memento is applied.
    /// </summary>
    public enum MementoMode
    {
        /// <summary>
        /// default mode: state is saved in memory
        /// </summary>
        RememberState,
        /// <summary>
        /// state is restored to its previous state
        /// </summary>
        RestoreState
    }

    /// <summary>
    /// Why a definition cannot be deleted. None means deletion is allowed.
    /// </summary>
    public enum CannotDeleteDefinitionReason
    {
        PresentInPlanes,
        PresentInPoints,
        None,
    }

}
