/*
 * Reads the device contacts through the ContentResolver, sorted by sort_key. For each contact with
 * a phone number, it queries the phone table for that contact's numbers and builds one Contact per
 * number. A contact with three numbers therefore yields three entries that share the same
 * ContactKey and Name. An error on one contact is logged and that contact is skipped; an error
 * outside that loop is logged and ends the scan. The collected list replaces the stored contacts
 * through ContactManager.ResetContacts, but only when it is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.OS;
using Android.Widget;
using Android.App;
using Android.Runtime;
using Android.Util;
using Android.Content;
using Android.Provider;
using Android.Net;
using Android.Database;

using Welbelix.BL;

namespace Welbelix
{
    public class ContactLoader
    {
        Application _context;
        public ContactLoader(Application context)
        {
            _context = context;
        }

        public void UpdateContacts()
        {

            Log.Info("welbelix", "updated contacts database start.");
            Android.Net.Uri uri = ContactsContract.Contacts.ContentUri;

            // A null projection returns all columns. The id, display name and has-phone columns
            // are then looked up by name.
            ICursor managedCursor = _context.ContentResolver.Query(uri, null, null, null,
                "sort_key asc");

            List<Contact> contacts = new List<Contact>();
            try
            {
                if (managedCursor.Count > 0)
                {
                    while (managedCursor.MoveToNext())
                    {

                        // The per-contact try means one unreadable row does not abort the rest of
                        // the scan.
                        try
                        {

                            int contactId =
                                managedCursor.GetInt(managedCursor
                                    .GetColumnIndex(ContactsContract.Contacts.InterfaceConsts.Id));

                            string name = managedCursor.GetString(managedCursor
                                    .GetColumnIndex(ContactsContract.Contacts.InterfaceConsts.DisplayName));

                            int hasPhone = managedCursor.GetInt(managedCursor
                                    .GetColumnIndex(ContactsContract.Contacts.InterfaceConsts.HasPhoneNumber));

                            // HasPhoneNumber is 1 when the contact has at least one number;
                            // contacts without one produce no entries.
                            if (hasPhone == 1)
                            {
                                // The selection is built from the integer id, for example
                                // "CONTACT_ID = 42", and has no selection arguments.
                                ICursor pCur = _context.ContentResolver.Query(
                                 ContactsContract.CommonDataKinds.Phone.ContentUri, null,
                                 "CONTACT_ID = " + contactId,
                                 null, null);
                                while (pCur.MoveToNext())
                                {
                                    string phone = pCur
                                            .GetString(pCur
                                                    .GetColumnIndex(ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Data));

                                    Contact contact = new Contact();
                                    contact.ContactKey = contactId;
                                    contact.Name = name;
                                    contact.Mobile = phone;


                                    contacts.Add(contact);

                                }
                                pCur.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Debug("welbelix", ex.Message);
                        }
                    }
                }

                // If nothing was found, ResetContacts is not called, so the existing contact data
                // stays in place.
                if (contacts.Count > 0)
                {
                    Log.Debug("welbelix", String.Format("find contacts :{0}", contacts.Count));
                    ContactManager.ResetContacts(contacts);

                }
            }
            catch (Exception ex)
            {
                    Log.Debug("welbelix", ex.Message);
            }
            // This runs after both the normal and the failing path, because exceptions inside the
            // try are caught.
            managedCursor.Close();
            Log.Info("welbelix", "updated contacts database completed.");
        }
    }
}
