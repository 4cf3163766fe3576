/*
 * Data shapes for an album list: each album holds an observable collection of images, icon names,
 * view and like counts, a title and a description.
 */
using System.Collections.ObjectModel;

namespace Testing
{
    public class AlbumModel
    {
        public ObservableCollection<ImgItem> Images { set; get; }
        public string ViewIcon { set; get; }
        public string LikeIcon { set; get; }
        public int ViewCount { set; get; }
        public int LikeCount { set; get; }
        public string Title { set; get; }
        public string Desc { set; get; }
    }

    public class AlbumListingModel
    {
        public ObservableCollection<AlbumModel> Albums { set; get; }
    }

}
