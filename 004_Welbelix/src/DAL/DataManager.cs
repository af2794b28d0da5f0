/*
 * Exposes load, save and delete operations for the app's stored records, each forwarding to
 * Database. Lookups by a string key read the entity sequence from Database.GetItems and filter it
 * with LINQ, returning the first match or a list. Integer-key reads and specialised queries go
 * straight to dedicated Database methods. The class keeps no state of its own, so its methods can
 * be called in any order. A null or empty key returns before any read, but the result differs by
 * method: some return null, others an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welbelix.DL;
using Welbelix.BL;
using System.Collections;
using Welbelix.Helpers;

namespace Welbelix.DAL
{
	public class DataManager : IDataManager
	{
		public DataManager ()
		{
			
		}
		
		#region Reigon - LocationPlan
		/// <summary>
		/// Hands the plan to Database.SaveItem with no checks of its own.
		/// </summary>
		public void SaveLocationPlan(LocationPlan plan)
		{
			Database.SaveItem(plan);
		}
		
		/// <summary>
		/// Matches on the string LocationPlanId, not the integer ID; returns null when nothing
		/// matches, and only the first row if several share the id.
		/// </summary>
		public LocationPlan GetLocationPlan(string locationPlanId)
		{
			var q = from o in Database.GetItems<LocationPlan>()
				where o.LocationPlanId == locationPlanId
				select o;
			return q.FirstOrDefault();
		}
		
		//get Plan of specific party
		public IList<LocationPlan> GetLocationPlans(string partyId)
		{
			var q = from o in Database.GetItems<LocationPlan>()
				where o.PartyId == partyId
				select o;
			return q.ToList();
		}
		
		/// <summary>
		/// Selects plans by the integer PartyTempId rather than the string PartyId; an unmatched id
		/// gives an empty list.
		/// </summary>
		public IList<LocationPlan> GetTempLocationPlans(int partyTempId)
		{
			var q = from o in Database.GetItems<LocationPlan>()
				where o.PartyTempId == partyTempId
				select o;
			return q.ToList();
		}
		
		/// <summary>
		/// Reads by integer ID through Database.GetItem, unlike GetLocationPlan, which matches the
		/// string LocationPlanId.
		/// </summary>
		public LocationPlan GetTempLocationPlan(int id)
		{
			return Database.GetItem<LocationPlan>(id);
		}
		
		public void RemoveLocationPlan(int planId)
		{
			// Ids of zero or below are skipped silently, so no delete call reaches Database for
			// them.
			if(planId>0)
			{
				Database.DeleteItem<LocationPlan>(planId);	
			}
			
		}
		
		/// <summary>
		/// Returns the sequence from Database as is, without ToList.
		/// </summary>
		public IEnumerable<LocationPlan> GetAllLocationPlans()
		{
			return Database.GetItems<LocationPlan>();	
		}
		
		#endregion
		#region Reigon - TimePlan
		/// <summary>
		/// Same string-key lookup as GetLocationPlan: the first TimePlan whose TimePlanId matches,
		/// or null.
		/// </summary>
		public TimePlan GetTimePlan(string timePlanId)
		{
			var q = from o in Database.GetItems<TimePlan>()
				where o.TimePlanId == timePlanId
				select o;
			return q.FirstOrDefault();
		}
		
		public void SaveTimePlan(TimePlan plan)
		{
			Database.SaveItem(plan);	
		}
		#endregion

		#region reigon - MemberLocation
		//get member location of specific party
		public IList<MemberLocation> GetMemberLocations(string partyid)
		{
			// A null or empty party id returns null rather than an empty list, so callers must
			// check for null.
			if(!String.IsNullOrEmpty(partyid))
			{
				var q = from o in Database.GetItems<MemberLocation>()
					where o.PartyId == partyid
					select o;
				return q.ToList();
			}
			return null;
		}
		
		public IList<MemberLocation> GetMemberLocationsByPassport(string passportid)
		{
			if(!String.IsNullOrEmpty(passportid))
			{
				var q = from o in Database.GetItems<MemberLocation>()
					where o.PassportId == passportid
					select o;
				return q.ToList();
			}
			return null;
		}
		
		/// <summary>
		/// Both ids must be non-empty; returns the first MemberLocation matching party and passport
		/// together, else null.
		/// </summary>
		public MemberLocation GetMemberLocation(string party_id, string passport_id)
		{
			if(!String.IsNullOrEmpty(party_id) && !String.IsNullOrEmpty(passport_id))
			{
				var q = from o in Database.GetItems<MemberLocation>()
					where o.PartyId == party_id && o.PassportId == passport_id
					select o;
				return q.FirstOrDefault();	
			}
			return null;
		}
		
		public void SaveMemberLocation(MemberLocation location)
		{
			Database.SaveItem(location);
		}
		#endregion
		#region Region - Contact
		public Contact GetContactByID(int id)
		{
			return Database.GetItem<Contact> (id);	
		}
		
		/// <summary>
		/// Saves the whole list in one Database.SaveItems call.
		/// </summary>
		public void SaveUploadContacts(List<UploadContact> list)
		{
			Database.SaveItems(list);
		}
		
		public IList<UploadContact> GetUploadContacts()
		{
			return Database.GetItems<UploadContact>().ToList();
		}
		
		public IList<Contact> GetContacts ()
		{
			return Database.GetItems<Contact> ().ToList ();	
		}
		
		public Contact GetContactWithKey (int key)
		{
			return Database.GetContactWithKey (key);	
		}		
		
		/// <summary>
		/// Returns the int that Database.SaveItem gives for the contact.
		/// </summary>
		public int SaveContact (Contact item)
		{
			return Database.SaveItem (item);	
		}
		
		public void SaveContacts (IEnumerable<Contact> items)
		{
			Database.SaveItems (items);	
		}
		
		/// <summary>
		/// Returns the int result of Database.DeleteItem unchanged.
		/// </summary>
		public int DeleteContact (int id)
		{
			return Database.DeleteItem<Contact>(id);
		}
		
		/// <summary>
		/// Empties the whole Contact table through Database.ClearTable; other tables are untouched.
		/// </summary>
		public void ClearContacts ()
		{
			Database.ClearTable<Contact> ();	
		}
		#endregion
		
		#region Region - RegisteredContact
		/// <summary>
		/// Loads all registered contacts without profiles (includeProfile false), then takes the
		/// first whose ContactId matches, or null.
		/// </summary>
		public RegisteredContact GetRegisteredContact(string contactId)
		{
			var items = GetRegisteredContacts(false);
			
			var q = from o in items
				where o.ContactId == contactId
				select o;
			return q.FirstOrDefault();
		}
		
		public void SaveRegisteredContact (RegisteredContact item)
		{
			Database.SaveItem (item);
		}
		
		public void SaveRegisteredContacts(IList<RegisteredContact> items)
		{
			Database.SaveItems(items);
			
		}
		
		/// <summary>
		/// Ordering by ID descending makes the first row the one with the highest ID; an empty
		/// table gives null.
		/// </summary>
		public RegisteredContact GetLastRegisteredContact()
		{
			return (from o in Database.GetItems<RegisteredContact>()
				orderby o.ID descending 
				select o).FirstOrDefault();
		}
		
		public RegisteredContact GetRegisterdContactByMobile(string mobile)
		{
			return Database.GetRegisteredContactByMobile(mobile);
		}
		
		/// <summary>
		/// With includeProfile true, each contact with a non-empty PassportId gets Profile filled
		/// by GetProfileByPassport, one lookup per contact; the others keep Profile as loaded.
		/// Example: three contacts, two with passports, cause two profile reads.
		/// </summary>
		public IList<RegisteredContact> GetRegisteredContacts (bool includeProfile)
		{
			var items = Database.GetItems<RegisteredContact> ().ToList ();
			if(items!=null)
			{
				if(includeProfile)
				{
					foreach(var item in items)
					{
						if(!String.IsNullOrEmpty(item.PassportId))
						{
							item.Profile = GetProfileByPassport(item.PassportId);	
						}
					}
				}
			}
			return items;
		}
		
		#endregion
		
		#region Region:Message
		public Message GetMessage(int id)
		{	
			return Database.GetItem<Message> (id);	
		}
		public void SaveMessage (Message message)
		{
			Database.SaveItem (message);
		}
		public void SaveMessages (IList<Message> messages)
		{
			Database.SaveItems (messages);	
		}
		/// <summary>
		/// Overload keyed on the string MessageId, whereas GetMessage(int) reads by the integer ID;
		/// an empty id returns null.
		/// </summary>
		public Message GetMessage (string messageId)
		{
			if(!String.IsNullOrEmpty(messageId))
			{
				var q = from o in Database.GetItems<Message> ()
					where o.MessageId == messageId
					select o;
				return q.FirstOrDefault ();	
			}
			return null;
		}
		public IEnumerable<Message> GetMessages ()
		{
			return Database.GetItems<Message> ();	
		}
			
		/// <summary>
		/// An empty party id yields an empty list, not null, unlike GetUnreadMessages.
		/// </summary>
		public IList<Message> GetMessagesByPartyId (string party_id)
		{
			if(!string.IsNullOrEmpty(party_id))
			{
				var q = from o in Database.GetItems<Message> ()
					where o.PartyId == party_id
					select o;
				return q.ToList ();
			}
			return new List<Message>();
		}
		
		/// <summary>
		/// Among the party's read messages, orders by CreateTime descending so the newest read one
		/// comes first; returns null if there is none or if party_id is empty.
		/// </summary>
		public Message GetLastReadMessage (string party_id)
		{
			if(!string.IsNullOrEmpty(party_id))
			{
				var q = from o in Database.GetItems<Message> () 
					where o.IsRead && o.PartyId == party_id
					orderby o.CreateTime descending
					select o;
				return q.FirstOrDefault();
			}
			return null;	
		}
		
		/// <summary>
		/// Returns the party's messages whose IsRead is false; an empty party_id returns null.
		/// </summary>
		public IList<Message> GetUnreadMessages(string party_id)
		{
			if(!string.IsNullOrEmpty(party_id))
			{	
				var q = from o in Database.GetItems<Message>() 
					where (o.PartyId == party_id && !o.IsRead)
					select o;
				
				return q.ToList();
			}
			return null;
				
		}
		#endregion
		
		#region Region:PartyMessageIndex
		/// <summary>
		/// Checks the sequence from GetItems for null before filtering; returns the party's first
		/// index row or null.
		/// </summary>
		public PartyMessageIndex GetPartyMessageIndex (string party_id)
		{
			if(!String.IsNullOrEmpty(party_id))
			{
				var index = Database.GetItems<PartyMessageIndex>();
				if(index!=null)
				{
					var q = from o in index
						where o.PartyId == party_id
						select o;
					return q.FirstOrDefault();
				}
			}
			return null;	
		}
		public void SavePartyMessageIndex(PartyMessageIndex msgcount)
		{
			Database.SaveItem(msgcount);
		}
		
		
		public IList<PartyMessageIndex> GetPartyMessageIndexs()
		{
			return Database.GetItems<PartyMessageIndex>().ToList();
		}
		#endregion
		
		#region Region:PartyMember
		/// <summary>
		/// An empty passport id returns an empty list instead of null, so the result can be
		/// enumerated directly.
		/// </summary>
		public IList<PartyMember> GetPartyMembersByPassportId(string passportid)
		{
			if(!String.IsNullOrEmpty(passportid))
			{
				var q = from o in Database.GetItems<PartyMember>()
					where o.PassportId == passportid
					select o;
				return q.ToList();
			}	
			return new List<PartyMember>();
		}
		
		/// <summary>
		/// Deletes by the integer ID the member carries, so the instance must have its ID set.
		/// </summary>
		public void RemovePartyMember(PartyMember member)
		{
			Database.DeleteItem<PartyMember>(member.ID );	
		}
		
		public void SavePartyMember(PartyMember member)
		{
			Database.SaveItem(member);	
		}
		/// <summary>
		/// Needs both ids non-empty; returns the first member row for that party and passport pair,
		/// or null.
		/// </summary>
		public PartyMember GetPartyMember(string party_id, string passport_id)
		{
			if(!String.IsNullOrEmpty(party_id) && !String.IsNullOrEmpty(passport_id))
			{
				var q = from o in Database.GetItems<PartyMember>()
					where o.PartyId == party_id && o.PassportId == passport_id
					select o;
				return q.FirstOrDefault();	
			}
			return null;
		}
		public IList<PartyMember> GetPartyMembers(string party_id)
		{
			if(!String.IsNullOrEmpty(party_id))
			{
				var q = from o in Database.GetItems<PartyMember>()
					where o.PartyId == party_id
					select o;
				return q.ToList();
			}	
			return new List<PartyMember>();
		}
		#endregion
		
		#region Region:Invite
		public Invite GetInvite(string inviteId)
		{
			if(!String.IsNullOrEmpty(inviteId))
			{
				var q = from o in Database.GetItems<Invite>()
					where o.InviteId == inviteId
					select o;
				return q.FirstOrDefault();	
			}
			return null;
		}
		
		/// <summary>
		/// Returns invite.ID read after the save, not the result of Database.SaveItem.
		/// </summary>
		public int SaveInvite(Invite invite)
		{
			Database.SaveItem(invite);	
			return invite.ID;
		}
		
		public IList<Invite> GetInvitesByPassportId(string passportid)
		{
			if(!String.IsNullOrEmpty(passportid))
			{
				var q = from o in Database.GetItems<Invite>()
					where o.PassportId == passportid
					select o;
				return q.ToList();
			}	
			return new List<Invite>();
		}
		#endregion
		
		#region Region:Party
		public void SaveParty(Party party)
		{
			Database.SaveItem(party);	
		}
		
		public Party GetParty(string partyId)
		{
			if(!String.IsNullOrEmpty(partyId))
			{
				var q = from o in Database.GetItems<Party>()
					where o.PartyId == partyId
					select o;
				return q.FirstOrDefault();	
			}
			return null;
		}
		
		/// <summary>
		/// Integer overload: filters on ID and returns null for keys of zero or below without
		/// reading.
		/// </summary>
		public Party GetParty(int partyKey)
		{
			if(partyKey >0)
			{
				var q = from o in Database.GetItems<Party>()
					where o.ID == partyKey
					select o;
				return q.FirstOrDefault();	
			}
			return null;
		}
		
		
		
		/// <summary>
		/// Resolves the string PartyId to its row through GetParty, then deletes by that row's ID;
		/// an unknown or empty id deletes nothing.
		/// </summary>
		public void RemoveParty(string partyId)
		{
			var party = GetParty(partyId);
			if(party!=null)
			{
				Database.DeleteItem<Party>(party.ID );	
			}
		}
		
		public void RemoveParty(Party party)
		{
			if(party!=null)
			{
				Database.DeleteItem<Party>(party.ID );	
			}
		}
		
		/// <summary>
		/// Times the Database.GetMyParties call with StopwatchHelper; Start comes before the call
		/// and Stop after it, with a label for the measurement.
		/// </summary>
		public IList<Party> GetParties(string passportId)
		{
			StopwatchHelper.Start();
			var items = Database.GetMyParties(passportId);
			StopwatchHelper.Stop("datamanager->get my party");
			return items;
		}
		#endregion
		
		#region Region:MyParty
		public void SaveMyParty(MyParty party)
		{
			Database.SaveItem(party);	
		}
		
		/// <summary>
		/// Matches the integer PartyKey together with the passport; the string overload below
		/// matches PartyId instead. Returns null when no row matches.
		/// </summary>
		public MyParty GetMyParty(int partyId, string passportId)
		{
			var items = from o in Database.GetItems<MyParty>()
					where o.PartyKey == partyId && o.PassportId == passportId
					select o;
			return items.FirstOrDefault();
		}
		
		public MyParty GetMyParty(string partyId, string passportId)
		{
			var items = from o in Database.GetItems<MyParty>()
					where o.PartyId == partyId && o.PassportId == passportId
					select o;
			return items.FirstOrDefault();
		}
		#endregion
		
		#region Region:Setting
		public void SaveSetting(Setting setting)
		{
			Database.SaveItem(setting);	
		}
		
		/// <summary>
		/// The passport filter applies only when passportId is non-empty; otherwise the name match
		/// spans every passport. Example: name "x" with a null passportId returns the first Setting
		/// named "x" of any passport.
		/// </summary>
		public Setting GetSetting(string name, string passportId)
		{
			var items = Database.GetItems<Setting>();
			if(!String.IsNullOrEmpty(passportId))
			{
				items = from o in items
					where o.PassportId == passportId
					select o;
				
			}
			
			items = from o in items
					where o.Name == name
					select o;
			return items.FirstOrDefault();
		}
		#endregion
		
		#region Region:Friend
		public IList<Friend> GetFriends(string passportId)
		{
			return Database.GetFriends(passportId);
		}

		/// <summary>
		/// Loads all friends of the passport through GetFriends, then picks the first whose
		/// FriendId matches, or null.
		/// </summary>
		public Friend GetFriendWithKey(string passportId, string friendId)
		{
			var items = GetFriends(passportId);
			var q = from o in items
				where o.FriendId == friendId
				select o;
			return q.FirstOrDefault();
		}
				
		public void SaveFriendRequest(FriendRequest item)
		{
			Database.SaveItem (item);
		}
		
		public void SaveFriend(Friend item)
		{
			Database.SaveItem (item);
		}
		
		/// <summary>
		/// Returns the FriendId of the friend that Database.GetLastFriend gives, or null when it
		/// gives none.
		/// </summary>
		public string GetLastFriendId(string passportId)
		{
			var friend = Database.GetLastFriend(passportId);
			if(friend!=null)
			{
				return friend.FriendId;	
			}
			return null;
		}
		
		/// <summary>
		/// This parameterless overload returns every FriendRequest row, with no passport filter.
		/// </summary>
		public IList<FriendRequest>GetFriendRequest()
		{
			var items = Database.GetItems<FriendRequest>();
			return items.ToList();
		}
		
		/// <summary>
		/// Like GetLastFriendId, but reads FriendId from the request that
		/// Database.GetLastFriendRequest returns.
		/// </summary>
		public string GetLastFriendRequestId(string passportId)
		{
			var request = Database.GetLastFriendRequest(passportId);
			if(request!=null)
			{
				return request.FriendId;	
			}
			return null;

		}
		
		public IList<FriendRequest> GetFriendRequest(string passportId)
		{
			return Database.GetFriendRequests(passportId);
		}
		
		public FriendRequest GetFriendRequest(string passportId, string friendId)
		{
			return Database.GetFriendRequest(passportId, friendId);
		}
		
		#endregion
		
		#region Profile Reigon
		public void SaveProfile(Profile profile)
		{
			Database.SaveItem(profile);	
		}
		
		/// <summary>
		/// Looks up by passport through Database.GetProfileByPassportId; GetRegisteredContacts
		/// calls this to fill profiles.
		/// </summary>
		public Profile GetProfileByPassport(string passportId)
		{
			var profile = Database.GetProfileByPassportId(passportId);
			
			return profile;
		}
		
		/// <summary>
		/// Reads by integer ID through Database.GetItem.
		/// </summary>
		public Profile GetProfile(int key)
		{
			var profile = Database.GetItem<Profile>(key);
			return profile;
		}
		#endregion
	}
}
