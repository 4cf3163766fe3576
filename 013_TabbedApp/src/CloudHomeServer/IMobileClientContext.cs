/*
 * Declares the callback signatures and the contract of the home-server client. Commands are void
 * methods that return nothing, and answers come back only through the events. Every delegate
 * passes the raising context first, so one handler can serve several clients. Most commands name a
 * device by its IoT id string and a switch number, while commands for a whole property take a
 * propId instead. Many setters take exactly the fields that a matching event carries, so a value
 * read back through an event can be sent again unchanged.
 */
using System;

namespace CloudHomeServer
{
    /// <summary>
    /// Error, status and special messages share one shape: the context and a single text.
    /// </summary>
    public delegate void delegate_ErrMessage(IMobileClientContext context, string strErrMessage);
    public delegate void delegate_OnStatusMessage(IMobileClientContext context, string strStatusMessage);
    public delegate void delegate_OnSpecialMessage(IMobileClientContext context, string strSpecialMessage);
    /// <summary>
    /// The five values of a captured RF433M signal. SaveRF433MData and sendRF433MSignal take the
    /// same five, so a capture can be stored or replayed as it came.
    /// </summary>
    public delegate void delegate_NewRF433MSignal(IMobileClientContext context, UInt32 data, UInt32 data2, UInt32 bitLength, UInt32 pulseLength, UInt32 protocol);
    /// <summary>
    /// Adds a button number and a repeat count to the five signal values; sendRF433MSignal takes
    /// the same repeat count.
    /// </summary>
    public delegate void delegate_OnRF433MButton(IMobileClientContext context, byte btnNo, UInt32 data, UInt32 data2, UInt32 bitLength, UInt32 pulseLength, UInt32 protocol, byte repeat);
    /// <summary>
    /// Carries the AC signal as an array plus a separate int count, the same pair that SaveACData
    /// takes.
    /// </summary>
    public delegate void delegate_NewACSignal(IMobileClientContext context, UInt16[] data, int datalength);
    public delegate void delegate_AppLoginSuccess(IMobileClientContext context);
    /// <summary>
    /// The device, switch and value it reports match the last three arguments of
    /// sendCommand2Device.
    /// </summary>
    public delegate void delegate_SwitchStatus(IMobileClientContext context, string strIoTid, int iSwitchNo, int iValue);
    public delegate void delegate_SetSchedulerStatus(IMobileClientContext context, bool dataSaved);
    /// <summary>
    /// The setting fields match SaveUsageLimitSetting, plus UsageLimitLeft, which is not among the
    /// setter's parameters.
    /// </summary>
    public delegate void delegate_UsageLimitSetting(IMobileClientContext context, string strDeviceId, byte switchNo, byte IsUsageLimitEnabled, byte UsageLimitCutOffHour, byte UsageLmitCutOffMinute, UInt16 UsageLimit, UInt16 UsageLimitLeft);
    /// <summary>
    /// The fields match AddSchedulerData in the same order, except that the switch is called pin
    /// here.
    /// </summary>
    public delegate void delegate_GetSchedulerStatus(IMobileClientContext context, byte eventType, byte weekday, byte hour, byte minute, byte year, byte month, byte day, byte deviceType, byte pin, byte value);
    public delegate void delegate_ResetRF433MStatus(IMobileClientContext context, bool dataSaved);
    /// <summary>
    /// The flag matches SetAlertSystem, both keyed by propId.
    /// </summary>
    public delegate void delegate_GetAlarmSystemStatus(IMobileClientContext context, UInt32 propId, bool IsAlarmSystemEnabled);
    /// <summary>
    /// SetNotification takes the type as int rather than byte, along with the bool flag.
    /// </summary>
    public delegate void delegate_GetNotificationSetting(IMobileClientContext context, UInt32 propId, byte NotificationType, bool NotificationEnabled);
    /// <summary>
    /// The enabled flag and the from and to hours and minutes match SetAutoAlarm in order.
    /// </summary>
    public delegate void delegate_GetAutoAlarmSetting(IMobileClientContext context, UInt32 propId, bool AutoAlarmEnabled, byte FromHour, byte FromMin, byte ToHour, byte ToMin);
    /// <summary>
    /// Keyed by a 64-bit switch id, the same type that GetAcStatus takes.
    /// </summary>
    public delegate void delegate_GetAcSetStatus(IMobileClientContext context, Int64 switchId, bool IsSuccess);
    public delegate void delegate_GetOnAcBrand(IMobileClientContext context, int brand, int model);
    /// <summary>
    /// The fields after the id match SetACStatus, so a status read back can be set again.
    /// </summary>
    public delegate void delegate_GetAcGetStatus(IMobileClientContext context, Int64 switchId, bool AcOnOff, byte AcTemp, byte AcMode, byte AcFan, byte buffer1, byte buffer2);
    public delegate void delegate_UsageLimitMinuteLeft(IMobileClientContext context, string iotId, byte switchNo, UInt16 UsageLimitMinuteLeft);
    public delegate void delegate_OnDeviceInfo(IMobileClientContext context, string strIoTid, int iDeviceType, string strClientIp, string strServerIp, Int64 rssi);
    /// <summary>
    /// The direction, timer count and startuponoff values line up with the arguments of
    /// SetAutoOnOffUsageLimit.
    /// </summary>
    public delegate void delegate_OnAutoOnOffTimer(IMobileClientContext context, byte switchNo, byte direction, UInt32 timerCount, byte startuponoff);
    public delegate void delegate_OnSensorData(IMobileClientContext context, string switchId, byte tem, byte humidity);
    /// <summary>
    /// After iSwitchNo, the fields match AddSensorDetectionData in order.
    /// </summary>
    public delegate void delegate_OnSensorDetectionData(IMobileClientContext context, byte iSwitchNo, byte weekday, byte hourfrom, byte minutefrom, byte hourto, byte minuteto, UInt32 sensor1, UInt32 sensor2, UInt32 sensor3, UInt16 delaySec, byte deviceType, byte switchNo, byte value, byte triggerMode);
    /// <summary>
    /// Passes four arrays side by side with totaldays as a byte count; a handler reads one index
    /// across year, month, day and totalsecondsused to keep them aligned.
    /// </summary>
    public delegate void delegate_OnGetUsageReport(IMobileClientContext context, string strIoTid, int iSwitchNo, byte totaldays, byte[] year, byte[] month, byte[] day, UInt32[] totalsecondsused);
    /// <summary>
    /// The button number comes as a string here, unlike the byte button numbers used elsewhere.
    /// </summary>
    public delegate void delegate_OnRFBtnPair(IMobileClientContext context, string BtnNum);

