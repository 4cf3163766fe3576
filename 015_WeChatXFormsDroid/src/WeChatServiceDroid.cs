/*
 * Implements the cross-platform WeChat service on Android and registers it with the Xamarin.Forms
 * DependencyService through the assembly attribute. RegisterAsync creates the WXAPI client from
 * the Forms context, registers the app id and keeps the client in _api, where the share methods
 * later use it, so it must run before any share call. The text and link shares wrap their content
 * in a WXMediaMessage. They then put it into a SendMessageToWX.Req with a type-prefixed
 * transaction tag and a scene chosen from IsTimeline, and send it from a thread-pool task.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Widget;
using Com.Tencent.MM.Sdk.Openapi;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Com.Tencent.MM.Sdk.Modelmsg;
using Android.Graphics;
using System.IO;
using Com.Tencent.MM.Sdk.Modelbase;
[assembly: Xamarin.Forms.Dependency(typeof(WeChatXForms.Droid.WeChatServiceDroid))]
namespace WeChatXForms.Droid
{
    public class WeChatServiceDroid : IWeChatService
    {
        /// <summary>
        /// Null until RegisterAsync runs; a share call made before that fails with a
        /// NullReferenceException at SendReq.
        /// </summary>
        private IWXAPI _api;
        public static void Init()
        {

        }
        public async Task checking()
        {
        }

        public async Task RegisterAsync(string appId)
        {
            // Forms.Context supplies the Android context the SDK client is bound to.
            _api = WXAPIFactory.CreateWXAPI(Forms.Context, null);
            _api.RegisterApp(appId);
        }

        public async Task ShareImageAsync(WeChatMessage message, ImageSource image)
        {
        }
        public async Task ShareImageAsync(WeChatMessage message, string url)
        {
        }

        private async Task<Bitmap> GetImageFromImageSource(ImageSource imageSource)
        {
            IImageSourceHandler handler;
            if (imageSource is FileImageSource)
            {
                handler = new FileImageSourceHandler();
            }
            else if (imageSource is StreamImageSource)
            {
                handler = new StreamImagesourceHandler();
            }
            else if (imageSource is UriImageSource)
            {
                handler = new ImageLoaderSourceHandler();
            }
            else
            {
                throw new NotImplementedException();
            }
            return await handler.LoadImageAsync(imageSource, Forms.Context);

        }
        public async Task ShareLinkAsync(WeChatMessage message, string url)
        {
            // The returned task completes once SendReq has been called on the thread pool.
            await Task.Run(async () =>
            {

                var webPage = new WXWebpageObject(url);
                var msg = new WXMediaMessage(webPage);
                msg.Title = message.Title;
                msg.Description = message.Description;
                var req = new SendMessageToWX.Req();
                req.Transaction = BuildTransaction("webpage");
                req.Message = msg;
                // IsTimeline true selects Timeline (1); false selects Session (0).
                if (message.IsTimeline)
                {
                    req.Scene = (int)WXScene.Timeline;
                }
                else
                {
                    req.Scene = (int)WXScene.Session;
                }
                _api.SendReq(req);
            });
        }

        public async Task ShareVideoAsync(WeChatMessage message, string url, string lowBandUrl = null)
        {
        }

        public async Task ShareMusicAsync(WeChatMessage message, string url, string lowBandUrl = null, string dataUrl = null, string lowBandDataUrl = null)
        {
        }

        public async Task ShareTextAsync(WeChatMessage message, string text)
        {
            await Task.Run(() =>
            {
                var textObj = new WXTextObject(text);

                var msg = new WXMediaMessage();
                msg.MediaObject = textObj;
                // The text is also copied into Description, so the message carries it both as the
                // media object and as its description.
                msg.Description = text;

                var req = new SendMessageToWX.Req();
                req.Transaction = BuildTransaction("text");
                req.Message = msg;
                if (message.IsTimeline)
                {
                    req.Scene = (int)WXScene.Timeline;
                }
                else
                {
                    req.Scene = (int)WXScene.Session;
                }

                _api.SendReq(req);
            });
        }

        /// <summary>
        /// These values are cast to int for req.Scene, so the numbers must match the scene codes
        /// the SDK expects.
        /// </summary>
        enum WXScene
        {
            Session = 0,
            Timeline = 1,
            Favorite = 2
        }
        string BuildTransaction(string type)
        {
            // Ticks count 100-nanosecond units, so dividing by 10000 gives milliseconds; for
            // example, 6370000000000000000 ticks gives 637000000000000, and type "text" yields
            // "text637000000000000". Two requests of the same type within one millisecond get the
            // same tag.
            var now = DateTime.Now.Ticks / 10000;
            return (type + now.ToString());
        }

        static byte[] BmpToByteArray(Bitmap bitmap)
        {
            using var stream = new MemoryStream();
            bitmap.Compress(Bitmap.CompressFormat.Png, 0, stream);
            return stream.ToArray();
        }
    }
}
