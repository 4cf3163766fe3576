// Stand-in for the WeChat Open SDK binding (not served): the members 015 calls. The WeChat app that the SDK talks to is
// outside code; here it is plain: an app registers its WeChat app id with it (RegisterApp), and a request sent
// (SendReq) is taken only after that.
using Android.Content;
using Com.Tencent.MM.Sdk.Modelbase;

namespace Com.Tencent.MM.Sdk.Modelbase
{
    public abstract class BaseReq
    {
        public string Transaction { get; set; }
    }
}

namespace Com.Tencent.MM.Sdk.Modelmsg
{
    public interface IMediaObject { }

    public class WXWebpageObject : IMediaObject
    {
        public WXWebpageObject(string url) => WebpageUrl = url;
        public string WebpageUrl { get; }
    }

    public class WXTextObject : IMediaObject
    {
        public WXTextObject(string text) => Text = text;
        public string Text { get; }
    }

    public class WXMediaMessage
    {
        public WXMediaMessage() { }
        public WXMediaMessage(IMediaObject mediaObject) => MediaObject = mediaObject;
        public IMediaObject MediaObject { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }

    public class SendMessageToWX
    {
        public class Req : BaseReq
        {
            public WXMediaMessage Message { get; set; }
            public int Scene { get; set; }
        }
    }
}

namespace Com.Tencent.MM.Sdk.Openapi
{
    public interface IWXAPI
    {
        bool RegisterApp(string appId);
        bool SendReq(BaseReq req);
    }

    public static class WXAPIFactory
    {
        public static IWXAPI CreateWXAPI(Context context, string appId) => new WXAPI { appId = appId };
    }

    /// <summary>
    /// The WeChat app's side: the app id registered with it.
    /// </summary>
    public class WXAPI : IWXAPI
    {
        internal string appId;

        public static string RegisteredAppId { get; private set; }

        public bool RegisterApp(string appId)
        {
            RegisteredAppId = this.appId = appId ?? this.appId;
            return !string.IsNullOrEmpty(RegisteredAppId);
        }

        public bool SendReq(BaseReq req)
        {
            return !string.IsNullOrEmpty(appId) && appId == RegisteredAppId;
        }
    }
}
