/*
 * A bindable model for one switch. It exposes the on/off state as a bool, a text, a 0/1 value and
 * an image path chosen by switch type and state, and it has a checked flag with a "1"/"0" form.
 * Only Status and IsChecked raise change events when they change. StatusTxt and Photo are
 * computed, and their setters pass the given value to RaisePropertyChanged as a property name, so
 * callers can refresh them by name.
 */
using System;

using Xamarin.Forms;

using TabbedApp.Models;


namespace TabbedApp.SmartHome {
  public class TemplateSwitch : BaseViewModel {
    public long RoomId { get; set; }
    public long Id { get; set; }
    public string Name { get; set; }
    public string iotDeviceId { get; set; }
    public enum_SwitchType Type { get; set; }
    public byte DeviceType { get; set; }
    public int SwitchNo { get; set; }

    private bool _Status;
    public bool Status {
      get { return _Status; }
      set {
        _Status = value;
        RaisePropertyChanged("Status");
      }
    }

    /// <summary>
    /// For example, Status true reads "Status: On". Setting Status raises only "Status", so a
    /// binding to this text refreshes only when a property name is assigned here.
    /// </summary>
    public string StatusTxt {
      get { return "Status: " + (Status ? "On" : "Off"); }
      set { RaisePropertyChanged(value); }
    }

    public int StatusVal {
      get { return Status ? 1 : 0; }
    }

    /// <summary>
    /// IRController and RF433remote share one image; Curtain and Autogate return their Off images
    /// here too. Types not listed give "".
    /// </summary>
    public string PhotoOn {
      get {
        switch (Type) {
          case enum_SwitchType.Aircond:
            return "SmartHome/AircondOn.png";
          case enum_SwitchType.Fan:
            return "SmartHome/FanOn.png";
          case enum_SwitchType.Light:
            return "SmartHome/LightOn.png";
          case enum_SwitchType.Television:
            return "SmartHome/TvOn.png";
          case enum_SwitchType.Siren:
            return "SmartHome/SirenOn.png";
          case enum_SwitchType.Locker:
            return "SmartHome/LockerOn.png";
          case enum_SwitchType.Curtain:
            return "SmartHome/CurtainOff.png";
          case enum_SwitchType.IRController:
            return "SmartHome/IRControllerOn.png";
          case enum_SwitchType.RF433remote:
            return "SmartHome/IRControllerOn.png";
          case enum_SwitchType.Autogate:
            return "SmartHome/AutogateOff.png";
          case enum_SwitchType.SmartPlug:
            return "SmartHome/SmartPlugOn.png";
          case enum_SwitchType.Sensor:
            return "SmartHome/detectorOn.png";
          default:
            return "";
        }
      }
    }

    public string PhotoOff {
      get {
        switch (Type) {
          case enum_SwitchType.Aircond:
            return "SmartHome/AircondOff.png";
          case enum_SwitchType.Fan:
            return "SmartHome/FanOff.png";
          case enum_SwitchType.Light:
            return "SmartHome/LightOff.png";
          case enum_SwitchType.Television:
            return "SmartHome/TvOff.png";
          case enum_SwitchType.Siren:
            return "SmartHome/SirenOff.png";
          case enum_SwitchType.Locker:
            return "SmartHome/LockerOff.png";
          case enum_SwitchType.Curtain:
            return "SmartHome/CurtainOff.png";
          case enum_SwitchType.IRController:
            return "SmartHome/IRControllerOff.png";
          case enum_SwitchType.RF433remote:
            return "SmartHome/IRControllerOff.png";
          case enum_SwitchType.Autogate:
            return "SmartHome/AutogateOff.png";
          case enum_SwitchType.SmartPlug:
            return "SmartHome/SmartPlugOff.png";
          case enum_SwitchType.Sensor:
            return "SmartHome/detectorOff.png";
          default:
            return "";
        }
      }
    }

    /// <summary>
    /// Chooses by Status; for example, Type Fan with Status true gives "SmartHome/FanOn.png". Like
    /// StatusTxt, the setter raises a change event for the property name it is given.
    /// </summary>
    public string Photo {
      get {
        if (!Status)
          return PhotoOff;
        return PhotoOn;
      }
      set { RaisePropertyChanged(value); }
    }

    private bool _IsChecked;
    public bool IsChecked {
      get { return _IsChecked; }
      set {
        _IsChecked = value;
        RaisePropertyChanged("IsChecked");
      }
    }

    private string _CheckedValue = "0";
    public string CheckedValue {
      // Stores and returns "1" when IsChecked is true and "0" otherwise.
      get { return IsChecked ? _CheckedValue = "1" : _CheckedValue = "0"; }
    }

    public bool InitToggled;
  }
}
