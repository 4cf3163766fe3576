using System.Threading.Tasks;
using Xamarin.Forms;

namespace WeChatXForms
{
    /// <summary>
    /// Sharing to WeChat: RegisterAsync registers the app's WeChat app id (the start-up reply's WeiXinAppID) first.
    /// </summary>
    public interface IWeChatService
    {
        Task RegisterAsync(string appId);
        Task ShareImageAsync(WeChatMessage message, ImageSource image);
        Task ShareImageAsync(WeChatMessage message, string url);
        Task ShareLinkAsync(WeChatMessage message, string url);
        Task ShareVideoAsync(WeChatMessage message, string url, string lowBandUrl = null);
        Task ShareMusicAsync(WeChatMessage message, string url, string lowBandUrl = null, string dataUrl = null, string lowBandDataUrl = null);
        Task ShareTextAsync(WeChatMessage message, string text);
    }

    /// <summary>
    /// What is shared: to a chat, or to the timeline (Moments) when IsTimeline.
    /// </summary>
    public class WeChatMessage
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public bool IsTimeline { get; set; }
    }
}
