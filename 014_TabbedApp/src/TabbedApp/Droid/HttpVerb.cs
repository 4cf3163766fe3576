/*
 * The two HTTP methods a request can use, GET or POST.
 */
namespace TabbedApp.Droid {
    public enum HttpVerb {
        GET,
        POST
    }
}
