// The host's part: boots the device stand-in, starts the app's launcher activity and hands it the commands typed on
// standard input, printing the device's screen after each.
var shell = new Android.DeviceShell(System.Console.Out);
shell.Boot(typeof(BelteVel.Droid.Resource));
shell.Run(System.Console.In);
System.Environment.Exit(0);
