// Stand-in for the ModernHttpClient package: its handler hands on to .NET's HttpClientHandler.
namespace ModernHttpClient
{
    public class NativeMessageHandler : System.Net.Http.HttpClientHandler
    {
    }
}
