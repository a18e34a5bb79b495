/*
 * Builds the app's contact list from the device's phone-number rows, adding one email and one
 * postal address to each, found by the contact's lookup key. Two sub-queries run for every phone
 * row, and the display name is split into first and last name. A row is kept only when it is
 * flagged as having a phone number and its display name is not already in the list. The result is
 * sorted by display name.
 */
using Android.App;
using Android.Database;
using Android.Net;
using Android.Provider;
using System.Collections.Generic;
using System.Linq;
using BelteVel.Models;

namespace BelteVel.Droid.Helpers
{
	public class ContactHelper
	{
		public static List<Contact> GetContacts(Activity activity)
		{
			List<Contact> contactList;

			var uri = ContactsContract.CommonDataKinds.Phone.ContentUri;
			// Only some indexes are read below: 0 id, 1 display name, 2 photo thumbnail URI, 3
			// has-phone flag, 4 number and 12 lookup key; the other entries are fetched but not
			// read.
			string[] projection = { ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Id,
				ContactsContract.CommonDataKinds.Phone.InterfaceConsts.DisplayName,
				ContactsContract.CommonDataKinds.Phone.InterfaceConsts.PhotoThumbnailUri,
				ContactsContract.CommonDataKinds.Phone.InterfaceConsts.HasPhoneNumber,
				ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Data1,
				ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Data2,
				ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Data3,
				ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Data1,
				ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Data7,
				ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Data9,
				ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Data8,
				ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Data1,
				ContactsContract.CommonDataKinds.Phone.InterfaceConsts.LookupKey
			};

			ICursor cursor = activity.ManagedQuery(uri, projection, null, null, null);
			contactList = new List<Contact>();
			if (cursor.MoveToFirst())
			{
				do
				{
					#region email

					string id = cursor.GetString(cursor.GetColumnIndex(projection[0]));
					// Despite its name, this holds the lookup key, which both sub-queries filter
					// on.
					string contactId = cursor.GetString(cursor.GetColumnIndex(projection[12]));
					var email = "";



					ICursor emailCur = activity.ContentResolver.Query(
						ContactsContract.CommonDataKinds.Email.ContentUri,
						null,
						ContactsContract.CommonDataKinds.Email.InterfaceConsts.LookupKey + " = ?",
						new[] { contactId },
						null);

					// Each row overwrites email, so a contact with several addresses keeps the
					// last one the cursor returns.
					while (emailCur.MoveToNext())
					{
						email = emailCur.GetString(
							emailCur.GetColumnIndex(
								ContactsContract.CommonDataKinds.Email.InterfaceConsts.Data));
					}

					emailCur.Close();
					#endregion

					#region Address

					// Get Postal address...
					var postalUri = ContactsContract.CommonDataKinds.StructuredPostal.ContentUri;
					ICursor postalCur = activity.ContentResolver.Query(
						postalUri,
						null,
						ContactsContract.CommonDataKinds.Email.InterfaceConsts.LookupKey + " = ?",
						new[] { contactId },
						null);

					var City = "";
					var Zip = "";
					var State = "";
					var Address = "";
					var addressList = new List<AddressList>();
					while (postalCur.MoveToNext())
					{
						addressList.Add(new AddressList
						{
							Street = postalCur.GetString(postalCur.GetColumnIndex(ContactsContract.CommonDataKinds.StructuredPostal.InterfaceConsts.Data4)),
							City = postalCur.GetString(postalCur.GetColumnIndex(ContactsContract.CommonDataKinds.StructuredPostal.InterfaceConsts.Data7)),
							State = postalCur.GetString(postalCur.GetColumnIndex(ContactsContract.CommonDataKinds.StructuredPostal.InterfaceConsts.Data8)),
							Zip = postalCur.GetString(postalCur.GetColumnIndex(ContactsContract.CommonDataKinds.StructuredPostal.InterfaceConsts.Data9)),
							Address1 = postalCur.GetString(postalCur.GetColumnIndex(ContactsContract.CommonDataKinds.StructuredPostal.InterfaceConsts.Data4))
						});
					}

					postalCur.Close();
					#endregion

					string FirstName = "";
					string LastName = "";
					string DisplayName = cursor.GetString(cursor.GetColumnIndex(projection[1]));
					if (!string.IsNullOrEmpty(DisplayName))
					{
						// Splits on single spaces: "Mary Ann Smith" gives FirstName "Mary" and
						// LastName "Ann", and the rest is dropped; a double space yields an empty
						// part.
						string[] names = DisplayName.Split(' ');
						FirstName = names[0];
						if (names.Count() > 1)
						{
							LastName = names[1];
						}
					}

					// Only the first postal row is used; with none, the four fields stay empty
					// strings.
					if (addressList.Count > 0)
					{
						City = addressList[0].City;
						State = addressList[0].State;
						Zip = addressList[0].Zip;
						Address = addressList[0].Address1;
					}

					// Rows whose has-phone flag is not "1" are skipped, although their email and
					// address queries have already run.
					if (cursor.GetString(cursor.GetColumnIndex(projection[3])) == "1")
					{
						var displayName = cursor.GetString(cursor.GetColumnIndex(projection[1]));

						// Each number is its own row, so a contact with two numbers appears twice;
						// the first row wins, as does the first of two different contacts that
						// share a display name.
						if (contactList.Where(i => i.DisplayName == displayName).FirstOrDefault() == null)
						{
							contactList.Add(new Contact
							{
								Id = cursor.GetInt(cursor.GetColumnIndex(projection[0])),
								DisplayName = cursor.GetString(cursor.GetColumnIndex(projection[1])),
								PhotoId = cursor.GetString(cursor.GetColumnIndex(projection[2])),
								Number = cursor.GetString(cursor.GetColumnIndex(projection[4])),
								FirstName = FirstName,
								LastName = LastName,
								Email = email,
								City = City,
								Zip = Zip,
								State = State,
								IsContactsPushedToSoldazo = false,
								Address = Address,
							});
						}
					}
				}
				while (cursor.MoveToNext());
			}
			// An empty cursor gives an empty list.
			return contactList.OrderBy(x => x.DisplayName).ToList();
		}
	}
}
