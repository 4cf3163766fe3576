/*
 * Builds the request URLs for the smart home server's /SmartHome endpoints, covering properties,
 * rooms, switches, sensors, sensor groups, templates, alarms, authorised users and management
 * apps. Every method follows the same path: it fills a request object, serializes it to JSON with
 * Json.NET, encrypts the JSON with Crypto.Forms.StringCipher under GlobalVar.enc_Passw,
 * URL-encodes the result and puts it in the content query parameter under GlobalVar's base API
 * URL. The methods only return strings and send nothing, so the caller makes the HTTP call. List
 * methods also append page and range outside content. GlobalVar is read on every call, so a
 * changed URL or key applies to the next URL built.
 */
using System;
using System.Net;
using Newtonsoft.Json;

namespace TabbedApp.SmartHome
{
    public class SmartHomeService
    {
        private Int64 _appId;
        /// <summary>
        /// Needs no setup, because every method takes its inputs from its arguments and GlobalVar.
        /// </summary>
        public SmartHomeService()
        {
        }

        #region Property
        /// <summary>
        /// Example: page 2 with pageSize 20 gives
        /// "{TortarexAPIURL}/SmartHome/GetPropertyListV2?content=&lt;encoded&gt;&amp;page=2&amp;range=20".
        /// pageSize travels as range. Both paging values stay outside the encrypted content, so
        /// changing them never touches the cipher text.
        /// </summary>
        public String getPropertyListEndPoint(int page, int pageSize)
        {
            // Unlike the room, switch and user lists, this request sets no Id, so content holds
            // only what BaseServerRequest sets by itself.
            String Request = JsonConvert.SerializeObject(new BaseServerRequest());
            // Encoding has to come after encryption: any '+', '/' or '=' in the encrypted text
            // becomes %2B, %2F or %3D, so the content value cannot break the query string or lose
            // its plus signs.
            return String.Format("{0}/SmartHome/GetPropertyListV2?content={1}&page={2}&range={3}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)), page, pageSize);
        }

        /// <summary>
        /// Id and Priority are not set here, so a new property carries only name, Wi-Fi SSID and
        /// password, type and address.
        /// </summary>
        public String addNewPropertyEndPoint(String Nm, String SSID, String Pass, enum_PropType PropType, string Addr)
        {
            string Request = JsonConvert.SerializeObject(new NewProperty_Request { Name = Nm, SSID = SSID, Pass = Pass, Type = PropType, Address = Addr });
            return String.Format("{0}/SmartHome/NewProperty?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        /// <summary>
        /// Reuses the create request type with Id and Priority added; SSID and Pass are not set, so
        /// this call cannot change them.
        /// </summary>
        public String editPropertyEndPoint(Int64 PropertyId, String Nm, enum_PropType PropType, string Addr, Int32 prio)
        {
            string Request = JsonConvert.SerializeObject(new NewProperty_Request { Id = PropertyId, Name = Nm, Type = PropType, Address = Addr, Priority = prio });
            return String.Format("{0}/SmartHome/EditProperty?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        /// <summary>
        /// Only the id is sent; nothing about the property's rooms or switches goes with it.
        /// </summary>
        public String deletePropertyEndPoint(Int64 PropId)
        {
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = PropId });
            return String.Format("{0}/SmartHome/DeleteProperty?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        #endregion

        #region Room
        /// <summary>
        /// Example: getRoomListEndPoint(7, 1, 20) gives
        /// {base}/SmartHome/GetRoomList?content=&lt;encoded&gt;&amp;page=1&amp;range=20, where 7
        /// appears only inside content as Id.
        /// </summary>
        public String getRoomListEndPoint(Int64 PropId, int page, int pageSize)
        {
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = PropId });
            return String.Format("{0}/SmartHome/GetRoomList?content={1}&page={2}&range={3}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)), page, pageSize);
        }

        public String addNewRoomEndPoint(Int64 PropId, String Nm)
        {
            string Request = JsonConvert.SerializeObject(new NewRoom_Request { PropId = PropId, Name = Nm });
            return String.Format("{0}/SmartHome/NewRoom?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        /// <summary>
        /// Sends the property id as well as the room id, while deleteRoomEndPoint sends only the
        /// room id.
        /// </summary>
        public String editRoomEndPoint(Int64 PropId, Int64 RoomId, String Nm, Int32 prio)
        {
            string Request = JsonConvert.SerializeObject(new NewRoom_Request { PropId = PropId, Id = RoomId, Name = Nm, Priority = prio });
            return String.Format("{0}/SmartHome/EditRoom?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        public String deleteRoomEndPoint(Int64 RoomId)
        {
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = RoomId });
            return String.Format("{0}/SmartHome/DeleteRoom?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        #endregion

        #region Switch
        /// <summary>
        /// The room id goes encrypted as Id, while page and range stay as plain query values.
        /// </summary>
        public String getSwitchListEndPoint(Int64 RoomId, Int32 page, Int32 pageSize)
        {
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = RoomId });
            return String.Format("{0}/SmartHome/GetSwitchList?content={1}&page={2}&range={3}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)), page, pageSize);
        }

        /// <summary>
        /// SwitchType arrives here as a raw Int32, while editNewSwitchEndPoint takes
        /// enum_SwitchType; both end up in Type. serverIp is sent as IPAddress, and Status sets the
        /// switch's starting state.
        /// </summary>
        public String addNewSwitchEndPoint(Int64 RoomId, String Nm, String iotDeviceId, Int32 watt, Int32 SwitchType, Boolean Status, Int32 SwitchNo, String serverIp)
        {
            string Request = JsonConvert.SerializeObject(new NewSwitch_Request { RoomId = RoomId, Name = Nm, iotDeviceId = iotDeviceId, WATT = watt, Type = SwitchType, Status = Status, SwitchNo = SwitchNo, IPAddress = serverIp });
            return String.Format("{0}/SmartHome/NewSwitch?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        /// <summary>
        /// The device id, switch number, status, room and IP address are not part of the edit
        /// request, so this call can only change name, wattage, priority and type.
        /// </summary>
        public String editNewSwitchEndPoint(Int64 SwitchId, String Nm, Int32 watt, Int32 prio, enum_SwitchType SwitchType)
        {
            string Request = JsonConvert.SerializeObject(new EditSwitch_Request { Id = SwitchId, Name = Nm, WATT = watt, Priority = prio, Type = SwitchType });
            return String.Format("{0}/SmartHome/EditSwitch?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        public String deleteSwitchEndPoint(Int64 SwitchId)
        {
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = SwitchId });
            return String.Format("{0}/SmartHome/DeleteSwitch?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        #endregion

        #region Sensor
        /// <summary>
        /// No page or range is appended, so the whole list is asked for in one request.
        /// </summary>
        public String getSensorListEndPoint(long PropId)
        {
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = PropId });
            return String.Format("{0}/SmartHome/GetSensorList?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        /// <summary>
        /// The four alarm getters share one body and differ only in the path: AlarmTrigger,
        /// AlarmProfile, AlarmOn and AlarmOff. Each pairs with one of the edit methods further
        /// down.
        /// </summary>
        public String getATEndPoint(long PropId)
        {
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = PropId });
            return String.Format("{0}/SmartHome/GetPropertyAlarmTrigger?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        public String getAPEndPoint(long PropId)
        {
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = PropId });
            return String.Format("{0}/SmartHome/GetPropertyAlarmProfile?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        public String getAONEndPoint(long PropId)
        {
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = PropId });
            return String.Format("{0}/SmartHome/GetPropertyAlarmOn?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        public String getAOFFEndPoint(long PropId)
        {
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = PropId });
            return String.Format("{0}/SmartHome/GetPropertyAlarmOff?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        /// <summary>
        /// roomid comes last in the signature but is sent next to PropId. selectedindex is sent as
        /// Type unchanged, with no mapping here.
        /// </summary>
        public String addNewSensorEndPoint(Int64 PropId, String Nm, Int64 Sensorcode, Int32 selectedindex, Boolean notification, Int64 roomid)
        {
            string Request = JsonConvert.SerializeObject(new NewSensor_Request { PropId = PropId, RoomId = roomid, Name = Nm, Type = selectedindex, SensorCode = Sensorcode, Notification = notification });
            return String.Format("{0}/SmartHome/NewSensor?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        /// <summary>
        /// Only name, type and notification can change; the sensor code and room are not sent.
        /// </summary>
        public String editSensorEndPoint(Int64 listId, String SensorNm, Int32 Stype, Boolean notification)
        {
            string Request = JsonConvert.SerializeObject(new EditSensor_Request { Id = listId, Name = SensorNm, Type = Stype, Notification = notification });
            return String.Format("{0}/SmartHome/EditSensor?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        public String deleteSensorEndPoint(Int64 SensorId)
        {
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = SensorId });
            return String.Format("{0}/SmartHome/DeleteSensor?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        #endregion

        #region SensorGroup
        public String getSensorGroupListEndPoint(long PropId)
        {
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = PropId });
            return String.Format("{0}/SmartHome/GetSensorGroupList?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        /// <summary>
        /// All three sensor code slots are plain Int64 values, so the caller must pass something
        /// for each, even when the group uses fewer.
        /// </summary>
        public String addNewSensorGroupEndPoint(Int64 PropId, String Nm, Int64 SensorCode1, Int64 SensorCode2, Int64 SensorCode3)
        {
            string Request = JsonConvert.SerializeObject(new NewSensorGroup_Request { PropId = PropId, Name = Nm, SensorCode1 = SensorCode1, SensorCode2 = SensorCode2, SensorCode3 = SensorCode3 });
            return String.Format("{0}/SmartHome/NewSensorGroup?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        public String editSensorGroupEndPoint(Int64 listId, String SensorNm, Int64 SensorCode1, Int64 SensorCode2, Int64 SensorCode3)
        {
            // Same three code slots as the create call, keyed by the group's Id instead of the
            // property id.
            string Request = JsonConvert.SerializeObject(new EditSensorGroup_Request { Id = listId, Name = SensorNm, SensorCode1 = SensorCode1, SensorCode2 = SensorCode2, SensorCode3 = SensorCode3 });
            return String.Format("{0}/SmartHome/EditSensorGroup?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        public String deleteSensorGroupEndPoint(Int64 SensorId)
        {
            // Despite the parameter name, the value goes as Id to the DeleteSensorGroup path.
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = SensorId });
            return String.Format("{0}/SmartHome/DeleteSensorGroup?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        #endregion

        #region Template
        public String addNewRoomTemplateEndPoint(Int64 RoomId, String Nm, string Config)
        {
            // Config is a string, so Json.NET writes it as one escaped JSON string value, even
            // when it holds JSON text itself.
            string Request = JsonConvert.SerializeObject(new NewRoomTemplate_Request { RoomId = RoomId, Name = Nm, Config = Config });
            return String.Format("{0}/SmartHome/NewRoomTemplate?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        /// <summary>
        /// Addressed by template Id only; the room is not sent, so a template cannot be moved to
        /// another room this way.
        /// </summary>
        public String editRoomTemplateEndPoint(Int64 Id, String Nm, string Config)
        {
            string Request = JsonConvert.SerializeObject(new EditRoomTemplateRequest { Id = Id, Name = Nm, Config = Config });
            return String.Format("{0}/SmartHome/EditRoomTemplate?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        public String deleteRoomTemplateEndPoint(Int64 Id)
        {
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = Id });
            return String.Format("{0}/SmartHome/DeleteRoomTemplate?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        /// <summary>
        /// Same shape as the room template call, with the property id in place of the room id.
        /// </summary>
        public String addNewPropTemplateEndPoint(Int64 PropId, String Nm, string Config)
        {
            string Request = JsonConvert.SerializeObject(new NewPropTemplate_Request { PropId = PropId, Name = Nm, Config = Config });
            return String.Format("{0}/SmartHome/NewPropTemplate?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        public String editPropTemplateEndPoint(Int64 Id, String Nm, string Config)
        {
            string Request = JsonConvert.SerializeObject(new EditPropTemplateRequest { Id = Id, Name = Nm, Config = Config });
            return String.Format("{0}/SmartHome/EditPropTemplate?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        /// <summary>
        /// Counterpart of getATEndPoint. data is sent as one string in Data, escaped like Config in
        /// the template calls.
        /// </summary>
        public String editPropertyAlarmT(Int64 Id, String data)
        {
            string Request = JsonConvert.SerializeObject(new EditPropertyAlarm_Request { Id = Id, Data = data });
            return String.Format("{0}/SmartHome/EditPropertyAlarmTrigger?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        /// <summary>
        /// Counterpart of getAPEndPoint, with the same Id and Data shape.
        /// </summary>
        public String editPropertyAlarm(Int64 Id, String data)
        {
            string Request = JsonConvert.SerializeObject(new EditPropertyAlarm_Request { Id = Id, Data = data });
            return String.Format("{0}/SmartHome/EditPropertyAlarmProfile?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        /// <summary>
        /// Counterpart of getAONEndPoint.
        /// </summary>
        public String editPropertyAlarmON(Int64 Id, String data)
        {
            string Request = JsonConvert.SerializeObject(new EditPropertyAlarm_Request { Id = Id, Data = data });
            return String.Format("{0}/SmartHome/EditPropertyAlarmOn?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        /// <summary>
        /// Counterpart of getAOFFEndPoint.
        /// </summary>
        public String editPropertyAlarmOFF(Int64 Id, String data)
        {
            string Request = JsonConvert.SerializeObject(new EditPropertyAlarm_Request { Id = Id, Data = data });
            return String.Format("{0}/SmartHome/EditPropertyAlarmOff?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        public String deletePropTemplateEndPoint(Int64 Id)
        {
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = Id });
            return String.Format("{0}/SmartHome/DeletePropTemplate?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        #endregion

        #region SmartHome Call Web API Button Push
        /// <summary>
        /// Each toggle builds a fresh URL, and Status goes as a JSON boolean inside the encrypted
        /// content.
        /// </summary>
        public String setSwitchStatusEndPoint(Int64 SwitchId, Boolean Status)
        {
            string Request = JsonConvert.SerializeObject(new SetSwitchStatus_Request { Id = SwitchId, Status = Status });
            return String.Format("{0}/SmartHome/SetSwitchStatus?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        #endregion

        #region Property Setting
        /// <summary>
        /// MobileNo is sent exactly as given, with no trimming or format check here.
        /// </summary>
        public String transferOwnershipEndPoint(Int64 PropId, String MobileNo)
        {
            string Request = JsonConvert.SerializeObject(new TransferOwnerShip_Request { PropId = PropId, MobileNo = MobileNo });
            return String.Format("{0}/SmartHome/TransferOwnerShip?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        public String getAuthoriseUserListEndPoint(Int64 PropId, int page, int pageSize)
        {
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = PropId });
            // Paged the same way as the property and room lists, with page and range outside the
            // cipher text.
            return String.Format("{0}/SmartHome/GetAuthoriseUserList?content={1}&page={2}&range={3}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)), page, pageSize);
        }
        /// <summary>
        /// Uses TransferOwnerShip_Request without MobileNo, sent to the QR code path rather than
        /// TransferOwnerShip.
        /// </summary>
        public String getTransferOwnership(Int64 _PropId)
        {
            string Request = JsonConvert.SerializeObject(new TransferOwnerShip_Request { PropId = _PropId });
            return String.Format("{0}/SmartHome/TransferOwnerShipQRCode?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        public String getAuthorizeUserQR(Int64 _PropId)
        {

            // Uses its own QR request type, unlike getTransferOwnership, which reuses the transfer
            // request.
            string Request = JsonConvert.SerializeObject(new TransferOwnerShipQRCode_Request { PropId = _PropId });
            return String.Format("{0}/SmartHome/AuthoriseUserQRCode?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        public String getRoomAuthoriseQR(Int64 _PropId, Int64 _RoomId)
        {
            // Both ids go in one request, so a room QR code is always tied to its property.
            string Request = JsonConvert.SerializeObject(new RoomAuthUserQRCode_Request { PropId = _PropId, RoomId = _RoomId });
            return String.Format("{0}/SmartHome/RoomAuthoriseUserQRCode?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        public String addAuthoriseUserEndPoint(Int64 PropId, string MobileNo)
        {
            // The property id travels as Id, and the number goes in the lower-case mobileNo
            // member.
            string Request = JsonConvert.SerializeObject(new AddAuthoriseUser_request { Id = PropId, mobileNo = MobileNo });
            return String.Format("{0}/SmartHome/AddAuthoriseUser?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        /// <summary>
        /// The property id goes as PropId next to the user id, so the user and property arrive
        /// together.
        /// </summary>
        public String deleteAuthoriseUserEndPoint(Int64 userId, Int64 PropId)
        {
            // Id carries the user id.
            string Request = JsonConvert.SerializeObject(new DeleteAuthoriseUser_Request { Id = userId, PropId = PropId });
            return String.Format("{0}/SmartHome/DeleteAuthoriseUser?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        #endregion

        #region Room Setting
        /// <summary>
        /// Scoped by room id only; the property is not sent.
        /// </summary>
        public String getRoomAuthoriseUserListEndPoint(Int64 RoomId, int page, int pageSize)
        {
            string Request = JsonConvert.SerializeObject(new BaseServerRequest { Id = RoomId });
            return String.Format("{0}/SmartHome/GetRoomAuthoriseUserList?content={1}&page={2}&range={3}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)), page, pageSize);
        }

        public String addRoomAuthoriseUserEndPoint(Int64 PropId, Int64 RoomId, string MobileNo)
        {
            // PropId fills Id and the room goes in RoomId, so both ids are needed to add a room
            // user.
            string Request = JsonConvert.SerializeObject(new AddRoomAuthoriseUser_request { Id = PropId, RoomId = RoomId, mobileNo = MobileNo });
            return String.Format("{0}/SmartHome/AddRoomAuthoriseUser?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        /// <summary>
        /// Same two-id shape as deleteAuthoriseUserEndPoint, with the second id sent as PropId; no
        /// RoomId is sent, and only the path differs.
        /// </summary>
        public String deleteRoomAuthoriseUserEndPoint(Int64 userId, Int64 PropId)
        {
            string Request = JsonConvert.SerializeObject(new DeleteRoomAuthoriseUser_Request { Id = userId, PropId = PropId });
            return String.Format("{0}/SmartHome/DeleteRoomAuthoriseUser?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }

        #endregion

        #region Property Management App
        /// <summary>
        /// Uses its own request type with PropId rather than BaseServerRequest's Id; Width and
        /// Height are left unset here.
        /// </summary>
        public String getManagementAppList(Int64 PropId, Int32 page, Int32 pageSize)
        {
            string Request = JsonConvert.SerializeObject(new GetManagementAppList_Request { PropId = PropId });
            return String.Format("{0}/SmartHome/GetManagementAppList?content={1}&page={2}&range={3}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)), page, pageSize);
        }
        public String addManagementApp(Int64 PropId, Int64 MAppId)
        {
            string Request = JsonConvert.SerializeObject(new AddManagementApp_Request { PropId = PropId, MAppId = MAppId });
            return String.Format("{0}/SmartHome/AddManagementApp?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        /// <summary>
        /// Reuses the list request type with Width and Height filled in, and adds no paging.
        /// Json.NET writes the floats in invariant format, so the decimal separator is always a
        /// dot.
        /// </summary>
        public String getManagementApp(Int64 PropId, float Wd, float Ht)
        {
            string Request = JsonConvert.SerializeObject(new GetManagementAppList_Request { PropId = PropId, Width = Wd, Height = Ht });
            return String.Format("{0}/SmartHome/GetManagementApp?content={1}", GlobalVar.TortarexAPIURL, WebUtility.UrlEncode(Crypto.Forms.StringCipher.Encrypt(Request, GlobalVar.enc_Passw)));
        }
        #endregion
    }
}
