// The device's text screen and command loop: starts the app's launcher activity, reads the user's commands one a line,
// runs each on the UI thread, waits until the app is idle and prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Gms.Maps;
using Android.Views;
using Android.Widget;

namespace Android
{
    public class DeviceShell
    {
        readonly DeviceRuntime _device = DeviceRuntime.Current;
        readonly TextWriter _out;
        int _toastsShown, _outboxShown;

        public DeviceShell(TextWriter output) { _out = output; }

        /// <summary>Boots the device for the app whose Resource class is given and starts its launcher activity.</summary>
        public void Boot(Type appResource)
        {
            _ = Device.PersonalFolder;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var launcher = appResource.Assembly.GetTypes().First(t => (t.GetCustomAttributes(typeof(ActivityAttribute), false).FirstOrDefault() as ActivityAttribute)?.MainLauncher == true);
            _device.Launch(launcher);
        }

        /// <summary>Reads commands until quit or the end of input, printing the screen after each.</summary>
        public void Run(TextReader input)
        {
            Print();
            string line;
            while ((line = input.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                if (line == "quit")
                    break;
                _out.WriteLine("> " + line);
                Execute(line);
                Print();
            }
        }

        static List<string> Split(string line) =>
            Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value).ToList();

        /// <summary>Runs one command (each on the UI thread through DeviceRuntime.Run, which waits until the app is idle); an error in it is shown and the device goes on.</summary>
        public void Execute(string line)
        {
            _device.IdleBaseline = DeviceRuntime.BusyWorkers();
            var words = Split(line);
            string Rest(int from) => string.Join(" ", words.Skip(from));
            try
            {
                switch (words[0])
                {
                    case "screen": break;
                    case "tap": _device.Run(() => View(words[1]).PerformClick()); break;
                    case "type":
                        _device.Run(() =>
                        {
                            var view = (TextView)View(words[1]);
                            if (!view.Enabled) throw new InvalidOperationException(words[1] + " is disabled");
                            view.RequestFocus();
                            view.Text = line.Substring(line.IndexOf(words[1], 5, StringComparison.Ordinal) + words[1].Length).TrimStart();
                        });
                        break;
                    case "pick":
                        _device.Run(() =>
                        {
                            var view = View(words[1]);
                            if (view is NumberPicker picker) picker.Value = int.Parse(words[2]);
                            else ((AdapterView)view).SetSelection(int.Parse(words[2]));
                        });
                        break;
                    case "row":
                        _device.Run(() =>
                        {
                            var row = ((ViewGroup)View(words[1])).GetChildAt(int.Parse(words[2])) ?? throw new InvalidOperationException("No row " + words[2]);
                            var target = words.Count > 3 ? row.FindViewById(Resources.IdOf("Id", words[3])) : row;
                            if (target == null) throw new InvalidOperationException("No " + words[3] + " in row " + words[2]);
                            if (words.Count > 4 && target is TextView t && !(target is CompoundButton)) t.Text = Rest(4);
                            else target.PerformClick();
                        });
                        break;
                    case "menu":
                        _device.Run(() =>
                        {
                            var top = _device.Top ?? throw new InvalidOperationException("No activity is open");
                            var item = top.Menu?.FindItem(Resources.IdOf("Id", words[1]));
                            if (item == null || !item.IsVisible) throw new InvalidOperationException("No menu item " + words[1]);
                            top.OnOptionsItemSelected(item);
                        });
                        break;
                    case "up": _device.Run(Up); break;
                    case "back":
                        _device.Run(() =>
                        {
                            var dialog = _device.Dialogs.LastOrDefault();
                            if (dialog != null) dialog.Dismiss();
                            else _device.Top?.OnBackPressed();
                        });
                        break;
                    case "dialog":
                        _device.Run(() =>
                        {
                            var dialog = _device.Dialogs.LastOrDefault() ?? throw new InvalidOperationException("No dialog is open");
                            var name = dialog.Buttons.FirstOrDefault(b => string.Equals(b.Value.Text, Rest(1), StringComparison.OrdinalIgnoreCase)).Key ?? words[1];
                            if (!dialog.Press(name)) throw new InvalidOperationException("The dialog has no button " + Rest(1));
                        });
                        break;
                    case "date":
                        _device.Run(() =>
                        {
                            var dialog = _device.Dialogs.OfType<DatePickerDialog>().LastOrDefault() ?? throw new InvalidOperationException("No date picker is open");
                            dialog.Pick(DateTime.ParseExact(words[1], "yyyy-MM-dd", CultureInfo.InvariantCulture));
                        });
                        break;
                    case "result": _device.Run(() => Result(words[1] == "ok", words.Count > 2 ? words[2] : null)); break;
                    case "permission":
                        _device.Run(() => { if (!_device.AnswerPermission(words[1] == "allow")) throw new InvalidOperationException("No permission was asked"); });
                        break;
                    case "location":
                        _device.Run(() => _device.SetLocation(double.Parse(words[1], CultureInfo.InvariantCulture), double.Parse(words[2], CultureInfo.InvariantCulture)));
                        break;
                    case "contact": _device.AddContact(words[1], words[2], words.Count > 3 ? words[3] : null); break;
                    case "push": _device.Run(() => Gcm.Client.GcmClient.Deliver(Application.Context, Rest(1))); break;
                    case "notification":
                        _device.Run(() => { if (!_device.TapNotification(int.Parse(words[1]))) throw new InvalidOperationException("No notification " + words[1]); });
                        break;
                    case "alarm":
                        _device.Run(() =>
                        {
                            if (_device.Alarms.Count == 0) throw new InvalidOperationException("No alarm is set");
                            foreach (var alarm in _device.Alarms.ToList()) alarm.Operation.Send();
                        });
                        break;
                    case "network": _device.Run(_device.ToggleNetwork); break;
                    case "start":
                        var type = DeviceRuntime.AppTypes().FirstOrDefault(t => t.Name == words[1] && typeof(Activity).IsAssignableFrom(t)) ?? throw new InvalidOperationException("No activity " + words[1]);
                        _device.Launch(type);
                        break;
                    default: throw new InvalidOperationException("Unknown command " + words[0]);
                }
            }
            catch (Exception e)
            {
                while (e.InnerException != null && (e is System.Reflection.TargetInvocationException || e is AggregateException))
                    e = e.InnerException;
                _out.WriteLine("! " + e.Message);
            }
        }

