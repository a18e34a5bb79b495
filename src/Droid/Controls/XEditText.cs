/*
 * A text box that runs the same setup from every constructor, so however Android or a layout
 * creates it, it shows one line of white text.
 */
using System;

using Android.Content;
using Android.Text;
using Android.Util;
using Android.Widget;

namespace BelteVel.Droid.Controls
{
	public class XEditText : EditText
	{
		public XEditText(Context context) : base(context) { Init(); }
		public XEditText(Context context, IAttributeSet attributeSet) : base(context, attributeSet) { Init(); }
		public XEditText(IntPtr intPtr, Android.Runtime.JniHandleOwnership jniHandleOwnership) : base(intPtr, jniHandleOwnership) { Init(); }
		public XEditText(Context context, IAttributeSet attributeSet, int defStyle) : base(context, attributeSet, defStyle) { Init(); }
		public XEditText(Context context, IAttributeSet attributeSet, int defStyleAttr, int defStyleRes) : base(context, attributeSet, defStyleAttr, defStyleRes) { Init(); }

		/// <summary>
		/// Runs after the base constructor has applied any XML attributes, so these settings
		/// override a maxLines, singleLine or textColor given in a layout.
		/// </summary>
		void Init()
		{
			SetMaxLines(1);
			SetSingleLine();
			SetTextColor(Android.Graphics.Color.White);
		}

	}
}
