/*
 * Holds the program's fixed text and numbers in one place: install and registry paths, user-facing
 * error and licence messages, controller names, playback labels, controller reply texts, image and
 * track item names and locomotive classes. Every member is a public const, so callers read values
 * as Dictionary.Name and no instance is needed. Some values steer behaviour as well as display:
 * LocoSpeedEvent.Process compares the configured controller type with ControllerTypeLocoNet to
 * choose its slot-request path, and the LocoMomentumEvent loco constructor compares a loco's
 * momentum with MomentumNotSet to decide whether to build a token at all. Because C# copies const
 * values into each caller at compile time, changing one needs every project that uses it to be
 * rebuilt.
 */
using System;
using System.Collections.Generic;

namespace railway
{
    /// <summary>
    /// Although System.Collections.Generic is imported, the bare name Dictionary inside this
    /// namespace resolves to this class, while Dictionary&lt;TKey, TValue&gt; with two type
    /// arguments still resolves to the generic collection, because name lookup matches the number
    /// of type arguments.
    /// </summary>
    public class Dictionary
    {
        #region Constants

        /// <summary>
        /// The paths are written with doubled backslashes because a regular C# string literal
        /// treats a single backslash as an escape; a verbatim @ literal would take single ones.
        /// </summary>
        public const string InstallDirectory        = "C:\\Program Files\\SolsaNia\\ZendeLio DCC Model Rail Controller Program";
        public const string InstallDirectory64      = "C:\\Program Files (x86)\\SolsaNia\\ZendeLio DCC Model Rail Controller Program";
        /// <summary>
        /// This registry path has no hive prefix, so whichever code opens it has to supply the root
        /// key itself.
        /// </summary>
        public const string RegistryPath            = "Software\\SolsaNia\\ZendeLio DCC Model Rail Controller Program";
        /// <summary>
        /// These three messages are prefixes: each ends with a colon and a space, ready for a
        /// detail such as the offending token to be appended.
        /// </summary>
        public const string UnknownEventMsg         = "Unable to work out what event corresponds to : ";
        public const string NCESendErrorMsg         = "Oops, unable to send command to NCE Controller : ";
        public const string XNetSendErrorMsg        = "Oops, unable to send command to XpressNet compatible Controller : ";
        public const string LocosAllUsed            = "You have used all your locos. Please purchase a new Loco Add-On license key.";
        public const string TrialLocosUsed          = "Your free edition locomotives have been used. Please activate using a purchased license key.";
        public const string DuplicateKey            = "Duplicate key ignored";
        public const string BadActivationCode       = "Key has bad activation code";
        public const string SoftwareVersionNotAvailable = "Not Available";
        

        // Controller Long Form Names
        public const string ControllerTypeNCEPowerCab = "NCE PowerCab/PowerPro";
        /// <summary>
        /// The baud rate in brackets is only part of the display name; the numeric rates are
        /// separate constants further down.
        /// </summary>
        public const string ControllerTypeLenz100 = "Lenz LI100 Adapter (9600 BAUD)";
        public const string ControllerTypeLenz101 = "Lenz LI101 (19,200 BAUD)";
        public const string ControllerTypeLenzUSB = "Lenz LI-USB (57,600 BAUD)";
        public const string ControllerTypeHornby = "Hornby Select & Elite DCC";
        public const string ControllerTypeRoco = "Roco LokMaus II/III & MultiMaus";
        public const string ControllerTypeAtlas = "Atlas Commander & HandCommand";
        public const string ControllerTypeZTC = "ZTC DCC Controller";
        public const string ControllerTypeXpressNet = "XpressNet (X-bus) V3 Compatible";
		/// <summary>
		/// Controller names are matched by exact, case-sensitive text, so editing one changes which
		/// settings match. For example LocoSpeedEvent.Process sends a token such as 3LS40/F/A
		/// through the LocoNet slot request only when Globals.Data.ControllerType equals this
		/// string character for character; any other value goes straight to SendSpeedData.
		/// </summary>
		public const string ControllerTypeLocoNet = "Digitrax (LocoNet USB)";
        public const string ControllerTypeNull = "Null Controller for Testing";