        View View(string idName)
        {
            var top = _device.Top ?? throw new InvalidOperationException("No activity is open");
            var id = Resources.IdOf("Id", idName);
            var all = new List<View>();
            Collect(top.ContentView, all);
            return all.FirstOrDefault(v => v.Id == id && v.IsShown) ?? all.FirstOrDefault(v => v.Id == id) ?? throw new InvalidOperationException("No view " + idName + " on the screen");
        }

        static void Collect(View view, List<View> all)
        {
            if (view == null) return;
            all.Add(view);
            if (view is ViewGroup g)
                foreach (var c in g.Children) Collect(c, all);
        }

        /// <summary>Up: the activity's own handling, else the platform goes to the declared parent.</summary>
        void Up()
        {
            var top = _device.Top ?? throw new InvalidOperationException("No activity is open");
            var home = new Menu().Add(0, Android.Resource.Id.Home, 0, "Up");
            if (top.OnOptionsItemSelected(home))
                return;
            var parent = (top.GetType().GetCustomAttributes(typeof(ActivityAttribute), true).FirstOrDefault() as ActivityAttribute)?.ParentActivity;
            if (parent == null)
                throw new InvalidOperationException("This screen has no Up");
            top.Finish();
            if (!_device.Stack.Any(a => a.GetType() == parent))
                top.StartActivity(new Intent(top, parent));
        }

