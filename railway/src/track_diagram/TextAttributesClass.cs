namespace track_diagram
{
    /// <summary>
    /// Structure holding details about text size, font and colour.
    /// </summary>
    public class TextAttributesClass
    {
        #region Private Class Members

        /// <summary>
        /// Text colour represented as its RGB values.
        /// </summary>
        private int m_text_colour_r = 0;
        /// <summary>
        /// The colour is serialized through these three integer properties. The combined Color
        /// property is excluded with XmlIgnore.
        /// </summary>
        private int m_text_colour_g = 0;
        private int m_text_colour_b = 0;
       
        /// <summary>
        /// Size of text to be used.
        /// </summary>
        private TextSizeEnum m_text_size = TextSizeEnum.Medium;

        #endregion

        #region Public Methods

        /// <summary>
        /// Access to member - text size.
        /// </summary>
        public TextSizeEnum TextSize
        {
            get { return m_text_size; }
            set { m_text_size = value; }
        }

        /// <summary>
        /// Access to member - text colour.
        /// </summary>

        public int TextcolourRed
        {
            get { return m_text_colour_r; }
            set { m_text_colour_r = value; }
        }
        public int TextcolourBlue
        {
            get { return m_text_colour_b; }
            set { m_text_colour_b = value; }
        }
        public int TextcolourGreen
        {
            get { return m_text_colour_g; }
            set { m_text_colour_g = value; }
        }

        /// <summary>
        /// Access to text colour as a single colour value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.Drawing.Color TextColour
        {
            // The three-argument FromArgb gives full opacity. It throws ArgumentException if any
            // component is outside 0 to 255.
            get { return System.Drawing.Color.FromArgb(TextcolourRed, TextcolourGreen, TextcolourBlue); }
            set 
            { 
                // Only R, G and B are kept, so any alpha in the assigned colour is lost.
                TextcolourRed = value.R;
                TextcolourGreen = value.G;
                TextcolourBlue = value.B;
            }
        }

        /// <summary>
        /// Retrieve the approriate GDI font informateion based on text size.
        /// </summary>
        /// <returns>Font - GDI font information about style and size.</returns>
        public System.Drawing.Font GetFontDetails()
        {
            // Each call creates a new Font, which the caller owns and must dispose. For a TextSize
            // outside the three cases below, null is returned.
            System.Drawing.Font font = null;

            switch (TextSize)
            {
                case TextSizeEnum.Small:
                    // The sizes are in points, the default unit for this Font constructor.
                    font = new System.Drawing.Font("verdana", 10f);
                    break;

                case TextSizeEnum.Medium:
                    font = new System.Drawing.Font("verdana", 14f);
                    break;

                case TextSizeEnum.Large:
                    font = new System.Drawing.Font("verdana", 20f);
                    break;

            }

            return font;
        }

        #endregion

    }
}
