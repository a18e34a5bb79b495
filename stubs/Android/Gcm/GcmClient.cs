// Stand-in for the Gcm.Client push library: Register makes a registration id and calls the app's GcmServiceBase
// subclass; the device's push command delivers a message to it; UnRegister calls it back too.
using System;
using System.Linq;
using Android.App;
using Android.Content;

namespace Gcm.Client
{
    public static class Constants
    {
        public const string INTENT_FROM_GCM_MESSAGE = "com.google.android.c2dm.intent.RECEIVE";
        public const string INTENT_FROM_GCM_REGISTRATION_CALLBACK = "com.google.android.c2dm.intent.REGISTRATION";
        public const string INTENT_FROM_GCM_LIBRARY_RETRY = "com.google.android.gcm.intent.RETRY";
        public const string PERMISSION_GCM_INTENTS = "com.google.android.c2dm.permission.SEND";
    }

    public abstract class GcmBroadcastReceiverBase<TService> : BroadcastReceiver where TService : GcmServiceBase
    {
        public override void OnReceive(Context context, Intent intent)
        {
            var service = (GcmServiceBase)Activator.CreateInstance(typeof(TService));
            if (intent.Action == Constants.INTENT_FROM_GCM_MESSAGE)
                service.Message(context, intent);
        }
    }

    public abstract class GcmServiceBase : Service
    {
        protected GcmServiceBase(params string[] senderIds) { SenderIds = senderIds; }
        public string[] SenderIds { get; }
        protected abstract void OnRegistered(Context context, string registrationId);
        protected abstract void OnUnRegistered(Context context, string registrationId);
        protected abstract void OnMessage(Context context, Intent intent);
        protected abstract void OnError(Context context, string errorId);
        protected virtual bool OnRecoverableError(Context context, string errorId) => true;

        internal void Registered(Context context, string id) => OnRegistered(context, id);
        internal void UnRegistered(Context context, string id) => OnUnRegistered(context, id);
        internal void Message(Context context, Intent intent) => OnMessage(context, intent);
    }

    public static class GcmClient
    {
        const string Key = "gcm_registration_id";

        static Type ServiceType => Android.DeviceRuntime.AppTypes().FirstOrDefault(t => typeof(GcmServiceBase).IsAssignableFrom(t) && !t.IsAbstract);

        static GcmServiceBase NewService() => ServiceType == null ? null : (GcmServiceBase)Activator.CreateInstance(ServiceType);

        static ISharedPreferences Prefs(Context context) => context.GetSharedPreferences("gcm", FileCreationMode.Private);

        public static void CheckDevice(Context context) { }

        public static void CheckManifest(Context context)
        {
            if (ServiceType == null)
                throw new InvalidOperationException("No GcmServiceBase in the app");
        }

        public static string GetRegistrationId(Context context) => Prefs(context).GetString(Key, string.Empty);

        /// <summary>Makes a registration id for this device and sender and hands it to the app's service.</summary>
        public static void Register(Context context, params string[] senderIds)
        {
            var id = GetRegistrationId(context);
            if (id.Length == 0)
            {
                id = "gcm-" + string.Join("-", senderIds) + "-" + Guid.NewGuid().ToString("N");
                Prefs(context).Edit().PutString(Key, id).Commit();
            }
            NewService()?.Registered(context, id);
        }

        public static void UnRegister(Context context)
        {
            var id = GetRegistrationId(context);
            if (id.Length == 0)
                return;
            Prefs(context).Edit().Remove(Key).Commit();
            NewService()?.UnRegistered(context, id);
        }

        /// <summary>A pushed message arrives: it is delivered as the "value" extra, as the sender's payload.</summary>
        public static void Deliver(Context context, string json)
        {
            var intent = new Intent(Constants.INTENT_FROM_GCM_MESSAGE);
            intent.PutExtra("value", json);
            NewService()?.Message(context, intent);
        }
    }
}
