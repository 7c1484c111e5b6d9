/*
 * Turns a chosen element size setting into sizes for the track diagram. Each element is a square
 * whose side comes from the setting, a panel dimension is that side times an element count, and
 * fixed margins are added for the two window layouts. SizeSuffix gives the matching text suffix
 * for the same setting, and the default setting is Large.
 */
using System.Drawing;
using System.Xml.Serialization;

namespace track_diagram
{
    public class DimensionManager
    {
        #region Constants
        /// <summary>
        /// Side lengths for each setting; the width and height of an element share the same value.
        /// </summary>
        const int ElementSizeSmall = 15;
        const int ElementSizeMedium = 29;
        const int ElementSizeLarge = 33;
        const int ElementSizeXLarge = 50;

        /// <summary>
        /// Fixed margins added to the track panel size. The first pair is for MainPanelWidth and
        /// MainPanelHeight, the second for the throttle-and-diagram sizes.
        /// </summary>
        const int ExtraWidthCludge = 61;
        const int ExtraHeightCludge = 80;

        const int ExtraWidthCludge2 = 315;
        const int ExtraHeightCludge2 = 147;
        #endregion

        #region Enums
        public enum ElementSizeEnum : int
        {
            Small = 0,
            Medium = 1,
            Large = 2,
            XLarge = 3
        }
        #endregion

        #region Member Variables
        private ElementSizeEnum m_element_size_setting = ElementSizeEnum.Large;

        #endregion

        #region Properties
        public ElementSizeEnum ElementSizeSetting { get { return m_element_size_setting; } set { m_element_size_setting = value; } }
        /// <summary>
        /// The suffix is the side length as text, so Large gives _33; an enum value outside the
        /// four cases gives an empty string.
        /// </summary>
        public string SizeSuffix
        {
            get
            {
                string suffix = "";
                switch (ElementSizeSetting)
                {

                    case ElementSizeEnum.Small:
                        suffix = "_15";
                        break;
                    case ElementSizeEnum.Medium:
                        suffix = "_29";
                        break;
                    case ElementSizeEnum.Large:
                        suffix = "_33";
                        break;
                    case ElementSizeEnum.XLarge:
                        suffix = "_50";
                        break;
                }
                return suffix;
            }
        }
        /// <summary>
        /// An enum value outside the four cases falls back to the Large size, so this and
        /// ElementWidth never return zero.
        /// </summary>
        public int ElementHeight
        {
            get
            {
                switch (ElementSizeSetting)
                {
                    case ElementSizeEnum.Small:
                        return ElementSizeSmall;
                    case ElementSizeEnum.Medium:
                        return ElementSizeMedium;
                    case ElementSizeEnum.Large:
                        return ElementSizeLarge;
                    case ElementSizeEnum.XLarge:
                        return ElementSizeXLarge;
                }
                return ElementSizeLarge;
            }
        }
        public int ElementWidth
        {
            get
            {
                switch (ElementSizeSetting)
                {
                    case ElementSizeEnum.Small:
                        return ElementSizeSmall;
                    case ElementSizeEnum.Medium:
                        return ElementSizeMedium;
                    case ElementSizeEnum.Large:
                        return ElementSizeLarge;
                    case ElementSizeEnum.XLarge:
                        return ElementSizeXLarge;
                }
                return ElementSizeLarge;
            }
        }

        public Size ElementSize { get { return new Size(ElementWidth, ElementHeight); } }
        #endregion

        public ElementPanelCoordinates GetPositionAndSize(int _row, int _col)
        {
            ElementPanelCoordinates epc = new ElementPanelCoordinates();


            return epc;
        }
        #region Element Location and Size
        /// <summary>
        /// Example: with Large, 20 columns give 33 × 20 = 660; zero elements give zero.
        /// </summary>
        public int TrackPanelWidth(int elementsX)
        {
            return ElementWidth * elementsX;
        }
        public int TrackPanelHeight(int elementsY)
        {
            return ElementHeight * elementsY;
        }
        /// <summary>
        /// Example: Large with 20 columns gives 660 + 61 = 721.
        /// </summary>
        public int MainPanelWidth(int elementsX)
        {
            int w = TrackPanelWidth(elementsX) + ExtraWidthCludge;
            return w;
        }
        /// <summary>
        /// Example: Large with 10 rows gives 330 + 80 = 410.
        /// </summary>
        public int MainPanelHeight(int elementsY)
        {
            int h = TrackPanelHeight(elementsY) + ExtraHeightCludge;
            return h;
        }

        /// <summary>
        /// Example: Large with 20 columns gives 660 + 315 = 975; for height, 10 rows give 330 + 147
        /// = 477.
        /// </summary>
        public int ThrottleAndDiagramPanelWidth(int elementsX)
        {
            int w = TrackPanelWidth(elementsX) + ExtraWidthCludge2;
            return w;
        }
        public int ThrottleAndDiagramPanelHeight(int elementsY)
        {
            int h = TrackPanelHeight(elementsY) + ExtraHeightCludge2;
            return h;
        }
        #endregion

    }
}
