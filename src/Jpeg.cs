/*
 * Saves a bitmap as a JPEG file at a given quality, first finding the system's JPEG encoder and
 * then passing the quality as its only encoder parameter.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace ImageDivider
{
    static class Jpeg
    {
        public static bool Save(Bitmap bmp, long quality ,string fileName)
        {
            //エンコードとクオリティ(パラメータ)...
            ImageCodecInfo ici = null;
            // If no installed encoder matches the JPEG format, ici stays null when it reaches
            // Save.
            foreach(ImageCodecInfo info in ImageCodecInfo.GetImageEncoders()){
                if(info.FormatID == ImageFormat.Jpeg.Guid){
                    ici = info;
                    break;
                }
            }

            EncoderParameter ep = new EncoderParameter(Encoder.Quality, quality);
            EncoderParameters eps = new EncoderParameters(1);
            eps.Param[0] = ep;

            bmp.Save(fileName, ici, eps);
            // True is returned whenever Save does not throw.
            return true;
        }
    }
}
