/*
 * Pairs a title with a list of contacts.
 */
using System.Collections.Generic;
using Welbelix.BL;

namespace Welbelix.BL
{
	public class ContactGroup
	{
		public string Title { get; set; }
		public List<Contact> Contacts { get; set; }
	}
}
