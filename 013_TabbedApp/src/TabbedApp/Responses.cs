/*
 * Declares reply and data types that carry only the members shown here. Most are empty shells
 * deriving from BaseServerResponse, so they get its status and other base members and can be
 * deserialized wherever those replies are read.
 */
namespace TabbedApp
{
    // Types the service interfaces and delegates of Models.cs name; their members come with the pages that read them.
    public class Album_Response : BaseServerResponse { }
    public class AlbumPhoto_Response : BaseServerResponse { }
    public class DataStruc_AgentSettingsResp { }
    public class BeaconItem { }
    public class BlogList_Response : BaseServerResponse { }
    public class BlogDetail_Response : BaseServerResponse { }
    public class CommentList_Response : BaseServerResponse { }
    public class ContactUsModel { }
    public class Detail_Response_Coupon : BaseServerResponse { }
    public class List_Response_Event : BaseServerResponse { }
    public class Detail_Response_Event : BaseServerResponse { }
    public class IntroPage { }
    public class List_Response : BaseServerResponse { }
    public class Detail_Response : BaseServerResponse { }
    public class Ranking_Response : BaseServerResponse { }
    public class WalletInfo_Response : BaseServerResponse { }
    public class ShareList_Response : BaseServerResponse { }
    /// <summary>
    /// The only shell with a member of its own, a url string from the reply.
    /// </summary>
    public class Face2FaceTransfer_Response : BaseServerResponse { public string url; }
    public class TransactionHistory_Response : BaseServerResponse { }
    public class InstallmentPayment_Response : BaseServerResponse { }
    public class ProductOption { }

    /// <summary>
    /// The user's profile is itself a server reply, so it carries the base status.
    /// </summary>
    public class DataStruc_UserProfile : BaseServerResponse
    {
        /// <summary>
        /// These nested enums are named from outside as DataStruc_UserProfile.enum_Sex and
        /// DataStruc_UserProfile.enum_MaritalStatus; with Json.NET's default settings they are
        /// written as 0 and 1.
        /// </summary>
        public enum enum_Sex { Male, Female }
        public enum enum_MaritalStatus { Single, Married }

        public string imgProfile, NickName, Signature, Phone, Email, HomeState, HomeCity;
        /// <summary>
        /// dob is a non-nullable DateTime, so a reply without it leaves DateTime.MinValue.
        /// </summary>
        public System.DateTime dob;
        public enum_Sex Sex;
        public enum_MaritalStatus MaritalStatus;
    }
}
