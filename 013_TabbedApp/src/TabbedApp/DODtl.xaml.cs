/*
 * Detail page for one delivery-order slot: the view model is built from the module, branch and
 * date, LoadData fills in the slot, and the first appearance triggers the request.
 */
using System;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TabbedApp
{
    public partial class DODtl : BaseContentPage
    {
        DODtlViewModel _vm;
        bool IsFirstTime = true;
        public DODtl(long ModId, long BrchId,DateTime Dt)
        {
            InitializeComponent();
            _vm = new DODtlViewModel(this.Navigation , ModId, BrchId, Dt);
            this.BindingContext = _vm;
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (IsFirstTime)
            {
                IsFirstTime = false;
                // This runs once. The request URL uses the product, time slot and option that
                // LoadData sets, so LoadData has to run before the page first appears.
                _vm.LoadAsync();
            }
        }
        internal void LoadData(Slot model)
        {
            _vm.Init(model);
        }
    }
}
