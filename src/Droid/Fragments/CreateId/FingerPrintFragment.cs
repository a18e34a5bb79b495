using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Widget;
using BelteVel.Droid.Constants;
using BelteVel.Droid.Helpers;
using BelteVel.Models;

namespace BelteVel.Droid.Fragments.CreateId
{
    /// <summary>
    /// Takes the child's fingerprint photo with the camera into ChildModel.FingerPrint; the step
    /// may be skipped. Next goes on to the first guardian.
    /// </summary>
    public class FingerPrintFragment : _CreateIdFragmentBase
    {
        View view;

        public FingerPrintFragment(ChildModel child) : base(child) { }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = "Fingerprint";
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            view = inflater.Inflate(Resource.Layout.FingerPrint, null);
            view.FindViewById<TextView>(Resource.Id.lblChildName).Text = string.Format("{0} {1}", _child.FirstName, _child.LastName);
            ShowFingerPrint();
            view.FindViewById<Button>(Resource.Id.btnTakePhoto).Click += (sender, e) => TakePhoto();
            view.FindViewById<Button>(Resource.Id.btnSkip).Click += (sender, e) => Next();
            _onNextClick = Next;
            return view;
        }

        void Next()
        {
            NavigateTo(new Step6Fragment(_child), MainActivity.CurrentTab);
        }

        string PhotoPath
        {
            get { return Path.Combine(ImageHelper.TempDirectoryForPictures(), string.Format("fingerprint-{0}.jpeg", Guid.NewGuid().ToString("N"))); }
        }

        string _pendingPath;

        void TakePhoto()
        {
            _pendingPath = PhotoPath;
            var intent = new Intent(MediaStore.ActionImageCapture);
            intent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(new Java.IO.File(_pendingPath)));
            StartActivityForResult(intent, (int)RequestCodes.CAPTURE_IMAGE);
        }

        public override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == (int)RequestCodes.CAPTURE_IMAGE && resultCode == Result.Ok && File.Exists(_pendingPath))
            {
                _child.FingerPrint = _pendingPath;
                ShowFingerPrint();
            }
        }

        void ShowFingerPrint()
        {
            if (!string.IsNullOrEmpty(_child.FingerPrint) && File.Exists(_child.FingerPrint))
            {
                view.FindViewById<ImageView>(Resource.Id.imgFingerPrint).SetImageBitmap(Android.Graphics.BitmapFactory.DecodeFile(_child.FingerPrint));
            }
        }
    }
}
