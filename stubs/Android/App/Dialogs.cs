// Stand-in for Android.App dialogs (alert, progress, date picker, dialog fragments), notifications, pending intents,
// the alarm manager and services. Open dialogs and posted notifications are kept by the device and shown on its screen.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        public Dialog(Context context) { Context = context; }
        public Context Context { get; protected set; }
        public string TitleText { get; protected set; }
        public string MessageText { get; protected set; }
        public bool IsShowing { get; private set; }
        /// <summary>The dialog's buttons by name (positive, negative, neutral).</summary>
        internal readonly Dictionary<string, (string Text, Action Click)> Buttons = new Dictionary<string, (string, Action)>();
        public event EventHandler DismissEvent;

        public virtual void Show() { IsShowing = true; DeviceRuntime.Current.ShowDialog(this); }
        public virtual void Hide() => Dismiss();
        public virtual void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            DeviceRuntime.Current.CloseDialog(this);
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }
        public void SetMessage(string message) { MessageText = message; }

        /// <summary>Presses a button; the dialog closes first, as Android's do.</summary>
        internal virtual bool Press(string button)
        {
            if (!Buttons.TryGetValue(button, out var b))
                return false;
            Dismiss();
            b.Click?.Invoke();
            return true;
        }

        internal virtual IEnumerable<string> Describe()
        {
            if (TitleText != null) yield return "title: " + TitleText;
            if (MessageText != null) yield return "message: " + MessageText;
            foreach (var b in Buttons) yield return "[" + b.Key + "] " + b.Value.Text;
        }
    }

    public interface IDialogInterface
    {
        void Dismiss();
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public class AlertDialog : Dialog
    {
        internal AlertDialog(Context context) : base(context) { }

        internal void AddButton(string name, string text, EventHandler<DialogClickEventArgs> handler, int which)
        {
            Buttons[name] = (text, () => handler?.Invoke(this, new DialogClickEventArgs(which)));
        }

        public class Builder
        {
            readonly AlertDialog _dialog;
            public Builder(Context context) { _dialog = new AlertDialog(context); }
            public Builder SetTitle(string title) { _dialog.TitleText = title; return this; }
            public Builder SetMessage(string message) { _dialog.MessageText = message; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { _dialog.AddButton("positive", text, handler, -1); return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { _dialog.AddButton("negative", text, handler, -2); return this; }
            public AlertDialog Create() => _dialog;
            public AlertDialog Show() { _dialog.Show(); return _dialog; }
        }
    }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }
        public bool Indeterminate { get; set; }
    }

    public class DatePickerDialog : AlertDialog
    {
        readonly IOnDateSetListener _listener;

        public interface IOnDateSetListener
        {
            void OnDateSet(DatePicker view, int year, int month, int dayOfMonth);
        }

        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth) : base(context)
        {
            _listener = listener;
            DatePicker = new DatePicker(context);
            DatePicker.UpdateDate(year, month, dayOfMonth);
            TitleText = "Pick a date";
        }

        public DatePicker DatePicker { get; }

        /// <summary>The user picks a date (the device's date command): it is set and the dialog closes.</summary>
        internal void Pick(DateTime date)
        {
            if (DatePicker.MaxDate > 0 && new DateTimeOffset(date.Date).ToUnixTimeMilliseconds() > DatePicker.MaxDate)
                date = DateTimeOffset.FromUnixTimeMilliseconds(DatePicker.MaxDate).LocalDateTime.Date;
            DatePicker.UpdateDate(date.Year, date.Month - 1, date.Day);
            Dismiss();
            _listener?.OnDateSet(DatePicker, DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth);
        }

        internal override IEnumerable<string> Describe()
        {
            yield return "date picker: " + new DateTime(DatePicker.Year, DatePicker.Month + 1, DatePicker.DayOfMonth).ToString("yyyy-MM-dd") +
                (DatePicker.MaxDate > 0 ? " (no later than " + DateTimeOffset.FromUnixTimeMilliseconds(DatePicker.MaxDate).LocalDateTime.ToString("yyyy-MM-dd") + ")" : "");
        }
    }

    public class DialogFragment : Fragment
    {
        public Dialog Dialog { get; private set; }
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);
        public void Show(FragmentManager manager, string tag)
        {
            manager.Add(this, tag);
            Dialog = OnCreateDialog(null);
            Dialog.Show();
        }
    }

    public class Notification : Java.Lang.Object
    {
        public string ContentTitle { get; internal set; }
        public string ContentText { get; internal set; }
        public PendingIntent ContentIntent { get; internal set; }
        public NotificationFlags Flags { get; set; }
        public NotificationDefaults Defaults { get; set; }

        public void SetLatestEventInfo(Context context, string contentTitle, string contentText, PendingIntent contentIntent)
        {
            ContentTitle = contentTitle;
            ContentText = contentText;
            ContentIntent = contentIntent;
        }
    }

    [Flags]
    public enum NotificationFlags
    {
        AutoCancel = 16
    }

    [Flags]
    public enum NotificationDefaults
    {
        All = -1
    }

    public enum NotificationPriority
    {
        Default = 0,
        Max = 2
    }

    public class NotificationManager : Java.Lang.Object
    {
        public void Notify(int id, Notification notification) => DeviceRuntime.Current.PostNotification(id, notification);
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 0x40000000,
        CancelCurrent = 0x10000000
    }

    public class PendingIntent : Java.Lang.Object
    {
        internal Intent Intent;
        internal Context Context;
        internal bool Broadcast;

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            new PendingIntent { Context = context, Intent = intent };

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            new PendingIntent { Context = context, Intent = intent, Broadcast = true };

        /// <summary>Fires the intent: starts its activity or delivers its broadcast.</summary>
        public void Send()
        {
            if (Broadcast)
                DeviceRuntime.Current.SendBroadcast(Context, Intent);
            else
                DeviceRuntime.Current.StartActivity(null, Intent, null);
        }
    }

    public enum AlarmType
    {
        RtcWakeup = 0
    }

    public class AlarmManager : Java.Lang.Object
    {
        public void SetInexactRepeating(AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) =>
            DeviceRuntime.Current.SetAlarm(triggerAtMillis, intervalMillis, operation);
    }

    public abstract class Service : ContextWrapper
    {
    }
}
