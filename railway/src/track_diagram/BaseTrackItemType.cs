/*
 * Common base for the track item types stored in a layout. XmlInclude lets XmlSerializer write and
 * read the two listed subclasses through this base type. Each item defaults to being outside any
 * block and to the Passive classification, which subclasses may override.
 */
using System.Xml.Serialization;
using track_diagram.Interfaces;
using System.Drawing.Drawing2D;
using railway.Interfaces;

namespace track_diagram
{
    /// <summary>
    /// Class for information about each track section type
    /// </summary>
    [XmlInclude(typeof(PassiveTrackItemType))]
    [XmlInclude(typeof(DynamicTrackItemType))]
    public abstract class BaseTrackItemType : ITrackItemType
    {
        private BlockTypeEnum m_block_type = BlockTypeEnum.NonBlockElement;
        public BaseTrackItemType()
        {
        }
        public virtual ClassificationEnum Classification { get { return ClassificationEnum.Passive; } }
        public BlockTypeEnum BlockType { get { return m_block_type; } set { m_block_type = value; } }

        public enum ClassificationEnum : int
        {
            Passive = 0,
            Dynamic = 1
        }
    }
}
