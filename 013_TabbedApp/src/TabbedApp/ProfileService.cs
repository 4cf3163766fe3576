using System;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Tortarex;

namespace TabbedApp
{
    /// <summary>
    /// IProfileService over the back end's UserProfileReq and UserProfileUpdt messages for the signed-in token
    /// (AppMemory.Current.GUIDMMSS). Each update sends the one field it changes and, once saved, raises PropertyChanged
    /// with that field's name.
    /// </summary>
    public class ProfileService : IProfileService
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Null when the reply is missing or failed (e.g. no one is signed in).
        /// </summary>
        public async Task<DataStruc_UserProfile> getUserProfile()
        {
            var res = await Send<DataStruc_UserProfile>(new DataStruc_UserProfileReq(), Tortarex.GlobalVar.enum_WebServiceMsgType.UserProfileReq);
            return res?.status == enum_Status.Success ? res : null;
        }

        /// <summary>
        /// Sends the picture file's bytes (base64); the server keeps them and answers imgProfile with their address.
        /// </summary>
        public Task<BaseServerResponse> UpdateProfilePicture(string strPath) => Update("imgProfile", Convert.ToBase64String(File.ReadAllBytes(strPath)));
        public Task<BaseServerResponse> UpdateNickName(string nickName) => Update("NickName", nickName);
        public Task<BaseServerResponse> UpdatePhone(string phone) => Update("Phone", phone);
        public Task<BaseServerResponse> UpdateEmail(string email) => Update("Email", email);
        public Task<BaseServerResponse> UpdateSex(DataStruc_UserProfile.enum_Sex sex) => Update("Sex", sex);
        public Task<BaseServerResponse> UpdateSignature(string signature) => Update("Signature", signature);
        public Task<BaseServerResponse> UpdateAge(DateTime age) => Update("dob", age);
        public Task<BaseServerResponse> UpdateMaritalStatus(DataStruc_UserProfile.enum_MaritalStatus maritalStatus) => Update("MaritalStatus", maritalStatus);
        public Task<BaseServerResponse> UpdateHomeState(string HomeState) => Update("HomeState", HomeState);
        public Task<BaseServerResponse> UpdateHomeCity(string HomeCity) => Update("HomeCity", HomeCity);

        async Task<BaseServerResponse> Update(string field, object value)
        {
            var res = await Send<BaseServerResponse>(new DataStruc_UserProfileUpdt { Field = field, Value = value }, Tortarex.GlobalVar.enum_WebServiceMsgType.UserProfileUpdt);
            if (res?.status == enum_Status.Success)
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(field));
            return res;
        }

        static async Task<T> Send<T>(DataStruc_UserProfileReq req, Tortarex.GlobalVar.enum_WebServiceMsgType type)
        {
            string json = await GlobalJSon.GetJSonDataAsync(JsonConvert.SerializeObject(req), type);
            return json == null ? default(T) : JsonConvert.DeserializeObject<T>(json);
        }
    }

    public class DataStruc_UserProfileReq
    {
        public string Language = GlobalVar.LanguageName;
        public long AppId = GlobalVar.APPID;
        public string GUIDMMSS = AppMemory.Current.GUIDMMSS;
    }

    public class DataStruc_UserProfileUpdt : DataStruc_UserProfileReq
    {
        public string Field;
        public object Value;
    }
}
