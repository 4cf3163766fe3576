/*
 * Response model that adds a Boolean NxtPg and an observable Merchant collection to
 * BaseServerResponse.
 */
using System;
using System.Collections.ObjectModel;

namespace TabbedApp
{
    public class GetDeliveryMerchantList_Response:BaseServerResponse
    {
        public Boolean NxtPg { get; set; }
        public ObservableCollection<Merchant> Merchants { get; set; }
    }
}
