/*
 * Runs the app's binary TCP protocol with a home-automation server and, over a second connection,
 * directly with a device; the assembly attribute registers it as the Xamarin.Forms dependency
 * behind IMobileClientContext. Each request is built in a MemoryStream as a 5-byte header (two
 * length bytes, command, status, sequence) plus a body that usually ends with the login token,
 * then passed to GlobalFunctions.EncryptData and written under a lock on the stream. Incoming
 * bytes go through OnClientRead, which assembles whole frames. OnMessageReceived then decrypts
 * each frame and parses it by command byte, and the Raise methods pass the values to subscribed
 * events. doAppLogin(string) starts a KeepAlive loop that sends a keep-alive every 10 seconds
 * while logged in, and otherwise reconnects to the address stored by ConnectServer and logs in
 * again. Both connections share one read buffer, one Message stream and one zero-read counter.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using TabbedApp;
using Esptouch.Android;
using Android.Content;
using Plugin.CurrentActivity;

[assembly: Xamarin.Forms.Dependency(typeof(CloudHomeServer.MobileClientContext))]

namespace CloudHomeServer
{
    /// <summary>
    /// Holds at most one server connection (Client, Stream) and one device connection (Client2,
    /// Stream2) at a time; each connect call closes the earlier connection of that kind before
    /// opening a new one.
    /// </summary>
    public class MobileClientContext : IMobileClientContext, IDisposable
    {
        /// <summary>
        /// Server connection. Every ConnectServer try replaces it and Disconnect sets it to null,
        /// which checkLogin reads as the signal to reconnect.
        /// </summary>
        public TcpClient Client = null;
        /// <summary>
        /// Direct device connection, written by sendData2. ConnectDevices replaces it and
        /// Disconnect2 sets it to null.
        /// </summary>
        public TcpClient Client2 = null;
        /// <summary>
        /// Consecutive zero-byte reads seen by OnClientRead. Any non-empty read resets it, and
        /// above 10 the connection being read is closed. One counter serves both connections.
        /// </summary>
        public int ReadStreamZeroCount = 0;
        /// <summary>
        /// Network stream of Client. sendData locks on it, and OnClientRead compares against it to
        /// find which connection a failed read belongs to.
        /// </summary>
        public Stream Stream = null;
        public Stream Stream2 = null;
        /// <summary>
        /// Offsets inside a frame: bytes 0 and 1 hold the body length, high byte first, then come
        /// command, status and sequence. The body starts at HEADER_LENGTH, and the length counts
        /// only the body.
        /// </summary>
        private const byte IDX_CMD = 2;
        private const byte IDX_STATUS = 3;
        private const byte IDX_SEQ = 4;
        private const byte HEADER_LENGTH = 5;
        /// <summary>
        /// Set by Dispose. KeepAlive tests it before each 10-second sleep and leaves its loop once
        /// it is true.
        /// </summary>
        private bool SystemClosed = false;
        /// <summary>
        /// Set each time sendQLData sends a keep-alive, and cleared when a command 129 frame
        /// arrives.
        /// </summary>
        private bool IsQLSent = false;
        /// <summary>
        /// Token from a successful login reply (command 195, first body byte). Most requests append
        /// it as their last byte, and it stays 0 until a login succeeds.
        /// </summary>
        private byte m_LoginToken = 0;
        /// <summary>
        /// Stored by ConnectServer(ip, port) so that ConnectServer() and the KeepAlive reconnect
        /// path can connect again without arguments.
        /// </summary>
        private string m_ServerIp;
        private int m_ServerPort;
        /// <summary>
        /// Identifier sent with the last login. The parameterless doAppLogin reuses it, and so does
        /// the fallback path of sendCommand2Device.
        /// </summary>
        private string m_GUIDMMSS;
        /// <summary>
        /// Set when a login frame is sent and cleared when command 195 arrives; dtRequestLogin
        /// holds the send time and is also reset on connect.
        /// </summary>
        private bool IsRequestingLogin = false;
        DateTime dtRequestLogin;

        /// <summary>
        /// Keep-alive task. doAppLogin(string) starts it only while this is null, so repeated
        /// logins do not start more loops.
        /// </summary>
        private Task trd_QL; 

        /// <summary>
        /// True from a successful login reply until the next Disconnect, whose ResetData clears it;
        /// KeepAlive then switches from keep-alives to new logins.
        /// </summary>
        public bool IsLoginSuccess { set; get; }
        /// <summary>
        /// All events are raised from OnMessageReceived, which runs inside the socket read
        /// callback, so handlers run on that callback's thread and not on the UI thread.
        /// </summary>
        public event delegate_ErrMessage OnErrMessage;
        public event delegate_OnStatusMessage OnStatusMessage;
        public event delegate_OnSpecialMessage OnSpecialMessage;
        public event delegate_NewRF433MSignal OnNewRF433MSignal;
        public event delegate_OnRF433MButton OnRF433MButton;
        public event delegate_NewACSignal OnNewACSignal;
        public event delegate_AppLoginSuccess OnAppLoginSuccess;
        public event delegate_SwitchStatus OnSwitchStatus;
        public event delegate_SetSchedulerStatus OnSetSchedulerStatus;
        public event delegate_UsageLimitSetting OnUsageLimitSetting;
        public event delegate_GetSchedulerStatus OnGetSchedulerStatus;
        public event delegate_ResetRF433MStatus OnResetRF433MStatus;
        public event delegate_GetAlarmSystemStatus OnAlarmSystemStatus;
        public event delegate_GetNotificationSetting OnNotificationSetting;
        public event delegate_GetAutoAlarmSetting OnAutoAlarmSetting;
        public event delegate_GetAcSetStatus OnAcSetStatus;
        public event delegate_GetOnAcBrand OnAcBrand;
        public event delegate_GetAcGetStatus OnAcGetStatus;
        public event delegate_UsageLimitMinuteLeft OnUsageLimitMinuteLeft;
        public event delegate_OnDeviceInfo OnDeviceInfo;
        public event delegate_OnAutoOnOffTimer OnAutoOnOffTimer;
        public event delegate_OnSensorData OnSensorData;
        public event delegate_OnSensorDetectionData OnSensorDetectionData;
        public event delegate_OnGetUsageReport OnGetUsageReport;
        public event delegate_OnRFBtnPair OnRFBtnPair;
        
        /// <summary>
        /// Sensor trigger blocks staged by AddSensorDetectionData, at most six, all sent together
        /// by SendSensorDetectionData until ClearSensorDetectionData empties them.
        /// </summary>
        public struct_SensorData m_SensorTriggerData = new struct_SensorData(6);
        /// <summary>
        /// Scheduler entries staged for SendSchedulerData. Byte 0 is the entry count and each entry
        /// takes 10 bytes after it, so 5*6*2+1 = 61 bytes hold exactly the six allowed entries.
        /// </summary>
        byte[] m_SchedulerData = new byte[5 * 6 * 2 + 1];
        /// <summary>
        /// Next free position in m_SchedulerData; it starts at 1 because byte 0 holds the count,
        /// and rises by 10 per entry.
        /// </summary>
        int ptrSchedulerData = 1;

        /// <summary>
        /// One-byte receive buffer shared by both connections. Every BeginRead fills just this
        /// byte, and the rest of a frame is read synchronously once its length is known.
        /// </summary>
        public byte[] Buffer = new byte[1];
        /// <summary>
        /// Bytes of the frame being assembled. OnClientRead clears it after each complete frame,
        /// and ResetData clears it on disconnect.
        /// </summary>
        public MemoryStream Message = new MemoryStream();
        /// <summary>
        /// Refreshed on every decoded frame and on each server connect.
        /// </summary>
        public DateTime lastOnlineTime = DateTime.Now;
        /// <summary>
        /// Time of the last keep-alive. sendQLData sends again only when at least 10 seconds have
        /// passed since then.
        /// </summary>
        DateTime lastQLTime = DateTime.Now;

        private readonly Esptouch.Android.EsptouchServiceAndroid esptouch;

        /// <summary>
        /// Creates and initializes the Esptouch service. An exception from either step is
        /// swallowed, and construction still completes so the socket members remain usable.
        /// </summary>
        public MobileClientContext()
        {
            try
            {
                esptouch = new Esptouch.Android.EsptouchServiceAndroid();
                esptouch.Initialize();
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Decodes one complete frame from context.Message and raises the matching event.
        /// Multi-byte numbers are read high byte first and strings run up to a zero byte. An index
        /// past the end of the frame throws, and OnClientRead catches that and drops the frame.
        /// </summary>
        private void OnMessageReceived(MobileClientContext context)
        {
            lastOnlineTime = DateTime.Now;
            byte[] data = context.Message.ToArray();
            // Decryption comes before every read below, so all header and body bytes are taken
            // from the decrypted copy.
            GlobalFunctions.DecryptData(ref data, data.Length);
            // Body length from bytes 0 and 1; for example 0x01 then 0x2C gives 300. Below it only
            // separates empty bodies from non-empty ones for commands 149 and 143.
            UInt16 packageLength = data[0];
            packageLength <<= 8;
            packageLength |= data[1];
            byte command = data[IDX_CMD];
            byte status = data[IDX_STATUS];
            byte sequence = data[IDX_SEQ];
            // Login replies skip the generic status checks because for command 195 a status of 0
            // means a failed login, which the switch below handles itself.
            if (command != 195)
            {
                // Status 0 on any other command carries an error text at the start of the body,
                // and the frame's command-specific part is not parsed.
                if (status == 0)
                {
                    string strMessage = "";
                    ReadStringUntilEnd0(data, HEADER_LENGTH, out strMessage);
                    RaiseErrMessage(strMessage);
                    return;
                }

                // Status 8 carries two zero-terminated strings. The second is reported if its
                // start index is within the frame, else the first. With a first string of two
                // characters at 5 and 6, its zero is at 7, so the second starts at 2 + 6 = 8.
                if (status == 8)
                {
                    string strMessage = "";
                    int idx = ReadStringUntilEnd0(data, HEADER_LENGTH, out strMessage) + 6;
                    if (idx <= data.Length)
                    {
                        ReadStringUntilEnd0(data, idx, out strMessage);
                    }
                    RaiseStatusMessage(strMessage);
                    return;
                }
            }
            switch (command)
            {
                // Command 145 only reports completion, with no body parsed.
                case 145:
                    RaiseStatusMessage("Done");
                    break;
                // Command 129 clears the flag that sendQLData set when it sent the keep-alive.
                case 129:
                    IsQLSent = false;
                    break;
                // Command 149 carries a switch number, a direction byte, a 4-byte timer count and
                // a start flag. A frame with an empty body raises nothing.
                case 149:
                    if (packageLength > 0)
                    {
                        int idx = HEADER_LENGTH;
                        byte switchNo = data[idx++];
                        byte direction = data[idx++];
                        UInt32 timerCount = 0;
                        // Builds the timer count high byte first; the bytes 00 00 01 2C give 300.
                        for (int i = 1; i <= 4; i++)
                        {
                            timerCount <<= 8;
                            timerCount |= data[idx++];
                        }
                        byte startuponoff = data[idx++];
                        RaiseOnAutoOnOffTimer(switchNo, direction, timerCount, startuponoff);
                    }
                    break;
                // Command 146: a count byte, then that many 22-byte entries. Each entry holds a
                // switch number, five 4-byte numbers and a flag byte, and each raises its own
                // event.
                case 146:
                    {
                        int idx = HEADER_LENGTH;
                        byte cmds = data[idx++];
                        while (cmds-- > 0)
                        {
                            UInt32 usageElapsedTimeSec = 0;
                            UInt32 usageElapsedTimeFraction = 0;
                            UInt32 deviceUptimeSec = 0;
                            UInt32 deviceUptimeFraction = 0;
                            UInt32 systemTime = 0;
                            byte switchNo = data[idx++];

                            for (int i = 1; i <= 4; i++)
                            {
                                usageElapsedTimeSec <<= 8;
                                usageElapsedTimeSec |= data[idx++];
                            }
                            for (int i = 1; i <= 4; i++)
                            {
                                usageElapsedTimeFraction <<= 8;
                                usageElapsedTimeFraction |= data[idx++];
                            }
                            for (int i = 1; i <= 4; i++)
                            {
                                deviceUptimeSec <<= 8;
                                deviceUptimeSec |= data[idx++];
                            }
                            for (int i = 1; i <= 4; i++)
                            {
                                deviceUptimeFraction <<= 8;
                                deviceUptimeFraction |= data[idx++];
                            }
                            for (int i = 1; i <= 4; i++)
                            {
                                systemTime <<= 8;
                                systemTime |= data[idx++];
                            }
                            byte IsAutoOnOff = data[idx++];
                            // The seven values reach RaiseOnRF433MButton by position, so handlers
                            // receive elapsed-time and uptime figures in parameters named for RF
                            // signal data.
                            RaiseOnRF433MButton(switchNo, usageElapsedTimeSec, usageElapsedTimeFraction, deviceUptimeSec, deviceUptimeFraction, systemTime, IsAutoOnOff);
                        }
                    }
                    break;
                // Command 153: an event byte, a count, then count bytes, each appended as a bar
                // plus its decimal value; bytes 3 and 17 produce |3|17.
                case 153:
                    {
                        int idx = HEADER_LENGTH;
                        byte eventType = data[idx++];
                        byte cmdsCounts = data[idx++];
                        string strData = "";
                        for (int i = 0; i < cmdsCounts; i++)
                        {
                            strData = strData + "|" + data[idx++];
                        }
                        RaiseOnRFBtnPair(strData);
                    }
                    break;
                // Commands 150 and 151 are accepted and produce no event.
                case 150:
                case 151:
                    break;
                // Command 152 is parsed only for event 0x03 with result byte 1. That frame holds a
                // switch number, a block count and 22-byte sensor blocks; every other event or
                // result raises nothing.
                case 152:
                    {
                        int idx = HEADER_LENGTH;
                        byte eventType = data[idx++];
                        if (eventType == 0x03)
                        {
                            byte cmdStatus = data[idx++];
                            if (cmdStatus == 1)     
                            {
                                byte switchNo = data[idx++];
                                byte numOfSensorBlocks = data[idx++];
                                // One struct is reused for all blocks. Every field is overwritten
                                // before each raise, so handlers get one call per block.
                                struct_SensorTrigger sTrigger = new struct_SensorTrigger();
                                for (int i = 0; i < numOfSensorBlocks; i++)
                                {
                                    sTrigger.weekday = data[idx++];
                                    sTrigger.hourfrom = data[idx++];
                                    sTrigger.minutefrom = data[idx++];
                                    sTrigger.hourto = data[idx++];
                                    sTrigger.minuteto = data[idx++];
                                    sTrigger.sensor1 = 0;
                                    for (int j = 0; j < 4; j++)
                                    {
                                        sTrigger.sensor1 <<= 8;
                                        sTrigger.sensor1 |= data[idx++];
                                    }
                                    sTrigger.sensor2 = 0;
                                    for (int j = 0; j < 4; j++)
                                    {
                                        sTrigger.sensor2 <<= 8;
                                        sTrigger.sensor2 |= data[idx++];
                                    }
                                    sTrigger.sensor3 = 0;
                                    for (int j = 0; j < 4; j++)
                                    {
                                        sTrigger.sensor3 <<= 8;
                                        sTrigger.sensor3 |= data[idx++];
                                    }
                                    // Here the delay is one byte. It is followed by device type,
                                    // switch, value and trigger mode, which are the five trailing
                                    // slots that SendSensorDetectionData fills.
                                    sTrigger.delaysec = data[idx++];
                                    sTrigger.deviceType = data[idx++];
                                    sTrigger.switchNo = data[idx++];
                                    sTrigger.value = data[idx++];
                                    sTrigger.triggerMode = data[idx++];
                                    RaiseOnSensorDetectionData(switchNo, sTrigger.weekday, sTrigger.hourfrom, sTrigger.minutefrom, sTrigger.hourto, sTrigger.minuteto, sTrigger.sensor1, sTrigger.sensor2, sTrigger.sensor3, sTrigger.delaysec, sTrigger.deviceType, sTrigger.switchNo, sTrigger.value, sTrigger.triggerMode);
                                }
                            }
                        }
                    }
                    break;
                // Command 16 is parsed only when the first body byte is 1. Five 4-byte numbers
                // follow, in the same order that SaveRF433MData and sendRF433MSignal write them.
                case 16:
                    {
                        int idx = HEADER_LENGTH;
                        if (data[idx++] == 1)
                        {
                            UInt32 data1 = 0;
                            UInt32 data2 = 0;
                            UInt32 bitLength = 0;
                            UInt32 pulseLength = 0;
                            UInt32 protocol = 0;
                            for (int i = 1; i <= 4; i++)
                            {
                                data1 <<= 8;
                                data1 |= data[idx++];
                            }
                            for (int i = 1; i <= 4; i++)
                            {
                                data2 <<= 8;
                                data2 |= data[idx++];
                            }
                            for (int i = 1; i <= 4; i++)
                            {
                                bitLength <<= 8;
                                bitLength |= data[idx++];
                            }
                            for (int i = 1; i <= 4; i++)
                            {
                                pulseLength <<= 8;
                                pulseLength |= data[idx++];
                            }
                            for (int i = 1; i <= 4; i++)
                            {
                                protocol <<= 8;
                                protocol |= data[idx++];
                            }
                            RaiseOnNewRF433MSignal(data1, data2, bitLength, pulseLength, protocol);
                        }
                    }
                    break;
                case 20:
                    {
                        int idx = HEADER_LENGTH;
                        // Only type 0x02 carries a signal. After it come a count byte and two
                        // bytes per element, high byte first, as SaveACData sends them back.
                        if (data[idx++] != 0x02)
                        {
                            break;
                        }
                        byte signalCount = data[idx++];
                        UInt16[] signalData = new UInt16[signalCount];
                        int signalIndex = 0;
                        // Each element is two bytes, high first: 0x01 0x2C 0x00 0x64 becomes 300
                        // and 100. A count of 0 raises an empty array.
                        while (signalCount-- > 0)
                        {
                            signalData[signalIndex] = data[idx++];
                            signalData[signalIndex] <<= 8;
                            signalData[signalIndex++] |= data[idx++];
                        }
                        RaiseOnNewACSignal(signalData, (UInt16)signalData.Length);
                    }
                    break;
                // Command 140 reports the reset result in the status byte alone: 1 gives true and
                // any other value false.
                case 140:
                    {
                        if (status == 0x01)
                            RaiseResetRF433MStatus(true);
                        else
                            RaiseResetRF433MStatus(false);
                        break;
                    }
                // With a body, command 143 lists scheduler entries as a count plus 10 bytes each,
                // in the field order AddSchedulerData stores. An empty body raises the set event
                // with true instead.
                case 143:
                    if (packageLength > 0)
                    {
                        int idx = HEADER_LENGTH;
                        byte cmds2 = data[idx++];
                        while (cmds2-- > 0)
                        {
                            byte evType = data[idx++];
                            byte weekday = data[idx++];
                            byte hour = data[idx++];
                            byte minute = data[idx++];
                            byte year = data[idx++];
                            byte month = data[idx++];
                            byte day = data[idx++];
                            byte deviceType = data[idx++];
                            byte pin = data[idx++];
                            byte value = data[idx++];
                            RaiseGetSchederStatus(evType, weekday, hour, minute, year, month, day, deviceType, pin, value);
                        }
                    }
                    else
                    {
                        RaiseSetSchedulerStatus(true);
                    }
                    break;
                // Command 195 is the login result. Status 0 clears the stored app identifier in
                // AppMemory; any other status keeps the first body byte as the token that later
                // requests append.
                case 195:
                    if (status == 0x00)
                    {
                        TabbedApp.AppMemory.Current.GUIDMMSS = "";
                        RaiseStatusMessage("Login failed.");
                        IsRequestingLogin = false;
                    }
                    else
                    {
                        m_LoginToken = data[5];
                        // IsLoginSuccess is set before the success event fires, so handlers and
                        // the KeepAlive loop already see the logged-in state.
                        IsLoginSuccess = true;
                        if (OnAppLoginSuccess != null)
                            OnAppLoginSuccess(this);
                        RaiseStatusMessage("Login success.");
                        IsRequestingLogin = false;
                    }
                    break;
                // Command 27: device id string, its zero byte, two bytes that are skipped, then
                // switch number and switch value.
                case 27:
                    {
                        string strData = "";
                        int idx = HEADER_LENGTH;
                        // idx moves past the string and the following increment skips its zero;
                        // with id ABC, idx goes from 5 to 8, then to 9.
                        idx += ReadStringUntilEnd0(data, HEADER_LENGTH, out strData);
                        idx++;
                        byte dummy4 = data[idx++];
                        byte dummy5 = data[idx++];
                        byte switchNo = data[idx++];
                        byte switchValue = data[idx++];
                        RaiseSwitchStatus(strData, switchNo, switchValue);
                    }
                    break;
                // Command 198: device id, device type, then two switch/value pairs. The first list
                // of types reports both pairs, the second list only the first pair, and any other
                // type raises nothing.
                case 198:
                    {
                        string strData = "";
                        int idx = HEADER_LENGTH;
                        idx += ReadStringUntilEnd0(data, HEADER_LENGTH, out strData);
                        idx++;
                        byte deviceType = data[idx++];
                        byte switchNo1 = data[idx++];
                        byte switchValue1 = data[idx++];
                        byte switchNo2 = data[idx++];
                        // The last value is read without advancing idx because nothing after it is
                        // used.
                        byte switchValue2 = data[idx];
                        if (deviceType == 0 || deviceType == 1 || deviceType == 6 || deviceType == 9 || deviceType == 10 || deviceType == 12 || deviceType == 13 || deviceType == 17 || deviceType == 18)
                        {
                            RaiseSwitchStatus(strData, switchNo1, switchValue1);
                            RaiseSwitchStatus(strData, switchNo2, switchValue2);
                        }
                        else if (deviceType == 2 || deviceType == 3 || deviceType == 4 || deviceType == 5 || deviceType == 8 || deviceType == 11 || deviceType == 15 || deviceType == 16)
                        {
                            RaiseSwitchStatus(strData, switchNo1, switchValue1);
                        }
                    }
                    break;
                // Device info layout: one skipped byte and two strings, then a 4-byte server IPv4
                // address and a 2-byte port. Two skipped bytes and the device id string follow,
                // then the client IPv4 address, a 4-byte signal value and a device type byte.
                case 138:    //device info
                    {
                        int idx = HEADER_LENGTH;
                        idx++;
                        string strField1;
                        idx += ReadStringUntilEnd0(data, idx, out strField1);
                        idx++;
                        string strField2;
                        idx += ReadStringUntilEnd0(data, idx, out strField2);
                        idx++;

                        StringBuilder sb = new StringBuilder();
                        // Each of the four address bytes becomes one decimal field of a dotted
                        // string.
                        sb.AppendFormat("{0}.{1}.{2}.{3}", data[idx], data[idx + 1], data[idx + 2], data[idx + 3]);
                        string strServerIp = sb.ToString();
                        idx = idx + 4;
                        int count = 2;
                        int serverPort = 0;
                        while (count-- > 0)
                        {
                            serverPort <<= 8;
                            serverPort |= data[idx++];
                        }
                        idx = idx + 2;

                        string strIoTid;
                        idx += ReadStringUntilEnd0(data, idx, out strIoTid);
                        idx++;
                        StringBuilder sb2 = new StringBuilder();
                        sb2.AppendFormat("{0}.{1}.{2}.{3}", data[idx], data[idx + 1], data[idx + 2], data[idx + 3]);
                        string strClientIp = sb2.ToString();
                        idx = idx + 4;
                        // The signal value and device type are optional. In a shorter frame the
                        // out-of-range exception is swallowed, the signal keeps the bytes read so
                        // far and the type stays 1. The four bytes fill an Int64 with no sign
                        // extension, so FF FF FF C4 gives 4294967236.
                        Int64 rssi = 0;
                        try
                        {
                            count = 4;
                            while (count-- > 0)
                            {
                                rssi <<= 8;
                                rssi |= data[idx++];
                            }
                        }
                        catch (Exception rssiException)
                        {
                        }
                        int deviceType = 1;
                        try
                        {
                            deviceType = data[idx++];
                        }
                        catch (Exception deviceTypeException)
                        {
                        }
                        RaiseDeviceInfo(strIoTid, deviceType, strClientIp, strServerIp, rssi);
                        break;
                    }
                // Command 162: device id, its zero byte, then an event byte. Events 2 and 3 need a
                // result byte of 1 and give the full usage-limit setting or only the minutes left;
                // other events raise nothing. The inner breaks leave only the inner switch.
                case 162:        // Usage limit
                    {
                        string strDeviceId;
                        int idx = HEADER_LENGTH;
                        idx += ReadStringUntilEnd0(data, idx, out strDeviceId);
                        idx++;
                        byte eventType = data[idx++];
                        switch (eventType)
                        {
                            case 2:
                                {
                                    if (data[idx++] != 0x01)
                                    {
                                        break;
                                    }
                                    byte switchNo = data[idx++];
                                    byte IsEnabled = data[idx++];
                                    byte Hour2CutOff = data[idx++];
                                    byte Min2CutOff = data[idx++];
                                    // Minute counts are two bytes, high first: 0x01 0x2C is 300
                                    // minutes.
                                    UInt16 usageLimitMinute = data[idx++];
                                    usageLimitMinute <<= 8;
                                    usageLimitMinute |= data[idx++];
                                    UInt16 usageLimitMinuteLeft = data[idx++];
                                    usageLimitMinuteLeft <<= 8;
                                    usageLimitMinuteLeft |= data[idx++];
                                    RaiseUsageLimitSetting(strDeviceId, switchNo, IsEnabled, Hour2CutOff, Min2CutOff, usageLimitMinute, usageLimitMinuteLeft);
                                    break;
                                }
                            case 3:
                                {
                                    if (data[idx++] != 0x01)
                                    {
                                        break;
                                    }
                                    byte switchNo = data[idx++];
                                    UInt16 usageLimitMinuteLeft = data[idx++];
                                    usageLimitMinuteLeft <<= 8;
                                    usageLimitMinuteLeft |= data[idx++];
                                    RaiseUsageLimitMinuteLeft(strDeviceId, switchNo, usageLimitMinuteLeft);
                                    break;
                                }
                            default:
                                break;
                        }
                        break;
                    }
                // Command 202 with event 1: a switch number, a day count, then per day year,
                // month, day and a 4-byte seconds total. The arrays always hold seven slots and
                // the count tells how many are filled. A count above seven throws, which drops the
                // frame.
                case 202:        // Usage report
                    {
                        string strDeviceId = "";
                        int idx = HEADER_LENGTH;
                        byte eventType = data[idx++];
                        idx += ReadStringUntilEnd0(data, HEADER_LENGTH, out strDeviceId);
                        if (eventType != 0x01)
                        {
                            break;
                        }
                        byte switchNo = data[idx++];
                        byte totalDays = data[idx++];
                        byte[] years = new byte[7];
                        byte[] months = new byte[7];
                        byte[] days = new byte[7];
                        UInt32[] totalSecondsUsed = new UInt32[7];
                        for (int i = 0; i < totalDays; i++)
                        {
                            years[i] = data[idx++];
                            months[i] = data[idx++];
                            days[i] = data[idx++];
                            for (int j = 1; j <= 4; j++)
                            {
                                totalSecondsUsed[i] <<= 8;
                                totalSecondsUsed[i] |= data[idx++];
                            }
                        }
                        RaiseUsageReport(strDeviceId, switchNo, totalDays, years, months, days, totalSecondsUsed);
                        break;
                    }
                // Command 164 event 2 has a result byte that must be 1, a 4-byte property id and
                // an enabled flag where any nonzero byte is true. Event 4 has a flag where only 1
                // counts as enabled, then the from and to hour and minute, and it reports property
                // id 0. Other events raise nothing.
                case 164:        // alert system setting
                    {
                        int idx = HEADER_LENGTH;
                        byte eventType = data[idx++];
                        if (eventType == 2)
                        {
                            if (data[idx++] != 0x01)
                            {
                                break;
                            }
                            UInt32 propId = 0;
                            for (int i = 1; i <= 4; i++)
                            {
                                propId <<= 8;
                                propId |= data[idx++];
                            }
                            bool IsAlarmSystemEnabled = false;
                            if (data[idx++] != 0)
                            {
                                IsAlarmSystemEnabled = true;
                            }
                            RaiseAlarmSystemStatus(propId, IsAlarmSystemEnabled);
                            break;
                        }
                        else if (eventType == 4)
                        {
                            byte propId = 0;
                            byte IsAlarmSystemEnabled = data[idx++];
                            byte FromHour = data[idx++];
                            byte FromMin = data[idx++];
                            byte ToHour = data[idx++];
                            byte ToMin = data[idx++];

                            bool IsAutoEnabled = false;
                            if (IsAlarmSystemEnabled == 1)
                                IsAutoEnabled = true;

                            RaiseAutoAlarm(propId, IsAutoEnabled, FromHour, FromMin, ToHour, ToMin);

                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                // Command 0: a 4-byte property id, a notification type byte and an enabled flag
                // where any nonzero byte is true.
                case 0:        // Notification setting
                    {
                        int idx = HEADER_LENGTH;
                        UInt32 propId = 0;
                        for (int i = 1; i <= 4; i++)
                        {
                            propId <<= 8;
                            propId |= data[idx++];
                        }
                        byte NotificationType = data[idx++];
                        bool NotificationEnabled = false;
                        if (data[idx++] != 0)
                        {
                            NotificationEnabled = true;
                        }
                        RaiseNotification(propId, NotificationType, NotificationEnabled);
                        break;
                    }
                // Command 40: device id, its zero byte, then one byte each for temperature and
                // humidity.
                case 40:
                    {
                        string strDeviceId;
                        int idx = HEADER_LENGTH;
                        idx += ReadStringUntilEnd0(data, HEADER_LENGTH, out strDeviceId);
                        idx++;
                        byte tem = data[idx++];
                        byte humidity = data[idx++];
                        RaiseSensorData(strDeviceId, tem, humidity);
                    }
                    break;
                // Command 255: an event byte and a 4-byte switch id. Event 1 adds a result flag,
                // event 2 the AC state (status byte 1 means on), and event 3 brand and model
                // bytes. Other events raise nothing.
                case 255:
                    {
                        int idx = HEADER_LENGTH;
                        byte eventType = data[idx++];
                        UInt32 switchId = 0;
                        for (int i = 1; i <= 4; i++)
                        {
                            switchId <<= 8;
                            switchId |= data[idx++];
                        }
                        if (eventType == 0x01)
                        {
                            bool AcOnOff = false;
                            if (data[idx++] != 0)
                            {
                                AcOnOff = true;
                            }
                            RaiseAcSetStatus(switchId, AcOnOff);
                        }
                        else if (eventType == 0x02)
                        {
                            bool AcOnOff = false;
                            var AcStatus = data[idx++];
                            var AcTemp = data[idx++];
                            var AcMode = data[idx++];
                            var AcFan = data[idx++];
                            var buffer1 = data[idx++];
                            var buffer2 = data[idx++];
                            if (AcStatus == 1)
                            {
                                AcOnOff = true;
                            }
                            RaiseAcGetStatus(switchId, AcOnOff, AcTemp, AcMode, AcFan, buffer1, buffer2);
                        }
                        else if (eventType == 0x03)
                        {
                            var brand = data[idx++];
                            var model = data[idx++];
                            RaiseAcBrand(brand, model);
                        }
                    }
                    break;
                // Command 204 carries a single zero-terminated text, passed on as a special
                // message.
                case 204:
                    {
                        string strMessage = "";
                        ReadStringUntilEnd0(data, HEADER_LENGTH, out strMessage);
                        RaiseSpecialMessage(strMessage);
                        break;
                    }
                // Commands not listed are dropped without any event.
                default:
                    break;
            }
        }

        /// <summary>
        /// Each Raise method checks for subscribers and, if there are any, invokes the event with
        /// this context as sender. With no subscriber the decoded data is simply dropped.
        /// </summary>
        public void RaiseGetSchederStatus(byte eventType, byte weekday, byte hour, byte minute, byte year, byte month, byte day, byte deviceType, byte pin, byte value)
        {
            if (OnGetSchedulerStatus != null)
                OnGetSchedulerStatus(this, eventType, weekday, hour, minute, year, month, day, deviceType, pin, value);
        }
        public void RaiseSetSchedulerStatus(bool dataSaved)
        {
            if (OnSetSchedulerStatus != null)
                OnSetSchedulerStatus(this, dataSaved);
        }
        /// <summary>
        /// Passes the seven-slot arrays unchanged; only the first totaldays entries were filled,
        /// and the rest are zero.
        /// </summary>
        void RaiseUsageReport(string strIoTid, int iSwitchNo, byte totaldays, byte[] year, byte[] month, byte[] day, UInt32[] totalsecondsused)
        {
            if (OnGetUsageReport != null)
                OnGetUsageReport(this, strIoTid, iSwitchNo, totaldays, year, month, day, totalsecondsused);
        }

        public void RaiseOnRFBtnPair(string BtnNum)
        {
            if (OnRFBtnPair != null)
                OnRFBtnPair(this, BtnNum);
        }
        /// <summary>
        /// The parameter names describe RF data, but command 146 passes usage and uptime figures in
        /// these positions.
        /// </summary>
        public void RaiseOnRF433MButton(byte btnNo, UInt32 data, UInt32 data2, UInt32 bitLength, UInt32 pulseLength, UInt32 protocol, byte repeat)
        {
            if (OnRF433MButton != null)
                OnRF433MButton(this, btnNo, data, data2, bitLength, pulseLength, protocol, repeat);
        }
        public void RaiseOnNewRF433MSignal(UInt32 data, UInt32 data2, UInt32 bitLength, UInt32 pulseLength, UInt32 protocol)
        {
            if (OnNewRF433MSignal != null)
                OnNewRF433MSignal(this, data, data2, bitLength, pulseLength, protocol);
        }
        public void RaiseOnNewACSignal(UInt16[] Data, UInt16 datalength)
        {
            if (OnNewACSignal != null)
                OnNewACSignal(this, Data, datalength);
        }
        public void RaiseResetRF433MStatus(bool dataSaved)
        {
            if (OnResetRF433MStatus != null)
                OnResetRF433MStatus(this, dataSaved);
        }
        public void RaiseDeviceInfo(string strIoTid, int iDeviceType, string strClientIp, string strServerIp, Int64 rssi)
        {
            if (OnDeviceInfo != null)
                OnDeviceInfo(this, strIoTid, iDeviceType, strClientIp, strServerIp, rssi);
        }
        void RaiseSwitchStatus(string strIoTid, int iSwitchNo, int iValue)
        {
            if (OnSwitchStatus != null)
                OnSwitchStatus(this, strIoTid, iSwitchNo, iValue);
        }


        /// <summary>
        /// iSwitchNo is the switch the whole frame refers to; switchNo is the target switch stored
        /// inside the trigger block.
        /// </summary>
        public void RaiseOnSensorDetectionData(byte iSwitchNo, byte weekday, byte hourfrom, byte minutefrom, byte hourto, byte minuteto, UInt32 sensor1, UInt32 sensor2, UInt32 sensor3, UInt16 delaySec, byte deviceType, byte switchNo, byte value, byte triggerMode)
        {
            if (OnSensorDetectionData != null)
                OnSensorDetectionData(this, iSwitchNo, weekday, hourfrom, minutefrom, hourto, minuteto, sensor1, sensor2, sensor3, delaySec, deviceType, switchNo, value, triggerMode);
        }
        public void RaiseOnAutoOnOffTimer(byte switchNo, byte direction, UInt32 timerCount, byte startuponoff)
        {
            if (OnAutoOnOffTimer != null)
                OnAutoOnOffTimer(this, switchNo, direction, timerCount, startuponoff);
        }
        void RaiseErrMessage(string strErrMessage)
        {
            if (OnErrMessage != null)
                OnErrMessage(this, strErrMessage);
        }
        void RaiseStatusMessage(string strStatusMessage)
        {
            if (OnStatusMessage != null)
                OnStatusMessage(this, strStatusMessage);
        }
        void RaiseSpecialMessage(string strSpecialMessage)
        {
            if (OnSpecialMessage != null)
                OnSpecialMessage(this, strSpecialMessage);
        }
        void RaiseAlarmSystemStatus(UInt32 propId, bool IsAlarmSystemEnabled)
        {
            if (OnAlarmSystemStatus != null)
                OnAlarmSystemStatus(this, propId, IsAlarmSystemEnabled);
        }
        void RaiseNotification(UInt32 propId, byte NotificationType, bool NotificationEnabled)
        {
            if (OnNotificationSetting != null)
                OnNotificationSetting(this, propId, NotificationType, NotificationEnabled);
        }
        void RaiseAutoAlarm(UInt32 propId, bool AutoAlarmEnabled, byte FromHour, byte FromMin, byte ToHour, byte ToMin)
        {
            if (OnAutoAlarmSetting != null)
                OnAutoAlarmSetting(this, propId, AutoAlarmEnabled, FromHour, FromMin, ToHour, ToMin);
        }
        /// <summary>
        /// The switch id arrives as UInt32 from the parser and widens to Int64 here.
        /// </summary>
        void RaiseAcGetStatus(Int64 switchId, bool AcOnOff, byte AcTemp, byte AcMode, byte AcFan, byte buffer1, byte buffer2)
        {
            if (OnAcGetStatus != null)
                OnAcGetStatus(this, switchId, AcOnOff, AcTemp, AcMode, AcFan, buffer1, buffer2);
        }
        void RaiseAcSetStatus(Int64 switchId, bool IsSuccess)
        {
            if (OnAcSetStatus != null)
                OnAcSetStatus(this, switchId, IsSuccess);
        }
        /// <summary>
        /// Brand and model arrive as bytes and widen to int.
        /// </summary>
        void RaiseAcBrand(int brand,int model)
        {
            if(OnAcBrand != null)
                OnAcBrand(this,brand,model);
        }
        void RaiseSensorData(string switchId, byte tem,byte humidity)
        {
            if (OnSensorData != null)
                OnSensorData(this, switchId, tem, humidity);
        }
        void RaiseUsageLimitSetting(string strDeviceId, byte switchNo, byte IsUsageLimitEnabled, byte UsageLimitCutOffHour, byte UsageLmitCutOffMinute, UInt16 UsageLimit, UInt16 UsageLimitLeft)
        {
            if (OnUsageLimitSetting != null)
                OnUsageLimitSetting(this, strDeviceId, switchNo, IsUsageLimitEnabled, UsageLimitCutOffHour, UsageLmitCutOffMinute, UsageLimit, UsageLimitLeft);
        }
        void RaiseUsageLimitMinuteLeft(string iotId, byte switchNo, UInt16 UsageLimitMinuteLeft)
        {
            if (OnUsageLimitMinuteLeft != null)
                OnUsageLimitMinuteLeft(this, iotId, switchNo, UsageLimitMinuteLeft);
        }
        /// <summary>
        /// Sends the login again with the identifier of the previous login. checkLogin calls it on
        /// each KeepAlive round that finds no login.
        /// </summary>
        void doAppLogin()
        {
            RaiseStatusMessage("Logging in ...");

            // Both overloads send the SSID field empty.
            var strSSID = "";

            doAppLogin(m_GUIDMMSS, strSSID);
        }

        /// <summary>
        /// Public login entry. It sends the login frame and, on the first call only, starts the
        /// KeepAlive task; a login made only through the parameterless overload starts no task.
        /// </summary>
        public void doAppLogin(string strGUIDMMSS)
        {
            RaiseStatusMessage("Logging in ...");

            var strSSID = "";

            doAppLogin(strGUIDMMSS, strSSID);
            if (trd_QL == null)
                trd_QL = Task.Run(KeepAlive);
        }

        /// <summary>
        /// Until the context is disposed: every 10 seconds a keep-alive while logged in, else a new
        /// connection if it was lost and a new login.
        /// </summary>
        void KeepAlive()
        {
            // SystemClosed is checked once per round, before the sleep, so after Dispose the loop
            // ends within about 10 seconds.
            while (!SystemClosed)
            {
                Thread.Sleep(10000);
                // While logged in the round sends a keep-alive. Otherwise checkLogin reconnects if
                // Client is null and logs in again, so a dropped connection is retried every 10
                // seconds.
                if (IsLoginSuccess)
                    sendQLData();
                else
                    checkLogin();
            }
        }

        /// <summary>
        /// Builds the login frame with command 67: the identifier and the SSID, each ASCII and
        /// zero-terminated. No token is appended because none exists before login. Identifier AB
        /// with an empty SSID gives the body 41 42 00 00, so byte 1 becomes 4.
        /// </summary>
        void doAppLogin(string strGUIDMMSS, string strSSID)
        {
            IsRequestingLogin = true;
            dtRequestLogin = DateTime.Now;
            m_GUIDMMSS = strGUIDMMSS;
            byte[] Buffer0 = { 0, 0, 67, 0, 0 };

            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            byte[] buf = Encoding.ASCII.GetBytes(strGUIDMMSS);
            ms.Write(buf, 0, buf.Length);

            ms.WriteByte(0);

            var bytes = Encoding.ASCII.GetBytes(strSSID);
            ms.Write(bytes, 0, bytes.Length);

            ms.WriteByte(0);

            // The length is patched once the body is complete: total size minus the 5 header
            // bytes, written to byte 1 only, with byte 0 left 0.
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);

            sendData(datas, datas.Length);

            ms.Dispose();
        }

        /// <summary>
        /// Reconnects to the server address stored by the last ConnectServer(ip, port) call.
        /// </summary>
        public bool ConnectServer()
        {
            return ConnectServer(m_ServerIp, m_ServerPort);
        }

        /// <summary>
        /// Opens the direct device connection in up to three tries, closing any earlier one first.
        /// It starts reading with the same OnClientRead callback, which tells this connection apart
        /// by Stream2 as its state.
        /// </summary>
        public bool ConnectDevices(string deviceIp, int devicePort)
        {
            RaiseStatusMessage("Connecting devices");
            var trys = 3;
            while (trys-- > 0)
            {
                try
                {
                    if (Client2 != null)
                        Disconnect2();
                    this.Client2 = new TcpClient();
                    Client2.Connect(deviceIp, devicePort);
                    this.Stream2 = Client2.GetStream();
                    this.Stream2.BeginRead(Buffer, 0, Buffer.Length, OnClientRead, this.Stream2);
                }
                catch (Exception exDevice)
                {
                    // A failed try reports the tries left, counting 2, 1, then 0, and moves on to
                    // the next one.
                    RaiseStatusMessage(trys + ": " + exDevice.Message);
                    continue;
                }
                break;
            }
            return true;
        }

        /// <summary>
        /// Stores the address for later reconnects, then tries up to three times. Each try first
        /// closes the previous Client, and a successful one starts the receive loop and stops
        /// trying.
        /// </summary>
        public bool ConnectServer(string serverIp, int serverPort)
        {
            this.m_ServerIp = serverIp;
            this.m_ServerPort = serverPort;
            try
            {
                RaiseStatusMessage("Connecting server... ");
                var trys = 3;
                while (trys-- > 0)
                {
                    try
                    {
                        // Disconnect also clears IsLoginSuccess and any half-received frame, so
                        // each new connection needs a fresh login.
                        if (Client != null)
                            Disconnect();
                        this.Client = new TcpClient();
                        Client.Connect(serverIp, serverPort);
                        this.Stream = Client.GetStream();

                        this.Stream.BeginRead(Buffer, 0, Buffer.Length, OnClientRead, this.Stream);
                        break;
                    }
                    catch (Exception ex)
                    {
                        RaiseStatusMessage(trys + ": " + ex.Message);
                    }
                }

                // Both timestamps restart once the tries are over.
                lastOnlineTime = DateTime.Now;
                dtRequestLogin = DateTime.Now;
                
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Clears the login state and any partly assembled frame.
        /// </summary>
        void ResetData()
        {
            IsLoginSuccess = false;
            Message.SetLength(0);
        }

        /// <summary>
        /// Closes the server stream and client and sets Client to null so checkLogin will
        /// reconnect, then resets login state. Errors while closing are ignored.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (this.Stream != null)
                    this.Stream.Close();
                if (this.Client != null)
                {
                    this.Client.Close();
                    this.Client = null;
                }
            }
            catch (Exception ex)
            {
            }
            ResetData();
        }

        /// <summary>
        /// Closes the connection whose stream this is; one already replaced is left alone.
        /// </summary>
        void Disconnect(Stream stream)
        {
            if (stream == Stream)
                Disconnect();
            else if (stream == Stream2)
                Disconnect2();
        }

        /// <summary>
        /// Closes only the device connection; login state and Message are left untouched.
        /// </summary>
        public void Disconnect2()
        {
            try
            {
                if (this.Stream2 != null)
                    this.Stream2.Close();
                if (this.Client2 != null)
                {
                    this.Client2.Close();
                    Client2 = null;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Receive loop for a connection. It reads one byte per BeginRead until the two length
        /// bytes are in, then reads the rest of the frame synchronously, dispatches it, and re-arms
        /// itself. It ends by disconnecting, either after more than 10 zero-byte reads in a row or
        /// on any exception. The stream read is the state: the server's or the device's.
        /// </summary>
        public void OnClientRead(IAsyncResult ar)
        {
            MobileClientContext context = this;
            // The stream passed to BeginRead tells which connection this completion belongs to.
            Stream stream = (Stream)ar.AsyncState;

            try
            {
                int iCount = stream.EndRead(ar);
                // A zero-byte read is counted rather than treated as closed at once; reading
                // resumes after the 10 ms pause until the count passes 10.
                if (iCount == 0)
                {
                    context.ReadStreamZeroCount++;                    
                }
                else
                {
                    context.ReadStreamZeroCount = 0;
                    context.Message.Write(context.Buffer, 0, iCount);
                    // Until two bytes are held, each callback only stores its byte. After that the
                    // length prefix is read from the start, and the position is put back at the
                    // end for appending.
                    if (context.Message.Length >= 2)
                    {
                        context.Message.Position = 0;
                        int lengthHigh = context.Message.ReadByte();
                        int lengthLow = context.Message.ReadByte();
                        context.Message.Position = context.Message.Length;

                        int iLength = 0;
                        iLength |= lengthHigh;
                        iLength <<= 8;
                        iLength |= lengthLow;
                        // Bytes still missing = body length + 5 header bytes - bytes held. Prefix
                        // 00 03 with 2 bytes held gives 3 + 5 - 2 = 6: the three remaining header
                        // bytes plus a 3-byte body.
                        iLength = iLength + HEADER_LENGTH - (int)context.Message.Length;

                        // The rest of the frame is read synchronously, at most 260 bytes per Read.
                        byte[] chunk = new byte[260];
                        while (iLength > 0)
                        {

                            iCount = stream.Read(chunk, 0, Math.Min(iLength, chunk.Length));
                            // If the stream ends early the partial frame stays in Message. The
                            // next single-byte read recomputes the remainder from the same prefix,
                            // so assembly resumes where it stopped.
                            if (iCount <= 0)
                                break;
                            context.Message.Write(chunk, 0, iCount);
                            iLength -= iCount;
                        }

                        if (iLength <= 0)
                        {
                            // A frame that throws while parsing is discarded. Message is cleared
                            // either way, so the next frame starts at position 0.
                            try
                            {
                                OnMessageReceived(context);
                            }
                            catch (Exception ex1)
                            {

                            }
                            context.Message.SetLength(0);
                        }
                    }
                    
                }
                // Pause of 10 ms before the next read is armed.
                Thread.Sleep(10);
                // The one-byte read is armed again unless more than 10 empty reads came in a row;
                // in that case the connection that owns this stream is closed and this receive
                // loop ends.
                if (context != null && context.ReadStreamZeroCount <= 10)
                    stream.BeginRead(context.Buffer, 0, context.Buffer.Length, OnClientRead, stream);
                else
                {
                    Disconnect(stream);
                    context = null;
                }
            }
            catch (Exception ex)
            {
                // Any failure in EndRead, Read or re-arming closes the connection that owns this
                // stream.
                Disconnect(stream);
                context = null;
            }
        }

        /// <summary>
        /// Command 22: device id, zero byte, function, switch, on/off byte and token. The id is
        /// written with its character count as length, which matches the byte count of an ASCII
        /// encoding.
        /// </summary>
        public void ExecButtonFunction(string strioTid, byte func, byte switchNo, byte onOff)
        {
            byte[] Buffer0 = { 0, 0, 22, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);
            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);
            ms.WriteByte(0);
            ms.WriteByte(func);
            ms.WriteByte(switchNo);
            ms.WriteByte(onOff);
            ms.WriteByte(m_LoginToken);
            var data = ms.ToArray();
            data[0] = 0;
            data[1] = (byte)(data.Length - HEADER_LENGTH);
            sendData(data, data.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 21 with 0xFF in the slot where SetAutoOnOffUsageLimit puts the direction, and no
        /// timer bytes.
        /// </summary>
        public void GetAutoOnOffUsageLimitDetails(string strioTid, byte switchNo)
        {
            byte[] Buffer0 = { 0, 0, 21, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);
            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);
            ms.WriteByte(0);
            ms.WriteByte(switchNo);
			ms.WriteByte(0xFF);
            ms.WriteByte(m_LoginToken);
            var data = ms.ToArray();
            data[0] = 0;
            data[1] = (byte)(data.Length - HEADER_LENGTH);
            sendData(data, data.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 21: device id, switch, direction, a 4-byte delay high byte first, the start flag
        /// and the token.
        /// </summary>
        public void SetAutoOnOffUsageLimit(string strioTid, byte switchNo, byte autoOnOffDirection, UInt32 delayTimer, byte startuponoff)
        {
            byte[] Buffer0 = { 0, 0, 21, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);
            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);
            ms.WriteByte(0);
            ms.WriteByte(switchNo);
            ms.WriteByte(autoOnOffDirection);
            byte[] bArray = new byte[4];           
            // Fills the array from the last slot: a delay of 90 gives 00 00 00 5A.
            for (int i = 3; i >= 0; i--)
            {
                var value = delayTimer & 0xFF;
                bArray[i] = (byte)value;
                delayTimer >>= 8;
            }

            ms.Write(bArray, 0, 4);
            ms.WriteByte(startuponoff);
            ms.WriteByte(m_LoginToken);
            var data = ms.ToArray();
            data[0] = 0;
            data[1] = (byte)(data.Length - HEADER_LENGTH);
            sendData(data, data.Length);
            ms.Dispose();
        }
        
        /// <summary>
        /// Sends at most one keep-alive per 10 seconds: an empty body with command 1, status 1 and
        /// sequence 1, and no token.
        /// </summary>
        public void sendQLData()
        {
            if ((DateTime.Now - lastQLTime).TotalSeconds >= 10)
            {
                var keepAliveFrame = new byte[] { 0, 0, 1, 1, 1};
                sendData(keepAliveFrame, keepAliveFrame.Length);
                lastQLTime = DateTime.Now;
                IsQLSent = true;
            }
        }

        /// <summary>
        /// Reconnects only when Client is null, which Disconnect ensures after a failed read, then
        /// sends a login with the stored identifier.
        /// </summary>
        void checkLogin()
        {
            if (!IsLoginSuccess)
            {
                if (this.Client == null)
                    ConnectServer();
                doAppLogin();
            }
        }
        /// <summary>
        /// Empties the staged sensor blocks, so a new set can be added from the first slot.
        /// </summary>
        public void ClearSensorDetectionData()
        {
            m_SensorTriggerData.Clear();
        }

        /// <summary>
        /// Stages one trigger block in the next free slot. With six already staged it reports an
        /// error and returns false.
        /// </summary>
        public bool AddSensorDetectionData(byte weekday, byte hourfrom, byte minutefrom, byte hourto, byte minuteto, UInt32 sensor1, UInt32 sensor2, UInt32 sensor3, UInt16 delaySec, byte deviceType, byte switchNo, byte value, byte triggerMode)
        {
            if (m_SensorTriggerData.totalBlocks >= 6)
            {
                RaiseErrMessage("Sorry, maximum 6 sensor trigger supported.");
                return false;
            }
            int offset = m_SensorTriggerData.totalBlocks;
            m_SensorTriggerData.totalBlocks++;
            m_SensorTriggerData.block[offset].weekday = weekday;
            m_SensorTriggerData.block[offset].hourfrom = hourfrom;
            m_SensorTriggerData.block[offset].minutefrom = minutefrom;
            m_SensorTriggerData.block[offset].hourto = hourto;
            m_SensorTriggerData.block[offset].minuteto = minuteto;
            m_SensorTriggerData.block[offset].sensor1 = sensor1;
            m_SensorTriggerData.block[offset].sensor2 = sensor2;
            m_SensorTriggerData.block[offset].sensor3 = sensor3;
            m_SensorTriggerData.block[offset].delaysec = delaySec;
            m_SensorTriggerData.block[offset].deviceType = deviceType;
            m_SensorTriggerData.block[offset].switchNo = switchNo;
            m_SensorTriggerData.block[offset].value = value;
            m_SensorTriggerData.block[offset].triggerMode = triggerMode;
            return true;
        }
        /// <summary>
        /// Command 24 with sequence 1: device id, zero byte, 0x02, sub-command 0x01, switch and
        /// block count, then 22 bytes per staged block and the token. Staged blocks stay in place
        /// after sending.
        /// </summary>
        public void SendSensorDetectionData(string strioTid, byte switchNo)
        {
            MemoryStream ms = new MemoryStream();

            byte[] Buffer0 = { 0, 0, 24, 0, 1 };
            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(0x02);
            ms.WriteByte(0x01); //sub-cmd
            ms.WriteByte(switchNo);
            ms.WriteByte(m_SensorTriggerData.totalBlocks);
            for (int i = 0; i < m_SensorTriggerData.totalBlocks; i++)
            {
                ms.WriteByte(m_SensorTriggerData.block[i].weekday);
                ms.WriteByte(m_SensorTriggerData.block[i].hourfrom);
                ms.WriteByte(m_SensorTriggerData.block[i].minutefrom);
                ms.WriteByte(m_SensorTriggerData.block[i].hourto);
                ms.WriteByte(m_SensorTriggerData.block[i].minuteto);
                UInt32 sensorValue = m_SensorTriggerData.block[i].sensor1;
                byte[] bArray = new byte[4];
                for (int j = 3; j >= 0; j--)
                {
                    byte value = (byte)(sensorValue & 0xFF);
                    bArray[j] = value;
                    sensorValue >>= 8;
                }
                ms.Write(bArray, 0, 4);
                sensorValue = m_SensorTriggerData.block[i].sensor2;
                for (int j = 3; j >= 0; j--)
                {
                    byte value = (byte)(sensorValue & 0xFF);
                    bArray[j] = value;
                    sensorValue >>= 8;
                }
                ms.Write(bArray, 0, 4);
                sensorValue = m_SensorTriggerData.block[i].sensor3;
                for (int j = 3; j >= 0; j--)
                {
                    byte value = (byte)(sensorValue & 0xFF);
                    bArray[j] = value;
                    sensorValue >>= 8;
                }
                ms.Write(bArray, 0, 4);

                // For value 0 or 1 a block ends with 0, device type, switch, value and trigger
                // mode. For any other value the 16-bit delay is split around the middle bytes:
                // high byte first and low byte in the trigger-mode slot, so a delay of 300 gives
                // 01 first and 2C last.
                if (m_SensorTriggerData.block[i].value == 0 || m_SensorTriggerData.block[i].value == 1)
                {
                    ms.WriteByte(0);
                    ms.WriteByte(m_SensorTriggerData.block[i].deviceType);
                    ms.WriteByte(m_SensorTriggerData.block[i].switchNo);
                    ms.WriteByte(m_SensorTriggerData.block[i].value);
                    ms.WriteByte(m_SensorTriggerData.block[i].triggerMode);
                }
                else
                {
                    byte data = (byte)(m_SensorTriggerData.block[i].delaysec >> 8);
                    ms.WriteByte(data);
                    ms.WriteByte(m_SensorTriggerData.block[i].deviceType);
                    ms.WriteByte(m_SensorTriggerData.block[i].switchNo);
                    ms.WriteByte(m_SensorTriggerData.block[i].value);
                    data = (byte)(m_SensorTriggerData.block[i].delaysec & 0xFF);
                    ms.WriteByte(data);
                }
            }
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            // This frame writes both length bytes, high first: a 274-byte body gives 01 12.
            UInt16 size = (UInt16)(datas.Length - HEADER_LENGTH);
            datas[1] = (byte)(size & 0xFF);
            size >>= 8;
            datas[0] = (byte)(size);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 24 with sequence 1 and event byte 0x03, followed by the switch number and token.
        /// </summary>
        public void GetSensorDetectionData(string strioTid, byte switchNo)
        {
            MemoryStream ms = new MemoryStream();

            byte[] Buffer0 = { 0, 0, 24, 0, 1 };
            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(0x03);
            ms.WriteByte(switchNo);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 25 with sequence 1, type 0x02 and the 4-byte property id; it carries no device
        /// id.
        /// </summary>
        public void SyncSensorListing2AllDevices(UInt32 propId)
        {
            MemoryStream ms = new MemoryStream();

            byte[] Buffer0 = { 0, 0, 25, 0, 1 };
            ms.Write(Buffer0, 0, HEADER_LENGTH);
            ms.WriteByte(0x02);
            byte[] bArray = new byte[4];
            UInt32 data = propId;
            for (int i = 3; i >= 0; i--)
            {
                var value = data & 0xFF;
                bArray[i] = (byte)value;
                data >>= 8;
            }
            ms.Write(bArray, 0, 4);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Drops staged entries by resetting the count and the write position. Old bytes stay in
        /// the array but are not sent.
        /// </summary>
        public void ClearSchedulerData()
        {
            m_SchedulerData[0] = 0;
            ptrSchedulerData = 1;
        }

        /// <summary>
        /// Appends one 10-byte entry and raises the count in byte 0. A seventh entry is refused
        /// with an error message. After two entries the count is 2 and the position is 21.
        /// </summary>
        public bool AddSchedulerData(byte eventType, byte weekday, byte hour, byte minute, byte year, byte month, byte day,byte deviceType, byte switchNo, byte value)
        {
            if (m_SchedulerData[0] >= 6)
            {
                RaiseErrMessage("Sorry, maximum 6 schedulers supported.");
                return false;
            }
            
            m_SchedulerData[0]++;
            m_SchedulerData[ptrSchedulerData++] = eventType;
            m_SchedulerData[ptrSchedulerData++] = weekday;
            m_SchedulerData[ptrSchedulerData++] = hour;
            m_SchedulerData[ptrSchedulerData++] = minute;
            m_SchedulerData[ptrSchedulerData++] = year;
            m_SchedulerData[ptrSchedulerData++] = month;
            m_SchedulerData[ptrSchedulerData++] = day;
            m_SchedulerData[ptrSchedulerData++] = deviceType;
            m_SchedulerData[ptrSchedulerData++] = switchNo;
            m_SchedulerData[ptrSchedulerData++] = value;
            return true;
        }
        /// <summary>
        /// Command 15 with sequence 1: device id, switch, then the count byte and its entries. Two
        /// entries send 2*10+1 = 21 bytes, and with none staged only the zero count is sent.
        /// </summary>
        public void SendSchedulerData(string strioTid, byte switchNo)
        {
            MemoryStream ms = new MemoryStream();

            byte[] Buffer0 = { 0, 0, 15, 0, 1 };
            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(switchNo);
            ms.Write(m_SchedulerData, 0, m_SchedulerData[0] * 10 + 1);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 15 with 0xFF in the place where the entry count goes, and no entries.
        /// </summary>
        public void GetSchedulerData(string strioTid, byte switchNo)
        {
            MemoryStream ms = new MemoryStream();

            byte[] Buffer0 = { 0, 0, 15, 0, 1 };
            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(switchNo);
            ms.WriteByte(0xFF);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Read-only view of the token from the last successful login.
        /// </summary>
        private byte LoginToken
        {
            get
            {
                return m_LoginToken;
            }
        }

        /// <summary>
        /// Command 71 with sequence 1: property and room ids, 4 bytes each and high first, from
        /// their low 32 bits. Three zero bytes, the value, a 2-byte delay and the token follow, and
        /// then the status message is raised.
        /// </summary>
        public void AllRoomDevice(Int64 propId, Int64 roomId, byte bValue, int delayMilisecond)
        {
            var Buffer0 = new byte[] { (byte)(0), 0, 71, 0, 1};
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);
            byte[] bArray = new byte[4];
            for (int i = 3; i >= 0; i--)
            {
                var value = propId & 0xFF;
                bArray[i] = (byte)value;
                propId >>= 8;
            }

            ms.Write(bArray, 0, 4);
            for (int i = 3; i >= 0; i--)
            {
                var value = roomId & 0xFF;
                bArray[i] = (byte)value;
                roomId >>= 8;
            }

            ms.Write(bArray, 0, 4);
            ms.WriteByte(0);
            ms.WriteByte(0x00);
            ms.WriteByte(0x00);
            ms.WriteByte(bValue);
            // The delay reuses the first two array slots: 1500 ms gives 05 DC, and a value above
            // 65535 keeps only its low 16 bits.
            for (int i = 1; i >= 0; i--)
            {
                byte value = (byte)(delayMilisecond & 0xFF);
                bArray[i] = value;
                delayMilisecond >>= 8;
            }

            ms.Write(bArray, 0, 2);

            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
            RaiseStatusMessage("Data sent.");
        }

		/// <summary>
		/// Command 76 with type 0x01: the 4-byte property id, then SSID and password as
		/// zero-terminated ASCII, then the token.
		/// </summary>
		public void AllSpecialCommand(Int64 propId, string SSID, string Password)
        {
            byte[] Buffer0 = new byte[] { (byte)(0), 0, 76, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);
            ms.WriteByte(0x01);

            UInt32 value;
            for (int i = 3; i >= 0; i--)
            {
                // The cast keeps the low 32 bits of the id. Each round shifts down i bytes and
                // masks one byte, so the highest byte is written first.
                value = (UInt32)(propId);
                value >>= (i * 8);
                value &= 0xFF;
                ms.WriteByte((byte)value);
            }
            ms.Write(Encoding.ASCII.GetBytes(SSID), 0, SSID.Length);
            ms.WriteByte((byte)0);
            ms.Write(Encoding.ASCII.GetBytes(Password), 0, Password.Length);
            ms.WriteByte((byte)0);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
            RaiseStatusMessage("Data sent.");
        }

        /// <summary>
        /// Sends command 68 with the token when logged in on a connected client. Otherwise it hands
        /// over to sendCommand2DeviceOthers with the stored identifier, whose frame carries that
        /// identifier and a fixed 1 in place of the token.
        /// </summary>
        public void sendCommand2Device(string strioTid, int iIndicator, int iSwitchNo, int iValue)
        {
            if (!IsLoginSuccess || Client == null || !Client.Connected)
            {
                sendCommand2DeviceOthers(m_GUIDMMSS, strioTid, iIndicator, iSwitchNo, iValue);
                return;
            }
            byte[] Buffer0 = { 0, 0, 68, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte((byte)iIndicator);
            ms.WriteByte((byte)iSwitchNo);
            ms.WriteByte((byte)iValue);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
            RaiseStatusMessage("Data sent.");
        }
        /// <summary>
        /// Command 73: app identifier and device id, both zero-terminated, then indicator, switch,
        /// value and a fixed 1 in the token position. It checks no connection state.
        /// </summary>
        public void sendCommand2DeviceSiri(string strappGUIDMMSS, string strioTid, int iIndicator, int iSwitchNo, int iValue)
        {
            byte[] Buffer0 = { 0, 0, 73, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);
            byte[] buf = Encoding.ASCII.GetBytes(strappGUIDMMSS);
            ms.Write(buf, 0, buf.Length);
            ms.WriteByte(0);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte((byte)iIndicator);
            ms.WriteByte((byte)iSwitchNo);
            ms.WriteByte((byte)iValue);
            ms.WriteByte(1);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
            RaiseStatusMessage("Data sent.");
        }
        /// <summary>
        /// Connects first when there is no connected client, then sends command 75 in the same
        /// layout as the Siri variant without waiting for a login.
        /// </summary>
        public void sendCommand2DeviceOthers(string strappGUIDMMSS, string strioTid, int iIndicator, int iSwitchNo, int iValue)
        {
            if (Client == null || !Client.Connected)
                ConnectServer();

            byte[] Buffer0 = { 0, 0, 75, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);
            byte[] buf = Encoding.ASCII.GetBytes(strappGUIDMMSS);
            ms.Write(buf, 0, buf.Length);
            ms.WriteByte(0);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte((byte)iIndicator);
            ms.WriteByte((byte)iSwitchNo);
            ms.WriteByte((byte)iValue);
            ms.WriteByte(1);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
            RaiseStatusMessage("Data sent.");
            
        }
        /// <summary>
        /// Opens the device connection at a fixed LAN address and port. It then sends command 4
        /// (indicator, switch, value, fixed 1, no device id) over that connection with sendData2.
        /// </summary>
        public void sendCommand2DeviceLAN(int iIndicator, int iSwitchNo, int iValue)
        {
            ConnectDevices("192.168.0.77", 8118);
            byte[] Buffer0 = { 0, 0, 4, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);
            ms.WriteByte((byte)iIndicator);
            ms.WriteByte((byte)iSwitchNo);
            ms.WriteByte((byte)iValue);
            ms.WriteByte(1);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData2(datas, datas.Length);
            ms.Dispose();
            RaiseStatusMessage("Data sent.");
        }
        /// <summary>
        /// Command 18: device id, switch number and token.
        /// </summary>
        public void Retrieve8ButtonRF433MData(string strioTid, byte switchNo)
        {
            byte[] Buffer0 = { 0, 0, 18, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(switchNo);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);

            ms.Dispose();
        }

        /// <summary>
        /// Here the type byte comes before the device id, which comes first in most other requests.
        /// </summary>
        public void RetrieveIotDeviceInfo(string strioTid, byte switchNo)
        {
            byte[] Buffer0 = { 0, 0, 25, 0, 0 };//command=P2PSendData
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);
            ms.WriteByte(0x01);//SendPacketType=PeerMessageData
            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);
            ms.WriteByte(0);
            ms.WriteByte(switchNo);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);

            ms.Dispose();
        }

        /// <summary>
        /// Command 17 with marker 0xFE after the button number and no signal numbers.
        /// </summary>
        public void DeleteRF433MData(string strioTid, byte switchNo, byte buttonNo)
        {
            byte[] Buffer0 = { 0, 0, 17, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(switchNo);
            ms.WriteByte(buttonNo);
            ms.WriteByte(0xFE);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 17 with marker 0xFF, then five 4-byte numbers high byte first, so 0x12345678 is
        /// written 12 34 56 78.
        /// </summary>
        public void SaveRF433MData(string strioTid, byte switchNo, byte buttonNo, UInt32 data, UInt32 data2, UInt32 bitLength, UInt32 pulseLength, UInt32 protocol)
        {
            byte[] Buffer0 = { 0, 0, 17, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(switchNo);
            ms.WriteByte(buttonNo);
            ms.WriteByte(0xFF);
            UInt32 values;

            // Each round shifts the value down i bytes and masks one byte; i = 3 yields the
            // highest byte first.
            for (int i = 3; i >= 0; i--)
            {
                values = data;
                values >>= i * 8;
                values &= 0xFF;
                ms.WriteByte((byte)values);
            }

            for (int i = 3; i >= 0; i--)
            {
                values = data2;
                values >>= i * 8;
                values &= 0xFF;
                ms.WriteByte((byte)values);
            }
            for (int i = 3; i >= 0; i--)
            {
                values = bitLength;
                values >>= i * 8;
                values &= 0xFF;
                ms.WriteByte((byte)values);
            }
            for (int i = 3; i >= 0; i--)
            {
                values = pulseLength;
                values >>= i * 8;
                values &= 0xFF;
                ms.WriteByte((byte)values);
            }
            for (int i = 3; i >= 0; i--)
            {
                values = protocol;
                values >>= i * 8;
                values &= 0xFF;
                ms.WriteByte((byte)values);
            }

            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

		
        /// <summary>
        /// Sends an AC signal of datalength elements in frames of at most 50. The first frame has
        /// sequence 0x01 and later ones 0x00, and a block counter counts down to 0 on the last
        /// frame. Every frame repeats the AC state (zeros when off) and the total element count.
        /// 120 elements give three frames of 50, 50 and 20 with counters 2, 1, 0, and datalength 0
        /// sends nothing.
        /// </summary>
        public void SaveACData(string strioTid, bool AcOnOff, byte AcTemp, byte AcMode, byte AcFan, byte buffer1, byte buffer2, UInt16[] data, int datalength)
        {
			byte seq = 0x01;
            int iIndex = 0;
            int totalBlocks = datalength / 50;
            if (datalength % 50 != 0)
                totalBlocks += 1;
            byte blockCount = (byte)(totalBlocks - 1);
            for (int i = 0; i < totalBlocks; i++)
            {
                byte[] Buffer0 = { 0, 0, 37, 0, 0 };
                MemoryStream ms = new MemoryStream();

                ms.Write(Buffer0, 0, HEADER_LENGTH);

                ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

                ms.WriteByte(0);
                ms.WriteByte(0x01);     // save
                ms.WriteByte(seq);
                ms.WriteByte(blockCount);
                if (AcOnOff)
                {
                    ms.WriteByte(0x01);
                    ms.WriteByte(AcTemp);
                    ms.WriteByte(AcMode);
                    ms.WriteByte(AcFan);
                    ms.WriteByte(buffer1);
                    ms.WriteByte(buffer2);
                }
                else
                {
                    ms.WriteByte(0x00);
                    ms.WriteByte(0x00);
                    ms.WriteByte(0x00);
                    ms.WriteByte(0x00);
                    ms.WriteByte(0x00);
                    ms.WriteByte(0x00);
                }
                // The total count is taken from data.Length and written high byte first: 300
                // elements give 01 2C.
                int length = data.Length;
                byte value = (byte)(length >> 8);
                ms.WriteByte(value);   // high byte data
                value = (byte)((length) & 0xFF);
                ms.WriteByte(value);   // low byte data
                int totalSize = 50;
                // Only the frame with counter 0 can be shorter; it holds the remainder, 120 % 50 =
                // 20 in the example.
                if (blockCount == 0 && datalength % 50 != 0)
                {
                    totalSize = datalength % 50;
                }
                for (int j = 0; j < totalSize; j++)
                {
                    System.Console.WriteLine(iIndex);
                    value = (byte)(data[iIndex] >> 8);
                    ms.WriteByte(value);   // high byte data
                    value = (byte)((data[iIndex]) & 0xFF);
                    ms.WriteByte(value);   // low byte data
                    iIndex++;
                }
                ms.WriteByte(m_LoginToken);
                var datas = ms.ToArray();
                datas[0] = 0;
                datas[1] = (byte)(datas.Length - HEADER_LENGTH);
                sendData(datas, datas.Length);
                ms.Dispose();

                seq = 0x00;
                blockCount--;
                // Waits 100 ms between frames.
                System.Threading.Thread.Sleep(100);
            }
        }

		// AC Data Delete
		public void deleteacdata(string strioTid, bool AcOnOff, byte AcTemp, byte AcMode, byte AcFan, byte buffer1, byte buffer2)
        {
            // Command 37 sub-command 0x02 with the AC state bytes (zeros when off) and no signal
            // data.
            byte[] Buffer0 = { 0, 0, 37, 0, 0 };
			MemoryStream ms = new MemoryStream();

			ms.Write(Buffer0, 0, HEADER_LENGTH);

			ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(0x02);  
            if (AcOnOff)
            {
                ms.WriteByte(0x01);
                ms.WriteByte(AcTemp);
                ms.WriteByte(AcMode);
                ms.WriteByte(AcFan);
                ms.WriteByte(buffer1);
                ms.WriteByte(buffer2);
            }
            else
            {
                ms.WriteByte(0x00);
                ms.WriteByte(0x00);
                ms.WriteByte(0x00);
                ms.WriteByte(0x00);
                ms.WriteByte(0x00);
                ms.WriteByte(0x00);
            }
            ms.WriteByte(m_LoginToken);
			var datas = ms.ToArray();
			datas[0] = 0;
			datas[1] = (byte)(datas.Length - HEADER_LENGTH);
			sendData(datas, datas.Length);
			ms.Dispose();
		}

        /// <summary>
        /// Command 37 sub-command 0x03 with brand and model each cut to one byte.
        /// </summary>
        public void setacbrandname(string strioTid, int brand, int model)
        {
            byte[] Buffer0 = { 0, 0, 37, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(0x03);
            ms.WriteByte((byte)brand);
            ms.WriteByte((byte)model);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 37 sub-command 0x04 with only the device id and the token.
        /// </summary>
        public void deleteacbrandname(string strioTid, int brand, int model)
        {
            byte[] Buffer0 = { 0, 0, 37, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(0x04);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

		/// <summary>
		/// Command 2 with 0xFF; StopRecordRF433M sends 0xFE and sendRF433MSignal sends 0x01 in this
		/// same slot.
		/// </summary>
		public void StartRecordRF433M(string strioTid)
        {
            byte[] Buffer0 = { 0, 0, 02, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
			ms.WriteByte(0xFF);
			ms.WriteByte(m_LoginToken);
			var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }
		/// <summary>
		/// Command 0 with 0xFF; StopRecordAC sends 0xFE in the same place.
		/// </summary>
		public void StartRecordAC(string strioTid)
		{
            var Buffer0 = new byte[] { 0, 0, 0, 0, 0 };
			MemoryStream ms = new MemoryStream();

			ms.Write(Buffer0, 0, HEADER_LENGTH);

			ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

			ms.WriteByte(0);
			ms.WriteByte(0xFF);
			ms.WriteByte(m_LoginToken);
			var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
			sendData(datas, datas.Length);
			ms.Dispose();
		}
		/// <summary>
		/// Command 32: device id and token only.
		/// </summary>
		public void GetACBrand(string strioTid)
		{
            var Buffer0 = new byte[] { 0, 0, 32, 0, 0 };
			MemoryStream ms = new MemoryStream();

			ms.Write(Buffer0, 0, HEADER_LENGTH);

			ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

			ms.WriteByte(0);
			ms.WriteByte(m_LoginToken);
			var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
			sendData(datas, datas.Length);
			ms.Dispose();
		}
        /// <summary>
        /// Opens the device connection from GlobalVar, sends command 19 with 0x01 over it with
        /// sendData2, and closes that connection right after writing.
        /// </summary>
        public void TestACSignal(string strioTid)
        {
            ConnectDevices(GlobalVar.DeviceIp, GlobalVar.DevicePort);
            byte[] Buffer0 = { 0, 0, 19, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(0x01);
            ms.WriteByte(m_LoginToken);

            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData2(datas, datas.Length);
            ms.Dispose();
            Disconnect2();
        }
        public void StopRecordRF433M(string strioTid)
        {
            byte[] Buffer0 = { 0, 0, 02, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(0xFE);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

		public void StopRecordAC(string strioTid)
		{
            var Buffer0 = new byte[] { 0, 0, 0, 0, 0 };
			MemoryStream ms = new MemoryStream();

			ms.Write(Buffer0, 0, HEADER_LENGTH);

			ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

			ms.WriteByte(0);
			ms.WriteByte(0xFE);
			ms.WriteByte(m_LoginToken);
			var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
			sendData(datas, datas.Length);
			ms.Dispose();
		}

        /// <summary>
        /// Command 2 sub-command 0x01: five 4-byte numbers laid out as in SaveRF433MData, then the
        /// repeat count and the token.
        /// </summary>
        public void sendRF433MSignal(string strioTid, UInt32 data, UInt32 data2, UInt32 bitLength, UInt32 pulseLength, UInt32 protocol, byte repeat)
        {
            byte[] Buffer0 = { 0, 0, 2, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(0x01);
            UInt32 values;

            for (int i = 3; i >= 0; i--)
            {
                values = data;
                values >>= i * 8;
                values &= 0xFF;
                ms.WriteByte((byte)values);
            }

            for (int i = 3; i >= 0; i--)
            {
                values = data2;
                values >>= i * 8;
                values &= 0xFF;
                ms.WriteByte((byte)values);
            }
            for (int i = 3; i >= 0; i--)
            {
                values = bitLength;
                values >>= i * 8;
                values &= 0xFF;
                ms.WriteByte((byte)values);
            }
            for (int i = 3; i >= 0; i--)
            {
                values = pulseLength;
                values >>= i * 8;
                values &= 0xFF;
                ms.WriteByte((byte)values);
            }
            for (int i = 3; i >= 0; i--)
            {
                values = protocol;
                values >>= i * 8;
                values &= 0xFF;
                ms.WriteByte((byte)values);
            }

            ms.WriteByte(repeat);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 77: switch and button numbers, then the token, followed by a status message.
        /// </summary>
        public void sendRF433M2(string strioTid, int iSwitchNo, int iBtn)
        {
            byte[] Buffer0 = { 0, 0, 77, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte((byte)iSwitchNo);
            ms.WriteByte((byte)iBtn);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
            RaiseStatusMessage("Data sent.");
        }

        /// <summary>
        /// Command 36 event 3, then 0x01, the property id, an enable flag and the from and to hour
        /// and minute. No token is appended.
        /// </summary>
        public void SetAutoAlarm(long propId, bool IsAutoEnabled, byte FromHour,byte FromMin, byte ToHour, byte ToMin)
        {
            byte[] Buffer0 = new byte[] { 0, 0, 36, 0, 0 };//command=SetAlarmSystem
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);
            ms.WriteByte(0x03);     // eventType
            ms.WriteByte(0x01);     // propId(4 octets)
            UInt32 value;
            for (int i = 3; i >= 0; i--)
            {
                value = (UInt32)(propId);
                value >>= (i * 8);
                value &= 0xFF;
                ms.WriteByte((byte)value);
            }
            if (IsAutoEnabled)      // isAlarmSystemOn
                ms.WriteByte(0x01);
            else
                ms.WriteByte(0x00);
			ms.WriteByte(FromHour);     // start Hour
			ms.WriteByte(FromMin);     // start Min
			ms.WriteByte(ToHour);     // end Hour
			ms.WriteByte(ToMin);     // end Min
			var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 51: the switch id string and the AC state, with all six bytes zero when off.
        /// </summary>
        public void SetACStatus(string switchId, bool AcOnOff, byte AcTemp, byte AcMode, byte AcFan, byte buffer1, byte buffer2)
        {
            var Buffer0 = new byte[] { 0, 0, 51, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);
            ms.Write(Encoding.ASCII.GetBytes(switchId), 0, switchId.Length);

            ms.WriteByte(0);
            if (AcOnOff)
            {
                ms.WriteByte(0x01);
                ms.WriteByte(AcTemp);
                ms.WriteByte(AcMode);
                ms.WriteByte(AcFan);
                ms.WriteByte(buffer1);
                ms.WriteByte(buffer2);
            }
            else
            {
                ms.WriteByte(0x00);
                ms.WriteByte(0x00);
                ms.WriteByte(0x00);
                ms.WriteByte(0x00);
                ms.WriteByte(0x00);
                ms.WriteByte(0x00);
            }
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 36 event 4, then 0x01, the property id and the token.
        /// </summary>
        public void GetAutoAlarm(long propId)
        {
            byte[] Buffer0 = new byte[] { 0, 0, 36, 0, 0 };//command=SetAlarmSystem
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.WriteByte(0x04);     // eventType
            ms.WriteByte(0x01);     // propId(4 octets)
            UInt32 value;
            for (int i = 3; i >= 0; i--)
            {
                value = (UInt32)(propId);
                value >>= (i * 8);
                value &= 0xFF;
                ms.WriteByte((byte)value);
            }
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 0xFF: the switch id as 4 bytes high first from its low 32 bits, then 0x01 and
        /// the token.
        /// </summary>
        public void GetAcStatus(long SwitchId,int type)
        {
            var Buffer0 = new byte[] { 0, 0, 0xFF, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            UInt32 value;
            for (int i = 3; i >= 0; i--)
            {
                value = (UInt32)(SwitchId);
                value >>= (i * 8);
                value &= 0xFF;
                ms.WriteByte((byte)value);
            }
            ms.WriteByte(0x01);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 12: device id and token.
        /// </summary>
        public void ResetRF433MData(string strDeviceId)
        {
            byte[] Buffer0 = new byte[] { 0, 0, 12, 0, 0 };//command=ResetRF433MData
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strDeviceId), 0, strDeviceId.Length);

            ms.WriteByte(0);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }
        /// <summary>
        /// Command 40: device id and token.
        /// </summary>
        public void getThermoData(string strDeviceId)
        {
            byte[] Buffer0 = new byte[] { 0, 0, 40, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strDeviceId), 0, strDeviceId.Length);

            ms.WriteByte(0);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 7: device id, the server IPv4 address as four bytes, and the port high byte
        /// first (8080 gives 1F 90). Interval, config and two relay values follow, each cut to one
        /// byte. byte.Parse throws for any field that is not a number from 0 to 255, and nothing
        /// here catches it.
        /// </summary>
        public void SetDeviceConfig(string strioTid, string serverIp, int serverPort, int QLInterval, int BConfig1, int relay1, int relay2)
        {
            byte[] Buffer0 = { 0, 0, 7, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            foreach (string s in serverIp.Split('.'))
            {
                byte value = byte.Parse(s);
                ms.WriteByte(value);
            }
            var portByte = serverPort & 0xFF00;
            portByte >>= 8;
            ms.WriteByte((byte)portByte);
            portByte = serverPort & 0xFF;
            ms.WriteByte((byte)portByte);
            ms.WriteByte((byte)QLInterval);
            ms.WriteByte((byte)BConfig1);
            ms.WriteByte((byte)relay1);
            ms.WriteByte((byte)relay2);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 70: device id and token.
        /// </summary>
        public void GetLatestDeviceStatus(string strioTid)
        {
            byte[] Buffer0 = { 0, 0, 70, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Fixed 6-byte frame: body length 1, command 10, and the token as its only body byte.
        /// </summary>
        public void GetDeviceConfig()
        {
            var datas = new byte[] { 0, 1, 10, 0, 0, 0 };
            datas[5] = m_LoginToken;
            sendData(datas, datas.Length);
        }

        /// <summary>
        /// Command 5: device id and token.
        /// </summary>
        public void ResetDevice(string strDeviceId)
        {
            byte[] Buffer0 = { 0, 0, 05, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strDeviceId), 0, strDeviceId.Length);

            ms.WriteByte(0);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Same shape as GetDeviceConfig, with command 9.
        /// </summary>
        public void RebootDevice()
        {
            var datas = new byte[] { 0, 1, 9, 0, 0, 0 };
            datas[5] = m_LoginToken;
            sendData(datas, datas.Length);
        }

        /// <summary>
        /// Command 8: SSID and password, each zero-terminated ASCII, then the token; no device id.
        /// </summary>
        public void SetDeviceWifi(string wifiSSID, string wifiPass)
        {
            byte[] Buffer0 = { 0, 0, 8, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(wifiSSID), 0, wifiSSID.Length);

            ms.WriteByte(0);
            ms.Write(Encoding.ASCII.GetBytes(wifiPass), 0, wifiPass.Length);
            ms.WriteByte(0);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }
        /// <summary>
        /// Command 7 without a device id or relay values; otherwise laid out like the other
        /// overload.
        /// </summary>
        public void SetDeviceConfig(string serverIp, int serverPort, int QLInterval, int BConfig1)
        {
            byte[] Buffer0 = { 0, 0, 7, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            foreach (string s in serverIp.Split('.'))
            {
                byte value = byte.Parse(s);
                ms.WriteByte(value);
            }
            var portByte = serverPort & 0xFF00;
            portByte >>= 8;
            ms.WriteByte((byte)portByte);
            portByte = serverPort & 0xFF;
            ms.WriteByte((byte)portByte);
            ms.WriteByte((byte)QLInterval);
            ms.WriteByte((byte)BConfig1);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 72 with type 0x01 and the property and room ids, 4 bytes each, with no token.
        /// </summary>
        public void RefreshDeviceStatus(Int64 propId, Int64 roomId)
        {
            var Buffer0 = new byte[] { 0, 0, 72, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);
            ms.WriteByte(0x01);
            UInt32 value;
            for (int i = 3; i >= 0; i--)
            {
                value = (UInt32)(propId);
                value >>= (i * 8);
                value &= 0xFF;
                ms.WriteByte((byte)value);
            }
            for (int i = 3; i >= 0; i--)
            {
                value = (UInt32)(roomId);
                value >>= (i * 8);
                value &= 0xFF;
                ms.WriteByte((byte)value);
            }

            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }
        /// <summary>
        /// Command 26 with type 0x02: device id, device type and token.
        /// </summary>
        public void UpdateLatestFirmware(string strioTid,byte deviceType)
        {
            var Buffer0 = new byte[] { 0, 0, 26, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);
            ms.WriteByte(0x02);
            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);
            ms.WriteByte(0);
            ms.WriteByte(deviceType);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 74 with type 0x01: device id, device type and token.
        /// </summary>
        public void GetUsageReport(string strioTid, byte deviceType)
        {
            var Buffer0 = new byte[] { 0, 0, 74, 0, 0 };
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);
            ms.WriteByte(0x01);
            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);
            ms.WriteByte(0);
            ms.WriteByte(deviceType);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Command 34 event 1 for a single switch: enable flag, cut-off hour and minute, and the
        /// 2-byte limit (300 gives 01 2C), then the token.
        /// </summary>
        public void SaveUsageLimitSetting(string strioTid, byte switchNo, byte IsUsageLimitEnabled, byte UsageLimitCutOffHour, byte UsageLmitCutOffMinute, UInt16 UsageLimit)
        {
            var Buffer0 = new byte[] { 0, 0, 22 + 12, 0, 0 };//command=SetDeviceUsageLimit
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(0x01);         // eventType
            ms.WriteByte(0x01);         // totalSwitch
            ms.WriteByte(switchNo);     //switchNo
            ms.WriteByte(IsUsageLimitEnabled);
            ms.WriteByte(UsageLimitCutOffHour);
            ms.WriteByte(UsageLmitCutOffMinute);
            byte data = (byte)(UsageLimit >> 8);
            ms.WriteByte(data);     // high byte of usagelimit
            data = (byte)(UsageLimit & 0xFF);
            ms.WriteByte(data);     // low byte of usagelimit
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
            RaiseStatusMessage("Data sent.");
        }
        /// <summary>
        /// Command 34 event 4: only the switch count and switch number.
        /// </summary>
        public void ResetUsageLimitMinuteLeft(string strioTid, byte switchNo)
        {
            var Buffer0 = new byte[] { 0, 0, 22 + 12, 0, 0 };//command=SetDeviceUsageLimit
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(0x04);         // eventType
            ms.WriteByte(0x01);         // totalSwitch
            ms.WriteByte(switchNo);     //switchNo
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
            RaiseStatusMessage("Data sent.");
        }
        /// <summary>
        /// Command 34 event 5 with the new minutes-left value, high byte first.
        /// </summary>
        public void SetUsageLimitMinuteLeft(string strioTid, byte switchNo, UInt16 newUsageLimitMinuteLeft)
        {
            var Buffer0 = new byte[] { 0, 0, 22 + 12, 0, 0 };//command=SetDeviceUsageLimit
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(0x05);         // eventType
            ms.WriteByte(0x01);         // totalSwitch
            ms.WriteByte(switchNo);     //switchNo
            byte data = (byte)(newUsageLimitMinuteLeft >> 8);
            ms.WriteByte(data);     // high byte of usagelimit
            data = (byte)(newUsageLimitMinuteLeft & 0xFF);
            ms.WriteByte(data);     // low byte of usagelimit
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
            RaiseStatusMessage("Data sent.");
        }
        /// <summary>
        /// Command 34 event 2 with switch count and switch number.
        /// </summary>
        public void GetUsageLimitSetting(string strioTid, byte switchNo)
        {
            var Buffer0 = new byte[] { 0, 0, 22 + 12, 0, 0 };//command=SetDeviceUsageLimit
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(0x02);         // eventType

            ms.WriteByte(0x01);         // totalSwitch
            ms.WriteByte(switchNo);     //switchNo
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
            RaiseStatusMessage("Data sent.");
        }
        /// <summary>
        /// Command 34 event 3 with switch count and switch number.
        /// </summary>
        public void GetUsageLimitMinuteLeft(string strioTid, byte switchNo)
        {
            var Buffer0 = new byte[] { 0, 0, 22 + 12, 0, 0 };//command=SetDeviceUsageLimit
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.Write(Encoding.ASCII.GetBytes(strioTid), 0, strioTid.Length);

            ms.WriteByte(0);
            ms.WriteByte(0x03);         // eventType

            ms.WriteByte(0x01);         // totalSwitch
            ms.WriteByte(switchNo);     //switchNo
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
            RaiseStatusMessage("Data sent.");
        }
        /// <summary>
        /// Sends command 36 event 1 only with an existing, connected client after a successful
        /// login; otherwise it reports failure and sends nothing.
        /// </summary>
        public void SetAlertSystem(long propId, bool IsAlarmSystemEnabled)
        {
            if(Client != null)
            if (IsLoginSuccess && Client.Connected)
            {
                byte[] Buffer0 = new byte[] { 0, 0, 36, 0, 0 };//command=SetAlarmSystem
                MemoryStream ms = new MemoryStream();

                ms.Write(Buffer0, 0, HEADER_LENGTH);

                ms.WriteByte(0x01);     // eventType

                ms.WriteByte(0x01);     // propId(4 octets)

                UInt32 data;

                for (int i = 3; i >= 0; i--)
                {
                    data = (UInt32)(propId);
                    data >>= (i * 8);
                    data &= 0xFF;
                    ms.WriteByte((byte)data);
                }

                if (IsAlarmSystemEnabled)      // isAlarmSystemOn
                    ms.WriteByte(0x01);
                else
                    ms.WriteByte(0x00);
                ms.WriteByte(m_LoginToken);
                var datas = ms.ToArray();
                datas[0] = 0;
                datas[1] = (byte)(datas.Length - HEADER_LENGTH);
                sendData(datas, datas.Length);
                ms.Dispose();
                RaiseStatusMessage("Data sent.");
            }
            else
            { 
                RaiseStatusMessage("Data send failed");
            }
            else
            {
                RaiseStatusMessage("Data send failed");
            }
        }

        /// <summary>
        /// Command 36 event 2, then 0x01, the property id and the token.
        /// </summary>
        public void GetAlertSystemStatus(long propId)
        {
            byte[] Buffer0 = new byte[] { 0, 0, 36, 0, 0 };//command=SetAlarmSystem
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            ms.WriteByte(0x02);     // eventType

            ms.WriteByte(0x01);     // propId(4 octets)

            UInt32 data;

            for (int i = 3; i >= 0; i--)
            {
                data = (UInt32)(propId);
                data >>= (i * 8);
                data &= 0xFF;
                ms.WriteByte((byte)data);
            }
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }
        /// <summary>
        /// Command 38: the property id, a config byte, the flag as 0 or 1, then the token.
        /// </summary>
        public void SetNotification(long propId, int config, bool config2)
        {
            byte[] Buffer0 = new byte[] { 0, 0, 38, 0, 0 };//command=SetNotification
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            UInt32 data;

            for (int i = 3; i >= 0; i--)
            {
                data = (UInt32)(propId);
                data >>= (i * 8);
                data &= 0xFF;
                ms.WriteByte((byte)data);
            }
            ms.WriteByte((byte)config);
            if (config2)
                ms.WriteByte(0x01);
            else
                ms.WriteByte(0x00);
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }
        /// <summary>
        /// Command 39: the property id and the token.
        /// </summary>
        public void GetNotificationSetup(long propId)
        {
            byte[] Buffer0 = new byte[] { 0, 0, 39, 0, 0 };//command=GetNotificationSetup
            MemoryStream ms = new MemoryStream();

            ms.Write(Buffer0, 0, HEADER_LENGTH);

            UInt32 data;

            for (int i = 3; i >= 0; i--)
            {
                data = (UInt32)(propId);
                data >>= (i * 8);
                data &= 0xFF;
                ms.WriteByte((byte)data);
            }
            ms.WriteByte(m_LoginToken);
            var datas = ms.ToArray();
            datas[0] = 0;
            datas[1] = (byte)(datas.Length - HEADER_LENGTH);
            sendData(datas, datas.Length);
            ms.Dispose();
        }

        /// <summary>
        /// Copies iCount bytes one at a time; an index past either array throws.
        /// </summary>
        void copyBytes(byte[] source, int sourceIndex, byte[] dest, int destIndex, int iCount)
        {
            while (iCount-- > 0)
            {
                dest[destIndex++] = source[sourceIndex++];
            }
        }

        /// <summary>
        /// Encrypts a finished frame and writes it to the server stream. The lock keeps frames sent
        /// from different threads, such as the keep-alive task, from interleaving. Any failure,
        /// including a null Stream before the first connect, is swallowed and the frame is lost.
        /// </summary>
        void sendData(byte[] data2Send, int iSize)
        {
            try
            {
                GlobalFunctions.EncryptData(ref data2Send, iSize);
                lock (Stream)
                {
                    this.Stream.Write(data2Send, 0, iSize);
                }
            }
            catch (Exception exDevice)
            {
            }
        }
        /// <summary>
        /// Encrypts a finished frame and writes it to the device stream under the same locking and
        /// failure rules as sendData.
        /// </summary>
        void sendData2(byte[] data2Send, int iSize)
        {
            try
            {
                GlobalFunctions.EncryptData(ref data2Send, iSize);
                lock (Stream2)
                {
                    this.Stream2.Write(data2Send, 0, iSize);
                }
            }
            catch (Exception exDevice)
            {
            }
        }

        /// <summary>
        /// Reads bytes from iStart up to a zero byte, each mapped to the char with that code, and
        /// returns the count without the zero; callers add one to step over it. With no zero byte
        /// before the end it throws.
        /// </summary>
        int ReadStringUntilEnd0(byte[] bb, int iStart, out string strResult)
        {
            strResult = "";
            int iCount = 0;
            while (bb[iStart] != 0)
            {
                iCount++;
                strResult += ((char)bb[iStart++]).ToString();
            }
            return iCount;
        }
        #region IDisposable Members

        /// <summary>
        /// Stops the keep-alive loop but leaves both connections open. SystemClosed stays true, so
        /// a task started later by doAppLogin ends at once.
        /// </summary>
        public void Dispose()
        {
            this.SystemClosed = true;
            this.trd_QL = null;
        }

        #endregion
    }
}