		// Accessory
        public const string AccessoryOff = "1";
        /// <summary>
        /// Accessory states are the strings "1" and "2", not numbers or booleans, so they have to
        /// be compared as text.
        /// </summary>
        public const string AccessoryOn = "2";

        // Loco Speed command
        public const string NoSelectedLoco = "No locomotive selected";
        public const string DirectionIndicatorForward = "FWD:";
        public const string DirectionIndicatorBackward = "BCK:";
        /// <summary>
        /// These are display strings; speed event tokens built in LocoSpeedEvent encode the same
        /// modes as A for 128 steps and B for 28, so these values are not part of the token format.
        /// </summary>
        public const string SpeedModeIndicator128 = "128";
        public const string SpeedModeIndicator28 = "28";
        /// <summary>
        /// The LocoMomentumEvent loco constructor compares Locomotive.Momentum with this text using
        /// ==; on a match it leaves the token empty and Process does nothing, otherwise it takes
        /// the first character, so momentum "5" at address 3 gives 3M5. If Momentum still held
        /// "Momentum Value" after this constant changed, the token would be 3MM, which fails
        /// IsAppropriate and makes Process throw.
        /// </summary>
        public const string MomentumNotSet = "Momentum Value";

        // Sequence playback
        public const string Record = "Record";
        public const string Play = "Play";
        public const string Stop = "Stop";
        public const string Pause = "Pause";
        public const string NoRecord = "---";

        /// <summary>
        /// The registration messages contain no format placeholders; the n groups in
        /// RegisterBadActivationCode are literal characters in the message text.
        /// </summary>
        public const string RegisterEnterValidNumber = "Please enter a valid 12 digit License Key";
        public const string RegisterBadActivationCode = "Please ensure that you enter a valid Activation Code nnnnn-nnnnn-nnnnn-nnnnn";
        public const string RegisterKeyExpired = "This activation key has expired. Please obtain a new one at www.dcc-controller.example/register";
        public const string RegisterKeyPnMismatch = "The activation code and license key do not match";
        public const string RegisterKeyNotBaseKey = "Please use the license key that you were given when you purchased the ZendeLio program.";
        public const string RegisterKeyInUse = "You have already registered a license with the same code";
        public const string RegisterKeyMustNotBeBaseKey = "Only Add-On keys can be entered here.";

        // Verbose
        public const string VerboseON = "ON";
        public const string VerboseOFF = "OFF";

		// Baud Rates
		public const int BaudRate9600 = 9600;
		/// <summary>
		/// These three are the only numeric constants here. They repeat the rates written in the
		/// controller names above as separate values, so editing one does not change the other.
		/// </summary>
		public const int BaudRate19200 = 19200;
		public const int BaudRate57600 = 57600;


        // Controller Return Messages

        // Common
        public const string CommonShortMsg_NullMessage = "Null message returned";
        /// <summary>
        /// Reply texts come in Short and Long pairs per reply kind. Several pairs share identical
        /// text, such as both GenericSuccess pairs reading Success, so the text alone does not show
        /// which controller family produced a reply.
        /// </summary>
        public const string CommonLongMsg_NullMessage = "No response message was received, the command may not specify a response.";

        public const string CommonShortMsg_GenericSuccess = "Success";
        public const string CommonLongMsg_GenericSuccess = "Success";

        public const string CommonShortMsg_UnknownResponse = "Unknown response";
        public const string CommonLongMsg_UnknownResponse = "The response message was not recognised";

        public const string CommonShortMsg_SoftwareVersion = "Software Version";
        public const string CommonLongMsg_SoftwareVersion = "Software Version. See returned data values for more information.";

        public const string ClearLayoutWarning = "This will clear your layout and remove all track items. Is this what you want?";

        // XPressNet
        public const string XPressNetShortMsg_TransferError = "Transfer error";
        public const string XPressNetLongMsg_TransferError = "Transfer error, the command was received by the controller but did not reach the destination.";

        public const string XPressNetShortMsg_CommandStationBusy = "Command Station Busy";
        public const string XPressNetLongMsg_CommandStationBusy = "Command Station Busy. Please try operation again.";