    /// <summary>
    /// The smart-home TCP client as the shared code sees it (DependencyService): the commands
    /// that MobileClientContext sends to the home server and the events of its replies.
    /// </summary>
    public interface IMobileClientContext
    {
        /// <summary>
        /// Has a public setter, so code outside the client can change the login flag as well as
        /// read it.
        /// </summary>
        bool IsLoginSuccess { set; get; }
        event delegate_ErrMessage OnErrMessage;
        event delegate_OnStatusMessage OnStatusMessage;
        event delegate_OnSpecialMessage OnSpecialMessage;
        event delegate_NewRF433MSignal OnNewRF433MSignal;
        event delegate_OnRF433MButton OnRF433MButton;
        event delegate_NewACSignal OnNewACSignal;
        event delegate_AppLoginSuccess OnAppLoginSuccess;
        event delegate_SwitchStatus OnSwitchStatus;
        event delegate_SetSchedulerStatus OnSetSchedulerStatus;
        event delegate_UsageLimitSetting OnUsageLimitSetting;
        event delegate_GetSchedulerStatus OnGetSchedulerStatus;
        event delegate_ResetRF433MStatus OnResetRF433MStatus;
        event delegate_GetAlarmSystemStatus OnAlarmSystemStatus;
        event delegate_GetNotificationSetting OnNotificationSetting;
        event delegate_GetAutoAlarmSetting OnAutoAlarmSetting;
        event delegate_GetAcSetStatus OnAcSetStatus;
        event delegate_GetOnAcBrand OnAcBrand;
        event delegate_GetAcGetStatus OnAcGetStatus;
        event delegate_UsageLimitMinuteLeft OnUsageLimitMinuteLeft;
        event delegate_OnDeviceInfo OnDeviceInfo;
        event delegate_OnAutoOnOffTimer OnAutoOnOffTimer;
        event delegate_OnSensorData OnSensorData;
        event delegate_OnSensorDetectionData OnSensorDetectionData;
        event delegate_OnGetUsageReport OnGetUsageReport;
        event delegate_OnRFBtnPair OnRFBtnPair;

