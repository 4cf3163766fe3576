/*
 * Plain data shapes for a start-up exchange. The request carries device, screen, OS, language and
 * app identifiers. The response carries layout, colours, page addresses, login settings, renew
 * flags and timing values. Field initializers provide the values that apply when a field is not
 * otherwise set.
 */
namespace TabbedApp
{
	public class DataStruc_StartUp_Resp : Tortarex.DataStruc_GenericResponse
	{
		public int layout ;
		public string title , desc , AppLogoUrl , bgImgUrl , loadingText="Loading ..." ;
		public string navirightbuttonimg , barbgcolor , bartextcolor ;
		public string  menuitemurl ;
		/// <summary>
		/// VibrateOnClick and hideMaster start as true, and both master page width values start at
		/// 1.
		/// </summary>
		public bool VibrateOnClick = true ;
		public int bvTopPadding ;
		public string alphaBgColor ;
		public int LoginType ;
		public bool LoginNeeded , LoginOnStartUp ;
		public string LoginURL , LoginSuccessURL ;
		public string LoginLogo;
		public bool hideMaster = true ;
		public float masterPageWidthRatio = 1f ;
		public float masterPageWidthExtra = 1f ;
		public bool menuIconShowText , reqPushNotification ;
		/// <summary>
		/// Default page addresses, used when no other value is assigned.
		/// </summary>
		public string masterPageUrl   = "http://login.gateway.example/simv3/portal/master.html" ;
		public string detailPageUrl   = "http://login.gateway.example/simv3/portal/detail.html" ;
		public string startUpPageUrl  = "" ;
		public bool UseBackground ;
		public bool showMsgIfRenewApp , renewApp ;
		public bool renewwp , renewFlash , renewMDA , renewMDB , renewSellingPoint ;
		public string lstViewSepColor ;
		public string progressBgColor   = "#00000080" ;
		public string progressTextColor = "#f0f0f0" ;
		public double IdleResetSec ;
		public bool masterPageCache ;
		public int FlashScreenDelaySec ;
		public string WeiXinAppID ;
		public string FBLoginURL ;
		public string submitBtnBgColor ;
	}

	public class DataStruc_StartUp_Req
	{
		public string DeviceUDID ;
		public float ScreenWidth , ScreenHeight ;
		public string OsType , OsVersion , DeviceUserInterface , Language ;
		/// <summary>
		/// Read from GlobalVar.APPVer when each request object is constructed.
		/// </summary>
		public string AppVersion = GlobalVar.APPVer ;
		/// <summary>
		/// Readonly, so every request carries the same func value and it cannot be changed after
		/// construction.
		/// </summary>
		public readonly string  func = "StartUpReq" ;
		public long AppId ;
	    public string ClientID;
	}

	/// <summary>
	/// The push token registered for this device (message RegAPNS).
	/// </summary>
	public class DataStruc_RegAPNS
	{
		public string DeviceUDID , APNSDeviceToken , GUIDMMSS ;
	}
}
