/*
 * Loads the current property's rooms from the server through the shared CacheSystem and shows
 * either the list or an empty placeholder. LoadRoomAsync sets the busy and refresh flags and asks
 * for page 1; its callback parses the reply and passes it to setData02, which fills RoomList and
 * picks which view is shown. Tapping a room opens a page chosen by the page number given to the
 * constructor, and that page gets the room's Id.
 */
using System;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using TabbedApp.Models;
using Xamarin.Forms;


namespace TabbedApp.SmartHome {
  public class RoomListViewModel : BaseViewModel {
    private Xamarin.Forms.INavigation _navigation;
    private long _modId = 0;

    private SmartHomeService _service;

    /// <summary>
    /// LoadRoomAsync always resets these to page 1 with 10 rooms per request.
    /// </summary>
    private int _CurrentPage = 1;
    private int _pageSize = 10;
    private bool _IsNextAvailable = true;

    /// <summary>
    /// Chooses nextCommand's target: 1 opens addSensor with the parent view model, and any other
    /// value opens roomAuthorizeUserPage.
    /// </summary>
    private int _page;


    public SensorSetupViewModel _parentVM;

    public RoomListViewModel(Xamarin.Forms.INavigation navi, int page, SensorSetupViewModel parentvm) {
      _navigation = navi;
      _service = new SmartHomeService();
      _page = page;
      _parentVM = parentvm;



      EmptyImg02 = "noRoom.png";
      EmptyTi02 = Translation.Forms.Extension.t("No room here");
      EmptyMsg02 = Translation.Forms.Extension.t("Go to Home and add room");

    }

    public async void LoadRoomAsync() {
      // _modId stays 0, so the key is "RoomList_0"; the callback ignores replies with other keys.
      string CACHE_PAGEKEY = "RoomList_" + _modId.ToString();

      // A second call while a load is running returns at once.
      if (IsBusy)
        return;

      IsBusy = true;

      CacheSystem cache = CacheSystem.Current;
      cache.OnDataArrived = (pageKey, strData, IsFromCache) => {
        if (pageKey != CACHE_PAGEKEY)
          return;

        // IsBusy and IsRefreshing02 are cleared even when the status is not Success; in that case
        // the old list stays.
        IsBusy = false;

        GetRoomList_Response resp = JsonConvert.DeserializeObject<GetRoomList_Response>(strData);

        if (resp != null && resp.status == enum_Status.Success) {
          setData02(resp);
        }
        IsRefreshing02 = false;
      };

      _IsNextAvailable = true;
      _CurrentPage = 1;
      // Keeps the refresh indicator on until the callback clears it.
      IsRefreshing02 = true;

      string url = _service.getRoomListEndPoint(GlobalVar.PropId, _CurrentPage, _pageSize);
      await cache.LoadAsync2(CACHE_PAGEKEY, url, false);
    }
    #region ".. Locoal image """
    public string EmptyImg02 { get; set; }
    public string EmptyTi02 { get; set; }
    public string EmptyMsg02 { get; set; }
    private async void setData02(GetRoomList_Response data) {
      // Records whether the server reports another page.
      _IsNextAvailable = data.NxtPg;
      RoomList = data.List;
      BaseUrl = data.BaseUrl;

      // Exactly one of the empty placeholder and the list is made visible, based on the room
      // count.
      if (RoomList.Count == 0) {
        ShowEmptyRecord02 = true;
        ShowListView02 = false;
      } else {
        ShowListView02 = true;
        ShowEmptyRecord02 = false;
      }

    }

    private bool _IsRefreshing02;

    public bool IsRefreshing02 {
      get {
        return _IsRefreshing02;
      }

      set {
        _IsRefreshing02 = value;
        RaisePropertyChanged("IsRefreshing02");
      }
    }
    private Command _RefreshRoomCommand;

    public Command RefreshRoomCommand {
      get {
        // Any exception thrown by the call is swallowed.
        return _RefreshRoomCommand ?? (_RefreshRoomCommand = new Command(() => {
          try {
            LoadRoomAsync();
          } catch {

          }
        }));
      }
    }

    private ObservableCollection<Room> _roomList;

    public ObservableCollection<Room> RoomList {
      get {
        return _roomList;
      }
      set {
        _roomList = value;
        RaisePropertyChanged("RoomList");
      }
    }

    private bool _ShowEmptyRecord02;

    public bool ShowEmptyRecord02 {
      get {
        return _ShowEmptyRecord02;
      }
      set {
        _ShowEmptyRecord02 = value;
        RaisePropertyChanged("ShowEmptyRecord02");
      }
    }

    private bool _ShowListView02 = true;

    public bool ShowListView02 {
      get {
        return _ShowListView02;
      }
      set {
        _ShowListView02 = value;
        RaisePropertyChanged("ShowListView02");
      }
    }

    #endregion



    private Command<Room> _nextCommand;
    public Command<Room> nextCommand {
      get {
        // Passes the tapped room's Id to the next page; any exception is swallowed.
        return _nextCommand ?? (_nextCommand = new Command<Room>((model) => {
          try {
            if (_page == 1) {
              var page = new addSensor(_parentVM, model.Id);
              _navigation.PushAsync(page);
            } else {
              var page = new roomAuthorizeUserPage(model.Id);
              _navigation.PushAsync(page);
            }
          } catch {

          }
        }));
      }
    }

  }
}
