namespace LoginModule
{
    /// <summary>
    /// The login part of the start-up settings.
    /// </summary>
    public class DataStruc_StartUp_Resp_Login
    {
        public string loadingText = "Loading ...";
    }
}
