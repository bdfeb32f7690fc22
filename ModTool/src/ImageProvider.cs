namespace ModTool
{
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Reflection;
    using System.IO;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// Provides vital application logos.
    /// </summary>
    public static class ImageProvider
    {
        #region Constants (26)

        /// <summary>
        /// Each name is the middle part of an embedded resource name, "ModTool.Resources." plus the
        /// name plus ".png" or ".ico". Renaming a resource file means changing the matching
        /// constant.
        /// </summary>
        public const string ControlNewImageName = "ControlNew";
        public const string ControlAddImageName = "ControlAdd";
        public const string ControlChangeImageName = "ControlChange";
        public const string ControlDeleteImageName = "ControlDelete";
        public const string ArrowDownImageName = "ArrowDown";
        public const string ArrowUpImageName = "ArrowUp";
        public const string NewImageName = "New";
        public const string AddImageName = "Add";
        public const string ChangeImageName = "Change";
        public const string DeleteImageName = "Delete";
        public const string EditorBoldImageName = "Bold";
        public const string EditorItalicImageName = "Italic";
        public const string EditorCutImageName = "Cut";
        public const string EditorCopyImageName = "Copy";
        public const string EditorPasteImageName = "Paste";
        public const string EditorUndoImageName = "Undo";
        public const string EditorRedoImageName = "Redo";
        public const string EditorCreateObjectLinkImageName = "ObjectLink";
        public const string EditorCreateLoreLinkImageName = "LoreLink";
        public const string EditorChangeObjectLinkImageName = "ObjectProperties";
        public const string CreateOfficialContentImageName = "CreateOfficialContent";
        public const string OpenOfficialContentImageName = "OpenOfficialContent";
        public const string CreateModImageName = "CreateMod";
        public const string OpenModImageName = "OpenMod";
        public const string MergeModsImageName = "MergeMods";
        public const string PrpertiesImageName = "Properties";

        #endregion Constants

        #region Properties (2)

        /// <summary>
        /// Gets the main icon.
        /// </summary>
        public static Icon MainIcon
        {
            get
            {
                // Returns null when the icon resource is missing, as GetIcon does. Callers must
                // handle a null icon.
                return GetIcon("Main");
            }
        }

        /// <summary>
        /// Gets the warning icon!
        /// </summary>
        /// <value>The warning icon.</value>
        public static Icon WarningIcon
        {
            get
            {
                return GetIcon("Warning");
            }
        }

        #endregion Properties

        #region Methods (8)

        /// <summary>
        /// Gets the bytes.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns>Image content.</returns>
        public static byte[] GetBytes(System.Drawing.Image image)
        {
            if (image == null)
            {
                return null;
            }

            // Saves in the image's own RawFormat, so the bytes keep the original encoding rather
            // than being converted to another format. In-memory bitmaps have no encoder and are
            // saved as PNG.
            using (MemoryStream memoryStream = new MemoryStream())
            {
                image.Save(memoryStream, image.RawFormat.Guid == ImageFormat.MemoryBmp.Guid ? ImageFormat.Png : image.RawFormat);

                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Gets the thumbnail image.
        /// </summary>
        /// <param name="backColor">The back color.</param>
        /// <param name="image">The image.</param>
        /// <param name="iconWidth">Width of the icon.</param>
        /// <param name="iconHeight">Height of the icon.</param>
        /// <returns>Thumbnail image.</returns>
        public static System.Drawing.Image GetThumbnailImage(Color backColor, System.Drawing.Image image, int iconWidth, int iconHeight)
        {
            // A non-positive target size yields null rather than an empty bitmap.
            if((iconWidth <= 0) || (iconHeight <= 0))
            {
                return null;
            }

            int imageWidth = image.Width;
            int imageHeight = image.Height;

            // An image that already fits is returned as the same instance, not a copy. Disposing
            // the result then also disposes the caller's original.
            if ((imageWidth <= iconWidth)
                && (imageHeight <= iconHeight))
            {
                return image;
            }

            float scale = 0.0f;
            float scaleX = 0.0f;
            float scaleY = 0.0f;

            scaleX = (float)iconWidth / (float)imageWidth;
            scaleY = (float)iconHeight / (float)imageHeight;

            // Takes the smaller ratio, so both sides fit and the aspect ratio is kept. For
            // example, 100x50 into 24x24 gives scaleX 0.24 and scaleY 0.48. The scale is 0.24, so
            // the thumbnail is 24x12.
            if (scaleY < scaleX)
            {
                scale = scaleY;
            }
            else
            {
                scale = scaleX;
            }

            // The cast truncates toward zero, so the result can be one pixel smaller than the
            // target on a side.
            int scaledWidth = (int)(imageWidth * scale);
            int scaledHeight = (int)(imageHeight * scale);

            Bitmap newBmp = new Bitmap(scaledWidth, scaledHeight);
            Graphics g = Graphics.FromImage(newBmp);

            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // The background is filled first, so transparent areas of the source show backColor in
            // the thumbnail.
            g.FillRectangle(new SolidBrush(backColor), 0, 0, scaledWidth, scaledHeight);
            g.DrawImage(image, 0, 0, scaledWidth, scaledHeight);
            g.Dispose();

            return newBmp;
        }

        /// <summary>
        /// Gets the thumbnail image with transparent back ground.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="iconWidth">Width of the icon.</param>
        /// <param name="iconHeight">Height of the icon.</param>
        /// <returns>Tumbnail image.</returns>
        public static System.Drawing.Image GetThumbnailImage(System.Drawing.Image image, int iconWidth, int iconHeight)
        {
            // Uses a transparent background, so transparent areas of the source stay transparent.
            return GetThumbnailImage(Color.Transparent, image, iconWidth, iconHeight);
        }

        /// <summary>
        /// Gets the image from EmbeddedPngImage from the specified file name.
        /// </summary>
        /// <param name="imageName">Name of the image.</param>
        /// <returns>
        /// An Image object containing the EmbeddedPngImage or if it is not available, a new 24x24 png.
        /// </returns>
        public static Image GetImage(string imageName)
        {
            // The resource name is case-sensitive and must match the embedded file exactly,
            // including the folder prefix.
            Stream imageStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ModTool.Resources." + imageName + ".png");

            if (imageStream == null)
            {
                // A missing resource yields a blank 24x24 bitmap instead of null, so toolbar code
                // can use the result without a null check.
                return new Bitmap(24, 24);
            }

            return Image.FromStream(imageStream);
        }

        /// <summary>
        /// Gets an icon from the resources and returns it as image.
        /// </summary>
        /// <param name="iconName">Name of the icon.</param>
        /// <returns>The icon as image or, if it is not available, a new 24x24 bitmap.</returns>
        public static Image GetImageFromIcon(string iconName)
        {
            Stream imageStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ModTool.Resources." + iconName + ".ico");

            if (imageStream == null)
            {
                // A missing icon yields a blank 24x24 bitmap instead of null, matching the
                // GetImage(string) fallback.
                return new Bitmap(24, 24);
            }

            return Image.FromStream(imageStream);
        }

        /// <summary>
        /// Gets the icon from resource.
        /// </summary>
        /// <param name="iconName">Name of the icon.</param>
        /// <returns>EmbeddedIcon or <c>null</c> if not found.</returns>
        public static Icon GetIcon(string iconName)
        {
            Stream imageStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ModTool.Resources." + iconName + ".ico");

            if (imageStream == null)
            {
                // Unlike the image getters, a missing icon here gives null rather than a
                // placeholder.
                return null;
            }

            return new Icon(imageStream);
        }

        /// <summary>
        /// Gets the image.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <returns>Image.</returns>
        public static Image GetImage(byte[] content)
        {
            // Null content yields null. Empty or non-image bytes make Image.FromStream throw.
            if (content == null)
            {
                return null;
            }

            // The stream stays open for the lifetime of the image, as GDI+ requires.
            MemoryStream memoryStream = new MemoryStream(content);
            return Image.FromStream(memoryStream);
        }

        #endregion Methods
    }
}
