// Stand-in for the maker's skinned buttons and check box: plain buttons that keep the
// properties the designer sets.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonCustomControlLib
{
    public class CustomButtonEx : Button
    {
        public static class IMAGE_STYLE_CLASS
        {
            public const int IMAGE_STYLE_CLASS_BASIC = 0;
        }

        private Image[] m_BackgroundImageSet;
        private readonly ToolTip m_ToolTip = new ToolTip();
        private string m_ToolTipText = "";

        public bool BtnSelected { get; set; }
        public int ButtonState { get; set; }
        public bool ButtonToggled { get; set; }
        public bool ISToggle { get; set; }
        public bool ManualStateChange { get; set; }
        public int Style { get; set; }
        public bool ToggleON { get; set; }

        /// <summary>The state images; the last one given is shown.</summary>
        public Image[] BackgroundImageSet
        {
            get { return m_BackgroundImageSet; }
            set
            {
                m_BackgroundImageSet = value;
                BackgroundImage = value == null ? null : Array.FindLast(value, image => image != null);
            }
        }

        public string ToolTipText
        {
            get { return m_ToolTipText; }
            set
            {
                m_ToolTipText = value;
                m_ToolTip.SetToolTip(this, value);
            }
        }
    }

    public class CustomTextButton : Button
    {
        public enum MenuButtonState { Normal }
    }

    public class CustomTextButtonEx : CustomTextButton
    {
        public static class FORMLIST_STYLE_CLASS
        {
            public const int FORMLIST_STYLE_CLASS_SEQUNCE2 = 2;
        }

        public event EventHandler BtnClick;

        public MenuButtonState ButtonState { get; set; }
        public bool ButtonToggled { get; set; }
        public bool ManualStateChange { get; set; }
        public int Style { get; set; }
        public Rectangle TextBounds { get; set; }
        public Color TransparentColor { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (BtnClick != null)
                BtnClick(this, e);
        }
    }

    public class CustomCheckBoxEx : CheckBox
    {
        public int Style { get; set; }
    }
}
