/*
 * Declares the track diagram enums for block roles, compass points, direction, train control
 * messages and text size, plus two delegate types.
 */
using track_diagram.GUI;

namespace track_diagram
{
    #region "Enumerations"
    public enum BlockTypeEnum { BlockElement, NonBlockElement, BlockTerminator }
    public enum CompassPointEnum : int { N, S, E, W, NW, NE, SW, SE, NULL, ANY }

    public enum DirOrientationEnum : int { LeftToRight, RightToLeft }
    public enum TrainControlMessageEnum : int { CloseDown, PositionAtLocation, SetText, ShowSpeed, ShowSelected, Update }
    public enum TextSizeEnum : int { Small, Medium, Large }
    #endregion "Enumerations"

    #region "Delegates"
    /// <summary>
    /// These have the same names and signatures as the delegates in track_diagram.GUI, but they are
    /// separate types, so code that imports both namespaces must qualify them.
    /// </summary>
    public delegate void DimensionsChangedHandler(object sender);
    public delegate void ChangeModeHandler(object sender);
    #endregion "Delegates"
}
