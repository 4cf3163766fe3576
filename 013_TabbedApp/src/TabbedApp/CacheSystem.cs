using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// Server replies kept per page key with the URL they answered: the saved reply is delivered first
    /// (IsFromCache) to a load of that same URL, then the URL is fetched, saved and delivered.
    /// </summary>
    public class CacheSystem
    {
        private static CacheSystem current;
        public static CacheSystem Current => current ?? (current = new CacheSystem());

        public Action<string, string, bool> OnDataArrived;
        public Action<string, string, bool> OnTabDataArrived;

        public Task LoadAsync2(string pageKey, string url, bool isCacheOnly = false) => Load(pageKey, url, isCacheOnly, () => OnDataArrived);

        public Task LoadAsync2Tab(string pageKey, string url, bool isCacheOnly) => Load(pageKey, url, isCacheOnly, () => OnTabDataArrived);

        private async Task Load(string pageKey, string url, bool isCacheOnly, Func<Action<string, string, bool>> slot)
        {
            var fo = DependencyService.Get<IFileOperation>();
            string file = "cache_" + pageKey + ".json", urlFile = "cache_" + pageKey + ".url";
            if (fo.IsFileExisting(file) && fo.IsFileExisting(urlFile) && fo.LoadText(urlFile) == url)
                slot()?.Invoke(pageKey, fo.LoadText(file), true);
            if (isCacheOnly)
                return;
            string data = await Tortarex.GlobalJSon.GetJSonDataSimpleAsync(url);
            if (data == null)
                return;
            fo.SaveText(file, data);
            fo.SaveText(urlFile, url);
            slot()?.Invoke(pageKey, data, false);
        }
    }
}
