/*
 * Defines the contracts that tie the layout controller, inbound messages, events and GUI panels
 * together. IControllableEntity describes an addressed item in every form an encoder may need:
 * int, zero-based int, string, split bytes and slot. IControllerCommand sends commands to such an
 * entity and reports each result as a bool, while ICommonControllerResponse turns inbound text
 * back into tokens. IEvent is a disposable unit of work that is processed against a
 * PersistentStorage and carries state, timing and stream membership.
 */
using System;
using track_diagram.GUI;

namespace railway.Interfaces
{
    #region "Enumerations"
    public enum BinaryState { ON, OFF }
    public enum EnumSpeedControlUnits { Mph, Kph }
    /// <summary>
    /// ValidTokenMoreRemains goes with the excess buffer returned by Decode: one token was read and
    /// more input is still left.
    /// </summary>
    public enum ResponseDecodeStatus_ENUM { ValidToken, ValidTokenMoreRemains, UnknownToken }
    #endregion "Enumerations"

    #region "Interfaces"
    public interface IControllableEntity
    {
        int Address1CodeAsInt { get; set; }
        /// <summary>
        /// The zero-based forms have only getters, so an implementer must keep them consistent with
        /// the settable addresses.
        /// </summary>
        int Address1CodeAsIntZeroBased { get; }
        int Address2CodeAsInt { get; set; }
        int Address2CodeAsIntZeroBased { get; }
        string Address1CodeAsString { get; set; }
        string Address2CodeAsString { get; set; }
        bool IsLongAddress();
        string EntityDisplayName { get; set; }
        /// <summary>
        /// These byte pairs are getter-only, so implementers derive them from the entity's own data
        /// rather than accept them from callers.
        /// </summary>
        byte BITS8UpperByte { get; }
        byte BITS8LowerByte { get; }
        byte BITS7UpperByte { get; }
        byte BITS7LowerByte { get; }
        int SLOT { get; set; }
    }

    /// <summary>
    /// Every command takes the target entity first, so one implementation can drive any addressed
    /// item, and each one reports its result through a bool.
    /// </summary>
    public interface IControllerCommand
    {
        bool RequestSoftwareVersion();
        bool ChangeAccessoryState(IControllableEntity e, railway.Track_Diagram_Classes.AccessoryMode mode, BinaryState s1, BinaryState s2);
        bool ChangeMultiAspectSignal(IControllableEntity e, SignalAspect aspect);
        bool LocoFunctionCommand(IControllableEntity e, int function_value, bool status);
        bool LocoSpeedCommand(IControllableEntity e, LocoSpeedParameters s);
        bool LocoNudgeCommand(IControllableEntity e, LocoSpeedParameters s, int nudgeTime);
        bool LocoMomentumCommand(IControllableEntity e, int m);
        bool LocoHornCommand(IControllableEntity e, int funNo);
        bool LocoBellCommand(IControllableEntity e, int funNo);
        bool EmergencyStopCommand(IControllableEntity e, LocoSpeedParameters s);
        bool EmergencyStopAllCommand(IControllableEntity e, LocoSpeedParameters s);

        bool LocoSelected(IControllableEntity e);
        bool LocoDeSelected(IControllableEntity e);
    }

    /// <summary>
    /// This is kept apart from IControllerCommand, so slot moves exist only on implementations that
    /// also implement this interface.
    /// </summary>
    public interface IControllerCommand_LocoNet
    {
        bool LocoNetMoveSlot(IControllableEntity e, int slot1, int slot2);
    }

    public interface IControllerType
    {
        string Description { get; set; }
        uint TypeId { get; set; }
    }

    public interface ICommonControllerResponse
    {
        /// <summary>
        /// The out _excessBuffer returns the input left unread, so a caller can pass it back to
        /// Decode while the status says more remains.
        /// </summary>
        ResponseDecodeStatus_ENUM Decode(string _inBuffer, out Token _token, out string _excessBuffer);
    }

    public interface IControllerResponse_XPressNet
    {
        Token FirmwareVersion();
    }

    public interface IControllerResponse_XPressNetHornby
    {
        Token FirmwareVersion();
    }

    /// <summary>
    /// IEvent extends IDisposable, so whoever drops an event should dispose it. StreamId is a Guid
    /// of the same kind that DeferStreamByDelegate takes.
    /// </summary>
    public interface IEvent : IDisposable
    {
        string Token { get; set; }
        EventState_ENUM EventState { get; set; }
        int Address { get; }
        track_diagram.DynamicState State { get; }
        string WaitingOnMessage { get; set; }
        Guid EventID { get; set; }
        IEvent PrevEvent { get; set; }
        Guid StreamId { get; set; }

        void Process(PersistentStorage store);
        /// <summary>
        /// Both processing entry points take the PersistentStorage as a parameter.
        /// </summary>
        void ProcessInThread(PersistentStorage store);
        string Display();

        DateTime FutureActiveTime { get; }
        bool HasExpired { get; }
        bool MarkedForQueueDeletion { get; }
        /// <summary>
        /// HasExpired and MarkedForQueueDeletion have only getters, so the deleted state is set
        /// through this method rather than by assigning them.
        /// </summary>
        void SetEventStateAsDeleted();
        long WhenCreated { get; }
        bool DisableRecording { get; set; }

        void ResponseReceived(IEvent ev, string tok);
        void DeferOperationBy(int milliseconds);
    }

    /// <summary>
    /// BufferLength is settable on its own, apart from Buffer, so whoever fills a message must keep
    /// the two in step.
    /// </summary>
    public interface IInboundMessage
    {
        MessageTypes.Type Type { get; set; }
        string ShortSummary();
        uint BufferLength { get; set; }
        string LongDescription();
        byte Data_1 { get; set; }
        byte Data_2 { get; set; }
        byte Data_3 { get; set; }
        byte Data_4 { get; set; }
        byte[] Buffer { get; set; }
        bool ProcessMessage();
    }

    public interface ILocomotiveConsole
    {
        void StartEngine();
        void StopEngine();
        void SetToSpeed(ISpeedControl speed);
        void SlowToStop();
        void EmergencyStop();
        void RunningLightsOn();
        void RunningLightsOff();
        void InternalLightsOn();
        void InternalLightsOff();
        void SoundHorn();
    }

    public interface IOperateViewPanel
    {
        void ResetOperateCanvasBorder();
        void HighlightOperateCanvasBorder();
        /// <summary>
        /// This has the same signature as the Windows Forms Control.BeginInvoke, so a caller can
        /// post a delegate to the panel's UI thread.
        /// </summary>
        IAsyncResult BeginInvoke(Delegate _delegate);
    }

    public interface ISoftwareVersion
    {
        /// <summary>
        /// The XpressNet implementation writes through the serial port taken from this storage.
        /// </summary>
        bool Send(PersistentStorage store);
        bool IsValid { get; }
        string VersionString { get; }
    }

    public interface ISpeedControl
    {
        EnumSpeedControlUnits SpeedControlUnits { get; set; }
        int SpeedSetting { get; set; }
    }

    public interface ITrainDriver
    {
        string DriverName { get; set; }
    }

    #endregion "Interfaces"
}
