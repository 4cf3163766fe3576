/*
 * One image entry: its description, image source string and like icon.
 */
namespace Testing
{
    public class ImgItem
    {
        public string ImgDesc { get; set; }
        public string Img { set; get; }
        public string LikeIcon { set; get; }
    }

}
