using System;
using System.Drawing;

namespace VelroTia.Utilities
{
    public static class ImageUtils
    {
        /// <summary>
        /// A width x height tile of the background colour with the image scaled to fit, keeping its
        /// aspect ratio, and centred; a null image gives a blank tile.
        /// </summary>
        public static Bitmap ScaleAndCenterImageToFit(Image image, int width, int height, Color background)
        {
            var tile = new Bitmap(width, height);
            using (var graphics = Graphics.FromImage(tile))
            {
                graphics.Clear(background);
                if (image != null)
                {
                    var scale = Math.Min((double)width / image.Width, (double)height / image.Height);
                    var scaledWidth = (int)Math.Round(image.Width * scale);
                    var scaledHeight = (int)Math.Round(image.Height * scale);
                    graphics.DrawImage(image, (width - scaledWidth) / 2, (height - scaledHeight) / 2, scaledWidth, scaledHeight);
                }
            }
            return tile;
        }
    }
}
