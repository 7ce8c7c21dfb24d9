/*
 * Looks up numbered images in the CommonIcons resources, falling back to custom icons loaded from
 * library files beside the executable, and serves them through lazily built ImageLists scaled by
 * DpiHelper.IconScale. A custom icon is named by a "file#number" string; once loaded, it is cached
 * under that string and appended to the global list at the next free index, and the combined list
 * is flagged for rebuild. The combined list pairs every branch image with every global image, so
 * reading it builds both other lists first.
 */
namespace RenviTec.CommonResources
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using RenviTec.Управление.CommonResources;

    /// <summary>
    /// предоставляет статические методы доступа к иконкам из ресурсов.
    /// </summary>
    public static class Icons
    {
        /// <summary>
        /// With LOAD_LIBRARY_AS_DATAFILE the file is mapped only so its resources can be read; no
        /// code in it runs.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr LoadLibraryEx([MarshalAs(UnmanagedType.LPTStr)] string lpLibFileName, IntPtr hFile, int dwFlags);

        public const Int32 LOAD_LIBRARY_AS_DATAFILE = 0x2;

        [DllImport("kernel32.dll")]
        private static extern bool FreeLibrary(IntPtr hLibModule);

        [DllImport("user32.dll")]
        private static extern IntPtr LoadIcon(IntPtr libHandle, Int32 lpIconName);

        #region Ленивая инициализация
        /// <summary>
        /// Scales each side by IconScale and rounds up, returning the size unchanged when the scale
        /// is within 0.01 of 1. At 1.25, 16×16 becomes 20×20 and 26×16 becomes 33×20.
        /// </summary>
        public static Size ScaleImageSize(Size size)
        {
            if (Math.Abs(DpiHelper.IconScale - 1f) > 0.01)
                return new Size(
                    (int)Math.Ceiling(size.Width * DpiHelper.IconScale),
                    (int)Math.Ceiling(size.Height * DpiHelper.IconScale));
            return size;
        }

        private static ImageList иконки = null;
        private static ImageList иконкиGlobalBranchCombined = null;
        private static ImageList иконкиBranch = null;
        /// <summary>
        /// Set when a custom icon is appended to the global list, so the combined list is rebuilt
        /// on its next read.
        /// </summary>
        private static bool иконкиGlobalChanged = false;
        public static ImageList ИконкиGlobal
        {
            get
            {
                if (иконки == null)
                {
                    иконки = new ImageList();
                    иконки.ImageSize = ScaleImageSize(new Size(16, 16));
                    иконки.ColorDepth = ColorDepth.Depth32Bit;
                    // Numbers are tried from 0 upward until the first one with no image, so
                    // resource keys must be contiguous and each image's list index equals its
                    // number.
                    for (Int32 i = 0; ; i++)
                    {
                        Image img = ПолучитьКартинкуПоНомеру(i);
                        if (img != null)
                            иконки.Images.Add(img);
                        else
                            break;
                    }
                }
                return иконки;
            }
        }

        public static ImageList ИконкиGlobalBranchCombined
        {
            get
            {
                if (иконкиGlobalBranchCombined == null || иконкиGlobalChanged)
                {
                    иконкиGlobalBranchCombined = new ImageList();
                    иконкиGlobalBranchCombined.ImageSize = ScaleImageSize(new Size(26, 16));
                    иконкиGlobalBranchCombined.ColorDepth = ColorDepth.Depth32Bit;
                    // Global images form the outer loop, so the combined index is globalIndex ×
                    // branchCount + branchIndex; with three branch images, global 4 with branch 1
                    // sits at 13. Each pair is branch left, global right, with a 2-pixel gap: 8 +
                    // 2 + 16 gives the 26-pixel width.
                    foreach (Image i2 in ИконкиGlobal.Images)
                        foreach (Image i1 in ИконкиBranch.Images)
                            иконкиGlobalBranchCombined.Images.Add((Image)MergeImagesHorizontally(i1, i2, 2));
                    иконкиGlobalChanged = false;
                }
                return иконкиGlobalBranchCombined;
            }
        }

        #region иконкиBranch
        public static ImageList ИконкиBranch
        {
            get
            {
                if (иконкиBranch == null)
                {
                    иконкиBranch = new ImageList();
                    иконкиBranch.ImageSize = ScaleImageSize(new Size(8, 16));
                    иконкиBranch.ColorDepth = ColorDepth.Depth32Bit;
                    // Branch images use resource numbers 2001 to 2003 and loading stops at the
                    // first missing one, so the list holds at most three.
                    for (Int32 i = 2001; i <= 2003; i++)
                    {
                        Image img = ПолучитьКартинкуПоНомеру(i);
                        if (img != null)
                            иконкиBranch.Images.Add(img);
                        else
                            break;
                    }
                }
                return иконкиBranch;
            }
        }
        #endregion
        #endregion

        #region Приватные методы
        /// <summary>
        /// Returns null if either image is null; otherwise the result is as wide as both images
        /// plus the gap and as tall as the taller one, e.g. 8×16 and 16×16 with gap 2 give 26×16.
        /// </summary>
        public static Bitmap MergeImagesHorizontally(Image imgLeft, Image imgRight, Int32 gap = 0)
        {
            if (imgLeft == null || imgRight == null)
                return null;
            //get the total width of the new image to accommodate both images
            int totalWidth = imgLeft.Size.Width + imgRight.Size.Width + gap;

            //define height of the output image as the max of the two input images
            int imgHeight = imgLeft.Size.Height > imgRight.Size.Height ? imgLeft.Size.Height : imgRight.Size.Height;

            //create a new Bitmap on which to draw the input images
            Bitmap mergedImages = new Bitmap(totalWidth, imgHeight);

            using (Graphics g = Graphics.FromImage(mergedImages))
            {
                // Color.Empty has all components zero, so the gap and any area below the shorter
                // image stay transparent.
                g.Clear(Color.Empty);
                g.DrawImage(imgLeft, new Point(0, 0));
                g.DrawImage(imgRight, new Point(imgLeft.Width + gap, 0));
            }

            //return image
            return mergedImages;
        }
        #endregion

        #region Публичные методы
        public static Image ПолучитьКартинкуПоНомеру(int Номер)
        {
            Image result = null;
            // The key is the number with an underscore prefix, zero-padded to two digits below 10:
            // 5 becomes "_05", 12 becomes "_12", 2001 becomes "_2001".
            String номер = Номер.ToString();
            if (Номер < 10)
                номер = String.Format("0{0}", номер);
            номер = String.Format("_{0}", номер);
            // A missing key or a non-image resource leaves result null, which sends the lookup on
            // to the custom icons.
            Object obj = CommonIcons.ResourceManager.GetObject(номер);
            if (obj is Image)
                result = (Image)obj;
            if (result == null)
                result = ПолучитьПользовательскуюКартинкуПоНомеру(Номер);
            return result;
        }

        private static int ПолучитьДоступныйИндексПользовательскойИконки()
        {
            // Reading ИконкиGlobal also triggers its first load, so the returned count already
            // includes the resource images.
            return ИконкиGlobal.Images.Count;
        }

        /// <summary>
        /// изменяет размер иконки согласно текущему разрешению.
        /// </summary>
        /// <param name="img">исходная иконка.</param>
        public static Image МасштабироватьИконку(Image img)
        {
            // Null input, or a scale within 0.01 of 1, returns the same instance; otherwise a new
            // bitmap at the scaled size is returned.
            if (img != null && Math.Abs(DpiHelper.IconScale - 1f) > 0.01)
            {
                var size = ScaleImageSize(img.Size);
                var newImg = new Bitmap(size.Width, size.Height);
                using (Graphics g_ = Graphics.FromImage(newImg))
                {
                    g_.DrawImage(img, 0, 0, size.Width, size.Height);
                    g_.Dispose();
                }
                return newImg;
            }
            else
                return img;
        }

        /// <summary>
        /// получает картинку из пользовательсткой библиотеки.
        /// </summary>
        /// <param name="индекс">индекс получаемой картинки.</param>
        private static Image ПолучитьПользовательскуюКартинкуПоНомеру(int индекс)
        {
            // The first registered icon with a matching index wins; null means no custom icon has
            // that index.
            foreach (CustomIcons icon in НаборПользовательскихИконок.Values)
                if (icon.Индекс == индекс)
                    return icon.Иконка;
            return null;
        }

        /// <summary>
        /// получает иконку из библиотеки.
        /// </summary>
        /// <param name="num">номер иконки в библиотеке.</param>
        /// <param name="dll">библиотека, из которой требуется получить иконку.</param>
        private static Image GetImage(Int32 num, String dll)
        {
            // The file name is appended to the application base directory, so it is given relative
            // to it.
            dll = String.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, (dll));
            if (System.IO.File.Exists(dll))
            {
                // Any exception while loading or converting the icon yields null instead of
                // propagating.
                try
                {
                    IntPtr hLib = LoadLibraryEx(dll, IntPtr.Zero, LOAD_LIBRARY_AS_DATAFILE);
                    int errCode = Marshal.GetLastWin32Error();
                    IntPtr hIcon = LoadIcon(hLib, num);
                    // The bitmap is a copy, so the icon and the library are released before it is
                    // returned.
                    using (Icon icn = System.Drawing.Icon.FromHandle(hIcon))
                    {
                        Image image = icn.ToBitmap();
                        FreeLibrary(hLib);
                        return image;
                    }
                }
                catch
                {
                    return null;
                }
            }
            else
                return null;
        }

        /// <summary>
        /// задает индекс иконке из пользовательского набора.
        /// </summary>
        /// <param name="значениеОпции">строковое значение опции.</param>
        private static int ЗадатьИндексИконке(string значениеОпции)
        {
            // The only caller has already checked the cache, so there this always returns the next
            // free global index.
            if (НаборПользовательскихИконок.ContainsKey(значениеОпции))
            {
                return НаборПользовательскихИконок[значениеОпции].Индекс;
            }
            else
            {
                return ПолучитьДоступныйИндексПользовательскойИконки();
            }
        }

        /// <summary>
        /// получает индекс в нaборе пользовательских икон.
        /// </summary>
        /// <param name="иконкаСтрока">текст из файла.</param>
        /// <param name="иконка">номер иконки в пользовательском наборе.</param>
        private static void ПолучитьИндексПользовательскойИконки(string иконкаСтрока, ref Int32 иконка)
        {
            // Expects exactly one '#': the text before it is a library file under the base
            // directory, and the text after it is the icon number, e.g. "lib.dll#3". Any other
            // shape, a missing file, an unparsable number or a failed load leaves the index
            // unchanged.
            string[] массив = иконкаСтрока.Split('#');
            if (массив.Length == 2 && System.IO.File.Exists(String.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, массив[0])))
            {
                //загружались ли ранее данные об иконках
                if (НаборПользовательскихИконок.ContainsKey(иконкаСтрока))
                {
                    // The same full string was registered before, so its stored index is reused
                    // and nothing is reloaded.
                    иконка = НаборПользовательскихИконок[иконкаСтрока].Индекс;
                }
                else
                {
                    if (int.TryParse(массив[1], out int номер))
                    {
                        var icon = GetImage(номер, массив[0]);
                        if (icon != null)
                        {
                            // The index is taken before the image is appended, so it equals the
                            // image's position in the global list.
                            иконка = ЗадатьИндексИконке(иконкаСтрока);
                            НаборПользовательскихИконок.Add(иконкаСтрока, new CustomIcons(иконка, icon));
                            ИконкиGlobal.Images.Add(icon);
                            иконкиGlobalChanged = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// набор пользовательских иконок.
        /// </summary>
        public static Dictionary<string, CustomIcons> НаборПользовательскихИконок = new Dictionary<String, CustomIcons>();

        /// <summary>
        /// структура пользовательской иконки.
        /// </summary>
        public class CustomIcons
        {
            /// <summary>
            /// индекс иконки в наборе.
            /// </summary>
            private int индекс;

            /// <summary>
            /// свойство индекса.
            /// </summary>
            public int Индекс
            {
                get
                {
                    return индекс;
                }
                set
                {
                    индекс = value;
                }
            }
            /// <summary>
            /// иконка.
            /// </summary>
            private Image иконка;
            /// <summary>
            /// свойство иконки.
            /// </summary>
            public Image Иконка
            {
                get
                {
                    return иконка;
                }
                set
                {
                    иконка = value;
                }
            }
            /// <summary>
            /// конструктор.
            /// </summary>
            /// <param name="индекс">индекс иконки в наборе.</param>
            /// <param name="иконка">иконка.</param>
            public CustomIcons(int индекс, Image иконка)
            {
                this.индекс = индекс;
                this.Иконка = иконка;
            }


        }//end class CustomIcons

        /// <summary>
        /// получает индекс в наборе иконок.
        /// </summary>
        /// <param name="строка">текст из файла.</param>
        /// <param name="иконка">номер иконки в пользовательском наборе.</param>
        public static void ПолучитьИндексИконки(string строка, out Int32 иконка)
        {
            // A plain integer string is used as the index directly. When the parse fails it sets
            // the out value to 0, so a string that also fails as a custom reference yields 0.
            if (!Int32.TryParse(строка, out иконка))
            {
                ПолучитьИндексПользовательскойИконки(строка, ref иконка);
            }
        }
        #endregion
    }
}
