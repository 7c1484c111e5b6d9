/*
 * Declares the enums for direction, speed step mode, speed units, token destination, era, sound
 * volume and speedometer units.
 */
using railway;

namespace railway
{
    public enum Direction : int { Forward, Reverse }
    public enum SpeedMode : int { SpeedMode28, SpeedMode128 }
    
    public enum MphKmhEnum : int { Mph, Kph }
    public enum TokenDestinationENUM : int { Layout, Computer }
    public enum TrainEraEnum : int { Unknown, Steam, Modern }

    public enum SoundVolumeEnum : int { Off, Soft, Medium, Loud }

    public enum SpeedoModeEnum : int { Mph, Kmh }
}
