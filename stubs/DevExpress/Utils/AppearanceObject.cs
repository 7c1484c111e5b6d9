// Stand-in for DevExpress.Utils appearance settings (not available here): AppearanceObject,
// AppearanceOptions, TextOptions and HorzAlignment, written from the program's callers.
// Colours, font and horizontal text alignment are passed on to the Windows Forms control that
// owns the appearance; BackColor2, BorderColor and GradientMode are held, not drawn.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default,
        Center,
    }

    /// <summary>Which of an appearance's values are in use.</summary>
    public class AppearanceOptions
    {
        private readonly AppearanceObject owner;
        private bool useBackColor, useBorderColor, useFont, useForeColor, useTextOptions;

        internal AppearanceOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; owner.OnChanged(); } }
        public bool UseBorderColor { get { return useBorderColor; } set { useBorderColor = value; owner.OnChanged(); } }
        public bool UseFont { get { return useFont; } set { useFont = value; owner.OnChanged(); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; owner.OnChanged(); } }
        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; owner.OnChanged(); } }
    }

    /// <summary>Text layout settings of an appearance.</summary>
    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment = HorzAlignment.Default;

        internal TextOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set { hAlignment = value; owner.OnChanged(); }
        }
    }

    /// <summary>
    /// Colours, font and text options of a control or of a part of one. Assigning a value also
    /// switches on its Use flag; a value whose flag is on reaches the owning control.
    /// </summary>
    public class AppearanceObject
    {
        private Color backColor = Color.Empty;
        private Color backColor2 = Color.Empty;
        private Color borderColor = Color.Empty;
        private Color foreColor = Color.Empty;
        private Font font;
        private LinearGradientMode gradientMode = LinearGradientMode.Horizontal;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        /// <summary>Raised whenever a value or an option changes.</summary>
        public event EventHandler Changed;

        public AppearanceOptions Options { get; private set; }

        public TextOptions TextOptions { get; private set; }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Options.UseBackColor = !value.IsEmpty; }
        }

        /// <summary>Second gradient colour: held, not drawn.</summary>
        public Color BackColor2
        {
            get { return backColor2; }
            set { backColor2 = value; OnChanged(); }
        }

        /// <summary>Border colour: held, not drawn.</summary>
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Options.UseForeColor = !value.IsEmpty; }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; Options.UseFont = value != null; }
        }

        /// <summary>Direction of the BackColor to BackColor2 gradient: held, not drawn.</summary>
        public LinearGradientMode GradientMode
        {
            get { return gradientMode; }
            set { gradientMode = value; OnChanged(); }
        }

        internal void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Passes the values in use to a Windows Forms control: BackColor, ForeColor, Font and,
        /// for text boxes, labels and buttons, the horizontal text alignment.
        /// </summary>
        internal void ApplyTo(Control control)
        {
            if (control == null)
                return;
            if (Options.UseBackColor && !backColor.IsEmpty)
            {
                try
                {
                    control.BackColor = backColor;
                }
                catch (ArgumentException)
                {
                    // A transparent colour on a control that does not support it: left as it was.
                }
            }
            if (Options.UseForeColor && !foreColor.IsEmpty)
                control.ForeColor = foreColor;
            if (Options.UseFont && font != null)
                control.Font = font;
            if (Options.UseTextOptions && TextOptions.HAlignment != HorzAlignment.Default)
                ApplyAlignment(control, TextOptions.HAlignment);
        }

        private static void ApplyAlignment(Control control, HorzAlignment alignment)
        {
            TextBox textBox = control as TextBox;
            if (textBox != null)
            {
                textBox.TextAlign = alignment == HorzAlignment.Center ? HorizontalAlignment.Center
                    : HorizontalAlignment.Left;
                return;
            }
            ContentAlignment content = alignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter
                : ContentAlignment.MiddleLeft;
            Label label = control as Label;
            if (label != null)
            {
                label.TextAlign = content;
                return;
            }
            ButtonBase button = control as ButtonBase;
            if (button != null)
                button.TextAlign = content;
        }
    }
}
