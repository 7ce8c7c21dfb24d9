using System.Resources;

namespace RenviTec.CommonResources
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// помощник для химерного решения проблемы разрешения экранов разной плотности.
    /// </summary>
    public static class DpiHelper
    {
        /// <summary>
        /// коэффициент масштабирования шрифта относительно базового размера 9.
        /// </summary>
        private static float fontScale = 1.0f;

        public static float ScaleFactor { get; private set; }

        public static float FontScale
        {
            get
            {
                return fontScale;
            }
        }

        public static float IconScale { get; private set; }

        #region Статический конструктор

        /// <summary>
        /// The DPI is read once from the screen device context, so later DPI changes are not seen
        /// until restart. The horizontal DPI is compared against 96; a 120 DPI screen gives a scale
        /// of 1.25.
        /// </summary>
        static DpiHelper()
        {
            float dpiX, dpiY;

            using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                dpiX = graphics.DpiX;
                dpiY = graphics.DpiY;
            }
            ScaleFactor = dpiX / 96f;
            //Defaults - we will change if they are different
            var baseFontSize = 9.0f;

            // The icon scale multiplies the DPI scale by the ratio of the menu font size to 9. A
            // menu font of 12 at 120 DPI gives 1.25 times 1.333, which is about 1.667.
            if (Math.Abs(SystemFonts.MenuFont.Size - baseFontSize) > 0.01)
                fontScale = SystemFonts.MenuFont.Size / baseFontSize;
            IconScale = (ScaleFactor * fontScale);
        }
        #endregion
    }
}
