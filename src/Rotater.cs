/*
 * Rotates bitmaps a quarter turn in place and returns the same instance that was passed in.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace ImageDivider
{
    class Rotater
    {
        public Bitmap RotateLongSide(Bitmap bitmap)
        {
            // Only portrait images turn clockwise: a 300x400 bitmap becomes 400x300, while square
            // and landscape ones pass through unchanged.
            if(bitmap.Width < bitmap.Height)
            {
                bitmap = RotateRight(bitmap);
            }
            return bitmap;
        }

        public Bitmap RotateRight(Bitmap bitmap)
        {
            if (bitmap == null) return null;
            bitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
            return bitmap;
        }
        public Bitmap RotateLeft(Bitmap bitmap)
        {
            if (bitmap == null) return null;
            bitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
            return bitmap;
        }
    }
}
