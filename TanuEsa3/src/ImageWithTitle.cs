using System.Drawing;
using System.IO;

namespace TanuEsa3
{
    /// <summary>
    /// One tutorial page. The picture is read from ImageFile on first use; a missing file gives
    /// null, and the page keeps the previous picture.
    /// </summary>
    public class ImageWithTitle
    {
        private Image image;

        public string Title { get; set; }
        public string ImageFile { get; set; }
        public string Description { get; set; }
        public bool Readed { get; set; }

        public Image Image
        {
            get
            {
                if (image == null && File.Exists(ImageFile))
                {
                    image = Image.FromFile(ImageFile);
                }
                return image;
            }
        }

        /// <summary>
        /// The text of the page in the tutorial list.
        /// </summary>
        public override string ToString()
        {
            return Title;
        }
    }
}