        /// <summary>The outside app answers: a camera writes the given picture where it was asked to.</summary>
        void Result(bool ok, string file)
        {
            var pending = _device.PendingResult ?? throw new InvalidOperationException("No outside app is waiting for an answer");
            Intent data = null;
            if (ok && file != null)
            {
                var output = pending.Intent.Extras.Get(Android.Provider.MediaStore.ExtraOutput) as Android.Net.Uri;
                var target = output != null ? _device.FileOf(output) : file;
                if (output != null)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target, true);
                }
                data = new Intent();
                data.SetData(Android.Net.Uri.FromFile(new Java.IO.File(target)));
            }
            _device.DeliverResult(ok ? Android.App.Result.Ok : Android.App.Result.Canceled, data);
        }

        // ---- the screen ------------------------------------------------------------------------

        public string Screen()
        {
            var s = new StringBuilder();
            var top = _device.Top;
            if (top == null)
                s.AppendLine("[no activity: the app is closed]");
            else
            {
                var title = top is Android.Support.V7.App.AppCompatActivity ? top.ActionBar.Title ?? top.Title : top.Title;
                s.AppendLine("== " + top.GetType().Name + " | " + title);
                var fragments = top.Fragments.All.Where(f => f.IsVisible && !(f is MapFragment)).Select(f => f.GetType().Name).ToList();
                if (fragments.Count > 0)
                    s.AppendLine("fragment: " + string.Join(", ", fragments));
                Describe(top.ContentView, s, 0);
                if (top.Menu is Menu menu && menu.Items.Any(i => i.IsVisible))
                    s.AppendLine("menu: " + string.Join(", ", menu.Items.Where(i => i.IsVisible).Select(i => (Resources.TryNameOf("Id", i.ItemId, out var n) ? n : i.ItemId.ToString()) + " \"" + i.TitleFormatted + "\"")));
            }
            foreach (var dialog in _device.Dialogs)
                s.AppendLine("dialog: " + string.Join(" | ", dialog.Describe()));
            foreach (var toast in _device.Toasts.Skip(_toastsShown))
                s.AppendLine("toast: " + toast);
            _toastsShown = _device.Toasts.Count;
            if (_device.Snackbar != null)
                s.AppendLine("snackbar: " + _device.Snackbar.Text + (_device.Snackbar.ActionText != null ? " [" + _device.Snackbar.ActionText + "]" : ""));
            foreach (var n in _device.Notifications)
                s.AppendLine("notification " + n.Key + ": " + n.Value.ContentTitle + " - " + n.Value.ContentText);
            foreach (var intent in _device.Outbox.Skip(_outboxShown))
                s.AppendLine("outbox: " + intent);
            _outboxShown = _device.Outbox.Count;
            if (_device.PendingResult != null)
                s.AppendLine("waiting for the outside app's result (result ok|cancel)");
            if (_device.PendingPermission != null)
                s.AppendLine("permission asked: " + string.Join(", ", _device.PendingPermission.Value.Permissions) + " (permission allow|deny)");
            return s.ToString();
        }

        void Print()
        {
            _out.Write(Screen());
            _out.Flush();
        }

        static void Describe(View view, StringBuilder s, int depth)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
                return;
            var name = view.Id != -1 && Resources.TryNameOf("Id", view.Id, out var n) ? n : null;
            var text = State(view);
            if (name != null || text != null)
            {
                s.Append(new string(' ', depth * 2));
                s.Append(name ?? "-").Append(' ').Append(view.GetType().Name);
                if (text != null) s.Append(' ').Append(text);
                s.AppendLine();
            }
            if (view is ViewGroup g && !(view is Spinner) && !(view is NumberPicker))
                foreach (var child in g.Children)
                    Describe(child, s, name != null || text != null ? depth + 1 : depth);
        }

        static string State(View view)
        {
            var parts = new List<string>();
            switch (view)
            {
                case CompoundButton c: parts.Add((c.Checked ? "[x] " : "[ ] ") + Quote(c.Text)); break;
                case Spinner sp: parts.Add("selected " + sp.SelectedItemPosition + ": " + Quote(sp.SelectedItem?.ToString())); break;
                case NumberPicker np: parts.Add("value " + np.Shown); break;
                case EditText e:
                    parts.Add(Quote(e.InputType.HasFlag(Android.Text.InputTypes.TextVariationPassword) ? new string('*', e.Text.Length) : e.Text));
                    if (!string.IsNullOrEmpty(e.Hint) && e.Text.Length == 0) parts.Add("hint " + Quote(e.Hint));
                    break;
                case TextView t when t.Text.Length > 0: parts.Add(Quote(t.Text)); break;
                case ImageView i when i.Drawable is Android.Graphics.Drawables.BitmapDrawable b: parts.Add("image " + (b.Name ?? b.Bitmap?.Width + "x" + b.Bitmap?.Height)); break;
                case Android.Webkit.WebView w: parts.Add("page " + w.Url); break;
                case MapView m:
                    parts.Add("map, camera " + m.Map.CameraTarget + " zoom " + m.Map.CameraZoom + ", " + m.Map.Markers.Count + " markers");
                    foreach (var marker in m.Map.Markers)
                        parts.Add("\n    marker " + marker.Position + " " + Quote(marker.Title) + " " + Quote(marker.Snippet?.Replace("\n", "; ")) + " icon " + marker.Icon);
                    break;
            }
            if (view is TextView tv && tv.Error != null) parts.Add("error " + Quote(tv.Error));
            if (!view.Enabled) parts.Add("(disabled)");
            return parts.Count == 0 ? null : string.Join(" ", parts);
        }

        static string Quote(string text) => "\"" + (text ?? string.Empty).Replace("\n", "\\n") + "\"";
    }
}