        public const string XPressNetShortMsg_InstructionNotSupported = "Intruction Not Supported";
        public const string XPressNetLongMsg_InstructionNotSupported = "This command is not supported by the command station. Please get in touch with ZendeLio Support at support@dcc-controller.example for further investigation.";

        public const string XPressNetShortMsg_CommandStationStatus = "Command station status";
        public const string XPressNetLongMsg_CommandStationStatus = "Command station status. See status value returned for more detailed information.";

        public const string XPressNetShortMsg_TrackPowerOff = "Track Power Off";
        public const string XPressNetLongMsg_TrackPowerOff = "The track power is off";

        // NCE
        public const string NCEShortMsg_GenericError = "NCE Error";
        public const string NCELongMsg_GenericError = "An error was reported in response to the last NCE command";

        public const string NCEShortMsg_GenericSuccess = "Success";
        public const string NCELongMsg_GenericSuccess = "Success";

        public const string NCEShortMsg_CommandNotSupported = "Command not supported";
        public const string NCELongMsg_CommandNotSupported = "The command is not supported by your controller";

        public const string NCEShortMsg_LocoAccOutOfRange = "Loco or Accessory address out of range";
        public const string NCELongMsg_LocoAccOutOfRange = "Loco or Accessory address out of range. Please check your configuration.";

        public const string NCEShortMsg_DataOutOfRange = "Data out of range";
        public const string NCELongMsg_DataOutOfRange = "The controller reports a probolem with the command. Please report problem to ZendeLio Rail";

        // LocoNet
        public const string LocoNetShortMsg_SlotAllocation = "Slot Allocation";
        public const string LocoNetLongMsg_SlotAllocation = "Slot Allocated to LocoNet address";

        public const string LocoNetShortMsg_LongAcknowledge = "Long Acknowledge";
        public const string LocoNetLongMsg_LongAcknowledge = "Long Acknowledge";

        // Default upsell url
        public const string DefaultUpsellUrl = "http://www.dcc-controller.example/mstmd/banner/controltab.asp";

        // Adornorment Images
        public const string PlaceHolderImageNormal = "PlaceHolder";
        /// <summary>
        /// Each image comes as a normal and a highlighted name; these names carry no file
        /// extension, unlike the GenericSteam picture name further down.
        /// </summary>
        public const string PlaceHolderImageHighlighted = "PlaceHolderHighlighted";

        public const string SkipImageNormal = "Skip";
        public const string SkipImageNormalHighlighted = "SkipGlow";

        // Default clock type
        public const string ClockTypeBRDigital = "BR Digital Clock";
        public const string ClockTypeGenericAnalogue = "Analogue Clock";

        // Track Items

        // Track item size suffix
        public const string TrackElementSizeSuffixSmall = "_15";
        /// <summary>
        /// Each size suffix begins with an underscore, and the mapping names below already hold one
        /// underscore after their prefix, so a sized name such as S_HorizTrackA_15 contains two.
        /// </summary>
        public const string TrackElementSizeSuffixMedium = "_29";
        public const string TrackElementSizeSuffixLarge = "_33";
        public const string TrackElementSizeSuffixXLarge = "_50";

        // Top Class Mapping Table
        public const string S_HorizTrackA = "S_HorizTrackA";                          // type
        public const string S_VertTrackA = "S_VertTrackA";                            // type
        public const string S_LeftDiagA = "S_LeftDiagA";                              // type
        public const string S_RightDiagA = "S_RightDiagA";                            // type
        public const string S_NECurveA = "S_NECurveA";                                // type
        public const string S_NWCurveA = "S_NWCurveA";                                // type
        public const string S_SECurveA = "S_SECurveA";                                // type
        public const string S_SWCurveA = "S_SWCurveA";                                // type

        public const string S_NERightTOA = "S_NERightTOA";                            // type
        public const string S_NWRightTOA = "S_NWRightTOA";                            // type
        public const string S_SERightTOA = "S_SERightTOA";                            // type
        public const string S_SWRightTOA = "S_SWRightTOA";                            // type
        public const string S_NELeftTOA = "S_NELeftTOA";                              // type
        public const string S_NWLeftTOA = "S_NWLeftTOA";                              // type
        public const string S_SELeftTOA = "S_SELeftTOA";                              // type
        public const string S_SWLeftTOA = "S_SWLeftTOA";                              // type

