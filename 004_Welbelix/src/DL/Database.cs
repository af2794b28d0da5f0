using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Welbelix.BL;
using Welbelix.BL.Contracts;

namespace Welbelix.DL
{
	/// <summary>
	/// The local SQLite store behind DataManager: one sqlite-net connection, guarded by a lock.
	/// </summary>
	public static class Database
	{
		static object locker = new object ();
		static global::SQLite.SQLiteConnection connection;
		static string path;

		/// <summary>
		/// The database file; by default in the personal folder. Setting it closes the open connection.
		/// </summary>
		public static string Path {
			get { return path ?? System.IO.Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), "welbelix.db3"); }
			set {
				lock (locker) {
					if (connection != null) {
						connection.Close ();
						connection = null;
					}
					path = value;
				}
			}
		}

		static global::SQLite.SQLiteConnection Connection {
			get {
				if (connection == null) {
					Directory.CreateDirectory (System.IO.Path.GetDirectoryName (System.IO.Path.GetFullPath (Path)));
					var db = new global::SQLite.SQLiteConnection (Path);
					db.CreateTable<Contact> ();
					db.CreateTable<RegisteredContact> ();
					db.CreateTable<UploadContact> ();
					db.CreateTable<Friend> ();
					db.CreateTable<FriendRequest> ();
					db.CreateTable<Invite> ();
					db.CreateTable<LocationPlan> ();
					db.CreateTable<Message> ();
					db.CreateTable<MyParty> ();
					db.CreateTable<Party> ();
					db.CreateTable<PartyMember> ();
					db.CreateTable<PartyMessageIndex> ();
					db.CreateTable<Profile> ();
					db.CreateTable<Setting> ();
					db.CreateTable<TimePlan> ();
					db.CreateTable<MemberLocation> ();
					connection = db;
				}
				return connection;
			}
		}

		/// <summary>
		/// Inserts an item whose ID is 0 (and sets its ID), otherwise updates it; returns the ID.
		/// </summary>
		public static int SaveItem<T> (T item) where T : BusinessEntityBase
		{
			lock (locker) {
				if (item.ID != 0) {
					Connection.Update (item);
				} else {
					Connection.Insert (item);
				}
				return item.ID;
			}
		}

		public static void SaveItems<T> (IEnumerable<T> items) where T : BusinessEntityBase
		{
			lock (locker) {
				Connection.RunInTransaction (() => {
					foreach (var item in items) {
						SaveItem (item);
					}
				});
			}
		}

		public static IEnumerable<T> GetItems<T> () where T : BusinessEntityBase, new()
		{
			lock (locker) {
				return Connection.Table<T> ().ToList ();
			}
		}

		/// <summary>
		/// The item with this ID, or null.
		/// </summary>
		public static T GetItem<T> (int id) where T : BusinessEntityBase, new()
		{
			lock (locker) {
				return Connection.Find<T> (id);
			}
		}

		public static int DeleteItem<T> (int id) where T : BusinessEntityBase
		{
			lock (locker) {
				return Connection.Delete<T> (id);
			}
		}

		public static void ClearTable<T> () where T : BusinessEntityBase
		{
			lock (locker) {
				Connection.DeleteAll<T> ();
			}
		}

		public static Contact GetContactWithKey (int key)
		{
			return GetItems<Contact> ().FirstOrDefault (o => o.ContactKey == key);
		}

		public static RegisteredContact GetRegisteredContactByMobile (string mobile)
		{
			return GetItems<RegisteredContact> ().FirstOrDefault (o => o.Mobile == mobile);
		}

		/// <summary>
		/// The parties linked to the passport through MyParty: its drafts and those it is a member of (not the ones it is only invited to).
		/// </summary>
		public static IList<Party> GetMyParties (string passportId)
		{
			var keys = GetItems<MyParty> ().Where (o => o.PassportId == passportId).Select (o => o.PartyKey).ToList ();
			var member = GetItems<PartyMember> ().Where (o => o.PassportId == passportId && !o.IsQuit).Select (o => o.PartyId).ToList ();
			return GetItems<Party> ().Where (o => keys.Contains (o.ID) && (string.IsNullOrEmpty (o.PartyId) || member.Contains (o.PartyId))).ToList ();
		}

		static Profile GetProfile (IEnumerable<Profile> profiles, string passportId)
		{
			return profiles.FirstOrDefault (o => o.PassportId == passportId);
		}

		/// <summary>
		/// The passport's friends, each with its FriendProfile filled from the stored profiles.
		/// </summary>
		public static IList<Friend> GetFriends (string passportId)
		{
			var profiles = GetItems<Profile> ();
			var items = GetItems<Friend> ().Where (o => o.PassportId == passportId).ToList ();
			items.ForEach (o => o.FriendProfile = GetProfile (profiles, o.FriendId));
			return items;
		}

		/// <summary>
		/// The friend with the newest LastTimeTicks, or null.
		/// </summary>
		public static Friend GetLastFriend (string passportId)
		{
			return GetFriends (passportId).OrderByDescending (o => o.LastTimeTicks).FirstOrDefault ();
		}

		/// <summary>
		/// The passport's friend requests, each with its Profile filled from the stored profiles.
		/// </summary>
		public static IList<FriendRequest> GetFriendRequests (string passportId)
		{
			var profiles = GetItems<Profile> ();
			var items = GetItems<FriendRequest> ().Where (o => o.PassportId == passportId).ToList ();
			items.ForEach (o => o.Profile = GetProfile (profiles, o.FriendId));
			return items;
		}

		public static FriendRequest GetLastFriendRequest (string passportId)
		{
			return GetFriendRequests (passportId).OrderByDescending (o => o.LastTimeTicks).FirstOrDefault ();
		}

		public static FriendRequest GetFriendRequest (string passportId, string friendId)
		{
			return GetFriendRequests (passportId).FirstOrDefault (o => o.FriendId == friendId);
		}

		public static Profile GetProfileByPassportId (string passportId)
		{
			return GetProfile (GetItems<Profile> (), passportId);
		}
	}
}
