/*
 * Shows a single notification message in a text view. The message is taken from the fragment
 * arguments so that it survives recreation.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Runtime;
namespace BelteVel.Droid.Fragments
{
	public class PushNotificaitonFragment : _FragmentBase
	{
		private string NotificationMessage;
		/// <summary>
		/// The message is kept in the arguments, so a fragment recreated through the default
		/// constructor shows it again.
		/// </summary>
		public PushNotificaitonFragment()
		{
		}

		public PushNotificaitonFragment(string notificationMessage)
		{
			NotificationMessage = notificationMessage;
			Arguments = new Bundle();
			Arguments.PutString("NotificationMessage", notificationMessage);
		}

        #region Create
        public override void OnCreate(Bundle savedInstanceState)
        {
			base.OnCreate(savedInstanceState);
			// Reads the arguments even when the other constructor already set the field. With no
			// arguments the message becomes null and the text view shows nothing.
			NotificationMessage = Arguments?.GetString("NotificationMessage");
			Title = "Notification";
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
			base.OnCreateView(inflater, container, savedInstanceState);
			var view = inflater.Inflate(Resource.Layout.fragment_push_notification, null);
			var textMsg = view.FindViewById<TextView>(Resource.Id.tvMessage);
			// Relies on the layout containing tvMessage; the view is inflated without a parent.
			textMsg.Text = NotificationMessage;
                 return view;
        }

		#endregion
	}
}
