/*
 * Declares delegate types for log text, on/off indicator switches, status messages, playback
 * summaries and ending playback, plus the enum of record and playback states.
 */
namespace railway.GUI.Common_Widgets
{
    public delegate void AddToLogDelegate(string _text);

    public delegate void IlluminatePauseIndicator(bool _onoff);

    public delegate void IlluminatePlaybackIndicator(bool _onoff);

    public delegate void IlluminateRecordIndicator(bool _onoff);

    /// <summary>
    /// Internal, unlike the public delegates here, so only code in this assembly can use these
    /// states.
    /// </summary>
    enum RecPlayStatusEnum : int { Ready, Playing, PlayPaused, Recording, RecordPending, Disabled }

    public delegate void RecordPlaySummaryDelegate(PlaybackInformation _info);

    public delegate void TerminatePlaybackDelegate();

    public delegate void UpdateStatusMessageDelegate(string _message);
}
