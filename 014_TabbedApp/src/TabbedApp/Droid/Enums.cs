/*
 * Defines two enums of login types and layout styles with explicit codes from 1, so a default zero
 * matches no member.
 */
using System.Collections.Generic;


namespace TabbedApp.Droid
{
	public enum enum_LoginType
	{
		DeviceIDLogin = 1,
		WebLogin = 2,
		OneTimeSMSActivation = 3,
		NativeLogin = 4
	}

	public enum enum_Layout
	{
		List = 1,
		Icon = 2,
		MasterDetail = 3,
		Carousel = 4,
		BoxViewIcon = 5,
		BoxViewList = 6,
		TabbedTop = 7,
		TabbedBottom = 8,
		SideIconLeft = 9,
		SideIconRight = 10,
		MasterDetailJSon = 11
	}
}
