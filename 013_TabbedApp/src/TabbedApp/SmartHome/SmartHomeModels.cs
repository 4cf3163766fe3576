/*
 * Plain data shapes for the smart-home area: entity types with properties for binding, reply types
 * that extend BaseServerResponse with a List (some also with NxtPg), and request types that extend
 * BaseServerRequest with public fields. Newtonsoft serializes both fields and properties, so JSON
 * names follow the member names exactly. Property holds Rooms and Room holds Switches, so one
 * property reply carries the whole tree.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TabbedApp.Models;

namespace TabbedApp.SmartHome
{
    /// <summary>
    /// Sent in NewProperty_Request.Type; enums serialize as their numbers here, so the explicit
    /// values must stay fixed.
    /// </summary>
    public enum enum_PropType
    {
        Home = 0,
        Office = 1,
    }

    /// <summary>
    /// Switch.Type and EditSwitch_Request.Type use this enum, while NewSwitch_Request.Type is a
    /// plain int.
    /// </summary>
    public enum enum_SwitchType
    {
        Aircond = 0,
        Fan = 1,
        Light = 2,
        Television = 3,
        Siren = 4,
        Locker = 5,
        Curtain = 6,
        IRController = 7,
        RF433remote = 8,
        Autogate = 9,
        SmartPlug = 10,
        Sensor = 11,
    }

    /// <summary>
    /// One entry of GetPropertyList_Response, with its rooms.
    /// </summary>
    public class Property
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public ObservableCollection<Room> RoomList { get; set; }
    }

    /// <summary>
    /// Id is what SHSettingViewModel sends to delete this user.
    /// </summary>
    public class User
    {
        public long Id { get; set; }
        public string MobileNo { get; set; }
    }

    /// <summary>
    /// Sensor groups refer to sensors by SensorCode, not by Id.
    /// </summary>
    public class Sensor
    {
        public long Id { get; set; }
        public long RoomId { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public long SensorCode { get; set; }
        public bool Notification { get; set; }
    }

    /// <summary>
    /// Each slot holds a sensor code, or 0 where AddSensorGroupViewModel had no pick.
    /// </summary>
    public class SensorGroup
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public long SensorCode1 { get; set; }
        public long SensorCode2 { get; set; }
        public long SensorCode3 { get; set; }
    }

    /// <summary>
    /// A room's switches under the room's name, one group of a grouped list.
    /// </summary>
    public class TemplateRoom : ObservableCollection<TemplateSwitch>
    {
        public string Name { get; set; }
    }

    public class GetPropertyList_Response : BaseServerResponse
    {
        public bool NxtPg;
        public ObservableCollection<Property> List;
    }

    public class GetSensorList_Response : BaseServerResponse
    {
        public ObservableCollection<Sensor> List;
    }

    public class GetSensorGroupList_Response : BaseServerResponse
    {
        public ObservableCollection<SensorGroup> List;
    }

    public class GetAuthoriseUserList_response : BaseServerResponse
    {
        public bool NxtPg;
        public ObservableCollection<User> List;
    }

    public class TransferOwnerShipQRCode_Response : BaseServerResponse
    {
        public string QRCode;
    }

    public class PropertyAlarm_Response : BaseServerResponse
    {
        public string Data;
    }

    public class NewProperty_Request : BaseServerRequest
    {
        /// <summary>
        /// Several fields share one declaration; each still serializes under its own name.
        /// </summary>
        public string Name, SSID, Pass, Address;
        public enum_PropType Type;
        public int Priority;
    }

    public class NewRoom_Request : BaseServerRequest
    {
        public long PropId;
        public string Name;
        public int Priority;
    }

    /// <summary>
    /// Type is an int here, though Switch and EditSwitch_Request use enum_SwitchType.
    /// </summary>
    public class NewSwitch_Request : BaseServerRequest
    {
        public long RoomId;
        public string Name, iotDeviceId, IPAddress;
        public int WATT, Type, SwitchNo;
        public bool Status;
    }

    public class EditSwitch_Request : BaseServerRequest
    {
        public string Name;
        public int WATT, Priority;
        public enum_SwitchType Type;
    }

    public class NewSensor_Request : BaseServerRequest
    {
        public long PropId, RoomId, SensorCode;
        public string Name;
        public int Type;
        public bool Notification;
    }

    /// <summary>
    /// Only name, type and notification are sent; ids and SensorCode are not part of an edit.
    /// </summary>
    public class EditSensor_Request : BaseServerRequest
    {
        public string Name;
        public int Type;
        public bool Notification;
    }

    /// <summary>
    /// SensorCode2 and SensorCode3 go out as 0 when no sensor was picked for them.
    /// </summary>
    public class NewSensorGroup_Request : BaseServerRequest
    {
        public long PropId, SensorCode1, SensorCode2, SensorCode3;
        public string Name;
    }

    public class EditSensorGroup_Request : BaseServerRequest
    {
        public string Name;
        public long SensorCode1, SensorCode2, SensorCode3;
    }

    public class NewRoomTemplate_Request : BaseServerRequest
    {
        public long RoomId;
        public string Name, Config;
    }

    public class EditRoomTemplateRequest : BaseServerRequest
    {
        public string Name, Config;
    }

    public class NewPropTemplate_Request : BaseServerRequest
    {
        public long PropId;
        public string Name, Config;
    }

    public class EditPropTemplateRequest : BaseServerRequest
    {
        public string Name, Config;
    }

    public class EditPropertyAlarm_Request : BaseServerRequest
    {
        public string Data;
    }

    public class SetSwitchStatus_Request : BaseServerRequest
    {
        public bool Status;
    }

    public class TransferOwnerShip_Request : BaseServerRequest
    {
        public long PropId;
        public string MobileNo;
    }

    public class TransferOwnerShipQRCode_Request : BaseServerRequest
    {
        public long PropId;
    }

    public class RoomAuthUserQRCode_Request : BaseServerRequest
    {
        public long PropId, RoomId;
    }

    /// <summary>
    /// The lower-case mobileNo reaches the JSON as written, here and in
    /// AddRoomAuthoriseUser_request.
    /// </summary>
    public class AddAuthoriseUser_request : BaseServerRequest
    {
        public string mobileNo;
    }

    /// <summary>
    /// Carries only PropId; the user's id is sent in the base request's Id field by the caller.
    /// </summary>
    public class DeleteAuthoriseUser_Request : BaseServerRequest
    {
        public long PropId;
    }

    public class AddRoomAuthoriseUser_request : BaseServerRequest
    {
        public long RoomId;
        public string mobileNo;
    }

    public class DeleteRoomAuthoriseUser_Request : BaseServerRequest
    {
        public long PropId;
    }

    public class GetManagementAppList_Request : BaseServerRequest
    {
        public long PropId;
        public float Width, Height;
    }

    public class AddManagementApp_Request : BaseServerRequest
    {
        public long PropId, MAppId;
    }

    /// <summary>
    /// How a scheduler entry of a device repeats.
    /// </summary>
    public enum Enum_EventType
    {
        /// <summary>
        /// Schedule.EventType stores one of these values as a byte.
        /// </summary>
        Daily = 0,
        Monthly = 1,
        Yearly = 2,
        RunOnce = 3,
    }

    /// <summary>
    /// Schedule.Value stores one of these as a byte.
    /// </summary>
    public enum Enum_ActionType
    {
        Off = 0,
        On = 1,
    }

    /// <summary>
    /// One scheduler entry of a switch, as the device keeps it (Weekday: bit 0 Sunday to bit 6
    /// Saturday; Value: the action).
    /// </summary>
    public class Schedule
    {
        /// <summary>
        /// Every field is one byte, 0 to 255. Weekday example: Monday and Friday set bits 1 and 5,
        /// 2 + 32 = 34.
        /// </summary>
        public byte EventType, Weekday, Hour, Minute, Year, Month, Day, DeviceType, SwitchNo, Value;
    }
}

namespace TabbedApp.Models
{
    using TabbedApp.SmartHome;

    /// <summary>
    /// Room, Switch and GetRoomList_Response belong to TabbedApp.Models; the using inside this
    /// namespace lets Switch name enum_SwitchType.
    /// </summary>
    public class Room
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public ObservableCollection<Switch> SwitchList { get; set; }
    }

    /// <summary>
    /// One switch of an IoT device in a room.
    /// </summary>
    public class Switch
    {
        public long RoomId { get; set; }
        public long Id { get; set; }
        public string Name { get; set; }
        public string iotDeviceId { get; set; }
        public enum_SwitchType Type { get; set; }
        /// <summary>
        /// A byte like Schedule.DeviceType, separate from the enum-typed Type.
        /// </summary>
        public byte DeviceType { get; set; }
        public int SwitchNo { get; set; }
        public bool Status { get; set; }
        public bool IsConnected { get; set; }
    }

    public class GetRoomList_Response : BaseServerResponse
    {
        public bool NxtPg;
        public ObservableCollection<Room> List;
    }
}
