using DwrUtility;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using Tool.Models;

namespace Tool.Common
{
    class ImageMirroring
    {
        static bool Enabled;

        internal static void A(Ttdw m)
        {
            // Mirroring needs m, the marker check and m.U6 together. Otherwise B does nothing.
            Enabled = false;
            if (m == null)
            {
                return;
            }

            if (!Bhdk.Dk.IsContains(Nxga.F))
            {
                return;
            }

            if (!m.U6)
            {
                return;
            }

            Enabled = true;
        }

        /// <summary>
        /// Flips the image at p in place. A missing file is ignored.
        /// </summary>
        internal static void B(string p)
        {
            if (!Enabled)
            {
                return;
            }

            if (!File.Exists(p))
            {
                return;
            }

            HorizontalImageFlipper.A(p);
        }
    }

    class HorizontalImageFlipper
    {
        internal static void A(string p)
        {
            // Any exception is swallowed. A failure before the final write leaves the file as it
            // was.
            try
            {
                // 方法一：先读取图片字节流
                byte[] imageBytes = File.ReadAllBytes(p);
                if (imageBytes.Length == 0)
                {
                    return;
                }

                //获取对象
                using (MemoryStream stream = new MemoryStream(imageBytes))
                {
                    // Image.FromStream needs its stream open for the image's lifetime, hence the
                    // nested using blocks.
                    using (Image src = Image.FromStream(stream))
                    {
                        // Uses the source pixel format. For an indexed format, Graphics.FromImage
                        // throws and the file stays unchanged.
                        using (Bitmap dst = new Bitmap(src.Width, src.Height, src.PixelFormat))
                        {
                            using (Graphics g = Graphics.FromImage(dst))
                            {
                                // Maps x to width - x, a horizontal flip. With width 100, x 0
                                // becomes 100 and x 100 becomes 0.
                                g.Transform = new Matrix(-1, 0, 0, 1, src.Width, 0);
                                g.DrawImage(src, new Rectangle(0, 0, src.Width, src.Height));
                            }

                            // 2. 将修改后的图像保存到内存（避免直接写文件被锁定）
                            using (MemoryStream mirroredStream = new MemoryStream())
                            {
                                // 确定保存格式（根据原图格式）
                                var format = src.RawFormat;
                                // Formats other than these four are re-encoded as PNG but still
                                // written to the same path.
                                if (format == null ||
                                    !(format.Equals(ImageFormat.Jpeg) || format.Equals(ImageFormat.Png) ||
                                      format.Equals(ImageFormat.Bmp) || format.Equals(ImageFormat.Gif)))
                                {
                                    format = ImageFormat.Png; // 不支持的格式转为PNG
                                }

                                dst.Save(mirroredStream, format);

                                // 4. 将镜像图像写入原路径
                                File.WriteAllBytes(p, mirroredStream.ToArray());
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
