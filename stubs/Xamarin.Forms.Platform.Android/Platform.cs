// Stand-in for the Android Platform of Xamarin.Forms and the activity's page host. It shows the app's MainPage, then
// the modal pages pushed on it and the pages pushed in a NavigationPage: as Android's platform does, it creates the
// registered renderer of each element of a shown page (and of each element added later), which runs the renderer's
// OnElementChanged, and sends Appearing/Disappearing (also to the tab a tab bar selects), Appearing only to a page that
// no modal page covers. An alert is kept in Alerts and answered with AlertAnswer (accept when true), as a user would
// press.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.Content;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public class Platform : NavigationProxy, INavigation
	{
		static readonly ConditionalWeakTable<VisualElement, IVisualElementRenderer> renderers = new ConditionalWeakTable<VisualElement, IVisualElementRenderer> ();
		static readonly object alertSubscriber = new object ();

		public static readonly List<AlertArguments> Alerts = new List<AlertArguments> ();
		public static bool AlertAnswer = true;
		public static Platform Current { get; private set; }

		static Platform ()
		{
			MessagingCenter.Subscribe<Page, AlertArguments> (alertSubscriber, "Xamarin.SendAlert", (page, alert) => {
				Alerts.Add (alert);
				alert.SetResult (alert.Accept != null && AlertAnswer);
			});
		}

		readonly Context context;

		internal Platform (Context context, Page root)
		{
			this.context = context;
			Current = this;
			Application.Current.NavigationProxy.Inner = this; // the pages' navigation reaches the platform through the application's
			Show (root);
		}

		/// <summary>
		/// The page on the screen: the top modal page, else the main page; inside a NavigationPage or a MultiPage, its
		/// current page.
		/// </summary>
		public Page ShownPage
		{
			get {
				var page = ModalStack.LastOrDefault () ?? Application.Current.MainPage;
				while (page is IPageContainer<Page> container && container.CurrentPage != null)
					page = container.CurrentPage;
				return page;
			}
		}

		public static IVisualElementRenderer GetRenderer (VisualElement element) => renderers.TryGetValue (element, out var renderer) ? renderer : null;

		public static IVisualElementRenderer CreateRendererWithContext (VisualElement element, Context context)
		{
			var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer> (element, context) ?? new DefaultRenderer (context);
			element.IsPlatformEnabled = true;
			renderer.SetElement (element);
			return renderer;
		}

		[System.Obsolete ("Use CreateRendererWithContext.")]
		public static IVisualElementRenderer CreateRenderer (VisualElement element) => CreateRendererWithContext (element, Forms.Context);

		void Show (Page page)
		{
			Render (page);
			page.DescendantAdded += (sender, e) => Render (e.Element);
			if (!Covered (page))
				page.SendAppearing ();
		}

		// A page that the top modal page covers (one not in it) is not on the screen: it appears when the modal closes.
		bool Covered (Element page)
		{
			var modal = ModalStack.LastOrDefault ();
			while (modal != null && page != null && page != modal)
				page = page.Parent;
			return modal != null && page == null;
		}

		void Render (Element element)
		{
			foreach (var visual in new [] { element }.Concat (element.Descendants ()).OfType<VisualElement> ()) {
				if (GetRenderer (visual) != null)
					continue;
				var renderer = CreateRendererWithContext (visual, context);
				renderers.Add (visual, renderer);
				if (visual.Parent is VisualElement parent)
					GetRenderer (parent)?.ViewGroup.AddView (renderer.View);
				if (visual is NavigationPage navigation)
					Follow (navigation);
				if (visual is MultiPage<Page> tabs)
					Follow (tabs);
			}
		}

		// A tab bar's selected page appears, the one it leaves disappears, as the tab bar renderer does: after the change,
		// as a posted message.
		void Follow (MultiPage<Page> tabs)
		{
			var current = tabs.CurrentPage;
			tabs.CurrentPageChanged += (sender, e) => {
				var shown = tabs.CurrentPage;
				MainLooper.Context.Post (_ => {
					if (current == shown)
						return;
					current?.SendDisappearing ();
					current = shown;
					if (!Covered (tabs))
						current?.SendAppearing ();
				}, null);
			};
		}

		void Follow (NavigationPage navigation)
		{
			// The pages: the pushed one is already on top when the push is requested, the popped one still is.
			var pages = ((INavigationPageController) navigation).Pages;
			navigation.PushRequested += (sender, e) => {
				pages.Reverse ().Skip (1).FirstOrDefault ()?.SendDisappearing ();
				Show (e.Page);
			};
			navigation.PopRequested += (sender, e) => {
				e.Page.SendDisappearing ();
				pages.Reverse ().Skip (1).FirstOrDefault ()?.SendAppearing ();
			};
			navigation.PopToRootRequested += (sender, e) => {
				navigation.CurrentPage.SendDisappearing ();
				navigation.RootPage.SendAppearing ();
			};
		}

		// As Android's platform, it shows a modal page that the application parented (a push made before it was shown).
		Task INavigation.PushModalAsync (Page modal) => OnPushModal (modal, true);
		Task INavigation.PushModalAsync (Page modal, bool animated) => OnPushModal (modal, animated);

		protected override async Task OnPushModal (Page modal, bool animated)
		{
			ShownPage.SendDisappearing ();
			((NavigationProxy) modal.Navigation).Inner = this;
			await base.OnPushModal (modal, animated);
			Show (modal);
		}

		protected override async Task<Page> OnPopModal (bool animated)
		{
			var modal = await base.OnPopModal (animated);
			modal.SendDisappearing ();
			(ModalStack.LastOrDefault () ?? Application.Current.MainPage).SendAppearing (); // with its current page, if not shown before
			ShownPage.SendAppearing ();
			return modal;
		}
	}
}
