using System.Drawing;
using System.Drawing.Imaging;

namespace advchange
{
    public static class ClassMyImages
    {
        /// <summary>
        /// The matrix zeroes the source colour channels, keeps alpha, and adds the target colour
        /// through the translation row. Every pixel becomes colour c with its own transparency. For
        /// example, c = (255, 128, 0) gives red = 1, green ≈ 0.502, blue = 0.
        /// </summary>
        public static Bitmap ChangeToColor(Bitmap bmp, Color c)
        {
            Bitmap newbitmap = new Bitmap(bmp.Width, bmp.Height);
            using (Graphics g = Graphics.FromImage(newbitmap))
            {
                float red = c.R / 255.0f;
                float green = c.G / 255.0f;
                float blue = c.B / 255.0f;

                float[][] matrixItems ={ 
                    new float[] {    0,    0,    0,    0, 0},
                    new float[] {    0,    0,    0,    0, 0},
                    new float[] {    0,    0,    0,    0, 0},
                    new float[] { 0.0f, 0.0f, 0.0f,    1, 0},
                    new float[] {  red, green, blue, 0.0f, 1}};

                ColorMatrix colorMatrix = new ColorMatrix(matrixItems);

                ImageAttributes imgAttribute = new ImageAttributes();
                imgAttribute.SetColorMatrix(colorMatrix);

                g.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height),
                    0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel, imgAttribute);
            }
            return newbitmap;
        }
    }
}