        public const string S_NESmCurve1A = "S_NESmCurve1A";                          // type
        public const string S_NWSmCurve1A = "S_NWSmCurve1A";                          // type
        public const string S_SESmCurve1A = "S_SESmCurve1A";                          // type
        public const string S_SWSmCurve1A = "S_SWSmCurve1A";                          // type
        public const string S_NESmCurve2A = "S_NESmCurve2A";                          // type
        public const string S_NWSmCurve2A = "S_NWSmCurve2A";                          // type
        public const string S_SESmCurve2A = "S_SESmCurve2A";                          // type
        public const string S_SWSmCurve2A = "S_SWSmCurve2A";                          // type

        public const string S_LeftSlipVertA = "S_LeftSlipVertA";                      // type
        public const string S_LeftSlipHorizA = "S_LeftSlipHorizA";                    // type
        public const string S_RightSlipVertA = "S_RightSlipVertA";                    // type
        public const string S_RightSlipHorizA = "S_RightSlipHorizA";                  // type

        public const string S_NBufferStopA = "S_NBufferStopA";                        // type
        public const string S_SBufferStopA = "S_SBufferStopA";                        // type
        public const string S_EBufferStopA = "S_EBufferStopA";                        // type
        public const string S_WBufferStopA = "S_WBufferStopA";                        // type

        public const string S_StationLeftA = "S_StationLeftA";                        // type
        public const string S_StationPlatformA = "S_StationPlatformA";                // type
        public const string S_StationRightA = "S_StationRightA";                      // type

        /// <summary>
        /// These D_ entries lack the trailing A that each S_ entry carries, so a name cannot be
        /// moved between the two families by swapping the prefix alone: D_NERightTO pairs with
        /// S_NERightTOA.
        /// </summary>
        public const string D_NERightTO = "D_NERightTO";                              // type
        public const string D_NWRightTO = "D_NWRightTO";                              // type
        public const string D_SERightTO = "D_SERightTO";                              // type
        public const string D_SWRightTO = "D_SWRightTO";                              // type
        public const string D_NELeftTO = "D_NELeftTO";                                // type
        public const string D_NWLeftTO = "D_NWLeftTO";                                // type
        public const string D_SELeftTO = "D_SELeftTO";                                // type
        public const string D_SWLeftTO = "D_SWLeftTO";                                // type

        // Loco clasification
        
        // the generic steam picture to be ude if one is not downloanded
        public const string GenericSteam = "GenericSteam.jpg";

        // Loco Types
        public const string LocoType_Unclassified = "Unclassified";
        /// <summary>
        /// Loco type values are matched as exact text; note that a prefix test such as
        /// StartsWith("Diesel") would match both Diesel and Diesel-Electric.
        /// </summary>
        public const string LocoType_Steam = "Steam";
        public const string LocoType_Diesel = "Diesel";
        public const string LocoType_Diesel_Electric = "Diesel-Electric";
        public const string LocoType_Electric = "Electric";
        public const string LocoType_EMU = "EMU";
        public const string LocoType_DMU = "DMU";
        public const string LocoType_Shunter = "Shunter";
        public const string LocoType_Maintenence = "Maintenence";

        public const string RecPlayStatus_Ready = "Ready";

        public const string RecPlayBtn_Waiting = "To play a recording select a Name";
        public const string RecPlayBtn_Playing = "To play a recording select a Name";
        public const string RecPlayBtn_Disabled = "To play a recording select a Name";

        /// <summary>
        /// The three record button texts are distinct, one each for the waiting, recording and
        /// disabled states.
        /// </summary>
        public const string RecRecordBtn_Waiting = "Press to start recording";
        public const string RecRecordBtn_Recording = "Press to stop recording";
        public const string RecRecordBtn_Disabled = "You cannot record while you are playing";
        #endregion

    }
}
