/*
 * Declares the enums that say which part to refresh, and the two delegates that take them.
 */
namespace railway.GUI.Throttle
{
    public enum FunctionUpdateMessageEnum : int { All }
    /// <summary>
    /// UpdateDisplayDelegate takes one of these values, so a caller can ask for a full refresh
    /// (All) or for just one area.
    /// </summary>
    public enum StatusUpdateMessageEnum : int { All, Speed, Functions, LocoList, SelectedLoco }

    public delegate void UpdateDisplayDelegate(StatusUpdateMessageEnum _msg);
    public delegate void UpdateFunctionsDelegate(FunctionUpdateMessageEnum _msg);
}
