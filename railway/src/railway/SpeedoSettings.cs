/*
 * Holds the speedometer settings as plain read-write properties: the loco's top speed, the top
 * speed marked on the dial, and the speed unit. Each setter stores its value without any check.
 */
namespace railway
{
    public class SpeedoSettings
    {
        private MphKmhEnum m_mphkmh = MphKmhEnum.Mph;

        public int MaxspeedOfLoco
        {
            get
            {
                return m_maxspeedloco;
            }
            set
            {
                m_maxspeedloco = value;
            }
        }
        public int MaxspeedOnSpeedo
        {
            get
            {
                return m_maxspeed_shown;
            }
            set
            {
                m_maxspeed_shown = value;
            }
        }

        public MphKmhEnum Mphkmh
        {
            get
            {
                return m_mphkmh;
            }
            set
            {
                m_mphkmh = value;
            }
        }

        /// <summary>
        /// Both speeds start at 60 and the unit starts at Mph until a setter changes them.
        /// </summary>
        private int m_maxspeed_shown = 60;
        private int m_maxspeedloco = 60;
    }
}
