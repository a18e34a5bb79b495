/*
 * Shows the alert-authorities screen for a list of children. The children come from the
 * constructor or, after recreation, from the JSON kept in the fragment arguments. They are then
 * filled with guardians and identification marks read synchronously from the database. Two image
 * buttons set shared static send options on ShareFragmentBase and open ViewChildrenPdfFragment for
 * the same children in the current tab. A "Call 911" text opens the phone dialer. OnCreate runs
 * before OnCreateView, so the list is restored before LoadChildren walks it.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using BelteVel.DB;
using BelteVel.Droid.Fragments.Share;
using BelteVel.Models;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BelteVel.Droid.Fragments
{
    public class AlertAuthorityFragment : ShareFragmentBase
    {
        /// <summary>
        /// Static, so it holds the database set by the most recent LoadChildren call of any
        /// instance.
        /// </summary>
        protected static FendaLixDatabase DB { get; set; }
        List<ChildModel> children = new List<ChildModel>();
        /// <summary>
        /// The default constructor is for recreation; the children come back from the arguments.
        /// </summary>
        public AlertAuthorityFragment()
        {
        }

        /// <summary>
        /// Receives the children shown in the authority PDF, also kept in the arguments; guardians
        /// and marks are filled in by LoadChildren.
        /// </summary>
        public AlertAuthorityFragment(List<ChildModel> child)
        {
            children = child;
            Arguments = new Bundle();
            // Serialized so that a recreation through the default constructor can restore the same
            // list in OnCreate.
            Arguments.PutString("children", JsonConvert.SerializeObject(child));
            Title = "Alert Authorities";
            ActionName = "";
        }

        #region Create
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // A list passed to the constructor is kept as it is; only an empty list on a fragment
            // with arguments is restored from the stored JSON.
            if (children.Count == 0 && Arguments != null)
            {
                children = JsonConvert.DeserializeObject<List<ChildModel>>(Arguments.GetString("children"));
            }
            // Set again here because a fragment recreated through the default constructor never
            // ran the other constructor's assignments.
            Title = "Alert Authorities";
            ActionName = "";
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = inflater.Inflate(Resource.Layout.Fragment_AlertAuthorities, null);

            // The view with id btnCall chooses send type 1 through BtnText_Click. The null checks
            // let a layout without either button still inflate.
            var btnText = view.FindViewById<ImageView>(Resource.Id.btnCall);

            if (btnText != null)
            {
                btnText.Click += BtnText_Click;
            }

            var btnEmail = view.FindViewById<ImageView>(Resource.Id.btnEmail);

            if (btnEmail != null)
            {
                btnEmail.Click += BtnEmail_Click;
            }
            // Children are enriched before the view is returned, so the PDF screen opened by
            // either button receives their guardians and marks.
            LoadChildren();
            MakeTextClickable(view);
            onNextClick();
            return view;
        }

        #endregion

        #region Control Event Handlers
        private void BtnEmail_Click(object sender, EventArgs e)
        {
            // sendType and IsAlertAuthorities are statics of ShareFragmentBase, set before
            // navigating so they are in place when the next fragment starts; email uses 2 and the
            // other button uses 1.
            ShareFragmentBase.sendType = 2;
            ShareFragmentBase.IsAlertAuthorities = true;
            NavigateTo(new ViewChildrenPdfFragment(children), AmberHomeActivity.Current.CurrentTab);
        }
        private void BtnText_Click(object sender, EventArgs e)
        {
            ShareFragmentBase.sendType = 1;
            ShareFragmentBase.IsAlertAuthorities = true;
            NavigateTo(new ViewChildrenPdfFragment(children), AmberHomeActivity.Current.CurrentTab);
        }


        #endregion

        private void LoadChildren()
        {
            DB = FendaLixDatabase.Current;
            foreach (var child in children)
            {
                // Result blocks until each query finishes, so the loop handles one child at a time
                // on the calling thread.
                var lGuardians = (DB.GetChildGuardian(child.ChildId)).Result;
                if (lGuardians != null && lGuardians.Count > 0)
                {
                    // Only the first two guardians are kept: with three returned, the third is
                    // dropped. With none returned, both fields keep their previous values.
                    child.guardianInfo = lGuardians[0];
                    if (lGuardians.Count > 1)
                    {
                        child.guardianInfo2 = lGuardians[1];
                    }
                }
                var lIdentifications = (DB.GetChildIdentificationMarks(child.ChildId)).Result;
                if (lIdentifications != null && lIdentifications.Count > 0)
                {
                    // An empty or null result leaves any marks already on the child untouched.
                    child.IdentificationMarks = lIdentifications;
                }
            }
        }
        public void onNextClick()
        {
            // Replaces the next-click action with one that does nothing.
            _onNextClick = delegate {
            };
        }
        private void MakeTextClickable(View view)
        {
            var text = new SpannableString("Call 911");
            var click = new MyClickableSpan();
            click.Click += v =>
            {
                var uri = Android.Net.Uri.Parse("tel:911");
                // ActionDial opens the dialer with the number filled in but does not place the
                // call.
                var intent = new Intent(Intent.ActionDial, uri);
                MainActivity.StartActivity(intent);
            };
            // Indices 5 to 8 cover "911" in "Call 911", so only the number is clickable. Exclusive
            // bounds keep the span from growing if text is inserted at its edges.
            text.SetSpan(click, 5, 8, SpanTypes.ExclusiveExclusive);

            var textView = ((TextView)view.FindViewById(Resource.Id.tv1));
            textView.TextFormatted = text;
            // LinkMovementMethod is what makes a TextView pass taps on to its ClickableSpans.
            textView.MovementMethod = LinkMovementMethod.Instance;

        }

        /// <summary>
        /// Turns ClickableSpan's override into an assignable action; with no action set, a tap does
        /// nothing.
        /// </summary>
        private class MyClickableSpan : ClickableSpan
        {
            public Action<View> Click;
            public override void OnClick(View widget)
            {
                Click?.Invoke(widget);
            }
        }

    }
}
