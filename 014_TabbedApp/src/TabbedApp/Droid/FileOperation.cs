using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

[assembly: Dependency(typeof(TabbedApp.Droid.FileOperation))]

namespace TabbedApp.Droid
{
    /// <summary>
    /// Files in the app's documents folder (GlobalVar.documentsPath).
    /// </summary>
    public class FileOperation : IFileOperation
    {
        private static string Full(string path) => Path.Combine(GlobalVar.documentsPath, path);

        public void SaveText(string filePath, string text) => File.WriteAllText(Full(filePath), text);

        public string LoadText(string filePath) => File.ReadAllText(Full(filePath));

        public void CreateDirectory(string DirPath) => Directory.CreateDirectory(Full(DirPath));

        public byte[] ReadAllBytes(string filePath) => File.ReadAllBytes(Full(filePath));

        public void DeleteFile(string filePath) => File.Delete(Full(filePath));

        public bool IsFileExisting(string filePath) => File.Exists(Full(filePath));

        /// <summary>
        /// Downloads in the background, as Android allows no network use on the main thread; a
        /// failed download keeps the file saved before.
        /// </summary>
        public void UrlSave2File(string strUrl, string strSaveToFile) =>
            Task.Run(async () => File.WriteAllBytes(Full(strSaveToFile), await new HttpClient().GetByteArrayAsync(strUrl)));
    }
}
