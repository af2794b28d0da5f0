using System;

namespace Welbelix.DL.SQLite
{
	/// <summary>
	/// SQLite open flags.
	/// </summary>
	[Flags]
	public enum SQLiteOpenFlags
	{
		/// <summary>
		/// The database is opened in read-only mode.
		/// If the database does not already exist, an error is returned.
		/// </summary>
		ReadOnly = 1,
		/// <summary>
		/// The database is opened for reading and writing if possible,
		/// or reading only if the file is write protected by the operating system.
		/// In either case the database must already exist, otherwise an error is returned.
		/// </summary>
		ReadWrite = 2,
		/// <summary>
		/// The database is created if it does not already exist
		/// </summary>
		Create = 4,
		/// <summary>
		/// The new database connection will use the "multi-thread" threading mode.
		/// </summary>
		NoMutex = 0x8000,
		/// <summary>
		/// The new database connection will use the "serialized" threading mode.
		/// </summary>
		FullMutex = 0x00010000,
		/// <summary>
		/// The database is opened shared cache enabled.
		/// </summary>
		SharedCache = 0x00020000,
		/// <summary>
		/// The database is opened shared cache disabled.
		/// </summary>
		PrivateCache = 0x00040000,
		/// <summary>
		/// These protection values sit in a separate range above the mutex and cache bits, so they
		/// can be combined with them in one flags value.
		/// ProtectionCompleteUntilFirstUserAuthentication equals ProtectionComplete and
		/// ProtectionCompleteUnlessOpen OR'ed together, so test for it by exact value, not by a
		/// single bit.
		/// </summary>
		ProtectionComplete = 0x00100000,
		ProtectionCompleteUnlessOpen = 0x00200000,
		ProtectionCompleteUntilFirstUserAuthentication = 0x00300000,
		ProtectionNone = 0x00400000
	}
}
