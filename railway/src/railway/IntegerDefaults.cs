/*
 * Fixed upper and lower limits for a recall setting.
 */
namespace railway
{
    public class IntegerDefaults
    {
        public const int MaxRecallHigherLimit = 20;
        public const int MaxRecallLowerLimit = 10;
    }
 
 }