        void doAppLogin(string strGUIDMMSS);
        /// <summary>
        /// ConnectServer and ConnectDevices report their outcome as a bool, unlike the void
        /// commands.
        /// </summary>
        bool ConnectServer();
        bool ConnectServer(string serverIp, int serverPort);
        bool ConnectDevices(string deviceIp, int devicePort);
        void Disconnect();
        void Disconnect2();
        void sendQLData();
        void ExecButtonFunction(string strioTid, byte func, byte switchNo, byte onOff);
        void GetAutoOnOffUsageLimitDetails(string strioTid, byte switchNo);
        void SetAutoOnOffUsageLimit(string strioTid, byte switchNo, byte autoOnOffDirection, UInt32 delayTimer, byte startuponoff);
        /// <summary>
        /// Sensor detection data and scheduler data are each declared as Clear, Add (which returns
        /// bool) and Send for one device and switch, with Get to read the data back through the
        /// events.
        /// </summary>
        void ClearSensorDetectionData();
        bool AddSensorDetectionData(byte weekday, byte hourfrom, byte minutefrom, byte hourto, byte minuteto, UInt32 sensor1, UInt32 sensor2, UInt32 sensor3, UInt16 delaySec, byte deviceType, byte switchNo, byte value, byte triggerMode);
        void SendSensorDetectionData(string strioTid, byte switchNo);
        void GetSensorDetectionData(string strioTid, byte switchNo);
        void SyncSensorListing2AllDevices(UInt32 propId);
        void ClearSchedulerData();
        bool AddSchedulerData(byte eventType, byte weekday, byte hour, byte minute, byte year, byte month, byte day, byte deviceType, byte switchNo, byte value);
        void SendSchedulerData(string strioTid, byte switchNo);
        void GetSchedulerData(string strioTid, byte switchNo);
        void AllRoomDevice(Int64 propId, Int64 roomId, byte bValue, int delayMilisecond);
        void AllSpecialCommand(Int64 propId, string SSID, string Password);
        /// <summary>
        /// Four ways to send one value to a switch: by IoT id; with an extra app GUID string for
        /// the Siri and Others variants; and with no id at all for the LAN variant.
        /// </summary>
        void sendCommand2Device(string strioTid, int iIndicator, int iSwitchNo, int iValue);
        void sendCommand2DeviceSiri(string strappGUIDMMSS, string strioTid, int iIndicator, int iSwitchNo, int iValue);
        void sendCommand2DeviceOthers(string strappGUIDMMSS, string strioTid, int iIndicator, int iSwitchNo, int iValue);
        void sendCommand2DeviceLAN(int iIndicator, int iSwitchNo, int iValue);
        void Retrieve8ButtonRF433MData(string strioTid, byte switchNo);
        void RetrieveIotDeviceInfo(string strioTid, byte switchNo);
        void DeleteRF433MData(string strioTid, byte switchNo, byte buttonNo);
        /// <summary>
        /// Stores a signal under a switch and a button number; DeleteRF433MData removes it by the
        /// same pair.
        /// </summary>
        void SaveRF433MData(string strioTid, byte switchNo, byte buttonNo, UInt32 data, UInt32 data2, UInt32 bitLength, UInt32 pulseLength, UInt32 protocol);
        void SaveACData(string strioTid, bool AcOnOff, byte AcTemp, byte AcMode, byte AcFan, byte buffer1, byte buffer2, UInt16[] data, int datalength);
        void deleteacdata(string strioTid, bool AcOnOff, byte AcTemp, byte AcMode, byte AcFan, byte buffer1, byte buffer2);
        void setacbrandname(string strioTid, int brand, int model);
        void deleteacbrandname(string strioTid, int brand, int model);
        void StartRecordRF433M(string strioTid);
        void StartRecordAC(string strioTid);
        void GetACBrand(string strioTid);
        void TestACSignal(string strioTid);
        void StopRecordRF433M(string strioTid);
        void StopRecordAC(string strioTid);
        void sendRF433MSignal(string strioTid, UInt32 data, UInt32 data2, UInt32 bitLength, UInt32 pulseLength, UInt32 protocol, byte repeat);
        void sendRF433M2(string strioTid, int iSwitchNo, int iBtn);
        void SetAutoAlarm(long propId, bool IsAutoEnabled, byte FromHour, byte FromMin, byte ToHour, byte ToMin);
        void SetACStatus(string switchId, bool AcOnOff, byte AcTemp, byte AcMode, byte AcFan, byte buffer1, byte buffer2);
        void GetAutoAlarm(long propId);
        void GetAcStatus(long SwitchId, int type);
        void ResetRF433MData(string strDeviceId);
        void getThermoData(string strDeviceId);
        /// <summary>
        /// Two overloads of SetDeviceConfig: this one names a device by IoT id and adds relay
        /// values, while the other, like GetDeviceConfig, RebootDevice and SetDeviceWifi, names no
        /// device.
        /// </summary>
        void SetDeviceConfig(string strioTid, string serverIp, int serverPort, int QLInterval, int BConfig1, int relay1, int relay2);
        void GetLatestDeviceStatus(string strioTid);
        void GetDeviceConfig();
        void ResetDevice(string strDeviceId);
        void RebootDevice();
        void SetDeviceWifi(string wifiSSID, string wifiPass);
        void SetDeviceConfig(string serverIp, int serverPort, int QLInterval, int BConfig1);
        void RefreshDeviceStatus(Int64 propId, Int64 roomId);
        void UpdateLatestFirmware(string strioTid, byte deviceType);
        void GetUsageReport(string strioTid, byte deviceType);
        /// <summary>
        /// Saves the limit settings; the minutes left have their own reset, set and get calls, and
        /// their UInt16 type matches OnUsageLimitMinuteLeft.
        /// </summary>
        void SaveUsageLimitSetting(string strioTid, byte switchNo, byte IsUsageLimitEnabled, byte UsageLimitCutOffHour, byte UsageLmitCutOffMinute, UInt16 UsageLimit);
        void ResetUsageLimitMinuteLeft(string strioTid, byte switchNo);
        void SetUsageLimitMinuteLeft(string strioTid, byte switchNo, UInt16 newUsageLimitMinuteLeft);
        void GetUsageLimitSetting(string strioTid, byte switchNo);
        void GetUsageLimitMinuteLeft(string strioTid, byte switchNo);
        /// <summary>
        /// Alert, notification and auto-alarm settings are set and read for a whole property by
        /// propId, not per device.
        /// </summary>
        void SetAlertSystem(long propId, bool IsAlarmSystemEnabled);
        void GetAlertSystemStatus(long propId);
        void SetNotification(long propId, int config, bool config2);
        void GetNotificationSetup(long propId);
    }
}
